using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SD.LLBLGen.Pro.LinqSupportClasses;
using EllaLio.HelperClasses;

namespace EllaLio.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: MenuTab. </summary>
	public class MenuTabRelations
	{
		/// <summary>CTor</summary>
		public MenuTabRelations()
		{
		}
		
		/// <summary>Gets all relations of the MenuTabEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The one relation listed leads from MenuTab to its menu categories.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.MenuCategoryEntityUsingMenuTabId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between MenuTabEntity and MenuCategoryEntity over the 1:n relation they have, using the relation between the fields:
		/// MenuTab.MenuTabId - MenuCategory.MenuTabId
		/// </summary>
		public virtual IEntityRelation MenuCategoryEntityUsingMenuTabId
		{
			get
			{
				// OneToMany with the flag true puts MenuTab on the primary key side; one tab may
				// hold many categories.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "MenuCategory", true);
				// MenuTab.MenuTabId is the key and MenuCategory.MenuTabId refers to it; the key
				// field goes first.
				relation.AddEntityFieldPair(MenuTabFields.MenuTabId, MenuCategoryFields.MenuTabId);
				// The flag is true for the tab, which owns the key, and false for the category.
				relation.InheritanceInfoPkSideEntity = EllaLio.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MenuTabEntity", true);
				relation.InheritanceInfoFkSideEntity = EllaLio.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MenuCategoryEntity", false);
				return relation;
			}
		}
		#endregion

		/// <summary>Generic function which returns the inheritance info for the entity piece which is related to the type entityName, when the current entity (MenuTabEntity) is the super type.</summary>
		/// <returns>The IEntityRelation implementation for the sub type or null if entityName references an unknown subtype.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Any name returns null since MenuTab has no subtypes.
			switch(subTypeEntityName)
			{
				default:
					return null;
			}
		}
		
		/// <summary>Generic function which returns the inheritance info of the entity pieces which are the super types of the current entity (MenuTabEntity). This current entity is
		/// the sub type of the super type(s) returned. Will return null if this entity has no super type(s).</summary>
		/// <returns>A List with IEntityRelation objects which form the super type relations, or null if this entity has no supertype(s).</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// MenuTab has no supertype, so the result is null.
			return null;
		}
        
	}
}
