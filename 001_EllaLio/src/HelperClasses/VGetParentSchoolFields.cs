using EllaLio;
using EllaLio.FactoryClasses;
using EllaLio.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

using EllaLio.RelationClasses;
namespace EllaLio.HelperClasses
{
	/// <summary>Field Creation Class for entity VGetParentSchoolEntity</summary>
	public class VGetParentSchoolFields
	{
		/// <summary>Creates a new EntityField2 object which ... 
		public static EntityField2 SchoolId { get { return (EntityField2)EntityFieldFactory.Create(VGetParentSchoolFieldIndex.SchoolId);}}
		/// <summary>Creates a new EntityField2 object which ... 
		public static EntityField2 ParentId { get { return (EntityField2)EntityFieldFactory.Create(VGetParentSchoolFieldIndex.ParentId);}}
		/// <summary>Creates a new EntityField2 object which ... 
		public static EntityField2 SchoolName { get { return (EntityField2)EntityFieldFactory.Create(VGetParentSchoolFieldIndex.SchoolName);}}
		/// <summary>Creates a new EntityField2 object which ... 
		public static EntityField2 CanteenContactName { get { return (EntityField2)EntityFieldFactory.Create(VGetParentSchoolFieldIndex.CanteenContactName);}}
		/// <summary>Creates a new EntityField2 object which ... 
		public static EntityField2 CanteenContactPhone { get { return (EntityField2)EntityFieldFactory.Create(VGetParentSchoolFieldIndex.CanteenContactPhone);}}
	}
}
