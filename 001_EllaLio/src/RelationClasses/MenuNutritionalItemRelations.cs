using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EllaLio.HelperClasses;
using EllaLio.FactoryClasses;
using EllaLio.RelationClasses;

namespace EllaLio.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: MenuNutritionalItem. 
	/// </summary>
	public partial class MenuNutritionalItemRelations
	{
		/// <summary>Creates the relations collection to the entity passed</summary>
		/// <returns>IEntityRelation object for all the used relations of this factory</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The nutritional item is the key side; each detail row points to one nutritional
			// item.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.MenuItemNutritionalDetEntityUsingNutritionalItemId);

			return toReturn;
		}



		/// <summary>Returns an IEntityRelation for the relation between the source entity mapped onto the 'DestinationFieldName' field and the target entity (1-N)</summary>
		/// <returns>IEntityRelation for the relation between the source entity mapped onto the 'DestinationFieldName' field and the target entity (1-N)</returns>
		public virtual IEntityRelation MenuItemNutritionalDetEntityUsingNutritionalItemId
		{
			get
			{
				// The true flag marks MenuNutritionalItem as holding the primary key;
				// "MenuItemNutritionalDet" names the collection field.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "MenuItemNutritionalDet", true);
				// The key field is spelled NutiritionalItemId, while the foreign key on the detail
				// side is NutritionalItemId; both names must match their generated fields exactly.
				relation.AddEntityFieldPair(EllaLio.HelperClasses.MenuNutritionalItemFields.NutiritionalItemId, EllaLio.HelperClasses.MenuItemNutritionalDetFields.NutritionalItemId);
				relation.InheritanceInfoPkSideEntity = EllaLio.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MenuNutritionalItemEntity", true);
				// False marks the detail entity as the foreign key side.
				relation.InheritanceInfoFkSideEntity = EllaLio.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MenuItemNutritionalDetEntity", false);
				return relation;
			}
		}

		/// <summary>Gets the SubType relation object for the specified direct subtype</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns></returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// MenuNutritionalItem has no subtypes, so every name yields null.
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
