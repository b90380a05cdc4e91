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
	/// <summary>Implements the relations factory for the entity: Student. </summary>
	public partial class StudentRelations
	{
		/// <summary>CTor</summary>
		public StudentRelations()
		{
		}

		/// <summary>Gets all relations of the StudentEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.ClassEntityUsingClassId);
			toReturn.Add(this.MmParentStudentEntityUsingStudentId);
			toReturn.Add(this.MmStudentSnackEntityUsingStudentId);
			toReturn.Add(this.OrderEntityUsingStudentId);
			toReturn.Add(this.StudentAccountEntityUsingStudentId);
			toReturn.Add(this.StudentAllergyEntityUsingStudentId);
			toReturn.Add(this.StudentBannedItemsEntityUsingStudentId);
			toReturn.Add(this.StudentDetEntityUsingStudentId);
			toReturn.Add(this.StudentSchoolTransferEntityUsingStudentId);
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between StudentEntity and ClassEntity over the m:1 relation they have, using the relation between the fields:
		/// Student.ClassId - Class.ClassId
		/// </summary>
		public virtual IEntityRelation ClassEntityUsingClassId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Class", false);
				relation.AddEntityFieldPair(ClassFields.ClassId, StudentFields.ClassId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ClassEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("StudentEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between StudentEntity and MmParentStudentEntity over the 1:n relation they have, using the relation between the fields:
		/// Student.StudentId - MmParentStudent.StudentId
		/// </summary>
		public virtual IEntityRelation MmParentStudentEntityUsingStudentId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "MmParentStudent", true);
				relation.AddEntityFieldPair(StudentFields.StudentId, MmParentStudentFields.StudentId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("StudentEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MmParentStudentEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between StudentEntity and MmStudentSnackEntity over the 1:n relation they have, using the relation between the fields:
		/// Student.StudentId - MmStudentSnack.StudentId
		/// </summary>
		public virtual IEntityRelation MmStudentSnackEntityUsingStudentId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "MmStudentSnack", true);
				relation.AddEntityFieldPair(StudentFields.StudentId, MmStudentSnackFields.StudentId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("StudentEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MmStudentSnackEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between StudentEntity and OrderEntity over the 1:n relation they have, using the relation between the fields:
		/// Student.StudentId - Order.StudentId
		/// </summary>
		public virtual IEntityRelation OrderEntityUsingStudentId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Order", true);
				relation.AddEntityFieldPair(StudentFields.StudentId, OrderFields.StudentId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("StudentEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between StudentEntity and StudentAccountEntity over the 1:n relation they have, using the relation between the fields:
		/// Student.StudentId - StudentAccount.StudentId
		/// </summary>
		public virtual IEntityRelation StudentAccountEntityUsingStudentId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "StudentAccount", true);
				relation.AddEntityFieldPair(StudentFields.StudentId, StudentAccountFields.StudentId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("StudentEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("StudentAccountEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between StudentEntity and StudentAllergyEntity over the 1:n relation they have, using the relation between the fields:
		/// Student.StudentId - StudentAllergy.StudentId
		/// </summary>
		public virtual IEntityRelation StudentAllergyEntityUsingStudentId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "StudentAllergy", true);
				relation.AddEntityFieldPair(StudentFields.StudentId, StudentAllergyFields.StudentId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("StudentEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("StudentAllergyEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between StudentEntity and StudentBannedItemsEntity over the 1:n relation they have, using the relation between the fields:
		/// Student.StudentId - StudentBannedItems.StudentId
		/// </summary>
		public virtual IEntityRelation StudentBannedItemsEntityUsingStudentId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "StudentBannedItems", true);
				relation.AddEntityFieldPair(StudentFields.StudentId, StudentBannedItemsFields.StudentId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("StudentEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("StudentBannedItemsEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between StudentEntity and StudentDetEntity over the 1:n relation they have, using the relation between the fields:
		/// Student.StudentId - StudentDet.StudentId
		/// </summary>
		public virtual IEntityRelation StudentDetEntityUsingStudentId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "StudentDet", true);
				relation.AddEntityFieldPair(StudentFields.StudentId, StudentDetFields.StudentId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("StudentEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("StudentDetEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between StudentEntity and StudentSchoolTransferEntity over the 1:n relation they have, using the relation between the fields:
		/// Student.StudentId - StudentSchoolTransfer.StudentId
		/// </summary>
		public virtual IEntityRelation StudentSchoolTransferEntityUsingStudentId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "StudentSchoolTransfer", true);
				relation.AddEntityFieldPair(StudentFields.StudentId, StudentSchoolTransferFields.StudentId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("StudentEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("StudentSchoolTransferEntity", false);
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
