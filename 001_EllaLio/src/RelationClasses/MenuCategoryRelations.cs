using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EllaLio.HelperClasses;
using EllaLio.FactoryClasses;
using EllaLio.RelationClasses;

namespace EllaLio.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: MenuCategory. 
	/// </summary>
	public partial class MenuCategoryRelations
	{
		/// <summary>Creates the relations collection to the entity passed</summary>
		/// <returns>IEntityRelation object for all the used relations of this factory</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// MenuCategory is the key side for items and subcategories, and the foreign key side
			// toward MenuTab, so the flags differ between these relations.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// Both one-to-many relations join on MenuCategoryId, while the tab relation joins on
			// MenuTabId.
			toReturn.Add(this.MenuItemEntityUsingMenuCategoryId);
			toReturn.Add(this.MenuSubCategoryEntityUsingMenuCategoryId);
			toReturn.Add(this.MenuTabEntityUsingMenuTabId);

			return toReturn;
		}



		/// <summary>Returns an IEntityRelation for the relation between the source entity mapped onto the 'DestinationFieldName' field and the target entity (1-N)</summary>
		/// <returns>IEntityRelation for the relation between the source entity mapped onto the 'DestinationFieldName' field and the target entity (1-N)</returns>
		public virtual IEntityRelation MenuItemEntityUsingMenuCategoryId
		{
			get
			{
				// The true flag marks MenuCategory as holding the primary key; "MenuItem" names
				// the collection field.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "MenuItem", true);
				// The category key comes first, then MenuItem's foreign key; the order sets the
				// join direction.
				relation.AddEntityFieldPair(EllaLio.HelperClasses.MenuCategoryFields.MenuCategoryId, EllaLio.HelperClasses.MenuItemFields.MenuCategoryId);
				relation.InheritanceInfoPkSideEntity = EllaLio.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MenuCategoryEntity", true);
				relation.InheritanceInfoFkSideEntity = EllaLio.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MenuItemEntity", false);
				return relation;
			}
		}


		/// <summary>Returns an IEntityRelation for the relation between the source entity mapped onto the 'DestinationFieldName' field and the target entity (1-N)</summary>
		/// <returns>IEntityRelation for the relation between the source entity mapped onto the 'DestinationFieldName' field and the target entity (1-N)</returns>
		public virtual IEntityRelation MenuSubCategoryEntityUsingMenuCategoryId
		{
			get
			{
				// Subcategories hang off the category the same way items do.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "MenuSubCategory", true);
				relation.AddEntityFieldPair(EllaLio.HelperClasses.MenuCategoryFields.MenuCategoryId, EllaLio.HelperClasses.MenuSubCategoryFields.MenuCategoryId);
				relation.InheritanceInfoPkSideEntity = EllaLio.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MenuCategoryEntity", true);
				relation.InheritanceInfoFkSideEntity = EllaLio.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MenuSubCategoryEntity", false);
				return relation;
			}
		}

		/// <summary>Returns an IEntityRelation for the relation between the source entity mapped onto the 'DestinationFieldName' field and the target entity (N-1)</summary>
		/// <returns>IEntityRelation for the relation between the source entity mapped onto the 'DestinationFieldName' field and the target entity (N-1)</returns>
		public virtual IEntityRelation MenuTabEntityUsingMenuTabId
		{
			get
			{
				// The false flag flips the direction: MenuCategory holds MenuTabId as a foreign
				// key.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "MenuTab", false);
				// MenuTabFields.MenuTabId is the key and MenuCategoryFields.MenuTabId the foreign
				// key.
				relation.AddEntityFieldPair(EllaLio.HelperClasses.MenuTabFields.MenuTabId, EllaLio.HelperClasses.MenuCategoryFields.MenuTabId);
				relation.InheritanceInfoPkSideEntity = EllaLio.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MenuTabEntity", false);
				// True marks the category as the foreign key side of this relation only.
				relation.InheritanceInfoFkSideEntity = EllaLio.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MenuCategoryEntity", true);
				return relation;
			}
		}

		/// <summary>Gets the SubType relation object for the specified direct subtype</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns></returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// MenuCategory has no subtypes, so every name yields null.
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
