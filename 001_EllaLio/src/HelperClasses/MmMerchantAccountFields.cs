///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////

namespace EllaLio.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity MmMerchantAccountEntity</summary>
	public class MmMerchantAccountFields
	{
		/// <summary>Creates a new MmMerchantAccountFields.MerchantAccountId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MerchantAccountId
		{ 
			// MerchantAccountId is the field that MmExceptionReportsFields.MerchantAccountId
			// shares a name with. Joins between the two entities pair them.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MmMerchantAccountFieldIndex.MerchantAccountId);}
		}

		/// <summary>Creates a new MmMerchantAccountFields.MerchantDescription field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MerchantDescription
		{ 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MmMerchantAccountFieldIndex.MerchantDescription);}
		}

		/// <summary>Creates a new MmMerchantAccountFields.MerchantId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MerchantId
		{ 
			// MerchantId and MerchantAccountId are different columns. Filtering on the wrong one
			// would still compile, because both return EntityField2.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MmMerchantAccountFieldIndex.MerchantId);}
		}

		/// <summary>Creates a new MmMerchantAccountFields.Password field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Password
		{ 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MmMerchantAccountFieldIndex.Password);}
		}

		/// <summary>Creates a new MmMerchantAccountFields.Ulu field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Ulu
		{ 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MmMerchantAccountFieldIndex.Ulu);}
		}

		/// <summary>Creates a new MmMerchantAccountFields.Dlu field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Dlu
		{ 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MmMerchantAccountFieldIndex.Dlu);}
		}

		/// <summary>Creates a new MmMerchantAccountFields.Bsb field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Bsb
		{ 
			// Bsb, AccountNumber and AccountName have the same names as columns in the general
			// account entity apart from the Bank prefix. Each resolves only through
			// MmMerchantAccountFieldIndex.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MmMerchantAccountFieldIndex.Bsb);}
		}

		/// <summary>Creates a new MmMerchantAccountFields.AccountNumber field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccountNumber
		{ 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MmMerchantAccountFieldIndex.AccountNumber);}
		}

		/// <summary>Creates a new MmMerchantAccountFields.AccountName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccountName
		{ 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MmMerchantAccountFieldIndex.AccountName);}
		}



	}
}
