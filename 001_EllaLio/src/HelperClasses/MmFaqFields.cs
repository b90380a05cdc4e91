///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////

namespace EllaLio.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity MmFaqEntity</summary>
	public class MmFaqFields
	{
		/// <summary>Creates a new MmFaqFields.Faqid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Faqid
		{ 
			// The enum member passed in must belong to MmFaqFieldIndex. Indexes from another
			// entity's enum would resolve to a different field.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MmFaqFieldIndex.Faqid);}
		}

		/// <summary>Creates a new MmFaqFields.Question field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Question
		{ 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MmFaqFieldIndex.Question);}
		}

		/// <summary>Creates a new MmFaqFields.Answer field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Answer
		{ 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MmFaqFieldIndex.Answer);}
		}

		/// <summary>Creates a new MmFaqFields.IsActive field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsActive
		{ 
			// IsActive is read through the factory like every other field here, so a filter on it
			// builds its own predicate object on each use.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MmFaqFieldIndex.IsActive);}
		}



	}
}
