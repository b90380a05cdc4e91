using EllaLio;
using EllaLio.FactoryClasses;
using EllaLio.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

using EllaLio.RelationClasses;
namespace EllaLio.HelperClasses
{
	/// <summary>Field Creation Class for entity VolunteerRosterEntity</summary>
	public class VolunteerRosterFields
	{
		/// <summary>Creates a new EntityField2 object which ... 
		public static EntityField2 RosterId { get { return (EntityField2)EntityFieldFactory.Create(VolunteerRosterFieldIndex.RosterId);}}
		/// <summary>Creates a new EntityField2 object which ... 
		public static EntityField2 RosterDt { get { return (EntityField2)EntityFieldFactory.Create(VolunteerRosterFieldIndex.RosterDt);}}
		/// <summary>Creates a new EntityField2 object which ... 
		public static EntityField2 FirstName { get { return (EntityField2)EntityFieldFactory.Create(VolunteerRosterFieldIndex.FirstName);}}
		/// <summary>Creates a new EntityField2 object which ... 
		public static EntityField2 LastName { get { return (EntityField2)EntityFieldFactory.Create(VolunteerRosterFieldIndex.LastName);}}
		/// <summary>Creates a new EntityField2 object which ... 
		public static EntityField2 SchoolId { get { return (EntityField2)EntityFieldFactory.Create(VolunteerRosterFieldIndex.SchoolId);}}
	}
}
