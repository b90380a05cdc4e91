/*
 * Registers column metadata with the LLBLGen Pro field-info base class for a series of entities,
 * from school-shop bank details through duplicate reversals by school. Each private Init method
 * makes one AddElementFieldInfo call per field. Each call passes the entity name, field name and
 * .NET type, then the primary-key, foreign-key, read-only and nullable flags, then the field
 * index, maximum length, scale and precision. The methods keep no state of their own; what they
 * register is held by the base class. In every method the indices start at 0 and rise by one per
 * call, so a new field takes the next free index.
 */
using System;
using System.Reflection;

using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EllaLio.HelperClasses
{
	/// <summary>	Field information provider.</summary>
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		/// <summary>
		/// Method which initializes all the FieldInfo objects.
		/// </summary>
		private void InitSchoolShopBankDetailsEntityInfos()
		{
			// The key is composite: SchoolId and ShopId are each flagged as both primary and
			// foreign key, and neither is read-only, unlike the single-column keys of entities
			// such as Shop. Int32 fields carry precision 10 because Int32.MaxValue, 2147483647,
			// has ten digits, while their length and scale stay 0.
			base.AddElementFieldInfo("SchoolShopBankDetailsEntity", "SchoolId", typeof(System.Int32), true, true, false, false,  0, 0, 0, 10);
			base.AddElementFieldInfo("SchoolShopBankDetailsEntity", "ShopId", typeof(System.Int32), true, true, false, false,  1, 0, 0, 10);
			// String fields put their limit in the maximum-length slot and leave scale and
			// precision at 0, so Bsb is capped at 7 characters and AccountNumber at 9.
			base.AddElementFieldInfo("SchoolShopBankDetailsEntity", "Bsb", typeof(System.String), false, false, false, false,  2, 7, 0, 0);
			base.AddElementFieldInfo("SchoolShopBankDetailsEntity", "AccountNumber", typeof(System.String), false, false, false, false,  3, 9, 0, 0);
			base.AddElementFieldInfo("SchoolShopBankDetailsEntity", "AccountName", typeof(System.String), false, false, false, false,  4, 100, 0, 0);
			// The two fee percentages are decimals with scale 2 and precision 8, which leaves 6
			// digits before the point; the largest value that fits is 999999.99.
			base.AddElementFieldInfo("SchoolShopBankDetailsEntity", "CashFeePerc", typeof(System.Decimal), false, false, false, false,  5, 0, 2, 8);
			base.AddElementFieldInfo("SchoolShopBankDetailsEntity", "OnlineFeePerc", typeof(System.Decimal), false, false, false, false,  6, 0, 2, 8);
			// Fields 7 through 15 are registered as nullable. Value types among them use
			// Nullable<T>, so the CLR type matches the nullable flag, while strings stay plain
			// System.String with the flag set to true.
			base.AddElementFieldInfo("SchoolShopBankDetailsEntity", "QbschoolId", typeof(Nullable<System.Int32>), false, false, false, true,  7, 0, 0, 10);
			base.AddElementFieldInfo("SchoolShopBankDetailsEntity", "WeeklyFeeDesc", typeof(System.String), false, false, false, true,  8, 100, 0, 0);
			// Money amounts use scale 4 and precision 19, which allows 15 digits before the point
			// and 4 after, for example 123.4567. The same pair is used for the other currency-like
			// fields in this class.
			base.AddElementFieldInfo("SchoolShopBankDetailsEntity", "WeeklyFeeAmt", typeof(Nullable<System.Decimal>), false, false, false, true,  9, 0, 4, 19);
			base.AddElementFieldInfo("SchoolShopBankDetailsEntity", "OneOffFeeDesc", typeof(System.String), false, false, false, true,  10, 100, 0, 0);
			base.AddElementFieldInfo("SchoolShopBankDetailsEntity", "OneOffFeeAmt", typeof(Nullable<System.Decimal>), false, false, false, true,  11, 0, 4, 19);
			base.AddElementFieldInfo("SchoolShopBankDetailsEntity", "Email", typeof(System.String), false, false, false, true,  12, 1000, 0, 0);
			base.AddElementFieldInfo("SchoolShopBankDetailsEntity", "EmailCc", typeof(System.String), false, false, false, true,  13, 1000, 0, 0);
			base.AddElementFieldInfo("SchoolShopBankDetailsEntity", "EmailBcc", typeof(System.String), false, false, false, true,  14, 1000, 0, 0);
			// A maximum length of 2147483647, which is Int32.MaxValue, marks a field whose size is
			// not capped by a smaller number. EmailBody, StudentDet.Photo and Supplier.Notes use
			// it.
			base.AddElementFieldInfo("SchoolShopBankDetailsEntity", "EmailBody", typeof(System.String), false, false, false, true,  15, 2147483647, 0, 0);
			// Ulu and Dlu end the field list here as non-nullable fields. A DateTime, like a
			// Boolean, is registered with length, scale and precision all 0, because none of them
			// apply to it.
			base.AddElementFieldInfo("SchoolShopBankDetailsEntity", "Ulu", typeof(System.String), false, false, false, false,  16, 100, 0, 0);
			base.AddElementFieldInfo("SchoolShopBankDetailsEntity", "Dlu", typeof(System.DateTime), false, false, false, false,  17, 0, 0, 0);
		}
		
		/// <summary>
		/// Method which initializes all the FieldInfo objects.
		/// </summary>
		private void InitShopEntityInfos()
		{
			// ShopId is the primary key and is read-only but carries no foreign-key flag. This is
			// the pattern for most single-column keys in this class.
			base.AddElementFieldInfo("ShopEntity", "ShopId", typeof(System.Int32), true, false, true, false,  0, 0, 0, 10);
			base.AddElementFieldInfo("ShopEntity", "ShopDesc", typeof(System.String), false, false, false, false,  1, 50, 0, 0);
		}
		
		/// <summary>
		/// Method which initializes all the FieldInfo objects.
		/// </summary>
		private void InitStockItemEntityInfos()
		{
			// StockItemId follows the read-only single-key pattern. Of its integer columns, only
			// StockItemGroupId, ItemUnitsTypeId and PortionUnitsTypeId carry the foreign-key flag;
			// PrefSupplierId and SchoolId are registered as plain integers.
			base.AddElementFieldInfo("StockItemEntity", "StockItemId", typeof(System.Int32), true, false, true, false,  0, 0, 0, 10);
			base.AddElementFieldInfo("StockItemEntity", "StockItemGroupId", typeof(System.Int32), false, true, false, false,  1, 0, 0, 10);
			base.AddElementFieldInfo("StockItemEntity", "PrefSupplierId", typeof(System.Int32), false, false, false, false,  2, 0, 0, 10);
			base.AddElementFieldInfo("StockItemEntity", "ItemCode", typeof(System.String), false, false, false, false,  3, 12, 0, 0);
			base.AddElementFieldInfo("StockItemEntity", "Upc", typeof(System.String), false, false, false, true,  4, 12, 0, 0);
			base.AddElementFieldInfo("StockItemEntity", "ItemDescription", typeof(System.String), false, false, false, false,  5, 60, 0, 0);
			base.AddElementFieldInfo("StockItemEntity", "ItemUnitsTypeId", typeof(System.Int32), false, true, false, false,  6, 0, 0, 10);
			// ItemQty begins a run of optional quantity and cost fields. Only ItemCode,
			// ItemDescription, the two non-null foreign keys, SchoolId, Dlu and Ulu are registered
			// as required in this entity.
			base.AddElementFieldInfo("StockItemEntity", "ItemQty", typeof(Nullable<System.Int32>), false, false, false, true,  7, 0, 0, 10);
			base.AddElementFieldInfo("StockItemEntity", "ItemCost", typeof(System.String), false, false, false, true,  8, 10, 0, 0);
			base.AddElementFieldInfo("StockItemEntity", "BulkQty", typeof(Nullable<System.Int32>), false, false, false, true,  9, 0, 0, 10);
			base.AddElementFieldInfo("StockItemEntity", "BulkCost", typeof(Nullable<System.Decimal>), false, false, false, true,  10, 0, 4, 19);
			// PortionUnitsTypeId is the only field in StockItem that is both a foreign key and
			// nullable, so the metadata lets a stock item exist without a portion unit type.
			base.AddElementFieldInfo("StockItemEntity", "PortionUnitsTypeId", typeof(Nullable<System.Int32>), false, true, false, true,  11, 0, 0, 10);
			base.AddElementFieldInfo("StockItemEntity", "PortionQty", typeof(Nullable<System.Int32>), false, false, false, true,  12, 0, 0, 10);
			base.AddElementFieldInfo("StockItemEntity", "PortionCost", typeof(Nullable<System.Decimal>), false, false, false, true,  13, 0, 4, 19);
			base.AddElementFieldInfo("StockItemEntity", "NumberOfPortions", typeof(Nullable<System.Int32>), false, false, false, true,  14, 0, 0, 10);
			// The four nutrient values are decimals with scale 0 and precision 18. The metadata
			// therefore describes whole numbers of up to 18 digits with no fractional part;
			// UnitsType registers its ratio fields the same way.
			base.AddElementFieldInfo("StockItemEntity", "NutrientFat", typeof(Nullable<System.Decimal>), false, false, false, true,  15, 0, 0, 18);
			base.AddElementFieldInfo("StockItemEntity", "NutrientSugar", typeof(Nullable<System.Decimal>), false, false, false, true,  16, 0, 0, 18);
			base.AddElementFieldInfo("StockItemEntity", "NutrientSodium", typeof(Nullable<System.Decimal>), false, false, false, true,  17, 0, 0, 18);
			base.AddElementFieldInfo("StockItemEntity", "NutrientEnergy", typeof(Nullable<System.Decimal>), false, false, false, true,  18, 0, 0, 18);
			base.AddElementFieldInfo("StockItemEntity", "SchoolId", typeof(System.Int32), false, false, false, false,  19, 0, 0, 10);
			base.AddElementFieldInfo("StockItemEntity", "Dlu", typeof(System.DateTime), false, false, false, false,  20, 0, 0, 0);
			// Ulu here has a limit of 50, while SchoolShopBankDetails, Student and StudentAccount
			// give it 100. Each entity records its own length, and it is not shared between them.
			base.AddElementFieldInfo("StockItemEntity", "Ulu", typeof(System.String), false, false, false, false,  21, 50, 0, 0);
		}
		
		/// <summary>
		/// Method which initializes all the FieldInfo objects.
		/// </summary>
		private void InitStockItemGroupEntityInfos()
		{
			// The group key is read-only. IsDeleted is a non-nullable Boolean, as it is in
			// Student, StudentAccount, StudentBannedItems and SystemUser, and carries zeros for
			// length, scale and precision.
			base.AddElementFieldInfo("StockItemGroupEntity", "ItemGroupId", typeof(System.Int32), true, false, true, false,  0, 0, 0, 10);
			base.AddElementFieldInfo("StockItemGroupEntity", "ItemGroupName", typeof(System.String), false, false, false, false,  1, 50, 0, 0);
			base.AddElementFieldInfo("StockItemGroupEntity", "SchoolId", typeof(System.Int32), false, false, false, false,  2, 0, 0, 10);
			base.AddElementFieldInfo("StockItemGroupEntity", "IsDeleted", typeof(System.Boolean), false, false, false, false,  3, 0, 0, 0);
			base.AddElementFieldInfo("StockItemGroupEntity", "Dlu", typeof(System.DateTime), false, false, false, false,  4, 0, 0, 0);
			base.AddElementFieldInfo("StockItemGroupEntity", "Ulu", typeof(System.String), false, false, false, false,  5, 50, 0, 0);
		}
		
		/// <summary>
		/// Method which initializes all the FieldInfo objects.
		/// </summary>
		private void InitStudentEntityInfos()
		{
			// StudentId is the primary key but, unlike most single-column keys in this class, is
			// not flagged read-only. StudentDetId is registered the same way.
			base.AddElementFieldInfo("StudentEntity", "StudentId", typeof(System.Int32), true, false, false, false,  0, 0, 0, 10);
			base.AddElementFieldInfo("StudentEntity", "StudentCode", typeof(System.String), false, false, false, false,  1, 12, 0, 0);
			base.AddElementFieldInfo("StudentEntity", "FirstName", typeof(System.String), false, false, false, true,  2, 50, 0, 0);
			base.AddElementFieldInfo("StudentEntity", "Surname", typeof(System.String), false, false, false, true,  3, 50, 0, 0);
			// ClassId is the only foreign key in Student and it is nullable, so the metadata
			// allows a student with no class.
			base.AddElementFieldInfo("StudentEntity", "ClassId", typeof(Nullable<System.Int32>), false, true, false, true,  4, 0, 0, 10);
			base.AddElementFieldInfo("StudentEntity", "Dob", typeof(Nullable<System.DateTime>), false, false, false, true,  5, 0, 0, 0);
			base.AddElementFieldInfo("StudentEntity", "Gender", typeof(System.String), false, false, false, true,  6, 50, 0, 0);
			// MaxDailyAmt uses the money layout of scale 4 and precision 19 and is optional.
			// AllowAlAcart, just after it, is a required Boolean.
			base.AddElementFieldInfo("StudentEntity", "MaxDailyAmt", typeof(Nullable<System.Decimal>), false, false, false, true,  7, 0, 4, 19);
			base.AddElementFieldInfo("StudentEntity", "AllowAlAcart", typeof(System.Boolean), false, false, false, false,  8, 0, 0, 0);
			base.AddElementFieldInfo("StudentEntity", "EmergencyContact", typeof(System.String), false, false, false, true,  9, 100, 0, 0);
			base.AddElementFieldInfo("StudentEntity", "EmergencyContactPhone", typeof(System.String), false, false, false, true,  10, 50, 0, 0);
			// Allergy is a nullable free-text field capped at 200 characters. StudentAllergy below
			// instead links a student to an allergen through two foreign-key integers.
			base.AddElementFieldInfo("StudentEntity", "Allergy", typeof(System.String), false, false, false, true,  11, 200, 0, 0);
			base.AddElementFieldInfo("StudentEntity", "SchoolId", typeof(System.Int32), false, false, false, false,  12, 0, 0, 10);
			base.AddElementFieldInfo("StudentEntity", "IsDeleted", typeof(System.Boolean), false, false, false, false,  13, 0, 0, 0);
			base.AddElementFieldInfo("StudentEntity", "Dlu", typeof(System.DateTime), false, false, false, false,  14, 0, 0, 0);
			base.AddElementFieldInfo("StudentEntity", "Ulu", typeof(System.String), false, false, false, false,  15, 100, 0, 0);
			base.AddElementFieldInfo("StudentEntity", "SchoolLibraryCode", typeof(System.String), false, false, false, true,  16, 50, 0, 0);
			base.AddElementFieldInfo("StudentEntity", "SchoolStudentCode", typeof(System.String), false, false, false, true,  17, 50, 0, 0);
			// Ssi and IsDeleteRequest are non-nullable Booleans, so their values may not be null.
			base.AddElementFieldInfo("StudentEntity", "Ssi", typeof(System.Boolean), false, false, false, false,  18, 0, 0, 0);
			// TransferDt is a nullable DateTime. StudentSchoolTransfer registers a field of the
			// same name and shape, next to its required TransferDateTime.
			base.AddElementFieldInfo("StudentEntity", "TransferDt", typeof(Nullable<System.DateTime>), false, false, false, true,  19, 0, 0, 0);
			base.AddElementFieldInfo("StudentEntity", "SchoolStudentNumber", typeof(System.String), false, false, false, true,  20, 50, 0, 0);
			base.AddElementFieldInfo("StudentEntity", "SchoolFamilyNumber", typeof(System.String), false, false, false, true,  21, 50, 0, 0);
			base.AddElementFieldInfo("StudentEntity", "IsDeleteRequest", typeof(System.Boolean), false, false, false, false,  22, 0, 0, 0);
		}
		
		/// <summary>
		/// Method which initializes all the FieldInfo objects.
		/// </summary>
		private void InitStudentAccountEntityInfos()
		{
			// The key is composite again: AccountId and StudentId are both flagged primary and
			// foreign key, and neither is read-only.
			base.AddElementFieldInfo("StudentAccountEntity", "AccountId", typeof(System.Int32), true, true, false, false,  0, 0, 0, 10);
			base.AddElementFieldInfo("StudentAccountEntity", "StudentId", typeof(System.Int32), true, true, false, false,  1, 0, 0, 10);
			base.AddElementFieldInfo("StudentAccountEntity", "SchoolId", typeof(System.Int32), false, false, false, false,  2, 0, 0, 10);
			base.AddElementFieldInfo("StudentAccountEntity", "IsDeleted", typeof(System.Boolean), false, false, false, false,  3, 0, 0, 0);
			base.AddElementFieldInfo("StudentAccountEntity", "Dlu", typeof(System.DateTime), false, false, false, false,  4, 0, 0, 0);
			base.AddElementFieldInfo("StudentAccountEntity", "Ulu", typeof(System.String), false, false, false, false,  5, 100, 0, 0);
			// StudentCode is nullable with a limit of 20 here, while Student and
			// StudentSchoolTransfer register their StudentCode as required with a limit of 12.
			base.AddElementFieldInfo("StudentAccountEntity", "StudentCode", typeof(System.String), false, false, false, true,  6, 20, 0, 0);
		}
		
		/// <summary>
		/// Method which initializes all the FieldInfo objects.
		/// </summary>
		private void InitStudentAllergyEntityInfos()
		{
			// The entity has its own read-only key plus two non-nullable foreign keys, StudentId
			// and AllergenId, and no other fields.
			base.AddElementFieldInfo("StudentAllergyEntity", "AllergyDetId", typeof(System.Int32), true, false, true, false,  0, 0, 0, 10);
			base.AddElementFieldInfo("StudentAllergyEntity", "StudentId", typeof(System.Int32), false, true, false, false,  1, 0, 0, 10);
			base.AddElementFieldInfo("StudentAllergyEntity", "AllergenId", typeof(System.Int32), false, true, false, false,  2, 0, 0, 10);
		}
		
		/// <summary>
		/// Method which initializes all the FieldInfo objects.
		/// </summary>
		private void InitStudentBannedItemsEntityInfos()
		{
			// StudentId carries the foreign-key flag but MenuItemId does not, even though both are
			// required integers.
			base.AddElementFieldInfo("StudentBannedItemsEntity", "StudentBannedItemId", typeof(System.Int32), true, false, true, false,  0, 0, 0, 10);
			base.AddElementFieldInfo("StudentBannedItemsEntity", "StudentId", typeof(System.Int32), false, true, false, false,  1, 0, 0, 10);
			base.AddElementFieldInfo("StudentBannedItemsEntity", "MenuItemId", typeof(System.Int32), false, false, false, false,  2, 0, 0, 10);
			base.AddElementFieldInfo("StudentBannedItemsEntity", "SchoolId", typeof(System.Int32), false, false, false, false,  3, 0, 0, 10);
			base.AddElementFieldInfo("StudentBannedItemsEntity", "IsDeleted", typeof(System.Boolean), false, false, false, false,  4, 0, 0, 0);
			base.AddElementFieldInfo("StudentBannedItemsEntity", "Dlu", typeof(System.DateTime), false, false, false, false,  5, 0, 0, 0);
			base.AddElementFieldInfo("StudentBannedItemsEntity", "Ulu", typeof(System.String), false, false, false, false,  6, 50, 0, 0);
		}
		
		/// <summary>
		/// Method which initializes all the FieldInfo objects.
		/// </summary>
		private void InitStudentDetEntityInfos()
		{
			// The key is not read-only. StudentId is a required foreign key, so each detail record
			// names a student.
			base.AddElementFieldInfo("StudentDetEntity", "StudentDetId", typeof(System.Int32), true, false, false, false,  0, 0, 0, 10);
			base.AddElementFieldInfo("StudentDetEntity", "StudentId", typeof(System.Int32), false, true, false, false,  1, 0, 0, 10);
			// Photo is an optional byte array whose maximum length is Int32.MaxValue. It is the
			// only binary field registered in this class.
			base.AddElementFieldInfo("StudentDetEntity", "Photo", typeof(System.Byte[]), false, false, false, true,  2, 2147483647, 0, 0);
			base.AddElementFieldInfo("StudentDetEntity", "Dlu", typeof(System.DateTime), false, false, false, false,  3, 0, 0, 0);
			base.AddElementFieldInfo("StudentDetEntity", "Ulu", typeof(System.String), false, false, false, false,  4, 50, 0, 0);
		}
		
		/// <summary>
		/// Method which initializes all the FieldInfo objects.
		/// </summary>
		private void InitStudentSchoolTransferEntityInfos()
		{
			// Only StudentId and ParentId carry the foreign-key flag. FromSchoolId and ToSchoolId
			// are registered as plain required integers.
			base.AddElementFieldInfo("StudentSchoolTransferEntity", "StudentSchoolTransferId", typeof(System.Int32), true, false, true, false,  0, 0, 0, 10);
			base.AddElementFieldInfo("StudentSchoolTransferEntity", "StudentId", typeof(System.Int32), false, true, false, false,  1, 0, 0, 10);
			base.AddElementFieldInfo("StudentSchoolTransferEntity", "StudentCode", typeof(System.String), false, false, false, false,  2, 12, 0, 0);
			base.AddElementFieldInfo("StudentSchoolTransferEntity", "FromSchoolId", typeof(System.Int32), false, false, false, false,  3, 0, 0, 10);
			base.AddElementFieldInfo("StudentSchoolTransferEntity", "ToSchoolId", typeof(System.Int32), false, false, false, false,  4, 0, 0, 10);
			// TransferDateTime is required, while TransferDt at index 7 is optional. They are
			// separate fields, each with its own index.
			base.AddElementFieldInfo("StudentSchoolTransferEntity", "TransferDateTime", typeof(System.DateTime), false, false, false, false,  5, 0, 0, 0);
			base.AddElementFieldInfo("StudentSchoolTransferEntity", "ParentId", typeof(System.Int32), false, true, false, false,  6, 0, 0, 10);
			base.AddElementFieldInfo("StudentSchoolTransferEntity", "TransferDt", typeof(Nullable<System.DateTime>), false, false, false, true,  7, 0, 0, 0);
		}
		
		/// <summary>
		/// Method which initializes all the FieldInfo objects.
		/// </summary>
		private void InitSupplierEntityInfos()
		{
			// No Supplier field is flagged as a foreign key, including PaymentTermsId. Only
			// SupplierId, SupplierName, Dlu and Ulu are required; the other 28 of the 32 fields,
			// indices 0 to 31, are nullable.
			base.AddElementFieldInfo("SupplierEntity", "SupplierId", typeof(System.Int32), true, false, true, false,  0, 0, 0, 10);
			base.AddElementFieldInfo("SupplierEntity", "SupplierName", typeof(System.String), false, false, false, false,  1, 50, 0, 0);
			base.AddElementFieldInfo("SupplierEntity", "SupplierAbn", typeof(System.String), false, false, false, true,  2, 20, 0, 0);
			base.AddElementFieldInfo("SupplierEntity", "Phone", typeof(System.String), false, false, false, true,  3, 50, 0, 0);
			base.AddElementFieldInfo("SupplierEntity", "Fax", typeof(System.String), false, false, false, true,  4, 50, 0, 0);
			base.AddElementFieldInfo("SupplierEntity", "Email", typeof(System.String), false, false, false, true,  5, 100, 0, 0);
			base.AddElementFieldInfo("SupplierEntity", "Address1", typeof(System.String), false, false, false, true,  6, 100, 0, 0);
			base.AddElementFieldInfo("SupplierEntity", "City1", typeof(System.String), false, false, false, true,  7, 100, 0, 0);
			// In both address groups the state fields are capped at 3 characters and the postcode
			// fields at 4.
			base.AddElementFieldInfo("SupplierEntity", "State1", typeof(System.String), false, false, false, true,  8, 3, 0, 0);
			base.AddElementFieldInfo("SupplierEntity", "Pcode1", typeof(System.String), false, false, false, true,  9, 4, 0, 0);
			base.AddElementFieldInfo("SupplierEntity", "Address2", typeof(System.String), false, false, false, true,  10, 100, 0, 0);
			base.AddElementFieldInfo("SupplierEntity", "City2", typeof(System.String), false, false, false, true,  11, 100, 0, 0);
			base.AddElementFieldInfo("SupplierEntity", "State2", typeof(System.String), false, false, false, true,  12, 3, 0, 0);
			base.AddElementFieldInfo("SupplierEntity", "Pcode2", typeof(System.String), false, false, false, true,  13, 4, 0, 0);
			base.AddElementFieldInfo("SupplierEntity", "ContactTitle1", typeof(System.String), false, false, false, true,  14, 10, 0, 0);
			// Two contact blocks follow, suffixed 1 and 2, with identical field lists and lengths.
			// Titles get 10 characters and email addresses 100.
			base.AddElementFieldInfo("SupplierEntity", "ContactFirstName1", typeof(System.String), false, false, false, true,  15, 50, 0, 0);
			base.AddElementFieldInfo("SupplierEntity", "ContactSurname1", typeof(System.String), false, false, false, true,  16, 50, 0, 0);
			base.AddElementFieldInfo("SupplierEntity", "ContactPhone1", typeof(System.String), false, false, false, true,  17, 50, 0, 0);
			base.AddElementFieldInfo("SupplierEntity", "ContactFax1", typeof(System.String), false, false, false, true,  18, 50, 0, 0);
			base.AddElementFieldInfo("SupplierEntity", "ContactEmail1", typeof(System.String), false, false, false, true,  19, 100, 0, 0);
			base.AddElementFieldInfo("SupplierEntity", "ContactMobile1", typeof(System.String), false, false, false, true,  20, 50, 0, 0);
			base.AddElementFieldInfo("SupplierEntity", "ContactTitle2", typeof(System.String), false, false, false, true,  21, 10, 0, 0);
			base.AddElementFieldInfo("SupplierEntity", "ContactFirstName2", typeof(System.String), false, false, false, true,  22, 50, 0, 0);
			base.AddElementFieldInfo("SupplierEntity", "ContactSurname2", typeof(System.String), false, false, false, true,  23, 50, 0, 0);
			base.AddElementFieldInfo("SupplierEntity", "ContactPhone2", typeof(System.String), false, false, false, true,  24, 50, 0, 0);
			base.AddElementFieldInfo("SupplierEntity", "ContactFax2", typeof(System.String), false, false, false, true,  25, 50, 0, 0);
			base.AddElementFieldInfo("SupplierEntity", "ContactEmail2", typeof(System.String), false, false, false, true,  26, 100, 0, 0);
			base.AddElementFieldInfo("SupplierEntity", "ContactMobile2", typeof(System.String), false, false, false, true,  27, 50, 0, 0);
			base.AddElementFieldInfo("SupplierEntity", "PaymentTermsId", typeof(Nullable<System.Int32>), false, false, false, true,  28, 0, 0, 10);
			base.AddElementFieldInfo("SupplierEntity", "Notes", typeof(System.String), false, false, false, true,  29, 2147483647, 0, 0);
			base.AddElementFieldInfo("SupplierEntity", "Dlu", typeof(System.DateTime), false, false, false, false,  30, 0, 0, 0);
			base.AddElementFieldInfo("SupplierEntity", "Ulu", typeof(System.String), false, false, false, false,  31, 50, 0, 0);
		}
		
		/// <summary>
		/// Method which initializes all the FieldInfo objects.
		/// </summary>
		private void InitSupplierAddressEntityInfos()
		{
			// The key field keeps its registered name as written. SupplierId carries the
			// foreign-key flag, while AddressTypeId and AddressId do not.
			base.AddElementFieldInfo("SupplierAddressEntity", "SupplierIddressId", typeof(System.Int32), true, false, true, false,  0, 0, 0, 10);
			base.AddElementFieldInfo("SupplierAddressEntity", "AddressTypeId", typeof(System.Int32), false, false, false, false,  1, 0, 0, 10);
			base.AddElementFieldInfo("SupplierAddressEntity", "SupplierId", typeof(System.Int32), false, true, false, false,  2, 0, 0, 10);
			base.AddElementFieldInfo("SupplierAddressEntity", "AddressId", typeof(System.Int32), false, false, false, false,  3, 0, 0, 10);
			base.AddElementFieldInfo("SupplierAddressEntity", "Dlu", typeof(System.DateTime), false, false, false, false,  4, 0, 0, 0);
			base.AddElementFieldInfo("SupplierAddressEntity", "Ulu", typeof(System.String), false, false, false, false,  5, 50, 0, 0);
		}
		
		/// <summary>
		/// Method which initializes all the FieldInfo objects.
		/// </summary>
		private void InitSupplierContactEntityInfos()
		{
			// SupplierId is required but carries no foreign-key flag here, unlike in
			// SupplierAddress. All of the contact detail fields are optional.
			base.AddElementFieldInfo("SupplierContactEntity", "SupplierContactId", typeof(System.Int32), true, false, true, false,  0, 0, 0, 10);
			base.AddElementFieldInfo("SupplierContactEntity", "SupplierId", typeof(System.Int32), false, false, false, false,  1, 0, 0, 10);
			base.AddElementFieldInfo("SupplierContactEntity", "ContactTitle", typeof(System.String), false, false, false, true,  2, 10, 0, 0);
			base.AddElementFieldInfo("SupplierContactEntity", "ContactFirstName", typeof(System.String), false, false, false, true,  3, 50, 0, 0);
			base.AddElementFieldInfo("SupplierContactEntity", "ContactSurname", typeof(System.String), false, false, false, true,  4, 50, 0, 0);
			base.AddElementFieldInfo("SupplierContactEntity", "ContactPhone", typeof(System.String), false, false, false, true,  5, 50, 0, 0);
			base.AddElementFieldInfo("SupplierContactEntity", "ContactFax", typeof(System.String), false, false, false, true,  6, 50, 0, 0);
			base.AddElementFieldInfo("SupplierContactEntity", "ContactEmail", typeof(System.String), false, false, false, true,  7, 100, 0, 0);
			base.AddElementFieldInfo("SupplierContactEntity", "ContactMobile", typeof(System.String), false, false, false, true,  8, 50, 0, 0);
			base.AddElementFieldInfo("SupplierContactEntity", "Dlu", typeof(System.DateTime), false, false, false, false,  9, 0, 0, 0);
			base.AddElementFieldInfo("SupplierContactEntity", "Ulu", typeof(System.String), false, false, false, false,  10, 50, 0, 0);
		}
		
		/// <summary>
		/// Method which initializes all the FieldInfo objects.
		/// </summary>
		private void InitSystemUserEntityInfos()
		{
			// SystemUserTypeId is a required foreign key. In this entity Ulu has index 6 and Dlu
			// index 7, the reverse of the order used elsewhere; only the index passed matters, not
			// the position in other entities.
			base.AddElementFieldInfo("SystemUserEntity", "SystemUserId", typeof(System.Int32), true, false, true, false,  0, 0, 0, 10);
			base.AddElementFieldInfo("SystemUserEntity", "SystemUserTypeId", typeof(System.Int32), false, true, false, false,  1, 0, 0, 10);
			base.AddElementFieldInfo("SystemUserEntity", "UserName", typeof(System.String), false, false, false, false,  2, 50, 0, 0);
			base.AddElementFieldInfo("SystemUserEntity", "UserPassword", typeof(System.String), false, false, false, false,  3, 50, 0, 0);
			base.AddElementFieldInfo("SystemUserEntity", "SchoolId", typeof(System.Int32), false, false, false, false,  4, 0, 0, 10);
			base.AddElementFieldInfo("SystemUserEntity", "IsDeleted", typeof(System.Boolean), false, false, false, false,  5, 0, 0, 0);
			base.AddElementFieldInfo("SystemUserEntity", "Ulu", typeof(System.String), false, false, false, false,  6, 50, 0, 0);
			base.AddElementFieldInfo("SystemUserEntity", "Dlu", typeof(System.DateTime), false, false, false, false,  7, 0, 0, 0);
		}
		
		/// <summary>
		/// Method which initializes all the FieldInfo objects.
		/// </summary>
		private void InitSystemUserTypeEntityInfos()
		{
			// A two-field lookup entity with a read-only key and a required description capped at
			// 50 characters.
			base.AddElementFieldInfo("SystemUserTypeEntity", "SystemUserTypeId", typeof(System.Int32), true, false, true, false,  0, 0, 0, 10);
			base.AddElementFieldInfo("SystemUserTypeEntity", "SystemUserTypeDesc", typeof(System.String), false, false, false, false,  1, 50, 0, 0);
		}
		
		/// <summary>
		/// Method which initializes all the FieldInfo objects.
		/// </summary>
		private void InitUnitsTypeEntityInfos()
		{
			// The key follows the read-only single-key pattern. The four ratio fields below are
			// required decimals with scale 0 and precision 18, which match the nutrient fields of
			// StockItem.
			base.AddElementFieldInfo("UnitsTypeEntity", "UnitTypeId", typeof(System.Int32), true, false, true, false,  0, 0, 0, 10);
			base.AddElementFieldInfo("UnitsTypeEntity", "UnitTypeCode", typeof(System.String), false, false, false, false,  1, 50, 0, 0);
			base.AddElementFieldInfo("UnitsTypeEntity", "UnitTypeDesc", typeof(System.String), false, false, false, false,  2, 50, 0, 0);
			base.AddElementFieldInfo("UnitsTypeEntity", "FatUnitRatio", typeof(System.Decimal), false, false, false, false,  3, 0, 0, 18);
			base.AddElementFieldInfo("UnitsTypeEntity", "SugarUnitRatio", typeof(System.Decimal), false, false, false, false,  4, 0, 0, 18);
			base.AddElementFieldInfo("UnitsTypeEntity", "SodiumUnitRatio", typeof(System.Decimal), false, false, false, false,  5, 0, 0, 18);
			base.AddElementFieldInfo("UnitsTypeEntity", "EnergyUnitRatio", typeof(System.Decimal), false, false, false, false,  6, 0, 0, 18);
			base.AddElementFieldInfo("UnitsTypeEntity", "SchoolId", typeof(System.Int32), false, false, false, false,  7, 0, 0, 10);
			base.AddElementFieldInfo("UnitsTypeEntity", "Dlu", typeof(System.DateTime), false, false, false, false,  8, 0, 0, 0);
			base.AddElementFieldInfo("UnitsTypeEntity", "Ulu", typeof(System.String), false, false, false, false,  9, 50, 0, 0);
		}
		
		/// <summary>
		/// Method which initializes all the FieldInfo objects.
		/// </summary>
		private void InitVCanteenRuleSchoolEntityInfos()
		{
			// No field here is flagged as primary key, foreign key, read-only or nullable, so all
			// six are registered as required, non-key columns.
			base.AddElementFieldInfo("VCanteenRuleSchoolEntity", "CanteenRuleId", typeof(System.Int32), false, false, false, false,  0, 0, 0, 10);
			// CanteenRule has a length limit of 1073741823 rather than the Int32.MaxValue used for
			// the other long text fields.
			base.AddElementFieldInfo("VCanteenRuleSchoolEntity", "CanteenRule", typeof(System.String), false, false, false, false,  1, 1073741823, 0, 0);
			base.AddElementFieldInfo("VCanteenRuleSchoolEntity", "SchoolId", typeof(System.Int32), false, false, false, false,  2, 0, 0, 10);
			base.AddElementFieldInfo("VCanteenRuleSchoolEntity", "Dlu", typeof(System.DateTime), false, false, false, false,  3, 0, 0, 0);
			base.AddElementFieldInfo("VCanteenRuleSchoolEntity", "Ulu", typeof(System.String), false, false, false, false,  4, 50, 0, 0);
			base.AddElementFieldInfo("VCanteenRuleSchoolEntity", "SchoolName", typeof(System.String), false, false, false, false,  5, 100, 0, 0);
		}
		
		/// <summary>
		/// Method which initializes all the FieldInfo objects.
		/// </summary>
		private void InitVDuplicateReversalsBySchoolEntityInfos()
		{
			// None of the twelve fields carries a key, read-only or nullable flag. TransactionDt
			// leads at index 0 with zeros for length, scale and precision.
			base.AddElementFieldInfo("VDuplicateReversalsBySchoolEntity", "TransactionDt", typeof(System.DateTime), false, false, false, false,  0, 0, 0, 0);
			base.AddElementFieldInfo("VDuplicateReversalsBySchoolEntity", "TransactionDetId", typeof(System.Int32), false, false, false, false,  1, 0, 0, 10);
			base.AddElementFieldInfo("VDuplicateReversalsBySchoolEntity", "PostransactionId", typeof(System.Int32), false, false, false, false,  2, 0, 0, 10);
			base.AddElementFieldInfo("VDuplicateReversalsBySchoolEntity", "Qty", typeof(System.Int32), false, false, false, false,  3, 0, 0, 10);
			// ItemAmt, AcfeeAmt and SubTotalAmt all use the money layout of scale 4 and precision
			// 19, so each allows up to 15 digits before the point.
			base.AddElementFieldInfo("VDuplicateReversalsBySchoolEntity", "ItemAmt", typeof(System.Decimal), false, false, false, false,  4, 0, 4, 19);
			base.AddElementFieldInfo("VDuplicateReversalsBySchoolEntity", "AcfeeAmt", typeof(System.Decimal), false, false, false, false,  5, 0, 4, 19);
			base.AddElementFieldInfo("VDuplicateReversalsBySchoolEntity", "SubTotalAmt", typeof(System.Decimal), false, false, false, false,  6, 0, 4, 19);
			base.AddElementFieldInfo("VDuplicateReversalsBySchoolEntity", "ItemId", typeof(System.Int32), false, false, false, false,  7, 0, 0, 10);
			base.AddElementFieldInfo("VDuplicateReversalsBySchoolEntity", "ItemDescription", typeof(System.String), false, false, false, false,  8, 100, 0, 0);
			// Duplicate is a required Int32 with precision 10, registered like the other integer
			// fields in this entity.
			base.AddElementFieldInfo("VDuplicateReversalsBySchoolEntity", "Duplicate", typeof(System.Int32), false, false, false, false,  9, 0, 0, 10);
			base.AddElementFieldInfo("VDuplicateReversalsBySchoolEntity", "SchoolId", typeof(System.Int32), false, false, false, false,  10, 0, 0, 10);
			// SchoolName is capped at 100 characters, the same limit VCanteenRuleSchool gives its
			// SchoolName, and it ends this entity at index 11.
			base.AddElementFieldInfo("VDuplicateReversalsBySchoolEntity", "SchoolName", typeof(System.String), false, false, false, false,  11, 100, 0, 0);
		}
	}
}
