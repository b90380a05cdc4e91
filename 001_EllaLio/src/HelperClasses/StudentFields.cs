using SD.LLBLGen.Pro.ORMSupportClasses;
using EllaLio.FactoryClasses;

namespace EllaLio.HelperClasses
{
	/// <summary>Field Creation Class for entity StudentEntity</summary>
	public partial class StudentFields
	{
		/// <summary>Creates a new StudentEntity.StudentId field instance</summary>
		public static EntityField2 StudentId { get { return (EntityField2)EntityFieldFactory.Create(StudentFieldIndex.StudentId);}}
		/// <summary>Creates a new StudentEntity.StudentCode field instance</summary>
		public static EntityField2 StudentCode { get { return (EntityField2)EntityFieldFactory.Create(StudentFieldIndex.StudentCode);}}
		/// <summary>Creates a new StudentEntity.FirstName field instance</summary>
		public static EntityField2 FirstName { get { return (EntityField2)EntityFieldFactory.Create(StudentFieldIndex.FirstName);}}
		/// <summary>Creates a new StudentEntity.Surname field instance</summary>
		public static EntityField2 Surname { get { return (EntityField2)EntityFieldFactory.Create(StudentFieldIndex.Surname);}}
		/// <summary>Creates a new StudentEntity.ClassId field instance</summary>
		public static EntityField2 ClassId { get { return (EntityField2)EntityFieldFactory.Create(StudentFieldIndex.ClassId);}}
		/// <summary>Creates a new StudentEntity.Dob field instance</summary>
		public static EntityField2 Dob { get { return (EntityField2)EntityFieldFactory.Create(StudentFieldIndex.Dob);}}
		/// <summary>Creates a new StudentEntity.Gender field instance</summary>
		public static EntityField2 Gender { get { return (EntityField2)EntityFieldFactory.Create(StudentFieldIndex.Gender);}}
		/// <summary>Creates a new StudentEntity.MaxDailyAmt field instance</summary>
		public static EntityField2 MaxDailyAmt { get { return (EntityField2)EntityFieldFactory.Create(StudentFieldIndex.MaxDailyAmt);}}
		/// <summary>Creates a new StudentEntity.AllowAlAcart field instance</summary>
		public static EntityField2 AllowAlAcart { get { return (EntityField2)EntityFieldFactory.Create(StudentFieldIndex.AllowAlAcart);}}
		/// <summary>Creates a new StudentEntity.EmergencyContact field instance</summary>
		public static EntityField2 EmergencyContact { get { return (EntityField2)EntityFieldFactory.Create(StudentFieldIndex.EmergencyContact);}}
		/// <summary>Creates a new StudentEntity.EmergencyContactPhone field instance</summary>
		public static EntityField2 EmergencyContactPhone { get { return (EntityField2)EntityFieldFactory.Create(StudentFieldIndex.EmergencyContactPhone);}}
		/// <summary>Creates a new StudentEntity.Allergy field instance</summary>
		public static EntityField2 Allergy { get { return (EntityField2)EntityFieldFactory.Create(StudentFieldIndex.Allergy);}}
		/// <summary>Creates a new StudentEntity.SchoolId field instance</summary>
		public static EntityField2 SchoolId { get { return (EntityField2)EntityFieldFactory.Create(StudentFieldIndex.SchoolId);}}
		/// <summary>Creates a new StudentEntity.IsDeleted field instance</summary>
		public static EntityField2 IsDeleted { get { return (EntityField2)EntityFieldFactory.Create(StudentFieldIndex.IsDeleted);}}
		/// <summary>Creates a new StudentEntity.Dlu field instance</summary>
		public static EntityField2 Dlu { get { return (EntityField2)EntityFieldFactory.Create(StudentFieldIndex.Dlu);}}
		/// <summary>Creates a new StudentEntity.Ulu field instance</summary>
		public static EntityField2 Ulu { get { return (EntityField2)EntityFieldFactory.Create(StudentFieldIndex.Ulu);}}
		/// <summary>Creates a new StudentEntity.SchoolLibraryCode field instance</summary>
		public static EntityField2 SchoolLibraryCode { get { return (EntityField2)EntityFieldFactory.Create(StudentFieldIndex.SchoolLibraryCode);}}
		/// <summary>Creates a new StudentEntity.SchoolStudentCode field instance</summary>
		public static EntityField2 SchoolStudentCode { get { return (EntityField2)EntityFieldFactory.Create(StudentFieldIndex.SchoolStudentCode);}}
		/// <summary>Creates a new StudentEntity.Ssi field instance</summary>
		public static EntityField2 Ssi { get { return (EntityField2)EntityFieldFactory.Create(StudentFieldIndex.Ssi);}}
		/// <summary>Creates a new StudentEntity.TransferDt field instance</summary>
		public static EntityField2 TransferDt { get { return (EntityField2)EntityFieldFactory.Create(StudentFieldIndex.TransferDt);}}
		/// <summary>Creates a new StudentEntity.SchoolStudentNumber field instance</summary>
		public static EntityField2 SchoolStudentNumber { get { return (EntityField2)EntityFieldFactory.Create(StudentFieldIndex.SchoolStudentNumber);}}
		/// <summary>Creates a new StudentEntity.SchoolFamilyNumber field instance</summary>
		public static EntityField2 SchoolFamilyNumber { get { return (EntityField2)EntityFieldFactory.Create(StudentFieldIndex.SchoolFamilyNumber);}}
		/// <summary>Creates a new StudentEntity.IsDeleteRequest field instance</summary>
		public static EntityField2 IsDeleteRequest { get { return (EntityField2)EntityFieldFactory.Create(StudentFieldIndex.IsDeleteRequest);}}
	}
}
