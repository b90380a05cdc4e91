using SD.LLBLGen.Pro.ORMSupportClasses;
using EllaLio.FactoryClasses;

namespace EllaLio.HelperClasses
{
	/// <summary>Field Creation Class for entity StudentDetEntity</summary>
	public partial class StudentDetFields
	{
		/// <summary>Creates a new StudentDetEntity.StudentDetId field instance</summary>
		public static EntityField2 StudentDetId { get { return (EntityField2)EntityFieldFactory.Create(StudentDetFieldIndex.StudentDetId);}}
		/// <summary>Creates a new StudentDetEntity.StudentId field instance</summary>
		public static EntityField2 StudentId { get { return (EntityField2)EntityFieldFactory.Create(StudentDetFieldIndex.StudentId);}}
		/// <summary>Creates a new StudentDetEntity.Photo field instance</summary>
		public static EntityField2 Photo { get { return (EntityField2)EntityFieldFactory.Create(StudentDetFieldIndex.Photo);}}
		/// <summary>Creates a new StudentDetEntity.Dlu field instance</summary>
		public static EntityField2 Dlu { get { return (EntityField2)EntityFieldFactory.Create(StudentDetFieldIndex.Dlu);}}
		/// <summary>Creates a new StudentDetEntity.Ulu field instance</summary>
		public static EntityField2 Ulu { get { return (EntityField2)EntityFieldFactory.Create(StudentDetFieldIndex.Ulu);}}
	}
}
