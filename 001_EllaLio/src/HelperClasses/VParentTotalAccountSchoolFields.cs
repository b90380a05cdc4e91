namespace EllaLio.HelperClasses
{
	/// <summary>Field Creation Class for entity VParentTotalAccountSchoolEntity</summary>
	public class VParentTotalAccountSchoolFields
	{
		/// <summary>Creates a new ParentId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ParentId
		{
			// Fields from this class address VParentTotalAccountSchoolEntity through
			// VParentTotalAccountSchoolFieldIndex, and only through that enum.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(VParentTotalAccountSchoolFieldIndex.ParentId);}
		}

		/// <summary>Creates a new SchoolId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SchoolId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(VParentTotalAccountSchoolFieldIndex.SchoolId);}
		}

		/// <summary>Creates a new SchoolName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SchoolName
		{
			// The index value passed to the factory decides which column is returned. The property
			// name only labels it.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(VParentTotalAccountSchoolFieldIndex.SchoolName);}
		}

		/// <summary>Creates a new AccountBalance field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccountBalance
		{
			// AccountBalance is also exposed by VStudentAcountParentFields. The two come from
			// different views and are not the same field object.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(VParentTotalAccountSchoolFieldIndex.AccountBalance);}
		}

		/// <summary>Creates a new MerchantAccountId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MerchantAccountId
		{
			// Each access returns a separately built field. A caller that needs the same instance
			// in several places must store it.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(VParentTotalAccountSchoolFieldIndex.MerchantAccountId);}
		}
	}
}
