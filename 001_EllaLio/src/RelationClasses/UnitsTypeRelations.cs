namespace EllaLio.RelationClasses
{
	///<summary>
	///Implements the relations factory for the entity: UnitsType. 
	///</summary>
	public class UnitsTypeRelations
	{
		/// <summary>CTor</summary>
		public UnitsTypeRelations()
		{
		}

		/// <summary>Gets all relations of the UnitsTypeEntity as a list of IEntityRelation objects.</summary>
		/// <returns>List of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// Both relations point at StockItem through different foreign keys; each keeps its own
			// name so a query may join both at once.
			toReturn.Add(this.StockItemEntityUsingPortionUnitsTypeId);
			toReturn.Add(this.StockItemEntityUsingItemUnitsTypeId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between UnitsTypeEntity and StockItemEntity over the 1:n relation they have, using the relation between the fields: UnitsType.UnitTypeId - StockItem.PortionUnitsTypeId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation StockItemEntityUsingPortionUnitsTypeId
		{
			get
			{
				// The field name "StockItem_" ends in an underscore to tell it apart from the
				// "StockItem" field used by the item-units relation below; renaming either one
				// clashes the two.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "StockItem_", true);
				// The join is UnitTypeId = PortionUnitsTypeId, meaning the unit used for one
				// portion of a stock item.
				relation.AddEntityFieldPair(EllaLio.HelperClasses.UnitsTypeFields.UnitTypeId, EllaLio.HelperClasses.StockItemFields.PortionUnitsTypeId);
				relation.InheritanceInfoPkSideEntity = EllaLio.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UnitsTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = EllaLio.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("StockItemEntity", false);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between UnitsTypeEntity and StockItemEntity over the 1:n relation they have, using the relation between the fields: UnitsType.UnitTypeId - StockItem.ItemUnitsTypeId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation StockItemEntityUsingItemUnitsTypeId
		{
			get
			{
				// The join is UnitTypeId = ItemUnitsTypeId; it shares the StockItem target with
				// the portion relation above but uses a different key.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "StockItem", true);
				relation.AddEntityFieldPair(EllaLio.HelperClasses.UnitsTypeFields.UnitTypeId, EllaLio.HelperClasses.StockItemFields.ItemUnitsTypeId);
				relation.InheritanceInfoPkSideEntity = EllaLio.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UnitsTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = EllaLio.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("StockItemEntity", false);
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
