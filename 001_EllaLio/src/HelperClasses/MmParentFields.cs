///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////

namespace EllaLio.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity MmParentEntity</summary>
	public class MmParentFields
	{
		/// <summary>Creates a new MmParentFields.ParentId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ParentId
		{ 
			// ParentId has the same name as MmExceptionReportsFields.ParentId. Joining parent rows
			// to report rows pairs these two fields.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MmParentFieldIndex.ParentId);}
		}

		/// <summary>Creates a new MmParentFields.UserName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UserName
		{ 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MmParentFieldIndex.UserName);}
		}

		/// <summary>Creates a new MmParentFields.QuestionId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 QuestionId
		{ 
			// QuestionId is only a field handle here. Nothing in this class links it to
			// MmFaqFields.Faqid.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MmParentFieldIndex.QuestionId);}
		}

		/// <summary>Creates a new MmParentFields.SecurityAnswer field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SecurityAnswer
		{ 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MmParentFieldIndex.SecurityAnswer);}
		}

		/// <summary>Creates a new MmParentFields.SurName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SurName
		{ 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MmParentFieldIndex.SurName);}
		}

		/// <summary>Creates a new MmParentFields.FirstName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FirstName
		{ 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MmParentFieldIndex.FirstName);}
		}

		/// <summary>Creates a new MmParentFields.Address1 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Address1
		{ 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MmParentFieldIndex.Address1);}
		}

		/// <summary>Creates a new MmParentFields.Address2 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Address2
		{ 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MmParentFieldIndex.Address2);}
		}

		/// <summary>Creates a new MmParentFields.City field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 City
		{ 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MmParentFieldIndex.City);}
		}

		/// <summary>Creates a new MmParentFields.State field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 State
		{ 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MmParentFieldIndex.State);}
		}

		/// <summary>Creates a new MmParentFields.Postcode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Postcode
		{ 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MmParentFieldIndex.Postcode);}
		}

		/// <summary>Creates a new MmParentFields.CountryCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CountryCode
		{ 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MmParentFieldIndex.CountryCode);}
		}

		/// <summary>Creates a new MmParentFields.Email field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Email
		{ 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MmParentFieldIndex.Email);}
		}

		/// <summary>Creates a new MmParentFields.HomePhone field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HomePhone
		{ 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MmParentFieldIndex.HomePhone);}
		}

		/// <summary>Creates a new MmParentFields.WorkPhone field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WorkPhone
		{ 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MmParentFieldIndex.WorkPhone);}
		}

		/// <summary>Creates a new MmParentFields.Mobile field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Mobile
		{ 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MmParentFieldIndex.Mobile);}
		}

		/// <summary>Creates a new MmParentFields.MinimumAccountLimit field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MinimumAccountLimit
		{ 
			// MinimumAccountLimit is read like any other column. Any comparison with a balance has
			// to be built by the caller.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MmParentFieldIndex.MinimumAccountLimit);}
		}

		/// <summary>Creates a new MmParentFields.Dlu field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Dlu
		{ 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MmParentFieldIndex.Dlu);}
		}

		/// <summary>Creates a new MmParentFields.Ulu field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Ulu
		{ 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MmParentFieldIndex.Ulu);}
		}

		/// <summary>Creates a new MmParentFields.IsActive field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsActive
		{ 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MmParentFieldIndex.IsActive);}
		}

		/// <summary>Creates a new MmParentFields.ActivationKey field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ActivationKey
		{ 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MmParentFieldIndex.ActivationKey);}
		}

		/// <summary>Creates a new MmParentFields.LowBalanceEmailDt field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LowBalanceEmailDt
		{ 
			// LowBalanceEmailDt is its own column. A filter on it gets a fresh field object, so
			// setting null checks or ranges on it does not change other uses.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MmParentFieldIndex.LowBalanceEmailDt);}
		}

		/// <summary>Creates a new MmParentFields.IsShowSchoolNotice field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsShowSchoolNotice
		{ 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MmParentFieldIndex.IsShowSchoolNotice);}
		}

		/// <summary>Creates a new MmParentFields.PassWord field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PassWord
		{ 
			// PassWord, PasswordHash and PasswordSalt are three distinct fields, and their names
			// differ only in casing or suffix. Pick the property by name with care, since every
			// one of them compiles to the same type.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MmParentFieldIndex.PassWord);}
		}

		/// <summary>Creates a new MmParentFields.PasswordHash field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PasswordHash
		{ 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MmParentFieldIndex.PasswordHash);}
		}

		/// <summary>Creates a new MmParentFields.PasswordSalt field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PasswordSalt
		{ 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MmParentFieldIndex.PasswordSalt);}
		}

		/// <summary>Creates a new MmParentFields.IsForceChangePassword field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsForceChangePassword
		{ 
			// The boolean flags IsForceChangePassword, IsForceAcceptTou and IsClassChangeReminder
			// each map to their own index. A query testing several of them needs one field object
			// per flag.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MmParentFieldIndex.IsForceChangePassword);}
		}

		/// <summary>Creates a new MmParentFields.IsForceAcceptTou field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsForceAcceptTou
		{ 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MmParentFieldIndex.IsForceAcceptTou);}
		}

		/// <summary>Creates a new MmParentFields.IsClassChangeReminder field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsClassChangeReminder
		{ 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MmParentFieldIndex.IsClassChangeReminder);}
		}

		/// <summary>Creates a new MmParentFields.IsRegisteredNabCustomer field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsRegisteredNabCustomer
		{ 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MmParentFieldIndex.IsRegisteredNabCustomer);}
		}



	}
}
