using SD.LLBLGen.Pro.ORMSupportClasses;
using EllaLio.FactoryClasses;

namespace EllaLio.HelperClasses
{
	/// <summary>Field Creation Class for entity StudentSchoolTransferEntity</summary>
	public partial class StudentSchoolTransferFields
	{
		/// <summary>Creates a new StudentSchoolTransferEntity.StudentSchoolTransferId field instance</summary>
		public static EntityField2 StudentSchoolTransferId { get { return (EntityField2)EntityFieldFactory.Create(StudentSchoolTransferFieldIndex.StudentSchoolTransferId);}}
		/// <summary>Creates a new StudentSchoolTransferEntity.StudentId field instance</summary>
		public static EntityField2 StudentId { get { return (EntityField2)EntityFieldFactory.Create(StudentSchoolTransferFieldIndex.StudentId);}}
		/// <summary>Creates a new StudentSchoolTransferEntity.StudentCode field instance</summary>
		public static EntityField2 StudentCode { get { return (EntityField2)EntityFieldFactory.Create(StudentSchoolTransferFieldIndex.StudentCode);}}
		/// <summary>Creates a new StudentSchoolTransferEntity.FromSchoolId field instance</summary>
		public static EntityField2 FromSchoolId { get { return (EntityField2)EntityFieldFactory.Create(StudentSchoolTransferFieldIndex.FromSchoolId);}}
		/// <summary>Creates a new StudentSchoolTransferEntity.ToSchoolId field instance</summary>
		public static EntityField2 ToSchoolId { get { return (EntityField2)EntityFieldFactory.Create(StudentSchoolTransferFieldIndex.ToSchoolId);}}
		/// <summary>Creates a new StudentSchoolTransferEntity.TransferDateTime field instance</summary>
		public static EntityField2 TransferDateTime { get { return (EntityField2)EntityFieldFactory.Create(StudentSchoolTransferFieldIndex.TransferDateTime);}}
		/// <summary>Creates a new StudentSchoolTransferEntity.ParentId field instance</summary>
		public static EntityField2 ParentId { get { return (EntityField2)EntityFieldFactory.Create(StudentSchoolTransferFieldIndex.ParentId);}}
		/// <summary>Creates a new StudentSchoolTransferEntity.TransferDt field instance</summary>
		public static EntityField2 TransferDt { get { return (EntityField2)EntityFieldFactory.Create(StudentSchoolTransferFieldIndex.TransferDt);}}
	}
}
