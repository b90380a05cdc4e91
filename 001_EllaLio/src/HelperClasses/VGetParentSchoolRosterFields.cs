using EllaLio;
using EllaLio.FactoryClasses;
using EllaLio.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

using EllaLio.RelationClasses;
namespace EllaLio.HelperClasses
{
	/// <summary>Field Creation Class for entity VGetParentSchoolRosterEntity</summary>
	public class VGetParentSchoolRosterFields
	{
		/// <summary>Creates a new EntityField2 object which ... 
		public static EntityField2 SchoolId { get { return (EntityField2)EntityFieldFactory.Create(VGetParentSchoolRosterFieldIndex.SchoolId);}}
		/// <summary>Creates a new EntityField2 object which ... 
		public static EntityField2 ParentId { get { return (EntityField2)EntityFieldFactory.Create(VGetParentSchoolRosterFieldIndex.ParentId);}}
		/// <summary>Creates a new EntityField2 object which ... 
		public static EntityField2 SchoolName { get { return (EntityField2)EntityFieldFactory.Create(VGetParentSchoolRosterFieldIndex.SchoolName);}}
		/// <summary>Creates a new EntityField2 object which ... 
		public static EntityField2 CanteenContactName { get { return (EntityField2)EntityFieldFactory.Create(VGetParentSchoolRosterFieldIndex.CanteenContactName);}}
		/// <summary>Creates a new EntityField2 object which ... 
		public static EntityField2 CanteenContactPhone { get { return (EntityField2)EntityFieldFactory.Create(VGetParentSchoolRosterFieldIndex.CanteenContactPhone);}}
		/// <summary>Creates a new EntityField2 object which ... 
		public static EntityField2 FirstName { get { return (EntityField2)EntityFieldFactory.Create(VGetParentSchoolRosterFieldIndex.FirstName);}}
		/// <summary>Creates a new EntityField2 object which ... 
		public static EntityField2 LastName { get { return (EntityField2)EntityFieldFactory.Create(VGetParentSchoolRosterFieldIndex.LastName);}}
		/// <summary>Creates a new EntityField2 object which ... 
		public static EntityField2 RosterDt { get { return (EntityField2)EntityFieldFactory.Create(VGetParentSchoolRosterFieldIndex.RosterDt);}}
	}
}
