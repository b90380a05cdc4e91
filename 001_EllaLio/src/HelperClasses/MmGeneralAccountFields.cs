///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////

namespace EllaLio.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity MmGeneralAccountEntity</summary>
	public class MmGeneralAccountFields
	{
		/// <summary>Creates a new MmGeneralAccountFields.Id field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Id
		{ 
			// Every property in this class follows the same pattern. Adding a column means adding
			// a matching MmGeneralAccountFieldIndex member that the factory can resolve.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MmGeneralAccountFieldIndex.Id);}
		}

		/// <summary>Creates a new MmGeneralAccountFields.BankBsb field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BankBsb
		{ 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MmGeneralAccountFieldIndex.BankBsb);}
		}

		/// <summary>Creates a new MmGeneralAccountFields.BankAccountNumber field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BankAccountNumber
		{ 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MmGeneralAccountFieldIndex.BankAccountNumber);}
		}

		/// <summary>Creates a new MmGeneralAccountFields.BankAccountName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BankAccountName
		{ 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MmGeneralAccountFieldIndex.BankAccountName);}
		}

		/// <summary>Creates a new MmGeneralAccountFields.Ulu field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Ulu
		{ 
			// Ulu and Dlu occur in several entities. Each class passes its own index enum, so
			// MmGeneralAccountFields.Dlu and MmLinkFields.Dlu are different fields.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MmGeneralAccountFieldIndex.Ulu);}
		}

		/// <summary>Creates a new MmGeneralAccountFields.Dlu field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Dlu
		{ 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MmGeneralAccountFieldIndex.Dlu);}
		}



	}
}
