using EllaLio;

using EllaLio.FactoryClasses;
using EllaLio.RelationClasses;
using EllaLio.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EllaLio.HelperClasses
{
	/// <summary>Field Creation Class for entity MmParentStudentEntity</summary>
	public class MmParentStudentFields
	{
		/// <summary>Creates a new MmParentStudentEntity.RecordId field instance</summary>
		public static EntityField2 RecordId
		{
			// Each read calls the factory again, so every caller gets its own field object. An
			// alias or aggregate set on one handle does not change the handles other queries hold.
			get { return (EntityField2)EntityFieldFactory.Create(MmParentStudentFieldIndex.RecordId);}
		}

		/// <summary>Creates a new MmParentStudentEntity.ParentId field instance</summary>
		public static EntityField2 ParentId
		{
			// The field index decides which column the handle maps to. If the index enum is
			// renamed or reordered, this getter must change with it.
			get { return (EntityField2)EntityFieldFactory.Create(MmParentStudentFieldIndex.ParentId);}
		}

		/// <summary>Creates a new MmParentStudentEntity.StudentId field instance</summary>
		public static EntityField2 StudentId
		{
			get { return (EntityField2)EntityFieldFactory.Create(MmParentStudentFieldIndex.StudentId);}
		}

		/// <summary>Creates a new MmParentStudentEntity.Dlu field instance</summary>
		public static EntityField2 Dlu
		{
			get { return (EntityField2)EntityFieldFactory.Create(MmParentStudentFieldIndex.Dlu);}
		}

		/// <summary>Creates a new MmParentStudentEntity.Ulu field instance</summary>
		public static EntityField2 Ulu
		{
			get { return (EntityField2)EntityFieldFactory.Create(MmParentStudentFieldIndex.Ulu);}
		}

		/// <summary>Creates a new MmParentStudentEntity.IsDeleted field instance</summary>
		public static EntityField2 IsDeleted
		{
			// Filter on this column the same way the other handles are used. The property builds a
			// fresh field each time, so cache it in a local when it appears more than once in a
			// predicate.
			get { return (EntityField2)EntityFieldFactory.Create(MmParentStudentFieldIndex.IsDeleted);}
		}
	}
}
