using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EllaLio.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: SchoolShopBankDetails. 
	/// </summary>
	public class SchoolShopBankDetailsRelations
	{
		/// <summary>CTor</summary>
		public SchoolShopBankDetailsRelations()
		{
		}

		/// <summary>Gets all relations of the SchoolShopBankDetailsEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// A fresh list is built on each call. A bank details row belongs to one school and one
			// shop.
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// Each property read builds a new relation object, so the list never shares instances
			// with other calls.
			toReturn.Add(this.SchoolEntityUsingSchoolId);
			toReturn.Add(this.ShopEntityUsingShopId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between SchoolShopBankDetailsEntity and SchoolEntity over the m:1 relation they have, using the relation between the fields: SchoolShopBankDetails.SchoolId - School.SchoolId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation SchoolEntityUsingSchoolId
		{
			get
			{
				// Flag false: SchoolShopBankDetails is the start entity and holds the foreign
				// keys.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "School", false);
				// The primary-key field is listed first. School.SchoolId is the key and
				// SchoolShopBankDetails.SchoolId references it.
				relation.AddEntityFieldPair(EllaLio.HelperClasses.SchoolFields.SchoolId, EllaLio.HelperClasses.SchoolShopBankDetailsFields.SchoolId);
				// The inheritance flags mirror the constructor: false for School and true for the
				// start entity.
				relation.InheritanceInfoPkSideEntity = EllaLio.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SchoolEntity", false);
				relation.InheritanceInfoFkSideEntity = EllaLio.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SchoolShopBankDetailsEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between SchoolShopBankDetailsEntity and ShopEntity over the m:1 relation they have, using the relation between the fields: SchoolShopBankDetails.ShopId - Shop.ShopId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ShopEntityUsingShopId
		{
			get
			{
				// This is the reverse of ShopRelations.SchoolShopBankDetailsEntityUsingShopId. It
				// uses the same field pair, with the flags flipped.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Shop", false);
				relation.AddEntityFieldPair(EllaLio.HelperClasses.ShopFields.ShopId, EllaLio.HelperClasses.SchoolShopBankDetailsFields.ShopId);
				relation.InheritanceInfoPkSideEntity = EllaLio.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ShopEntity", false);
				// True marks the bank details entity as the start entity, which matches the false
				// constructor flag.
				relation.InheritanceInfoFkSideEntity = EllaLio.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SchoolShopBankDetailsEntity", true);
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
