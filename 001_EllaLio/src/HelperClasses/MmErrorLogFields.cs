///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////

namespace EllaLio.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity MmErrorLogEntity</summary>
	public class MmErrorLogFields
	{
		/// <summary>Creates a new MmErrorLogFields.ErrorLogId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ErrorLogId
		{ 
			// Each read of these properties calls the factory again, so every caller gets its own
			// field object. Setting an alias, aggregate or expression on one does not affect any
			// other query that reads the same property.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MmErrorLogFieldIndex.ErrorLogId);}
		}

		/// <summary>Creates a new MmErrorLogFields.UserNo field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UserNo
		{ 
			// The cast to EntityField2 assumes the factory returns that type for this index. If
			// the factory returned another field type, the cast would throw at runtime.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MmErrorLogFieldIndex.UserNo);}
		}

		/// <summary>Creates a new MmErrorLogFields.LogTime field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LogTime
		{ 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MmErrorLogFieldIndex.LogTime);}
		}

		/// <summary>Creates a new MmErrorLogFields.Catalog field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Catalog
		{ 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MmErrorLogFieldIndex.Catalog);}
		}

		/// <summary>Creates a new MmErrorLogFields.Message field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Message
		{ 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MmErrorLogFieldIndex.Message);}
		}

		/// <summary>Creates a new MmErrorLogFields.Stack field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Stack
		{ 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MmErrorLogFieldIndex.Stack);}
		}

		/// <summary>Creates a new MmErrorLogFields.InsertTime field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InsertTime
		{ 
			// InsertTime and LogTime are separate columns. Filter or sort on the one the query
			// means, because the two values need not match.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MmErrorLogFieldIndex.InsertTime);}
		}



	}
}
