///////////////////////////////////////////////////////////////
// This is generated code.
//////////////////////////////////////////////////////////////
using System.Data.Common;
using SD.LLBLGen.Pro.ORMSupportClasses;

using EllaLio;
using EllaLio.FactoryClasses;
using EllaLio.RelationClasses;
using EllaLio.HelperClasses;

namespace EllaLio.HelperClasses
{
	/// <summary>Field Creation Class for entity SystemUserTypeEntity</summary>
	public partial class SystemUserTypeFields
	{
		/// <summary>Creates a new SystemUserTypeEntity.SystemUserTypeId field instance</summary>
		public static EntityField2 SystemUserTypeId
		{
			// The key here matches SystemUserFields.SystemUserTypeId, which is the column to join
			// on when a user's type description is needed.
			get { return (EntityField2)EntityFieldFactory.Create(SystemUserTypeFieldIndex.SystemUserTypeId);}
		}

		/// <summary>Creates a new SystemUserTypeEntity.SystemUserTypeDesc field instance</summary>
		public static EntityField2 SystemUserTypeDesc
		{
			// A new field instance is returned each time, like the other accessors.
			get { return (EntityField2)EntityFieldFactory.Create(SystemUserTypeFieldIndex.SystemUserTypeDesc);}
		}
	}
}
