using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EllaLio.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: MenuSubCategory. 
	/// </summary>
	public class MenuSubCategoryRelations
	{
		/// <summary>CTor</summary>
		public MenuSubCategoryRelations()
		{
		}

		/// <summary>Gets all relations of the MenuSubCategoryEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// A fresh list is built on each call. It holds the single many-to-one link to the
			// parent category.
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.MenuCategoryEntityUsingMenuCategoryId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between MenuSubCategoryEntity and MenuCategoryEntity over the m:1 relation they have, using the relation between the fields: MenuSubCategory.MenuCategoryId - MenuCategory.MenuCategoryId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MenuCategoryEntityUsingMenuCategoryId
		{
			get
			{
				// Flag false: the start entity, MenuSubCategory, holds the foreign key, not the
				// primary key.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "MenuCategory", false);
				// The field pair is still written primary key first. MenuCategory.MenuCategoryId
				// is the key side even though this class starts from the sub category.
				relation.AddEntityFieldPair(EllaLio.HelperClasses.MenuCategoryFields.MenuCategoryId, EllaLio.HelperClasses.MenuSubCategoryFields.MenuCategoryId);
				// False here and true on the next line match the constructor flag. Keep all three
				// consistent if the direction changes.
				relation.InheritanceInfoPkSideEntity = EllaLio.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MenuCategoryEntity", false);
				relation.InheritanceInfoFkSideEntity = EllaLio.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MenuSubCategoryEntity", true);
				return relation;
			}
		}

		/// <summary>Gets the relation to the subtype with the given name; this entity has no subtypes, so null is returned.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This entity has no subtypes, so null is returned for any name.
			return null;
		}

		/// <summary>Gets the relation to the supertype; this entity has no supertype, so null is returned.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
}
