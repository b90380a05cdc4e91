using EllaLio;

using EllaLio.FactoryClasses;
using EllaLio.RelationClasses;
using EllaLio.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EllaLio.HelperClasses
{
	/// <summary>Field Creation Class for entity SelveTixTypeEntity</summary>
	public class SelveTixTypeFields
	{
		/// <summary>Creates a new SelveTixTypeEntity.ServiceTypeId field instance</summary>
		public static EntityField2 ServiceTypeId
		{
			// This is the identifier handle for service types, created anew on each access.
			get { return (EntityField2)EntityFieldFactory.Create(SelveTixTypeFieldIndex.ServiceTypeId);}
		}

		/// <summary>Creates a new SelveTixTypeEntity.ServiceDesc field instance</summary>
		public static EntityField2 ServiceDesc
		{
			// The handle describes only the column. The text value comes from the query result.
			get { return (EntityField2)EntityFieldFactory.Create(SelveTixTypeFieldIndex.ServiceDesc);}
		}

		/// <summary>Creates a new SelveTixTypeEntity.Dlu field instance</summary>
		public static EntityField2 Dlu
		{
			get { return (EntityField2)EntityFieldFactory.Create(SelveTixTypeFieldIndex.Dlu);}
		}

		/// <summary>Creates a new SelveTixTypeEntity.Ulu field instance</summary>
		public static EntityField2 Ulu
		{
			// This follows the same factory pattern as Dlu, with this entity's index.
			get { return (EntityField2)EntityFieldFactory.Create(SelveTixTypeFieldIndex.Ulu);}
		}
	}
}
