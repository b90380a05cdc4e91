namespace EllaLio.HelperClasses
{
	/// <summary>Field Creation Class for entity VParentStudentActiveSchoolEntity</summary>
	public class VParentStudentActiveSchoolFields
	{
		/// <summary>Creates a new ParentId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ParentId
		{
			// Each property builds a new field from VParentStudentActiveSchoolFieldIndex on every
			// call. Nothing is cached between calls.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(VParentStudentActiveSchoolFieldIndex.ParentId);}
		}

		/// <summary>Creates a new StudentId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StudentId
		{
			// A field from this class applies only to VParentStudentActiveSchoolEntity. A
			// predicate built from it belongs in queries on that entity or on a join that includes
			// it.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(VParentStudentActiveSchoolFieldIndex.StudentId);}
		}

		/// <summary>Creates a new SchoolId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SchoolId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(VParentStudentActiveSchoolFieldIndex.SchoolId);}
		}

		/// <summary>Creates a new SchoolName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SchoolName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(VParentStudentActiveSchoolFieldIndex.SchoolName);}
		}

		/// <summary>Creates a new StudentName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StudentName
		{
			// StudentName is one column here, not the FirstName and Surname pair found in
			// VParentStudentAccountFields.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(VParentStudentActiveSchoolFieldIndex.StudentName);}
		}

		/// <summary>Creates a new MySchoolText field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MySchoolText
		{
			// The cast in this getter fails at run time if the factory returns a field that is not
			// EntityField2.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(VParentStudentActiveSchoolFieldIndex.MySchoolText);}
		}
	}
}
