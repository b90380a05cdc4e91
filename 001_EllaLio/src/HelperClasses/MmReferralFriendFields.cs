using EllaLio;

using EllaLio.FactoryClasses;
using EllaLio.RelationClasses;
using EllaLio.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EllaLio.HelperClasses
{
	/// <summary>Field Creation Class for entity MmReferralFriendEntity</summary>
	public class MmReferralFriendFields
	{
		/// <summary>Creates a new MmReferralFriendEntity.ReferralId field instance</summary>
		public static EntityField2 ReferralId
		{
			// This is the identifier handle for friend referrals. A new instance is returned on
			// every read.
			get { return (EntityField2)EntityFieldFactory.Create(MmReferralFriendFieldIndex.ReferralId);}
		}

		/// <summary>Creates a new MmReferralFriendEntity.Email field instance</summary>
		public static EntityField2 Email
		{
			get { return (EntityField2)EntityFieldFactory.Create(MmReferralFriendFieldIndex.Email);}
		}

		/// <summary>Creates a new MmReferralFriendEntity.FriendEmail1 field instance</summary>
		public static EntityField2 FriendEmail1
		{
			// The three friend email fields are separate columns with distinct indexes. A filter
			// meant to match any of them has to name each one.
			get { return (EntityField2)EntityFieldFactory.Create(MmReferralFriendFieldIndex.FriendEmail1);}
		}

		/// <summary>Creates a new MmReferralFriendEntity.FriendEmail2 field instance</summary>
		public static EntityField2 FriendEmail2
		{
			get { return (EntityField2)EntityFieldFactory.Create(MmReferralFriendFieldIndex.FriendEmail2);}
		}

		/// <summary>Creates a new MmReferralFriendEntity.FriendEmail3 field instance</summary>
		public static EntityField2 FriendEmail3
		{
			// Keep the numbered getters matched to their numbered enum entries. Crossing them
			// would make one column read as another without any error.
			get { return (EntityField2)EntityFieldFactory.Create(MmReferralFriendFieldIndex.FriendEmail3);}
		}

		/// <summary>Creates a new MmReferralFriendEntity.DefaultMessage field instance</summary>
		public static EntityField2 DefaultMessage
		{
			get { return (EntityField2)EntityFieldFactory.Create(MmReferralFriendFieldIndex.DefaultMessage);}
		}

		/// <summary>Creates a new MmReferralFriendEntity.CustomMessage field instance</summary>
		public static EntityField2 CustomMessage
		{
			// CustomMessage and DefaultMessage map to different indexes. Each handle only
			// describes its own column.
			get { return (EntityField2)EntityFieldFactory.Create(MmReferralFriendFieldIndex.CustomMessage);}
		}

		/// <summary>Creates a new MmReferralFriendEntity.Dlu field instance</summary>
		public static EntityField2 Dlu
		{
			get { return (EntityField2)EntityFieldFactory.Create(MmReferralFriendFieldIndex.Dlu);}
		}

		/// <summary>Creates a new MmReferralFriendEntity.Ulu field instance</summary>
		public static EntityField2 Ulu
		{
			// This follows the same factory pattern as Dlu, with this entity's index.
			get { return (EntityField2)EntityFieldFactory.Create(MmReferralFriendFieldIndex.Ulu);}
		}
	}
}
