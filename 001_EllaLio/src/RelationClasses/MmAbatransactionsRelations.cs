using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EllaLio.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: MmAbatransactions. 
	/// </summary>
	public class MmAbatransactionsRelations
	{
		/// <summary>CTor</summary>
		public MmAbatransactionsRelations()
		{
		}

		/// <summary>Gets all relations of the MmAbatransactionsEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// A fresh list is built on each call. It holds all three parents of a transaction row:
			// service type, school and shop.
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// Each property read builds a new relation object, so entries added here are never
			// shared between calls.
			toReturn.Add(this.SelveTixTypeEntityUsingServiceTypeId);
			toReturn.Add(this.SchoolEntityUsingSchoolId);
			toReturn.Add(this.ShopEntityUsingShopId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between MmAbatransactionsEntity and SelveTixTypeEntity over the m:1 relation they have, using the relation between the fields: MmAbatransactions.ServiceTypeId - SelveTixType.ServiceTypeId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation SelveTixTypeEntityUsingServiceTypeId
		{
			get
			{
				// Flag false: the transaction row is the foreign-key side of every relation in
				// this class.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "SelveTixType", false);
				// The primary-key field is listed first. SelveTixType.ServiceTypeId is the key
				// and MmAbatransactions.ServiceTypeId points at it.
				relation.AddEntityFieldPair(EllaLio.HelperClasses.SelveTixTypeFields.ServiceTypeId, EllaLio.HelperClasses.MmAbatransactionsFields.ServiceTypeId);
				// Inheritance flags mirror the constructor: false for the parent, true for the
				// transaction, which is the start entity.
				relation.InheritanceInfoPkSideEntity = EllaLio.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SelveTixTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = EllaLio.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MmAbatransactionsEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between MmAbatransactionsEntity and SchoolEntity over the m:1 relation they have, using the relation between the fields: MmAbatransactions.SchoolId - School.SchoolId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation SchoolEntityUsingSchoolId
		{
			get
			{
				// The School link follows the same many-to-one pattern, using SchoolId on both
				// ends.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "School", false);
				relation.AddEntityFieldPair(EllaLio.HelperClasses.SchoolFields.SchoolId, EllaLio.HelperClasses.MmAbatransactionsFields.SchoolId);
				relation.InheritanceInfoPkSideEntity = EllaLio.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SchoolEntity", false);
				relation.InheritanceInfoFkSideEntity = EllaLio.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MmAbatransactionsEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between MmAbatransactionsEntity and ShopEntity over the m:1 relation they have, using the relation between the fields: MmAbatransactions.ShopId - Shop.ShopId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ShopEntityUsingShopId
		{
			get
			{
				// This is the mirror of ShopRelations.MmAbatransactionsEntityUsingShopId. It uses
				// the same field pair, with the flags reversed because the start entity changes.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Shop", false);
				relation.AddEntityFieldPair(EllaLio.HelperClasses.ShopFields.ShopId, EllaLio.HelperClasses.MmAbatransactionsFields.ShopId);
				relation.InheritanceInfoPkSideEntity = EllaLio.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ShopEntity", false);
				// True marks MmAbatransactions as the start entity, which matches the false passed
				// to the constructor.
				relation.InheritanceInfoFkSideEntity = EllaLio.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MmAbatransactionsEntity", true);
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
			// Null means this entity has no supertype, not a failed lookup.
			return null;
		}
	}
}
