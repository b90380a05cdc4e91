namespace EllaLio.RelationClasses
{
	///<summary>
	///Implements the relations factory for the entity: MenuItem. 
	///</summary>
	public class MenuItemRelations
	{
		/// <summary>CTor</summary>
		public MenuItemRelations()
		{
		}

		/// <summary>Gets all relations of the MenuItemEntity as a list of IEntityRelation objects.</summary>
		/// <returns>List of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// A new list on each call, holding seven relations: five 1:n relations where the menu
			// item is the primary-key side, then two m:1 relations where it holds the foreign key.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// The 1:n relations come first and the m:1 relations last; the order is visible to any
			// caller that reads the list by position.
			toReturn.Add(this.MenuItemAllergenEntityUsingMenuItemId);
			toReturn.Add(this.MenuItemDetEntityUsingMenuItemId);
			toReturn.Add(this.MenuItemNutritionalDetEntityUsingMenuItemId);
			toReturn.Add(this.MenuMealDetEntityUsingMenuItemId);
			toReturn.Add(this.OrderDetEntityUsingMenuItemId);
			toReturn.Add(this.FoodHealthCategoryEntityUsingFoodHealthCategoryId);
			toReturn.Add(this.MenuCategoryEntityUsingMenuCategoryId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between MenuItemEntity and MenuItemAllergenEntity over the 1:n relation they have, using the relation between the fields: MenuItem.MenuItemId - MenuItemAllergen.MenuItemId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MenuItemAllergenEntityUsingMenuItemId
		{
			get
			{
				// OneToMany with the menu item as the primary-key side; the boolean is true here
				// and false on the m:1 relations below, so it follows the relation's direction.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "MenuItemAllergen", true);
				// Primary-key field first, then the foreign key; both sides use the same
				// MenuItemId field name.
				relation.AddEntityFieldPair(EllaLio.HelperClasses.MenuItemFields.MenuItemId, EllaLio.HelperClasses.MenuItemAllergenFields.MenuItemId);
				// True on the menu-item side and false on the allergen side, the reverse of the
				// m:1 relations below.
				relation.InheritanceInfoPkSideEntity = EllaLio.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MenuItemEntity", true);
				relation.InheritanceInfoFkSideEntity = EllaLio.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MenuItemAllergenEntity", false);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between MenuItemEntity and MenuItemDetEntity over the 1:n relation they have, using the relation between the fields: MenuItem.MenuItemId - MenuItemDet.MenuItemId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MenuItemDetEntityUsingMenuItemId
		{
			get
			{
				// One menu item has many MenuItemDet rows joined on MenuItemId; this follows the
				// same pattern as the allergen relation.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "MenuItemDet", true);
				relation.AddEntityFieldPair(EllaLio.HelperClasses.MenuItemFields.MenuItemId, EllaLio.HelperClasses.MenuItemDetFields.MenuItemId);
				relation.InheritanceInfoPkSideEntity = EllaLio.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MenuItemEntity", true);
				relation.InheritanceInfoFkSideEntity = EllaLio.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MenuItemDetEntity", false);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between MenuItemEntity and MenuItemNutritionalDetEntity over the 1:n relation they have, using the relation between the fields: MenuItem.MenuItemId - MenuItemNutritionalDet.MenuItemId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MenuItemNutritionalDetEntityUsingMenuItemId
		{
			get
			{
				// Nutrition detail rows hang off MenuItemId in the same way, one menu item to many
				// rows.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "MenuItemNutritionalDet", true);
				relation.AddEntityFieldPair(EllaLio.HelperClasses.MenuItemFields.MenuItemId, EllaLio.HelperClasses.MenuItemNutritionalDetFields.MenuItemId);
				relation.InheritanceInfoPkSideEntity = EllaLio.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MenuItemEntity", true);
				relation.InheritanceInfoFkSideEntity = EllaLio.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MenuItemNutritionalDetEntity", false);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between MenuItemEntity and MenuMealDetEntity over the 1:n relation they have, using the relation between the fields: MenuItem.MenuItemId - MenuMealDet.MenuItemId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MenuMealDetEntityUsingMenuItemId
		{
			get
			{
				// Meal detail rows join on MenuItemId, so one menu item can appear in many meal
				// details.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "MenuMealDet", true);
				relation.AddEntityFieldPair(EllaLio.HelperClasses.MenuItemFields.MenuItemId, EllaLio.HelperClasses.MenuMealDetFields.MenuItemId);
				relation.InheritanceInfoPkSideEntity = EllaLio.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MenuItemEntity", true);
				relation.InheritanceInfoFkSideEntity = EllaLio.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MenuMealDetEntity", false);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between MenuItemEntity and OrderDetEntity over the 1:n relation they have, using the relation between the fields: MenuItem.MenuItemId - OrderDet.MenuItemId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OrderDetEntityUsingMenuItemId
		{
			get
			{
				// Order lines join on MenuItemId, so this relation links a menu item to every
				// order line that uses it.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "OrderDet", true);
				relation.AddEntityFieldPair(EllaLio.HelperClasses.MenuItemFields.MenuItemId, EllaLio.HelperClasses.OrderDetFields.MenuItemId);
				relation.InheritanceInfoPkSideEntity = EllaLio.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MenuItemEntity", true);
				relation.InheritanceInfoFkSideEntity = EllaLio.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderDetEntity", false);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between MenuItemEntity and FoodHealthCategoryEntity over the m:1 relation they have, using the relation between the fields: MenuItem.FoodHealthCategoryId - FoodHealthCategory.FoodHealthCategoryId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FoodHealthCategoryEntityUsingFoodHealthCategoryId
		{
			get
			{
				// ManyToOne: the menu item holds the foreign key, so the category is the
				// primary-key side and its field is passed first on the next line.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "FoodHealthCategory", false);
				relation.AddEntityFieldPair(EllaLio.HelperClasses.FoodHealthCategoryFields.FoodHealthCategoryId, EllaLio.HelperClasses.MenuItemFields.FoodHealthCategoryId);
				relation.InheritanceInfoPkSideEntity = EllaLio.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FoodHealthCategoryEntity", false);
				// The menu item takes true here as the foreign-key side, where in the 1:n
				// relations above it took true as the primary-key side.
				relation.InheritanceInfoFkSideEntity = EllaLio.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MenuItemEntity", true);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between MenuItemEntity and MenuCategoryEntity over the m:1 relation they have, using the relation between the fields: MenuItem.MenuCategoryId - MenuCategory.MenuCategoryId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MenuCategoryEntityUsingMenuCategoryId
		{
			get
			{
				// This follows the same m:1 pattern as the health category: the MenuCategoryId
				// foreign key on the menu item points at the primary key on the menu category.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "MenuCategory", false);
				relation.AddEntityFieldPair(EllaLio.HelperClasses.MenuCategoryFields.MenuCategoryId, EllaLio.HelperClasses.MenuItemFields.MenuCategoryId);
				relation.InheritanceInfoPkSideEntity = EllaLio.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MenuCategoryEntity", false);
				relation.InheritanceInfoFkSideEntity = EllaLio.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MenuItemEntity", true);
				return relation;
			}
		}
		#endregion
		
		#region Custom Relations
		/// <summary>Gets all relations of type 'SubType' which have the TypeDefinition passed in as the supertype (so the righthandside of the relation this object's part of)</summary>
		/// <param name='subTypeEntityName'>Name of the subType</param>
		/// <returns>IEntityRelation for the requested sub type relation, or null if it wasn't found</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null: this entity has no subtypes.
			return null;
		}

		/// <summary>Gets the supertype relation for this entity object.</summary>
		/// <returns>IEntityRelation for the supertype relation, or null if it wasn't found</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// Always null: this entity has no supertype.
			return null;
		}
		#endregion
	}
}
