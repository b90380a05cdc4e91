using EllaLio;
using EllaLio.FactoryClasses;
using EllaLio.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

using EllaLio.RelationClasses;
namespace EllaLio.HelperClasses
{
	/// <summary>Field Creation Class for entity VGetOderedStudentEntity</summary>
	public class VGetOderedStudentFields
	{
		/// <summary>Creates a new EntityField2 object which ... 
		public static EntityField2 ParentId { get { return (EntityField2)EntityFieldFactory.Create(VGetOderedStudentFieldIndex.ParentId);}}
		/// <summary>Creates a new EntityField2 object which ... 
		public static EntityField2 StudentId { get { return (EntityField2)EntityFieldFactory.Create(VGetOderedStudentFieldIndex.StudentId);}}
		/// <summary>Creates a new EntityField2 object which ... 
		public static EntityField2 SchoolId { get { return (EntityField2)EntityFieldFactory.Create(VGetOderedStudentFieldIndex.SchoolId);}}
		/// <summary>Creates a new EntityField2 object which ... 
		public static EntityField2 SchoolName { get { return (EntityField2)EntityFieldFactory.Create(VGetOderedStudentFieldIndex.SchoolName);}}
		/// <summary>Creates a new EntityField2 object which ... 
		public static EntityField2 StudentName { get { return (EntityField2)EntityFieldFactory.Create(VGetOderedStudentFieldIndex.StudentName);}}
	}
}
