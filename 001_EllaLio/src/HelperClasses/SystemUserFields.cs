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
	/// <summary>Field Creation Class for entity SystemUserEntity</summary>
	public partial class SystemUserFields
	{
		/// <summary>Creates a new SystemUserEntity.SystemUserId field instance</summary>
		public static EntityField2 SystemUserId
		{
			// A new field object is built on every read. Predicates built from separate reads do
			// not share aliases.
			get { return (EntityField2)EntityFieldFactory.Create(SystemUserFieldIndex.SystemUserId);}
		}

		/// <summary>Creates a new SystemUserEntity.SystemUserTypeId field instance</summary>
		public static EntityField2 SystemUserTypeId
		{
			get { return (EntityField2)EntityFieldFactory.Create(SystemUserFieldIndex.SystemUserTypeId);}
		}

		/// <summary>Creates a new SystemUserEntity.UserName field instance</summary>
		public static EntityField2 UserName
		{
			get { return (EntityField2)EntityFieldFactory.Create(SystemUserFieldIndex.UserName);}
		}

		/// <summary>Creates a new SystemUserEntity.UserPassword field instance</summary>
		public static EntityField2 UserPassword
		{
			// This exposes the stored column exactly as the entity holds it. The accessor applies
			// no transformation when it is used in a filter or projection.
			get { return (EntityField2)EntityFieldFactory.Create(SystemUserFieldIndex.UserPassword);}
		}

		/// <summary>Creates a new SystemUserEntity.SchoolId field instance</summary>
		public static EntityField2 SchoolId
		{
			get { return (EntityField2)EntityFieldFactory.Create(SystemUserFieldIndex.SchoolId);}
		}

		/// <summary>Creates a new SystemUserEntity.IsDeleted field instance</summary>
		public static EntityField2 IsDeleted
		{
			// Queries that should leave out deleted users must add a predicate on this field
			// themselves. The accessor adds no filter.
			get { return (EntityField2)EntityFieldFactory.Create(SystemUserFieldIndex.IsDeleted);}
		}

		/// <summary>Creates a new SystemUserEntity.Ulu field instance</summary>
		public static EntityField2 Ulu
		{
			get { return (EntityField2)EntityFieldFactory.Create(SystemUserFieldIndex.Ulu);}
		}

		/// <summary>Creates a new SystemUserEntity.Dlu field instance</summary>
		public static EntityField2 Dlu
		{
			get { return (EntityField2)EntityFieldFactory.Create(SystemUserFieldIndex.Dlu);}
		}
	}
}
