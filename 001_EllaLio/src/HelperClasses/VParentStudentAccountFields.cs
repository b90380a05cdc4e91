namespace EllaLio.HelperClasses
{
	/// <summary>Field Creation Class for entity VParentStudentAccountEntity</summary>
	public class VParentStudentAccountFields
	{
		/// <summary>Creates a new AccountId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccountId
		{
			// These accessors take their members from VParentStudentAccountFieldIndex. That enum
			// is separate from the other views' enums even where the column names match.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(VParentStudentAccountFieldIndex.AccountId);}
		}

		/// <summary>Creates a new ParentId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ParentId
		{
			// A query joining several views must take each field from the class of the view it
			// belongs to. The same-named ParentId in another Fields class builds a field bound to
			// a different entity.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(VParentStudentAccountFieldIndex.ParentId);}
		}

		/// <summary>Creates a new StudentId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StudentId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(VParentStudentAccountFieldIndex.StudentId);}
		}

		/// <summary>Creates a new StudentIsDeleted field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StudentIsDeleted
		{
			// This view carries two deletion flags, one for the student and one for the account. A
			// query that should leave out removed rows has to test both flags, because each is
			// exposed only as its own field.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(VParentStudentAccountFieldIndex.StudentIsDeleted);}
		}

		/// <summary>Creates a new SchoolId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SchoolId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(VParentStudentAccountFieldIndex.SchoolId);}
		}

		/// <summary>Creates a new AccountIsDeleted field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccountIsDeleted
		{
			// This field is separate from StudentIsDeleted. Filtering on only one of the two flags
			// can still return rows where the other is set.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(VParentStudentAccountFieldIndex.AccountIsDeleted);}
		}

		/// <summary>Creates a new AllowTopups field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AllowTopups
		{
			// The field only exposes the column. Any rule about when top-ups are allowed lives in
			// the code that builds predicates from it.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(VParentStudentAccountFieldIndex.AllowTopups);}
		}

		/// <summary>Creates a new StartDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StartDate
		{
			// StartDate and EndDate are separate fields. A range check needs a predicate on each,
			// and the order of the two predicates does not change the result.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(VParentStudentAccountFieldIndex.StartDate);}
		}

		/// <summary>Creates a new EndDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EndDate
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(VParentStudentAccountFieldIndex.EndDate);}
		}

		/// <summary>Creates a new SchoolName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SchoolName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(VParentStudentAccountFieldIndex.SchoolName);}
		}

		/// <summary>Creates a new MerchantAccountId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MerchantAccountId
		{
			// Each read of this property makes its own factory call, so two reads give two
			// separate field objects rather than the same one.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(VParentStudentAccountFieldIndex.MerchantAccountId);}
		}

		/// <summary>Creates a new FirstName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FirstName
		{
			// FirstName and Surname are separate fields here. The other views offer StudentName as
			// one field, so sorting by name differs between them.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(VParentStudentAccountFieldIndex.FirstName);}
		}

		/// <summary>Creates a new Surname field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Surname
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(VParentStudentAccountFieldIndex.Surname);}
		}
	}
}
