using EllaLio;

using EllaLio.FactoryClasses;
using EllaLio.RelationClasses;
using EllaLio.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EllaLio.HelperClasses
{
	/// <summary>Field Creation Class for entity MmSchoolNoticeEntity</summary>
	public class MmSchoolNoticeFields
	{
		/// <summary>Creates a new MmSchoolNoticeEntity.SchoolId field instance</summary>
		public static EntityField2 SchoolId
		{
			// SchoolId is the first getter in this class, and there is no separate identifier
			// field here. Each read returns a new handle.
			get { return (EntityField2)EntityFieldFactory.Create(MmSchoolNoticeFieldIndex.SchoolId);}
		}

		/// <summary>Creates a new MmSchoolNoticeEntity.NoticeHeader field instance</summary>
		public static EntityField2 NoticeHeader
		{
			// NoticeHeader and NoticeText map to distinct indexes. Swapping them would switch the
			// columns without any error.
			get { return (EntityField2)EntityFieldFactory.Create(MmSchoolNoticeFieldIndex.NoticeHeader);}
		}

		/// <summary>Creates a new MmSchoolNoticeEntity.NoticeText field instance</summary>
		public static EntityField2 NoticeText
		{
			get { return (EntityField2)EntityFieldFactory.Create(MmSchoolNoticeFieldIndex.NoticeText);}
		}

		/// <summary>Creates a new MmSchoolNoticeEntity.Dlu field instance</summary>
		public static EntityField2 Dlu
		{
			get { return (EntityField2)EntityFieldFactory.Create(MmSchoolNoticeFieldIndex.Dlu);}
		}

		/// <summary>Creates a new MmSchoolNoticeEntity.Ulu field instance</summary>
		public static EntityField2 Ulu
		{
			// The cast to EntityField2 assumes the factory returns the adapter-style type for this
			// index.
			get { return (EntityField2)EntityFieldFactory.Create(MmSchoolNoticeFieldIndex.Ulu);}
		}
	}
}
