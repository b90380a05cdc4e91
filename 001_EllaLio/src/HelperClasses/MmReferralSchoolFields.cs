using EllaLio;

using EllaLio.FactoryClasses;
using EllaLio.RelationClasses;
using EllaLio.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EllaLio.HelperClasses
{
	/// <summary>Field Creation Class for entity MmReferralSchoolEntity</summary>
	public class MmReferralSchoolFields
	{
		/// <summary>Creates a new MmReferralSchoolEntity.ReferralId field instance</summary>
		public static EntityField2 ReferralId
		{
			// This shares its name with the friend-referral field but uses this entity's own index
			// enum, so the two handles are not interchangeable.
			get { return (EntityField2)EntityFieldFactory.Create(MmReferralSchoolFieldIndex.ReferralId);}
		}

		/// <summary>Creates a new MmReferralSchoolEntity.SchoolName field instance</summary>
		public static EntityField2 SchoolName
		{
			get { return (EntityField2)EntityFieldFactory.Create(MmReferralSchoolFieldIndex.SchoolName);}
		}

		/// <summary>Creates a new MmReferralSchoolEntity.Suburb field instance</summary>
		public static EntityField2 Suburb
		{
			// Suburb and State are separate columns, and each handle is rebuilt on every access.
			get { return (EntityField2)EntityFieldFactory.Create(MmReferralSchoolFieldIndex.Suburb);}
		}

		/// <summary>Creates a new MmReferralSchoolEntity.State field instance</summary>
		public static EntityField2 State
		{
			get { return (EntityField2)EntityFieldFactory.Create(MmReferralSchoolFieldIndex.State);}
		}

		/// <summary>Creates a new MmReferralSchoolEntity.Reason field instance</summary>
		public static EntityField2 Reason
		{
			get { return (EntityField2)EntityFieldFactory.Create(MmReferralSchoolFieldIndex.Reason);}
		}

		/// <summary>Creates a new MmReferralSchoolEntity.Title field instance</summary>
		public static EntityField2 Title
		{
			// Title and Surname are separate indexes. Sorting by both needs two handles.
			get { return (EntityField2)EntityFieldFactory.Create(MmReferralSchoolFieldIndex.Title);}
		}

		/// <summary>Creates a new MmReferralSchoolEntity.Surname field instance</summary>
		public static EntityField2 Surname
		{
			get { return (EntityField2)EntityFieldFactory.Create(MmReferralSchoolFieldIndex.Surname);}
		}

		/// <summary>Creates a new MmReferralSchoolEntity.PhoneNumber field instance</summary>
		public static EntityField2 PhoneNumber
		{
			// The handle holds only column metadata. Any format for the value is left to the
			// caller.
			get { return (EntityField2)EntityFieldFactory.Create(MmReferralSchoolFieldIndex.PhoneNumber);}
		}

		/// <summary>Creates a new MmReferralSchoolEntity.Dlu field instance</summary>
		public static EntityField2 Dlu
		{
			get { return (EntityField2)EntityFieldFactory.Create(MmReferralSchoolFieldIndex.Dlu);}
		}

		/// <summary>Creates a new MmReferralSchoolEntity.Ulu field instance</summary>
		public static EntityField2 Ulu
		{
			// This follows the same factory pattern as the other getters, with this entity's
			// index.
			get { return (EntityField2)EntityFieldFactory.Create(MmReferralSchoolFieldIndex.Ulu);}
		}
	}
}
