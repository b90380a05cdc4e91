using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SD.LLBLGen.Pro.LinqSupportClasses;
using EllaLio.HelperClasses;

namespace EllaLio.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: OrderDet. </summary>
	public class OrderDetRelations
	{
		/// <summary>CTor</summary>
		public OrderDetRelations()
		{
		}
		
		/// <summary>Gets all relations of the OrderDetEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Two relations are listed, to the menu item and to the order; callers can rely on
			// this order, menu item first.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.MenuItemEntityUsingMenuItemId);
			toReturn.Add(this.OrderEntityUsingOrderId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between OrderDetEntity and MenuItemEntity over the m:1 relation they have, using the relation between the fields:
		/// OrderDet.MenuItemId - MenuItem.MenuItemId
		/// </summary>
		public virtual IEntityRelation MenuItemEntityUsingMenuItemId
		{
			get
			{
				// ManyToOne with the flag false puts each order line on the foreign key side of
				// its menu item; many lines may share one item.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "MenuItem", false);
				// MenuItem.MenuItemId is the key and OrderDet.MenuItemId the foreign key; the
				// order of the pair sets the join direction.
				relation.AddEntityFieldPair(MenuItemFields.MenuItemId, OrderDetFields.MenuItemId);
				// The flag is false for MenuItem and true for OrderDet, as on the order relation
				// below.
				relation.InheritanceInfoPkSideEntity = EllaLio.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MenuItemEntity", false);
				relation.InheritanceInfoFkSideEntity = EllaLio.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderDetEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between OrderDetEntity and OrderEntity over the m:1 relation they have, using the relation between the fields:
		/// OrderDet.OrderId - Order.OrderId
		/// </summary>
		public virtual IEntityRelation OrderEntityUsingOrderId
		{
			get
			{
				// ManyToOne with the flag false puts each line on the foreign key side of its
				// order; one order holds many lines.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Order", false);
				// Order.OrderId is the key and OrderDet.OrderId refers to it; this pair is what
				// joins lines to their order.
				relation.AddEntityFieldPair(OrderFields.OrderId, OrderDetFields.OrderId);
				// The flags match the menu item relation, with the order on the primary key side.
				relation.InheritanceInfoPkSideEntity = EllaLio.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderEntity", false);
				relation.InheritanceInfoFkSideEntity = EllaLio.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderDetEntity", true);
				return relation;
			}
		}
		#endregion

		/// <summary>Generic function which returns the inheritance info for the entity piece which is related to the type entityName, when the current entity (OrderDetEntity) is the super type.</summary>
		/// <returns>The IEntityRelation implementation for the sub type or null if entityName references an unknown subtype.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// OrderDet has no subtypes, so every name returns null.
			switch(subTypeEntityName)
			{
				default:
					return null;
			}
		}
		
		/// <summary>Generic function which returns the inheritance info of the entity pieces which are the super types of the current entity (OrderDetEntity). This current entity is
		/// the sub type of the super type(s) returned. Will return null if this entity has no super type(s).</summary>
		/// <returns>A List with IEntityRelation objects which form the super type relations, or null if this entity has no supertype(s).</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// OrderDet has no supertype, so callers always receive null.
			return null;
		}
        
	}
}
