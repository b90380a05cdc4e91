///////////////////////////////////////////////////////////////
// This is generated code.
//////////////////////////////////////////////////////////////
// Code is generated from the entity metadata in HelperClasses/FieldInfoProviderCore*.cs
// and the relations the other generated classes name.
//////////////////////////////////////////////////////////////
using System;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EllaLio;
using EllaLio.FactoryClasses;
using EllaLio.HelperClasses;

namespace EllaLio.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: School. </summary>
	public partial class SchoolRelations
	{
		/// <summary>CTor</summary>
		public SchoolRelations()
		{
		}

		/// <summary>Gets all relations of the SchoolEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.ClassEntityUsingSchoolId);
			toReturn.Add(this.MmAbatransactionsEntityUsingSchoolId);
			toReturn.Add(this.MmCanteenRulesEntityUsingSchoolId);
			toReturn.Add(this.MmSchoolNoticeEntityUsingSchoolId);
			toReturn.Add(this.NoticeEntityUsingSchoolId);
			toReturn.Add(this.SchoolShopBankDetailsEntityUsingSchoolId);
			toReturn.Add(this.SelveTixTypeEntityUsingServiceTypeId);
			toReturn.Add(this.VolunteerRosterEntityUsingSchoolId);
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between SchoolEntity and ClassEntity over the 1:n relation they have, using the relation between the fields:
		/// School.SchoolId - Class.SchoolId
		/// </summary>
		public virtual IEntityRelation ClassEntityUsingSchoolId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Class", true);
				relation.AddEntityFieldPair(SchoolFields.SchoolId, ClassFields.SchoolId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SchoolEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ClassEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between SchoolEntity and MmAbatransactionsEntity over the 1:n relation they have, using the relation between the fields:
		/// School.SchoolId - MmAbatransactions.SchoolId
		/// </summary>
		public virtual IEntityRelation MmAbatransactionsEntityUsingSchoolId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "MmAbatransactions", true);
				relation.AddEntityFieldPair(SchoolFields.SchoolId, MmAbatransactionsFields.SchoolId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SchoolEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MmAbatransactionsEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between SchoolEntity and MmCanteenRulesEntity over the 1:n relation they have, using the relation between the fields:
		/// School.SchoolId - MmCanteenRules.SchoolId
		/// </summary>
		public virtual IEntityRelation MmCanteenRulesEntityUsingSchoolId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "MmCanteenRules", true);
				relation.AddEntityFieldPair(SchoolFields.SchoolId, MmCanteenRulesFields.SchoolId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SchoolEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MmCanteenRulesEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between SchoolEntity and MmSchoolNoticeEntity over the 1:1 relation they have, using the relation between the fields:
		/// School.SchoolId - MmSchoolNotice.SchoolId
		/// </summary>
		public virtual IEntityRelation MmSchoolNoticeEntityUsingSchoolId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "MmSchoolNotice", true);
				relation.AddEntityFieldPair(SchoolFields.SchoolId, MmSchoolNoticeFields.SchoolId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SchoolEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MmSchoolNoticeEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between SchoolEntity and NoticeEntity over the 1:n relation they have, using the relation between the fields:
		/// School.SchoolId - Notice.SchoolId
		/// </summary>
		public virtual IEntityRelation NoticeEntityUsingSchoolId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Notice", true);
				relation.AddEntityFieldPair(SchoolFields.SchoolId, NoticeFields.SchoolId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SchoolEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("NoticeEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between SchoolEntity and SchoolShopBankDetailsEntity over the 1:n relation they have, using the relation between the fields:
		/// School.SchoolId - SchoolShopBankDetails.SchoolId
		/// </summary>
		public virtual IEntityRelation SchoolShopBankDetailsEntityUsingSchoolId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "SchoolShopBankDetails", true);
				relation.AddEntityFieldPair(SchoolFields.SchoolId, SchoolShopBankDetailsFields.SchoolId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SchoolEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SchoolShopBankDetailsEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between SchoolEntity and SelveTixTypeEntity over the m:1 relation they have, using the relation between the fields:
		/// School.ServiceTypeId - SelveTixType.ServiceTypeId
		/// </summary>
		public virtual IEntityRelation SelveTixTypeEntityUsingServiceTypeId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "SelveTixType", false);
				relation.AddEntityFieldPair(SelveTixTypeFields.ServiceTypeId, SchoolFields.ServiceTypeId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SelveTixTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SchoolEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between SchoolEntity and VolunteerRosterEntity over the 1:n relation they have, using the relation between the fields:
		/// School.SchoolId - VolunteerRoster.SchoolId
		/// </summary>
		public virtual IEntityRelation VolunteerRosterEntityUsingSchoolId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VolunteerRoster", true);
				relation.AddEntityFieldPair(SchoolFields.SchoolId, VolunteerRosterFields.SchoolId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SchoolEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VolunteerRosterEntity", false);
				return relation;
			}
		}

		#endregion

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null;}
	}
}
