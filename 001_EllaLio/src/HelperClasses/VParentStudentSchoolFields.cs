namespace EllaLio.HelperClasses
{
	/// <summary>Field Creation Class for entity VParentStudentSchoolEntity</summary>
	public class VParentStudentSchoolFields
	{
		/// <summary>Creates a new ParentId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ParentId
		{
			// This class lists the same key fields as VParentStudentActiveSchoolFields. They come
			// from a different index enum, so the two cannot be swapped within one query.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(VParentStudentSchoolFieldIndex.ParentId);}
		}

		/// <summary>Creates a new StudentId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StudentId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(VParentStudentSchoolFieldIndex.StudentId);}
		}

		/// <summary>Creates a new SchoolId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SchoolId
		{
			// SchoolId here has to be joined or compared with the SchoolId of the matching view
			// class, not with one taken from this class for a different entity.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(VParentStudentSchoolFieldIndex.SchoolId);}
		}

		/// <summary>Creates a new SchoolName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SchoolName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(VParentStudentSchoolFieldIndex.SchoolName);}
		}

		/// <summary>Creates a new StudentName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StudentName
		{
			// The class offers StudentName as a single field. Sorting or filtering by surname
			// alone cannot be built from this class.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(VParentStudentSchoolFieldIndex.StudentName);}
		}

		/// <summary>Creates a new MerchantAccountId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MerchantAccountId
		{
			// The factory is called again on every read. Settings made on one returned instance do
			// not carry over to the next read.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(VParentStudentSchoolFieldIndex.MerchantAccountId);}
		}
	}
}
