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
	/// <summary>Field Creation Class for entity SupplierAddressEntity</summary>
	public partial class SupplierAddressFields
	{
		/// <summary>Creates a new SupplierAddressEntity.SupplierIddressId field instance</summary>
		public static EntityField2 SupplierIddressId
		{
			// The property name follows the field index name exactly. Renaming one without the
			// other breaks compilation of every caller.
			get { return (EntityField2)EntityFieldFactory.Create(SupplierAddressFieldIndex.SupplierIddressId);}
		}

		/// <summary>Creates a new SupplierAddressEntity.AddressTypeId field instance</summary>
		public static EntityField2 AddressTypeId
		{
			get { return (EntityField2)EntityFieldFactory.Create(SupplierAddressFieldIndex.AddressTypeId);}
		}

		/// <summary>Creates a new SupplierAddressEntity.SupplierId field instance</summary>
		public static EntityField2 SupplierId
		{
			// SupplierId and AddressId are the two keys this entity links. AddressTypeId sits next
			// to them, so one supplier may have more than one row per address.
			get { return (EntityField2)EntityFieldFactory.Create(SupplierAddressFieldIndex.SupplierId);}
		}

		/// <summary>Creates a new SupplierAddressEntity.AddressId field instance</summary>
		public static EntityField2 AddressId
		{
			get { return (EntityField2)EntityFieldFactory.Create(SupplierAddressFieldIndex.AddressId);}
		}

		/// <summary>Creates a new SupplierAddressEntity.Dlu field instance</summary>
		public static EntityField2 Dlu
		{
			get { return (EntityField2)EntityFieldFactory.Create(SupplierAddressFieldIndex.Dlu);}
		}

		/// <summary>Creates a new SupplierAddressEntity.Ulu field instance</summary>
		public static EntityField2 Ulu
		{
			get { return (EntityField2)EntityFieldFactory.Create(SupplierAddressFieldIndex.Ulu);}
		}
	}
}
