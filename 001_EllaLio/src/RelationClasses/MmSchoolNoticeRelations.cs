using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EllaLio.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: MmSchoolNotice. 
	/// </summary>
	public class MmSchoolNoticeRelations
	{
		/// <summary>CTor</summary>
		public MmSchoolNoticeRelations()
		{
		}

		/// <summary>Gets all relations of the MmSchoolNoticeEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// A fresh list is built on each call. It holds only the link to School.
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.SchoolEntityUsingSchoolId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between MmSchoolNoticeEntity and SchoolEntity over the 1:1 relation they have, using the relation between the fields: MmSchoolNotice.SchoolId - School.SchoolId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation SchoolEntityUsingSchoolId
		{
			get
			{
				// The relation is one-to-one, but the start entity is the foreign-key side, hence
				// false. At most one notice row per school is implied by this mapping.
				IEntityRelation relation = new EntityRelation(RelationType.OneToOne, "School", false);
				// School.SchoolId is the primary-key side and is listed first.
				// MmSchoolNotice.SchoolId holds the foreign key.
				relation.AddEntityFieldPair(EllaLio.HelperClasses.SchoolFields.SchoolId, EllaLio.HelperClasses.MmSchoolNoticeFields.SchoolId);
				// These flags mirror the constructor: false for School, true for the notice, which
				// is the start entity.
				relation.InheritanceInfoPkSideEntity = EllaLio.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SchoolEntity", false);
				relation.InheritanceInfoFkSideEntity = EllaLio.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MmSchoolNoticeEntity", true);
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
