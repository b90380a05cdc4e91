///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////

namespace EllaLio.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity MmMasterSsoEntity</summary>
	public class MmMasterSsoFields
	{
		/// <summary>Creates a new MmMasterSsoFields.Id field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Id
		{ 
			// Id here uses MmMasterSsoFieldIndex. It is not interchangeable with
			// MmGeneralAccountFields.Id, even though the two share a name.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MmMasterSsoFieldIndex.Id);}
		}

		/// <summary>Creates a new MmMasterSsoFields.UserName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UserName
		{ 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MmMasterSsoFieldIndex.UserName);}
		}

		/// <summary>Creates a new MmMasterSsoFields.PasswordHash field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PasswordHash
		{ 
			// PasswordHash and PasswordSalt are separate columns. A predicate that needs both
			// builds two field objects.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MmMasterSsoFieldIndex.PasswordHash);}
		}

		/// <summary>Creates a new MmMasterSsoFields.PasswordSalt field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PasswordSalt
		{ 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MmMasterSsoFieldIndex.PasswordSalt);}
		}

		/// <summary>Creates a new MmMasterSsoFields.Dlu field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Dlu
		{ 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MmMasterSsoFieldIndex.Dlu);}
		}



	}
}
