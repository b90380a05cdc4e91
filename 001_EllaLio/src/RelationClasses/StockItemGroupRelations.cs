using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SD.LLBLGen.Pro.LinqSupportClasses;
using EllaLio.HelperClasses;

namespace EllaLio.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: StockItemGroup. </summary>
	public class StockItemGroupRelations
	{
		/// <summary>CTor</summary>
		public StockItemGroupRelations()
		{
		}
		
		/// <summary>Gets all relations of the StockItemGroupEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The single relation links the group to its stock items.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.StockItemEntityUsingStockItemGroupId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between StockItemGroupEntity and StockItemEntity over the 1:n relation they have, using the relation between the fields:
		/// StockItemGroup.ItemGroupId - StockItem.StockItemGroupId
		/// </summary>
		public virtual IEntityRelation StockItemEntityUsingStockItemGroupId
		{
			get
			{
				// OneToMany with the flag true places StockItemGroup on the primary key side.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "StockItem", true);
				// The key field is named ItemGroupId on the group but StockItemGroupId on the
				// item; the names differ, but the two fields form one pair.
				relation.AddEntityFieldPair(StockItemGroupFields.ItemGroupId, StockItemFields.StockItemGroupId);
				// The flag is true for the group, which owns the key, and false for the stock
				// item.
				relation.InheritanceInfoPkSideEntity = EllaLio.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("StockItemGroupEntity", true);
				relation.InheritanceInfoFkSideEntity = EllaLio.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("StockItemEntity", false);
				return relation;
			}
		}
		#endregion

		/// <summary>Generic function which returns the inheritance info for the entity piece which is related to the type entityName, when the current entity (StockItemGroupEntity) is the super type.</summary>
		/// <returns>The IEntityRelation implementation for the sub type or null if entityName references an unknown subtype.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// All subtype names fall to the default case and give null.
			switch(subTypeEntityName)
			{
				default:
					return null;
			}
		}
		
		/// <summary>Generic function which returns the inheritance info of the entity pieces which are the super types of the current entity (StockItemGroupEntity). This current entity is
		/// the sub type of the super type(s) returned. Will return null if this entity has no super type(s).</summary>
		/// <returns>A List with IEntityRelation objects which form the super type relations, or null if this entity has no supertype(s).</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// No supertype exists, so this is always null.
			return null;
		}
        
	}
}
