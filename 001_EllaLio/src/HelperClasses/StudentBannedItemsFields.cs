using SD.LLBLGen.Pro.ORMSupportClasses;
using EllaLio.FactoryClasses;

namespace EllaLio.HelperClasses
{
	/// <summary>Field Creation Class for entity StudentBannedItemsEntity</summary>
	public partial class StudentBannedItemsFields
	{
		/// <summary>Creates a new StudentBannedItemsEntity.StudentBannedItemId field instance</summary>
		public static EntityField2 StudentBannedItemId { get { return (EntityField2)EntityFieldFactory.Create(StudentBannedItemsFieldIndex.StudentBannedItemId);}}
		/// <summary>Creates a new StudentBannedItemsEntity.StudentId field instance</summary>
		public static EntityField2 StudentId { get { return (EntityField2)EntityFieldFactory.Create(StudentBannedItemsFieldIndex.StudentId);}}
		/// <summary>Creates a new StudentBannedItemsEntity.MenuItemId field instance</summary>
		public static EntityField2 MenuItemId { get { return (EntityField2)EntityFieldFactory.Create(StudentBannedItemsFieldIndex.MenuItemId);}}
		/// <summary>Creates a new StudentBannedItemsEntity.SchoolId field instance</summary>
		public static EntityField2 SchoolId { get { return (EntityField2)EntityFieldFactory.Create(StudentBannedItemsFieldIndex.SchoolId);}}
		/// <summary>Creates a new StudentBannedItemsEntity.IsDeleted field instance</summary>
		public static EntityField2 IsDeleted { get { return (EntityField2)EntityFieldFactory.Create(StudentBannedItemsFieldIndex.IsDeleted);}}
		/// <summary>Creates a new StudentBannedItemsEntity.Dlu field instance</summary>
		public static EntityField2 Dlu { get { return (EntityField2)EntityFieldFactory.Create(StudentBannedItemsFieldIndex.Dlu);}}
		/// <summary>Creates a new StudentBannedItemsEntity.Ulu field instance</summary>
		public static EntityField2 Ulu { get { return (EntityField2)EntityFieldFactory.Create(StudentBannedItemsFieldIndex.Ulu);}}
	}
}
