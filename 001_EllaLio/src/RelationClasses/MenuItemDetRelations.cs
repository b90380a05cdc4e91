using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EllaLio.HelperClasses;
using EllaLio.FactoryClasses;
using EllaLio.RelationClasses;

namespace EllaLio.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: MenuItemDet. 
	/// </summary>
	public partial class MenuItemDetRelations
	{
		/// <summary>Creates the relations collection to the entity passed</summary>
		/// <returns>IEntityRelation object for all the used relations of this factory</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// MenuItem is the only relation, so joins and prefetches from MenuItemDet can reach
			// only MenuItem.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.MenuItemEntityUsingMenuItemId);

			return toReturn;
		}



		/// <summary>Returns an IEntityRelation for the relation between the source entity mapped onto the 'DestinationFieldName' field and the target entity (N-1)</summary>
		/// <returns>IEntityRelation for the relation between the source entity mapped onto the 'DestinationFieldName' field and the target entity (N-1)</returns>
		public virtual IEntityRelation MenuItemEntityUsingMenuItemId
		{
			get
			{
				// The false flag marks MenuItemDet as the foreign key side; "MenuItem" names its
				// mapped field.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "MenuItem", false);
				// MenuItemFields.MenuItemId is the key and MenuItemDetFields.MenuItemId the
				// foreign key; keep the key first.
				relation.AddEntityFieldPair(EllaLio.HelperClasses.MenuItemFields.MenuItemId, EllaLio.HelperClasses.MenuItemDetFields.MenuItemId);
				relation.InheritanceInfoPkSideEntity = EllaLio.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MenuItemEntity", false);
				// True here and false on the MenuItem line match the detail holding the foreign
				// key.
				relation.InheritanceInfoFkSideEntity = EllaLio.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MenuItemDetEntity", true);
				return relation;
			}
		}

		/// <summary>Gets the SubType relation object for the specified direct subtype</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns></returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// MenuItemDet has no subtypes, so every name yields null.
			return null;
		}

		/// <summary>Gets the super type relation.</summary>
		/// <returns></returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// No supertype exists, so this is always null.
			return null;
		}
	}
}
