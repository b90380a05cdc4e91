using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EllaLio.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: Shop. 
	/// </summary>
	public class ShopRelations
	{
		/// <summary>CTor</summary>
		public ShopRelations()
		{
		}

		/// <summary>Gets all relations of the ShopEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// A new list is built on each call, so callers may change it without affecting later
			// calls. The order here is the order in which the relations are reported.
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// Each property read builds a fresh relation object, so these two entries are never
			// shared with other callers.
			toReturn.Add(this.MmAbatransactionsEntityUsingShopId);
			toReturn.Add(this.SchoolShopBankDetailsEntityUsingShopId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between ShopEntity and MmAbatransactionsEntity over the 1:n relation they have, using the relation between the fields: Shop.ShopId - MmAbatransactions.ShopId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MmAbatransactionsEntityUsingShopId
		{
			get
			{
				// Shop is the one side here, which is why the flag is true. The reverse relation
				// in MmAbatransactionsRelations passes false for the same field pair.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "MmAbatransactions", true);
				// The primary-key field comes first and the foreign-key field second, in both
				// directions of this relation.
				relation.AddEntityFieldPair(EllaLio.HelperClasses.ShopFields.ShopId, EllaLio.HelperClasses.MmAbatransactionsFields.ShopId);
				// The inheritance lookups must name the same entities as the field pair. Their
				// flags mirror the constructor flag: true for this start entity, false for the
				// other end.
				relation.InheritanceInfoPkSideEntity = EllaLio.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ShopEntity", true);
				relation.InheritanceInfoFkSideEntity = EllaLio.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MmAbatransactionsEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ShopEntity and SchoolShopBankDetailsEntity over the 1:n relation they have, using the relation between the fields: Shop.ShopId - SchoolShopBankDetails.ShopId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation SchoolShopBankDetailsEntityUsingShopId
		{
			get
			{
				// This has the same shape as the transactions relation above.
				// SchoolShopBankDetails.ShopId is the many side, hence OneToMany with true.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "SchoolShopBankDetails", true);
				relation.AddEntityFieldPair(EllaLio.HelperClasses.ShopFields.ShopId, EllaLio.HelperClasses.SchoolShopBankDetailsFields.ShopId);
				// Only the entity names differ from the transactions relation. The Shop side keeps
				// true because Shop is still the start entity.
				relation.InheritanceInfoPkSideEntity = EllaLio.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ShopEntity", true);
				relation.InheritanceInfoFkSideEntity = EllaLio.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SchoolShopBankDetailsEntity", false);
				return relation;
			}
		}

		/// <summary>Gets the relation to the subtype with the given name; this entity has no subtypes, so null is returned.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This entity has no subtypes, so null is returned for every name, including null or
			// empty.
			return null;
		}

		/// <summary>Gets the relation to the supertype; this entity has no supertype, so null is returned.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// Null means this entity is not part of any hierarchy. It does not mean the lookup
			// failed.
			return null;
		}
	}
}
