namespace EllaLio.HelperClasses
{
	/// <summary>Field Creation Class for entity VParentSchoolNoticeEntity</summary>
	public class VParentSchoolNoticeFields
	{
		/// <summary>Creates a new ParentId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ParentId
		{
			// Every read calls the factory again rather than returning a stored field. Callers
			// that set an alias or other options on the result should keep their own reference to
			// that object.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(VParentSchoolNoticeFieldIndex.ParentId);}
		}

		/// <summary>Creates a new SchoolName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SchoolName
		{
			// The cast to EntityField2 ties this class to the adapter-style field type. A factory
			// that returned any other field type would fail here at run time with an
			// InvalidCastException.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(VParentSchoolNoticeFieldIndex.SchoolName);}
		}

		/// <summary>Creates a new NoticeHeader field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NoticeHeader
		{
			// The enum member picks the view column. If it is renamed or reordered, these
			// accessors must stay in step with the generated VParentSchoolNoticeFieldIndex.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(VParentSchoolNoticeFieldIndex.NoticeHeader);}
		}

		/// <summary>Creates a new NoticeText field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NoticeText
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(VParentSchoolNoticeFieldIndex.NoticeText);}
		}

		/// <summary>Creates a new IsShowSchoolNotice field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsShowSchoolNotice
		{
			// Any filter built on this flag is applied only in the query that includes it. Nothing
			// in this class filters rows by itself.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(VParentSchoolNoticeFieldIndex.IsShowSchoolNotice);}
		}
	}
}
