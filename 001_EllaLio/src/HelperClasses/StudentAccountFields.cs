using SD.LLBLGen.Pro.ORMSupportClasses;
using EllaLio.FactoryClasses;

namespace EllaLio.HelperClasses
{
	/// <summary>Field Creation Class for entity StudentAccountEntity</summary>
	public partial class StudentAccountFields
	{
		/// <summary>Creates a new StudentAccountEntity.AccountId field instance</summary>
		public static EntityField2 AccountId { get { return (EntityField2)EntityFieldFactory.Create(StudentAccountFieldIndex.AccountId);}}
		/// <summary>Creates a new StudentAccountEntity.StudentId field instance</summary>
		public static EntityField2 StudentId { get { return (EntityField2)EntityFieldFactory.Create(StudentAccountFieldIndex.StudentId);}}
		/// <summary>Creates a new StudentAccountEntity.SchoolId field instance</summary>
		public static EntityField2 SchoolId { get { return (EntityField2)EntityFieldFactory.Create(StudentAccountFieldIndex.SchoolId);}}
		/// <summary>Creates a new StudentAccountEntity.IsDeleted field instance</summary>
		public static EntityField2 IsDeleted { get { return (EntityField2)EntityFieldFactory.Create(StudentAccountFieldIndex.IsDeleted);}}
		/// <summary>Creates a new StudentAccountEntity.Dlu field instance</summary>
		public static EntityField2 Dlu { get { return (EntityField2)EntityFieldFactory.Create(StudentAccountFieldIndex.Dlu);}}
		/// <summary>Creates a new StudentAccountEntity.Ulu field instance</summary>
		public static EntityField2 Ulu { get { return (EntityField2)EntityFieldFactory.Create(StudentAccountFieldIndex.Ulu);}}
		/// <summary>Creates a new StudentAccountEntity.StudentCode field instance</summary>
		public static EntityField2 StudentCode { get { return (EntityField2)EntityFieldFactory.Create(StudentAccountFieldIndex.StudentCode);}}
	}
}
