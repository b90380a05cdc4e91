using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EllaLio.HelperClasses;
using EllaLio.FactoryClasses;
using EllaLio.RelationClasses;

namespace EllaLio.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: StockItem. 
	/// </summary>
	public partial class StockItemRelations
	{
		/// <summary>Creates the relations collection to the entity passed</summary>
		/// <returns>IEntityRelation object for all the used relations of this factory</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// StockItem points to UnitsType twice, once for the portion unit and once for the item
			// unit, so the two relations must stay apart by field name.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// StockItemGroupId on StockItem joins to ItemGroupId on the group; the column names
			// differ on purpose.
			toReturn.Add(this.StockItemGroupEntityUsingStockItemGroupId);
			// Portion units come before item units in the list; callers that walk it meet them in
			// this order.
			toReturn.Add(this.UnitsTypeEntityUsingPortionUnitsTypeId);
			toReturn.Add(this.UnitsTypeEntityUsingItemUnitsTypeId);

			return toReturn;
		}



		/// <summary>Returns an IEntityRelation for the relation between the source entity mapped onto the 'DestinationFieldName' field and the target entity (N-1)</summary>
		/// <returns>IEntityRelation for the relation between the source entity mapped onto the 'DestinationFieldName' field and the target entity (N-1)</returns>
		public virtual IEntityRelation StockItemGroupEntityUsingStockItemGroupId
		{
			get
			{
				// The false flag puts the foreign key on StockItem; "StockItemGroup" names its
				// mapped field.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "StockItemGroup", false);
				// The group key is ItemGroupId, not StockItemGroupId; only the foreign key side
				// uses the longer name.
				relation.AddEntityFieldPair(EllaLio.HelperClasses.StockItemGroupFields.ItemGroupId, EllaLio.HelperClasses.StockItemFields.StockItemGroupId);
				relation.InheritanceInfoPkSideEntity = EllaLio.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("StockItemGroupEntity", false);
				relation.InheritanceInfoFkSideEntity = EllaLio.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("StockItemEntity", true);
				return relation;
			}
		}

		/// <summary>Returns an IEntityRelation for the relation between the source entity mapped onto the 'DestinationFieldName' field and the target entity (N-1)</summary>
		/// <returns>IEntityRelation for the relation between the source entity mapped onto the 'DestinationFieldName' field and the target entity (N-1)</returns>
		public virtual IEntityRelation UnitsTypeEntityUsingPortionUnitsTypeId
		{
			get
			{
				// The trailing underscore in "UnitsType_" tells this mapped field apart from
				// "UnitsType" below, since both point at UnitsTypeEntity. Renaming either one so
				// they clash would break the mapping.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "UnitsType_", false);
				// UnitTypeId is the key; PortionUnitsTypeId is the foreign key column for this
				// relation.
				relation.AddEntityFieldPair(EllaLio.HelperClasses.UnitsTypeFields.UnitTypeId, EllaLio.HelperClasses.StockItemFields.PortionUnitsTypeId);
				relation.InheritanceInfoPkSideEntity = EllaLio.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UnitsTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = EllaLio.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("StockItemEntity", true);
				return relation;
			}
		}


		/// <summary>Returns an IEntityRelation for the relation between the source entity mapped onto the 'DestinationFieldName' field and the target entity (N-1)</summary>
		/// <returns>IEntityRelation for the relation between the source entity mapped onto the 'DestinationFieldName' field and the target entity (N-1)</returns>
		public virtual IEntityRelation UnitsTypeEntityUsingItemUnitsTypeId
		{
			get
			{
				// "UnitsType" is the item unit field; it pairs with the "UnitsType_" portion field
				// above.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "UnitsType", false);
				// The same UnitTypeId key, joined this time on ItemUnitsTypeId.
				relation.AddEntityFieldPair(EllaLio.HelperClasses.UnitsTypeFields.UnitTypeId, EllaLio.HelperClasses.StockItemFields.ItemUnitsTypeId);
				relation.InheritanceInfoPkSideEntity = EllaLio.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UnitsTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = EllaLio.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("StockItemEntity", true);
				return relation;
			}
		}

		/// <summary>Gets the SubType relation object for the specified direct subtype</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns></returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// StockItem has no subtypes, so every name yields null.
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
