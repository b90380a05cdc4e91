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
	/// <summary>Field Creation Class for entity SupplierEntity</summary>
	public partial class SupplierFields
	{
		/// <summary>Creates a new SupplierEntity.SupplierId field instance</summary>
		public static EntityField2 SupplierId
		{
			// Every read of one of these properties builds a new field object, so an alias,
			// expression or aggregate set on it affects only that copy. Keep the instance in a
			// local when one field must be used in several places of a query.
			get { return (EntityField2)EntityFieldFactory.Create(SupplierFieldIndex.SupplierId);}
		}

		/// <summary>Creates a new SupplierEntity.SupplierName field instance</summary>
		public static EntityField2 SupplierName
		{
			// The cast to EntityField2 assumes the factory returns that type for this index. A
			// field index that does not match the entity would fail here at run time, not at
			// compile time.
			get { return (EntityField2)EntityFieldFactory.Create(SupplierFieldIndex.SupplierName);}
		}

		/// <summary>Creates a new SupplierEntity.SupplierAbn field instance</summary>
		public static EntityField2 SupplierAbn
		{
			get { return (EntityField2)EntityFieldFactory.Create(SupplierFieldIndex.SupplierAbn);}
		}

		/// <summary>Creates a new SupplierEntity.Phone field instance</summary>
		public static EntityField2 Phone
		{
			get { return (EntityField2)EntityFieldFactory.Create(SupplierFieldIndex.Phone);}
		}

		/// <summary>Creates a new SupplierEntity.Fax field instance</summary>
		public static EntityField2 Fax
		{
			get { return (EntityField2)EntityFieldFactory.Create(SupplierFieldIndex.Fax);}
		}

		/// <summary>Creates a new SupplierEntity.Email field instance</summary>
		public static EntityField2 Email
		{
			get { return (EntityField2)EntityFieldFactory.Create(SupplierFieldIndex.Email);}
		}

		/// <summary>Creates a new SupplierEntity.Address1 field instance</summary>
		public static EntityField2 Address1
		{
			// Address1, City1, State1 and Pcode1 form one set and Address2 to Pcode2 a second. A
			// filter on one set does not look at the other, so a search across both must combine
			// the two.
			get { return (EntityField2)EntityFieldFactory.Create(SupplierFieldIndex.Address1);}
		}

		/// <summary>Creates a new SupplierEntity.City1 field instance</summary>
		public static EntityField2 City1
		{
			get { return (EntityField2)EntityFieldFactory.Create(SupplierFieldIndex.City1);}
		}

		/// <summary>Creates a new SupplierEntity.State1 field instance</summary>
		public static EntityField2 State1
		{
			get { return (EntityField2)EntityFieldFactory.Create(SupplierFieldIndex.State1);}
		}

		/// <summary>Creates a new SupplierEntity.Pcode1 field instance</summary>
		public static EntityField2 Pcode1
		{
			get { return (EntityField2)EntityFieldFactory.Create(SupplierFieldIndex.Pcode1);}
		}

		/// <summary>Creates a new SupplierEntity.Address2 field instance</summary>
		public static EntityField2 Address2
		{
			get { return (EntityField2)EntityFieldFactory.Create(SupplierFieldIndex.Address2);}
		}

		/// <summary>Creates a new SupplierEntity.City2 field instance</summary>
		public static EntityField2 City2
		{
			get { return (EntityField2)EntityFieldFactory.Create(SupplierFieldIndex.City2);}
		}

		/// <summary>Creates a new SupplierEntity.State2 field instance</summary>
		public static EntityField2 State2
		{
			get { return (EntityField2)EntityFieldFactory.Create(SupplierFieldIndex.State2);}
		}

		/// <summary>Creates a new SupplierEntity.Pcode2 field instance</summary>
		public static EntityField2 Pcode2
		{
			get { return (EntityField2)EntityFieldFactory.Create(SupplierFieldIndex.Pcode2);}
		}

		/// <summary>Creates a new SupplierEntity.ContactTitle1 field instance</summary>
		public static EntityField2 ContactTitle1
		{
			// The contact fields are also in two numbered sets. Contact details held in separate
			// rows are reached through SupplierContactFields instead.
			get { return (EntityField2)EntityFieldFactory.Create(SupplierFieldIndex.ContactTitle1);}
		}

		/// <summary>Creates a new SupplierEntity.ContactFirstName1 field instance</summary>
		public static EntityField2 ContactFirstName1
		{
			get { return (EntityField2)EntityFieldFactory.Create(SupplierFieldIndex.ContactFirstName1);}
		}

		/// <summary>Creates a new SupplierEntity.ContactSurname1 field instance</summary>
		public static EntityField2 ContactSurname1
		{
			get { return (EntityField2)EntityFieldFactory.Create(SupplierFieldIndex.ContactSurname1);}
		}

		/// <summary>Creates a new SupplierEntity.ContactPhone1 field instance</summary>
		public static EntityField2 ContactPhone1
		{
			get { return (EntityField2)EntityFieldFactory.Create(SupplierFieldIndex.ContactPhone1);}
		}

		/// <summary>Creates a new SupplierEntity.ContactFax1 field instance</summary>
		public static EntityField2 ContactFax1
		{
			get { return (EntityField2)EntityFieldFactory.Create(SupplierFieldIndex.ContactFax1);}
		}

		/// <summary>Creates a new SupplierEntity.ContactEmail1 field instance</summary>
		public static EntityField2 ContactEmail1
		{
			get { return (EntityField2)EntityFieldFactory.Create(SupplierFieldIndex.ContactEmail1);}
		}

		/// <summary>Creates a new SupplierEntity.ContactMobile1 field instance</summary>
		public static EntityField2 ContactMobile1
		{
			get { return (EntityField2)EntityFieldFactory.Create(SupplierFieldIndex.ContactMobile1);}
		}

		/// <summary>Creates a new SupplierEntity.ContactTitle2 field instance</summary>
		public static EntityField2 ContactTitle2
		{
			get { return (EntityField2)EntityFieldFactory.Create(SupplierFieldIndex.ContactTitle2);}
		}

		/// <summary>Creates a new SupplierEntity.ContactFirstName2 field instance</summary>
		public static EntityField2 ContactFirstName2
		{
			get { return (EntityField2)EntityFieldFactory.Create(SupplierFieldIndex.ContactFirstName2);}
		}

		/// <summary>Creates a new SupplierEntity.ContactSurname2 field instance</summary>
		public static EntityField2 ContactSurname2
		{
			get { return (EntityField2)EntityFieldFactory.Create(SupplierFieldIndex.ContactSurname2);}
		}

		/// <summary>Creates a new SupplierEntity.ContactPhone2 field instance</summary>
		public static EntityField2 ContactPhone2
		{
			get { return (EntityField2)EntityFieldFactory.Create(SupplierFieldIndex.ContactPhone2);}
		}

		/// <summary>Creates a new SupplierEntity.ContactFax2 field instance</summary>
		public static EntityField2 ContactFax2
		{
			get { return (EntityField2)EntityFieldFactory.Create(SupplierFieldIndex.ContactFax2);}
		}

		/// <summary>Creates a new SupplierEntity.ContactEmail2 field instance</summary>
		public static EntityField2 ContactEmail2
		{
			get { return (EntityField2)EntityFieldFactory.Create(SupplierFieldIndex.ContactEmail2);}
		}

		/// <summary>Creates a new SupplierEntity.ContactMobile2 field instance</summary>
		public static EntityField2 ContactMobile2
		{
			get { return (EntityField2)EntityFieldFactory.Create(SupplierFieldIndex.ContactMobile2);}
		}

		/// <summary>Creates a new SupplierEntity.PaymentTermsId field instance</summary>
		public static EntityField2 PaymentTermsId
		{
			// This returns only the key column. Any join to the related terms must be added to the
			// query separately.
			get { return (EntityField2)EntityFieldFactory.Create(SupplierFieldIndex.PaymentTermsId);}
		}

		/// <summary>Creates a new SupplierEntity.Notes field instance</summary>
		public static EntityField2 Notes
		{
			get { return (EntityField2)EntityFieldFactory.Create(SupplierFieldIndex.Notes);}
		}

		/// <summary>Creates a new SupplierEntity.Dlu field instance</summary>
		public static EntityField2 Dlu
		{
			// Dlu and Ulu are exposed as plain fields, just as on the other entities here. Nothing
			// in these accessors sets them.
			get { return (EntityField2)EntityFieldFactory.Create(SupplierFieldIndex.Dlu);}
		}

		/// <summary>Creates a new SupplierEntity.Ulu field instance</summary>
		public static EntityField2 Ulu
		{
			get { return (EntityField2)EntityFieldFactory.Create(SupplierFieldIndex.Ulu);}
		}
	}
}
