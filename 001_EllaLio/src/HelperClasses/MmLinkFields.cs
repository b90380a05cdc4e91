///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////

namespace EllaLio.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity MmLinkEntity</summary>
	public class MmLinkFields
	{
		/// <summary>Creates a new MmLinkFields.LinkId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LinkId
		{ 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MmLinkFieldIndex.LinkId);}
		}

		/// <summary>Creates a new MmLinkFields.LinkUrl field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LinkUrl
		{ 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MmLinkFieldIndex.LinkUrl);}
		}

		/// <summary>Creates a new MmLinkFields.LinkName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LinkName
		{ 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MmLinkFieldIndex.LinkName);}
		}

		/// <summary>Creates a new MmLinkFields.LinkSort field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LinkSort
		{ 
			// Ordering a link list by LinkSort needs this field in a sort clause. A new instance
			// per call means sort settings do not leak into other queries.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MmLinkFieldIndex.LinkSort);}
		}

		/// <summary>Creates a new MmLinkFields.LinkDesc field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LinkDesc
		{ 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MmLinkFieldIndex.LinkDesc);}
		}

		/// <summary>Creates a new MmLinkFields.Dlu field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Dlu
		{ 
			// Dlu is listed before Ulu here, which is the reverse of the other classes. Only the
			// enum member passed decides which column each property maps to.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MmLinkFieldIndex.Dlu);}
		}

		/// <summary>Creates a new MmLinkFields.Ulu field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Ulu
		{ 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MmLinkFieldIndex.Ulu);}
		}



	}
}
