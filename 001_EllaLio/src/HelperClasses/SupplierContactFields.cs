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
	/// <summary>Field Creation Class for entity SupplierContactEntity</summary>
	public partial class SupplierContactFields
	{
		/// <summary>Creates a new SupplierContactEntity.SupplierContactId field instance</summary>
		public static EntityField2 SupplierContactId
		{
			// Each call builds a new instance, as in SupplierFields, so query settings do not leak
			// between uses.
			get { return (EntityField2)EntityFieldFactory.Create(SupplierContactFieldIndex.SupplierContactId);}
		}

		/// <summary>Creates a new SupplierContactEntity.SupplierId field instance</summary>
		public static EntityField2 SupplierId
		{
			// Filtering on this field gives the contacts of one supplier. A supplier with no rows
			// here yields an empty result, not null.
			get { return (EntityField2)EntityFieldFactory.Create(SupplierContactFieldIndex.SupplierId);}
		}

		/// <summary>Creates a new SupplierContactEntity.ContactTitle field instance</summary>
		public static EntityField2 ContactTitle
		{
			get { return (EntityField2)EntityFieldFactory.Create(SupplierContactFieldIndex.ContactTitle);}
		}

		/// <summary>Creates a new SupplierContactEntity.ContactFirstName field instance</summary>
		public static EntityField2 ContactFirstName
		{
			get { return (EntityField2)EntityFieldFactory.Create(SupplierContactFieldIndex.ContactFirstName);}
		}

		/// <summary>Creates a new SupplierContactEntity.ContactSurname field instance</summary>
		public static EntityField2 ContactSurname
		{
			get { return (EntityField2)EntityFieldFactory.Create(SupplierContactFieldIndex.ContactSurname);}
		}

		/// <summary>Creates a new SupplierContactEntity.ContactPhone field instance</summary>
		public static EntityField2 ContactPhone
		{
			get { return (EntityField2)EntityFieldFactory.Create(SupplierContactFieldIndex.ContactPhone);}
		}

		/// <summary>Creates a new SupplierContactEntity.ContactFax field instance</summary>
		public static EntityField2 ContactFax
		{
			get { return (EntityField2)EntityFieldFactory.Create(SupplierContactFieldIndex.ContactFax);}
		}

		/// <summary>Creates a new SupplierContactEntity.ContactEmail field instance</summary>
		public static EntityField2 ContactEmail
		{
			get { return (EntityField2)EntityFieldFactory.Create(SupplierContactFieldIndex.ContactEmail);}
		}

		/// <summary>Creates a new SupplierContactEntity.ContactMobile field instance</summary>
		public static EntityField2 ContactMobile
		{
			get { return (EntityField2)EntityFieldFactory.Create(SupplierContactFieldIndex.ContactMobile);}
		}

		/// <summary>Creates a new SupplierContactEntity.Dlu field instance</summary>
		public static EntityField2 Dlu
		{
			get { return (EntityField2)EntityFieldFactory.Create(SupplierContactFieldIndex.Dlu);}
		}

		/// <summary>Creates a new SupplierContactEntity.Ulu field instance</summary>
		public static EntityField2 Ulu
		{
			get { return (EntityField2)EntityFieldFactory.Create(SupplierContactFieldIndex.Ulu);}
		}
	}
}
