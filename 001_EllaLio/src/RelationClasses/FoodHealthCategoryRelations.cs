using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SD.LLBLGen.Pro.LinqSupportClasses;
using EllaLio.HelperClasses;

namespace EllaLio.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: FoodHealthCategory. </summary>
	public class FoodHealthCategoryRelations
	{
		/// <summary>CTor</summary>
		public FoodHealthCategoryRelations()
		{
		}
		
		/// <summary>Gets all relations of the FoodHealthCategoryEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The list is built fresh on each call, so callers may change it without affecting
			// later calls.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.MenuItemEntityUsingFoodHealthCategoryId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between FoodHealthCategoryEntity and MenuItemEntity over the 1:n relation they have, using the relation between the fields:
		/// FoodHealthCategory.FoodHealthCategoryId - MenuItem.FoodHealthCategoryId
		/// </summary>
		public virtual IEntityRelation MenuItemEntityUsingFoodHealthCategoryId
		{
			get
			{
				// OneToMany with the flag true marks FoodHealthCategory as the primary key side;
				// each category may be referenced by many menu items.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "MenuItem", true);
				// FoodHealthCategoryId on the category pairs with the same named field on
				// MenuItem; the primary key field must stay first.
				relation.AddEntityFieldPair(FoodHealthCategoryFields.FoodHealthCategoryId, MenuItemFields.FoodHealthCategoryId);
				// The inheritance flags are true here and false on MenuItem, the reverse of the
				// many-to-one side of the same link.
				relation.InheritanceInfoPkSideEntity = EllaLio.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FoodHealthCategoryEntity", true);
				relation.InheritanceInfoFkSideEntity = EllaLio.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MenuItemEntity", false);
				return relation;
			}
		}
		#endregion

		/// <summary>Generic function which returns the inheritance info for the entity piece which is related to the type entityName, when the current entity (FoodHealthCategoryEntity) is the super type.</summary>
		/// <returns>The IEntityRelation implementation for the sub type or null if entityName references an unknown subtype.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// With no case labels, any subtype name returns null.
			switch(subTypeEntityName)
			{
				default:
					return null;
			}
		}
		
		/// <summary>Generic function which returns the inheritance info of the entity pieces which are the super types of the current entity (FoodHealthCategoryEntity). This current entity is
		/// the sub type of the super type(s) returned. Will return null if this entity has no super type(s).</summary>
		/// <returns>A List with IEntityRelation objects which form the super type relations, or null if this entity has no supertype(s).</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// No supertype exists, so this is always null.
			return null;
		}
        
	}
}
