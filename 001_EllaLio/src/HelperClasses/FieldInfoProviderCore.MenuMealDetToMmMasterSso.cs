/*
 * Records, through the LLBLGen Pro field info provider, the metadata of every field of a group of
 * entities, with one private method per entity. Each call passes the inherited AddElementFieldInfo
 * the entity name, field name and .NET type. It then passes four flags in the order primary key,
 * foreign key, read-only and nullable, followed by the field index, maximum length, scale and
 * precision. Within each method the indexes start at 0 and rise by one per call, so call order and
 * index agree. The methods hold no state of their own. Because the class is partial, other parts
 * of it can declare further Init methods for other entities.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Linq.Expressions;
using EllaLio.FactoryClasses;
using EllaLio.RelationClasses;
using EllaLio.HelperClasses;

namespace EllaLio.HelperClasses
{
	/// <summary>FieldInfo Provider core implementation</summary>
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		#region InitClass

		/// <summary>Inits Object Fields Information</summary>
		private void InitMenuMealDetEntityInfos()
		{
			// MenuMealDetId and SchoolId (index 4) both carry the primary-key flag, so rows of
			// this entity are keyed by the pair rather than by MenuMealDetId alone; neither is
			// marked read-only, unlike the identifiers of several entities further down.
			AddElementFieldInfo("MenuMealDetEntity", "MenuMealDetId", typeof(System.Int32), true, false, false, false,  0, 0, 0, 10);
			// MenuItemId is the only field of this entity flagged as a foreign key; MealId below,
			// though named like one, has all four flags false.
			AddElementFieldInfo("MenuMealDetEntity", "MenuItemId", typeof(System.Int32), false, true, false, false,  1, 0, 0, 10);
			// Int32 fields report precision 10, the digit count of Int32.MaxValue (2147483647),
			// with scale 0; String, Boolean and DateTime fields report precision 0, and Strings
			// use the max length argument instead.
			AddElementFieldInfo("MenuMealDetEntity", "MealId", typeof(System.Int32), false, false, false, false,  2, 0, 0, 10);
			// Qty is a Byte with precision 3, the digit count of Byte.MaxValue (255), so it holds
			// 0 to 255 and a quantity such as 300 cannot be stored in it.
			AddElementFieldInfo("MenuMealDetEntity", "Qty", typeof(System.Byte), false, false, false, false,  3, 0, 0, 3);
			AddElementFieldInfo("MenuMealDetEntity", "SchoolId", typeof(System.Int32), true, false, false, false,  4, 0, 0, 10);
			AddElementFieldInfo("MenuMealDetEntity", "IsDeleted", typeof(System.Boolean), false, false, false, false,  5, 0, 0, 0);
			// Dlu (DateTime) and Ulu (String, max length 50) recur in most entities of this file;
			// here both are non-nullable.
			AddElementFieldInfo("MenuMealDetEntity", "Dlu", typeof(System.DateTime), false, false, false, false,  6, 0, 0, 0);
			AddElementFieldInfo("MenuMealDetEntity", "Ulu", typeof(System.String), false, false, false, false,  7, 50, 0, 0);
		}

		/// <summary>Inits Object Fields Information</summary>
		private void InitMenuNutritionalItemEntityInfos()
		{
			// NutiritionalItemId is the sole primary-key field, so this entity is identified by
			// one Int32.
			AddElementFieldInfo("MenuNutritionalItemEntity", "NutiritionalItemId", typeof(System.Int32), true, false, false, false,  0, 0, 0, 10);
			AddElementFieldInfo("MenuNutritionalItemEntity", "NutritionalItemDesc", typeof(System.String), false, false, false, false,  1, 50, 0, 0);
			// Notes is nullable with a maximum length of 2147483647, which equals Int32.MaxValue;
			// MmFaqEntity.Answer uses the same length.
			AddElementFieldInfo("MenuNutritionalItemEntity", "Notes", typeof(System.String), false, false, false, true,  2, 2147483647, 0, 0);
			// Nullable<Decimal> goes with the nullable flag set to true, so type and flag agree
			// for value types; precision 18 with scale 0 declares whole numbers of up to 18
			// digits.
			AddElementFieldInfo("MenuNutritionalItemEntity", "DailyAllowanceMin", typeof(Nullable<System.Decimal>), false, false, false, true,  3, 0, 0, 18);
			AddElementFieldInfo("MenuNutritionalItemEntity", "DailyAllowanceMax", typeof(Nullable<System.Decimal>), false, false, false, true,  4, 0, 0, 18);
			// Strings have no Nullable wrapper, so for Units and AlternativeUnits only the fourth
			// flag marks them optional; NutritionalItemDesc above has it false.
			AddElementFieldInfo("MenuNutritionalItemEntity", "Units", typeof(System.String), false, false, false, true,  5, 20, 0, 0);
			AddElementFieldInfo("MenuNutritionalItemEntity", "AlternativeUnits", typeof(System.String), false, false, false, true,  6, 20, 0, 0);
			AddElementFieldInfo("MenuNutritionalItemEntity", "Dlu", typeof(System.DateTime), false, false, false, false,  7, 0, 0, 0);
			AddElementFieldInfo("MenuNutritionalItemEntity", "Ulu", typeof(System.String), false, false, false, false,  8, 50, 0, 0);
			// OrangeLevel and RedLevel differ from the allowance fields only in scale: 2 with
			// precision 18 leaves 16 integer digits, so 12.34 fits the declaration while 12.345
			// has more decimals than the scale allows.
			AddElementFieldInfo("MenuNutritionalItemEntity", "OrangeLevel", typeof(Nullable<System.Decimal>), false, false, false, true,  9, 0, 2, 18);
			AddElementFieldInfo("MenuNutritionalItemEntity", "RedLevel", typeof(Nullable<System.Decimal>), false, false, false, true,  10, 0, 2, 18);
		}

		/// <summary>Inits Object Fields Information</summary>
		private void InitMenuStockDetEntityInfos()
		{
			// MenuStockDetId is both primary key and read-only (third flag), the pattern several
			// later identifiers follow; MenuMealDetId and MenuSubCategoryId lack the read-only
			// flag.
			AddElementFieldInfo("MenuStockDetEntity", "MenuStockDetId", typeof(System.Int32), true, false, true, false,  0, 0, 0, 10);
			// MenuItemId and StockItemId are nullable Int32 with the foreign-key flag false,
			// unlike MenuMealDetEntity.MenuItemId, which is flagged as a foreign key.
			AddElementFieldInfo("MenuStockDetEntity", "MenuItemId", typeof(Nullable<System.Int32>), false, false, false, true,  1, 0, 0, 10);
			AddElementFieldInfo("MenuStockDetEntity", "StockItemId", typeof(Nullable<System.Int32>), false, false, false, true,  2, 0, 0, 10);
			// Qty here is a nullable Int32 with precision 10, not the Byte of MenuMealDetEntity,
			// so the same field name covers different ranges in different entities.
			AddElementFieldInfo("MenuStockDetEntity", "Qty", typeof(Nullable<System.Int32>), false, false, false, true,  3, 0, 0, 10);
			// SchoolId is required here but not part of the key, whereas in MenuMealDetEntity
			// SchoolId is a key field.
			AddElementFieldInfo("MenuStockDetEntity", "SchoolId", typeof(System.Int32), false, false, false, false,  4, 0, 0, 10);
			AddElementFieldInfo("MenuStockDetEntity", "Dlu", typeof(System.DateTime), false, false, false, false,  5, 0, 0, 0);
			AddElementFieldInfo("MenuStockDetEntity", "Ulu", typeof(System.String), false, false, false, false,  6, 50, 0, 0);
		}

		/// <summary>Inits Object Fields Information</summary>
		private void InitMenuSubCategoryEntityInfos()
		{
			AddElementFieldInfo("MenuSubCategoryEntity", "MenuSubCategoryId", typeof(System.Int32), true, false, false, false,  0, 0, 0, 10);
			AddElementFieldInfo("MenuSubCategoryEntity", "SchoolId", typeof(System.Int32), false, false, false, false,  1, 0, 0, 10);
			AddElementFieldInfo("MenuSubCategoryEntity", "MenuSubCategoryName", typeof(System.String), false, false, false, false,  2, 50, 0, 0);
			// MenuCategoryId is this entity's only foreign-key field; SchoolId at index 1 carries
			// no key flag even though it is non-nullable.
			AddElementFieldInfo("MenuSubCategoryEntity", "MenuCategoryId", typeof(System.Int32), false, true, false, false,  3, 0, 0, 10);
			AddElementFieldInfo("MenuSubCategoryEntity", "IsDeleted", typeof(System.Boolean), false, false, false, false,  4, 0, 0, 0);
			// TransferDt is the only nullable field of MenuSubCategoryEntity; every other field is
			// declared as requiring a value.
			AddElementFieldInfo("MenuSubCategoryEntity", "TransferDt", typeof(Nullable<System.DateTime>), false, false, false, true,  5, 0, 0, 0);
			AddElementFieldInfo("MenuSubCategoryEntity", "MenuSubCategorySequence", typeof(System.Int32), false, false, false, false,  6, 0, 0, 10);
			AddElementFieldInfo("MenuSubCategoryEntity", "Dlu", typeof(System.DateTime), false, false, false, false,  7, 0, 0, 0);
			AddElementFieldInfo("MenuSubCategoryEntity", "Ulu", typeof(System.String), false, false, false, false,  8, 50, 0, 0);
		}

		/// <summary>Inits Object Fields Information</summary>
		private void InitMenuTabEntityInfos()
		{
			// MenuTabEntity has four fields, none nullable; MenuTabLabel is capped at 20
			// characters and ShopId carries no foreign-key flag.
			AddElementFieldInfo("MenuTabEntity", "MenuTabId", typeof(System.Int32), true, false, false, false,  0, 0, 0, 10);
			AddElementFieldInfo("MenuTabEntity", "MenuTabLabel", typeof(System.String), false, false, false, false,  1, 20, 0, 0);
			AddElementFieldInfo("MenuTabEntity", "ShopId", typeof(System.Int32), false, false, false, false,  2, 0, 0, 10);
			AddElementFieldInfo("MenuTabEntity", "ShowPrice", typeof(System.Boolean), false, false, false, false,  3, 0, 0, 0);
		}

		/// <summary>Inits Object Fields Information</summary>
		private void InitMmAbaprogressEntityInfos()
		{
			// MmAbaprogressEntity flags no primary key; Percentage is a nullable Double given
			// precision 38 and scale 0, and RunDate is the only required field.
			AddElementFieldInfo("MmAbaprogressEntity", "Percentage", typeof(Nullable<System.Double>), false, false, false, true,  0, 0, 0, 38);
			AddElementFieldInfo("MmAbaprogressEntity", "RunDate", typeof(System.DateTime), false, false, false, false,  1, 0, 0, 0);
		}

		/// <summary>Inits Object Fields Information</summary>
		private void InitMmAbatransactionsEntityInfos()
		{
			// SchoolId and ShopId are each flagged as both primary key and foreign key, so the key
			// is the pair: a row for school 5 and shop 2 is distinct from one for school 5 and
			// shop 3.
			AddElementFieldInfo("MmAbatransactionsEntity", "SchoolId", typeof(System.Int32), true, true, false, false,  0, 0, 0, 10);
			AddElementFieldInfo("MmAbatransactionsEntity", "ShopId", typeof(System.Int32), true, true, false, false,  1, 0, 0, 10);
			AddElementFieldInfo("MmAbatransactionsEntity", "FromDate", typeof(System.DateTime), false, false, false, false,  2, 0, 0, 0);
			AddElementFieldInfo("MmAbatransactionsEntity", "ToDate", typeof(System.DateTime), false, false, false, false,  3, 0, 0, 0);
			// ServiceTypeId is a foreign key but not part of the key, so rows with different key
			// pairs can hold the same ServiceTypeId.
			AddElementFieldInfo("MmAbatransactionsEntity", "ServiceTypeId", typeof(System.Int32), false, true, false, false,  4, 0, 0, 10);
			// Money fields use scale 4 and precision 19, which leaves 15 digits before the point
			// and 4 after: 123456789012345.6789 fits, while a fifth decimal exceeds the declared
			// scale.
			AddElementFieldInfo("MmAbatransactionsEntity", "TopupsPos", typeof(Nullable<System.Decimal>), false, false, false, true,  5, 0, 4, 19);
			AddElementFieldInfo("MmAbatransactionsEntity", "TopupsWeb", typeof(Nullable<System.Decimal>), false, false, false, true,  6, 0, 4, 19);
			// CashSalesAmt and OnlineSalesAmt are required Decimals while the matching Web fields
			// are nullable, so the metadata allows a row with these amounts set and the Web
			// amounts absent.
			AddElementFieldInfo("MmAbatransactionsEntity", "CashSalesAmt", typeof(System.Decimal), false, false, false, false,  7, 0, 4, 19);
			AddElementFieldInfo("MmAbatransactionsEntity", "CashSalesAmtWeb", typeof(Nullable<System.Decimal>), false, false, false, true,  8, 0, 4, 19);
			AddElementFieldInfo("MmAbatransactionsEntity", "OnlineSalesAmt", typeof(System.Decimal), false, false, false, false,  9, 0, 4, 19);
			AddElementFieldInfo("MmAbatransactionsEntity", "OnlineSalesAmtWeb", typeof(Nullable<System.Decimal>), false, false, false, true,  10, 0, 4, 19);
			// The two fee percentage fields keep scale 4 but only precision 8, leaving 4 integer
			// digits: 2.5000 or 1234.5678 fit, 12345.0 does not.
			AddElementFieldInfo("MmAbatransactionsEntity", "CashFeePerc", typeof(System.Decimal), false, false, false, false,  11, 0, 4, 8);
			AddElementFieldInfo("MmAbatransactionsEntity", "OnlineFeePerc", typeof(System.Decimal), false, false, false, false,  12, 0, 4, 8);
			AddElementFieldInfo("MmAbatransactionsEntity", "CashFeeAmt", typeof(System.Decimal), false, false, false, false,  13, 0, 4, 19);
			AddElementFieldInfo("MmAbatransactionsEntity", "OnlineFeeAmt", typeof(System.Decimal), false, false, false, false,  14, 0, 4, 19);
			AddElementFieldInfo("MmAbatransactionsEntity", "WeeklyFeeAmt", typeof(System.Decimal), false, false, false, false,  15, 0, 4, 19);
			AddElementFieldInfo("MmAbatransactionsEntity", "OneOffFeeAmt", typeof(System.Decimal), false, false, false, false,  16, 0, 4, 19);
			AddElementFieldInfo("MmAbatransactionsEntity", "TotalFeeAmt", typeof(System.Decimal), false, false, false, false,  17, 0, 4, 19);
			AddElementFieldInfo("MmAbatransactionsEntity", "RecDiff", typeof(System.Decimal), false, false, false, false,  18, 0, 4, 19);
			AddElementFieldInfo("MmAbatransactionsEntity", "NetSettlementAmt", typeof(System.Decimal), false, false, false, false,  19, 0, 4, 19);
			// InvoiceNumber is the only nullable Int32 of this entity; the Boolean flags and
			// RunDate after it are required.
			AddElementFieldInfo("MmAbatransactionsEntity", "InvoiceNumber", typeof(Nullable<System.Int32>), false, false, false, true,  20, 0, 0, 10);
			AddElementFieldInfo("MmAbatransactionsEntity", "IsEmailInvPdf", typeof(System.Boolean), false, false, false, false,  21, 0, 0, 0);
			AddElementFieldInfo("MmAbatransactionsEntity", "IsExported", typeof(System.Boolean), false, false, false, false,  22, 0, 0, 0);
			// RunDate closes the entity at index 23; to keep indexes 0 to 23 consecutive and in
			// call order, a field inserted in the middle shifts the indexes of every field after
			// it.
			AddElementFieldInfo("MmAbatransactionsEntity", "RunDate", typeof(System.DateTime), false, false, false, false,  23, 0, 0, 0);
		}

		/// <summary>Inits Object Fields Information</summary>
		private void InitMmAbatransactionsErrorLogEntityInfos()
		{
			// This error entity flags no primary key; ErrorMessage is a required String with
			// maximum length 4000.
			AddElementFieldInfo("MmAbatransactionsErrorLogEntity", "SchoolId", typeof(System.Int32), false, false, false, false,  0, 0, 0, 10);
			AddElementFieldInfo("MmAbatransactionsErrorLogEntity", "ErrorMessage", typeof(System.String), false, false, false, false,  1, 4000, 0, 0);
			AddElementFieldInfo("MmAbatransactionsErrorLogEntity", "Dlu", typeof(System.DateTime), false, false, false, false,  2, 0, 0, 0);
		}

		/// <summary>Inits Object Fields Information</summary>
		private void InitMmAccountTermStatusEntityInfos()
		{
			// AccountStatusId is the read-only key, while SchoolId, ParentId and SchoolTermId are
			// plain required Int32 fields with no foreign-key flag.
			AddElementFieldInfo("MmAccountTermStatusEntity", "AccountStatusId", typeof(System.Int32), true, false, true, false,  0, 0, 0, 10);
			AddElementFieldInfo("MmAccountTermStatusEntity", "SchoolId", typeof(System.Int32), false, false, false, false,  1, 0, 0, 10);
			AddElementFieldInfo("MmAccountTermStatusEntity", "ParentId", typeof(System.Int32), false, false, false, false,  2, 0, 0, 10);
			AddElementFieldInfo("MmAccountTermStatusEntity", "SchoolTermId", typeof(System.Int32), false, false, false, false,  3, 0, 0, 10);
			// Every field from AccFeePerTerm on is nullable, ActiveFlag included as
			// Nullable<Boolean>, so a row can exist with no fee, flag or charge dates recorded.
			AddElementFieldInfo("MmAccountTermStatusEntity", "AccFeePerTerm", typeof(Nullable<System.Decimal>), false, false, false, true,  4, 0, 4, 19);
			AddElementFieldInfo("MmAccountTermStatusEntity", "ActiveFlag", typeof(Nullable<System.Boolean>), false, false, false, true,  5, 0, 0, 0);
			AddElementFieldInfo("MmAccountTermStatusEntity", "ActiveFlagSetDt", typeof(Nullable<System.DateTime>), false, false, false, true,  6, 0, 0, 0);
			AddElementFieldInfo("MmAccountTermStatusEntity", "ChargedParentDt", typeof(Nullable<System.DateTime>), false, false, false, true,  7, 0, 0, 0);
			AddElementFieldInfo("MmAccountTermStatusEntity", "ChargedSchoolDt", typeof(Nullable<System.DateTime>), false, false, false, true,  8, 0, 0, 0);
			AddElementFieldInfo("MmAccountTermStatusEntity", "ChargedAmount", typeof(Nullable<System.Decimal>), false, false, false, true,  9, 0, 4, 19);
		}

		/// <summary>Inits Object Fields Information</summary>
		private void InitMmAnswerEntityInfos()
		{
			AddElementFieldInfo("MmAnswerEntity", "AnswerId", typeof(System.Int32), true, false, true, false,  0, 0, 0, 10);
			AddElementFieldInfo("MmAnswerEntity", "QuestionId", typeof(System.Int32), false, false, false, false,  1, 0, 0, 10);
			// AnswerContent is required with length 500 while AnswerDesc is optional with length
			// 100; QuestionId carries no foreign-key flag.
			AddElementFieldInfo("MmAnswerEntity", "AnswerContent", typeof(System.String), false, false, false, false,  2, 500, 0, 0);
			AddElementFieldInfo("MmAnswerEntity", "AnswerDesc", typeof(System.String), false, false, false, true,  3, 100, 0, 0);
			AddElementFieldInfo("MmAnswerEntity", "Dlu", typeof(System.DateTime), false, false, false, false,  4, 0, 0, 0);
			AddElementFieldInfo("MmAnswerEntity", "Ulu", typeof(System.String), false, false, false, false,  5, 50, 0, 0);
		}

		/// <summary>Inits Object Fields Information</summary>
		private void InitMmAuthenticationEntityInfos()
		{
			AddElementFieldInfo("MmAuthenticationEntity", "AuthId", typeof(System.Int32), true, false, true, false,  0, 0, 0, 10);
			AddElementFieldInfo("MmAuthenticationEntity", "UserId", typeof(System.Int32), false, false, false, false,  1, 0, 0, 10);
			AddElementFieldInfo("MmAuthenticationEntity", "UserType", typeof(Nullable<System.Int32>), false, false, false, true,  2, 0, 0, 10);
			// AuthKey is a required String capped at 40 characters; Dlu below is a nullable
			// DateTime, and this entity declares no Ulu field.
			AddElementFieldInfo("MmAuthenticationEntity", "AuthKey", typeof(System.String), false, false, false, false,  3, 40, 0, 0);
			AddElementFieldInfo("MmAuthenticationEntity", "AuthDesc", typeof(System.String), false, false, false, true,  4, 100, 0, 0);
			AddElementFieldInfo("MmAuthenticationEntity", "Dlu", typeof(Nullable<System.DateTime>), false, false, false, true,  5, 0, 0, 0);
		}

		/// <summary>Inits Object Fields Information</summary>
		private void InitMmCanteenRulesEntityInfos()
		{
			AddElementFieldInfo("MmCanteenRulesEntity", "CanteenRuleId", typeof(System.Int32), true, false, true, false,  0, 0, 0, 10);
			// CanteenRule is nullable with maximum length 1073741823, a different limit from the
			// 2147483647 used for MenuNutritionalItemEntity.Notes and MmFaqEntity.Answer.
			AddElementFieldInfo("MmCanteenRulesEntity", "CanteenRule", typeof(System.String), false, false, false, true,  1, 1073741823, 0, 0);
			// SchoolId is the foreign-key field here, and IsDeleted at index 5 is
			// Nullable<Boolean>, whereas MenuMealDetEntity and MenuSubCategoryEntity declare
			// IsDeleted as a required Boolean.
			AddElementFieldInfo("MmCanteenRulesEntity", "SchoolId", typeof(System.Int32), false, true, false, false,  2, 0, 0, 10);
			AddElementFieldInfo("MmCanteenRulesEntity", "Dlu", typeof(System.DateTime), false, false, false, false,  3, 0, 0, 0);
			AddElementFieldInfo("MmCanteenRulesEntity", "Ulu", typeof(System.String), false, false, false, false,  4, 50, 0, 0);
			AddElementFieldInfo("MmCanteenRulesEntity", "IsDeleted", typeof(Nullable<System.Boolean>), false, false, false, true,  5, 0, 0, 0);
		}

		/// <summary>Inits Object Fields Information</summary>
		private void InitMmChargeParentAccountErrorEntityInfos()
		{
			// Declared with the same three fields, types, flags and lengths as
			// MmAbatransactionsErrorLogEntity.
			AddElementFieldInfo("MmChargeParentAccountErrorEntity", "SchoolId", typeof(System.Int32), false, false, false, false,  0, 0, 0, 10);
			AddElementFieldInfo("MmChargeParentAccountErrorEntity", "ErrorMessage", typeof(System.String), false, false, false, false,  1, 4000, 0, 0);
			AddElementFieldInfo("MmChargeParentAccountErrorEntity", "Dlu", typeof(System.DateTime), false, false, false, false,  2, 0, 0, 0);
		}

		/// <summary>Inits Object Fields Information</summary>
		private void InitMmChargeParentAccountProgressEntityInfos()
		{
			// Same shape as MmAbaprogressEntity: no primary-key flag, a nullable Double Percentage
			// with precision 38, and a required RunDate.
			AddElementFieldInfo("MmChargeParentAccountProgressEntity", "Percentage", typeof(Nullable<System.Double>), false, false, false, true,  0, 0, 0, 38);
			AddElementFieldInfo("MmChargeParentAccountProgressEntity", "RunDate", typeof(System.DateTime), false, false, false, false,  1, 0, 0, 0);
		}

		/// <summary>Inits Object Fields Information</summary>
		private void InitMmCountryEntityInfos()
		{
			// CountryCode is a String primary key of maximum length 2, so keys are at most two
			// characters long and a longer value exceeds the declared length; the entity has no
			// numeric identifier.
			AddElementFieldInfo("MmCountryEntity", "CountryCode", typeof(System.String), true, false, false, false,  0, 2, 0, 0);
			AddElementFieldInfo("MmCountryEntity", "CountryName", typeof(System.String), false, false, false, false,  1, 100, 0, 0);
		}

		/// <summary>Inits Object Fields Information</summary>
		private void InitMmDeleteOrderHistoryEntityInfos()
		{
			// Only the read-only key and ParentId are required; the amounts that follow are
			// nullable Decimals with scale 4 and precision 19.
			AddElementFieldInfo("MmDeleteOrderHistoryEntity", "DeleteOrderHistoryId", typeof(System.Int32), true, false, true, false,  0, 0, 0, 10);
			AddElementFieldInfo("MmDeleteOrderHistoryEntity", "ParentId", typeof(System.Int32), false, false, false, false,  1, 0, 0, 10);
			AddElementFieldInfo("MmDeleteOrderHistoryEntity", "DeleteOrderTotalItemAmount", typeof(Nullable<System.Decimal>), false, false, false, true,  2, 0, 4, 19);
			AddElementFieldInfo("MmDeleteOrderHistoryEntity", "DeleteOrderTotalMmfeeAmount", typeof(Nullable<System.Decimal>), false, false, false, true,  3, 0, 4, 19);
			AddElementFieldInfo("MmDeleteOrderHistoryEntity", "DeleteOrderTotalAmount", typeof(Nullable<System.Decimal>), false, false, false, true,  4, 0, 4, 19);
			AddElementFieldInfo("MmDeleteOrderHistoryEntity", "AmountBalanceAfterDeleteOrder", typeof(Nullable<System.Decimal>), false, false, false, true,  5, 0, 4, 19);
			AddElementFieldInfo("MmDeleteOrderHistoryEntity", "Dlu", typeof(Nullable<System.DateTime>), false, false, false, true,  6, 0, 0, 0);
			// OrderId is typed as a nullable String of up to 1000 characters, unlike the Int32
			// identifiers elsewhere in this file.
			AddElementFieldInfo("MmDeleteOrderHistoryEntity", "OrderId", typeof(System.String), false, false, false, true,  7, 1000, 0, 0);
			AddElementFieldInfo("MmDeleteOrderHistoryEntity", "ShopId", typeof(Nullable<System.Int32>), false, false, false, true,  8, 0, 0, 10);
		}

		/// <summary>Inits Object Fields Information</summary>
		private void InitMmDuplicateReversalsBySchoolEntityInfos()
		{
			// No field of MmDuplicateReversalsBySchoolEntity has the primary-key flag, and
			// TransactionDetId, PostransactionId and Duplicate are nullable Int32 fields.
			AddElementFieldInfo("MmDuplicateReversalsBySchoolEntity", "TransactionDt", typeof(Nullable<System.DateTime>), false, false, false, true,  0, 0, 0, 0);
			AddElementFieldInfo("MmDuplicateReversalsBySchoolEntity", "TransactionDetId", typeof(Nullable<System.Int32>), false, false, false, true,  1, 0, 0, 10);
			AddElementFieldInfo("MmDuplicateReversalsBySchoolEntity", "PostransactionId", typeof(Nullable<System.Int32>), false, false, false, true,  2, 0, 0, 10);
			AddElementFieldInfo("MmDuplicateReversalsBySchoolEntity", "Qty", typeof(System.Int32), false, false, false, false,  3, 0, 0, 10);
			// ItemAmt and SubTotalAmt are required while AcfeeAmt between them is nullable, all
			// three with scale 4 and precision 19.
			AddElementFieldInfo("MmDuplicateReversalsBySchoolEntity", "ItemAmt", typeof(System.Decimal), false, false, false, false,  4, 0, 4, 19);
			AddElementFieldInfo("MmDuplicateReversalsBySchoolEntity", "AcfeeAmt", typeof(Nullable<System.Decimal>), false, false, false, true,  5, 0, 4, 19);
			AddElementFieldInfo("MmDuplicateReversalsBySchoolEntity", "SubTotalAmt", typeof(System.Decimal), false, false, false, false,  6, 0, 4, 19);
			AddElementFieldInfo("MmDuplicateReversalsBySchoolEntity", "ItemId", typeof(System.Int32), false, false, false, false,  7, 0, 0, 10);
			AddElementFieldInfo("MmDuplicateReversalsBySchoolEntity", "ItemDescription", typeof(System.String), false, false, false, false,  8, 100, 0, 0);
			AddElementFieldInfo("MmDuplicateReversalsBySchoolEntity", "Duplicate", typeof(Nullable<System.Int32>), false, false, false, true,  9, 0, 0, 10);
			AddElementFieldInfo("MmDuplicateReversalsBySchoolEntity", "SchoolId", typeof(System.Int32), false, false, false, false,  10, 0, 0, 10);
			AddElementFieldInfo("MmDuplicateReversalsBySchoolEntity", "SchoolName", typeof(System.String), false, false, false, false,  11, 100, 0, 0);
		}

		/// <summary>Inits Object Fields Information</summary>
		private void InitMmErrorLogEntityInfos()
		{
			// ErrorLogId is the read-only key and every other field is nullable, so a row needs no
			// value beyond the key.
			AddElementFieldInfo("MmErrorLogEntity", "ErrorLogId", typeof(System.Int32), true, false, true, false,  0, 0, 0, 10);
			AddElementFieldInfo("MmErrorLogEntity", "UserNo", typeof(System.String), false, false, false, true,  1, 20, 0, 0);
			AddElementFieldInfo("MmErrorLogEntity", "LogTime", typeof(Nullable<System.DateTime>), false, false, false, true,  2, 0, 0, 0);
			AddElementFieldInfo("MmErrorLogEntity", "Catalog", typeof(System.String), false, false, false, true,  3, 50, 0, 0);
			// Message and Stack share the 4000-character cap used by the ErrorMessage fields of
			// the two error entities above.
			AddElementFieldInfo("MmErrorLogEntity", "Message", typeof(System.String), false, false, false, true,  4, 4000, 0, 0);
			AddElementFieldInfo("MmErrorLogEntity", "Stack", typeof(System.String), false, false, false, true,  5, 4000, 0, 0);
			AddElementFieldInfo("MmErrorLogEntity", "InsertTime", typeof(Nullable<System.DateTime>), false, false, false, true,  6, 0, 0, 0);
		}

		/// <summary>Inits Object Fields Information</summary>
		private void InitMmExceptionReportsEntityInfos()
		{
			// MmExceptionReportsEntity flags no primary key; its Decimal fields from
			// RecordedAccountBalance through HistMmfee are all required with scale 4 and precision
			// 19.
			AddElementFieldInfo("MmExceptionReportsEntity", "ParentId", typeof(System.Int32), false, false, false, false,  0, 0, 0, 10);
			AddElementFieldInfo("MmExceptionReportsEntity", "RecordedAccountBalance", typeof(System.Decimal), false, false, false, false,  1, 0, 4, 19);
			AddElementFieldInfo("MmExceptionReportsEntity", "TotalTransactions", typeof(System.Decimal), false, false, false, false,  2, 0, 4, 19);
			AddElementFieldInfo("MmExceptionReportsEntity", "TotalTopups", typeof(System.Decimal), false, false, false, false,  3, 0, 4, 19);
			AddElementFieldInfo("MmExceptionReportsEntity", "TotalOrders", typeof(System.Decimal), false, false, false, false,  4, 0, 4, 19);
			AddElementFieldInfo("MmExceptionReportsEntity", "AccountKeepingFee", typeof(System.Decimal), false, false, false, false,  5, 0, 4, 19);
			AddElementFieldInfo("MmExceptionReportsEntity", "CardReplacementFee", typeof(System.Decimal), false, false, false, false,  6, 0, 4, 19);
			AddElementFieldInfo("MmExceptionReportsEntity", "ManualAccountAdjustment", typeof(System.Decimal), false, false, false, false,  7, 0, 4, 19);
			AddElementFieldInfo("MmExceptionReportsEntity", "RunningTotal", typeof(System.Decimal), false, false, false, false,  8, 0, 4, 19);
			AddElementFieldInfo("MmExceptionReportsEntity", "HistAccountBalance", typeof(System.Decimal), false, false, false, false,  9, 0, 4, 19);
			AddElementFieldInfo("MmExceptionReportsEntity", "HistPlacedOrders", typeof(System.Decimal), false, false, false, false,  10, 0, 4, 19);
			AddElementFieldInfo("MmExceptionReportsEntity", "HistDeletedOrders", typeof(System.Decimal), false, false, false, false,  11, 0, 4, 19);
			AddElementFieldInfo("MmExceptionReportsEntity", "HistSnackMoneyOrderMeal", typeof(System.Decimal), false, false, false, false,  12, 0, 4, 19);
			AddElementFieldInfo("MmExceptionReportsEntity", "HistMmfee", typeof(System.Decimal), false, false, false, false,  13, 0, 4, 19);
			// UserName and RecResult are the first nullable fields, and ActualTransBal and
			// CurrentAccBal after them are required Decimals again.
			AddElementFieldInfo("MmExceptionReportsEntity", "UserName", typeof(System.String), false, false, false, true,  14, 200, 0, 0);
			AddElementFieldInfo("MmExceptionReportsEntity", "RecResult", typeof(System.String), false, false, false, true,  15, 100, 0, 0);
			AddElementFieldInfo("MmExceptionReportsEntity", "ActualTransBal", typeof(System.Decimal), false, false, false, false,  16, 0, 4, 19);
			AddElementFieldInfo("MmExceptionReportsEntity", "CurrentAccBal", typeof(System.Decimal), false, false, false, false,  17, 0, 4, 19);
			// From index 18 on, all three remaining fields are nullable, with AccId as a String of
			// up to 100 characters and MerchantAccountId as a nullable Int32.
			AddElementFieldInfo("MmExceptionReportsEntity", "Rc", typeof(Nullable<System.Int32>), false, false, false, true,  18, 0, 0, 10);
			AddElementFieldInfo("MmExceptionReportsEntity", "AccId", typeof(System.String), false, false, false, true,  19, 100, 0, 0);
			AddElementFieldInfo("MmExceptionReportsEntity", "MerchantAccountId", typeof(Nullable<System.Int32>), false, false, false, true,  20, 0, 0, 10);
		}

		/// <summary>Inits Object Fields Information</summary>
		private void InitMmFaqEntityInfos()
		{
			// Faqid is the read-only key; Question is capped at 1000 characters while Answer uses
			// length 2147483647, and IsActive is a required Boolean.
			AddElementFieldInfo("MmFaqEntity", "Faqid", typeof(System.Int32), true, false, true, false,  0, 0, 0, 10);
			AddElementFieldInfo("MmFaqEntity", "Question", typeof(System.String), false, false, false, false,  1, 1000, 0, 0);
			AddElementFieldInfo("MmFaqEntity", "Answer", typeof(System.String), false, false, false, false,  2, 2147483647, 0, 0);
			AddElementFieldInfo("MmFaqEntity", "IsActive", typeof(System.Boolean), false, false, false, false,  3, 0, 0, 0);
		}

		/// <summary>Inits Object Fields Information</summary>
		private void InitMmGeneralAccountEntityInfos()
		{
			AddElementFieldInfo("MmGeneralAccountEntity", "Id", typeof(System.Int32), true, false, true, false,  0, 0, 0, 10);
			// BankBsb and BankAccountNumber are required Strings of at most 7 and 9 characters
			// rather than numeric types; Ulu here allows 100 characters instead of 50.
			AddElementFieldInfo("MmGeneralAccountEntity", "BankBsb", typeof(System.String), false, false, false, false,  1, 7, 0, 0);
			AddElementFieldInfo("MmGeneralAccountEntity", "BankAccountNumber", typeof(System.String), false, false, false, false,  2, 9, 0, 0);
			AddElementFieldInfo("MmGeneralAccountEntity", "BankAccountName", typeof(System.String), false, false, false, false,  3, 100, 0, 0);
			AddElementFieldInfo("MmGeneralAccountEntity", "Ulu", typeof(System.String), false, false, false, false,  4, 100, 0, 0);
			AddElementFieldInfo("MmGeneralAccountEntity", "Dlu", typeof(System.DateTime), false, false, false, false,  5, 0, 0, 0);
		}

		/// <summary>Inits Object Fields Information</summary>
		private void InitMmLinkEntityInfos()
		{
			// LinkUrl and LinkName share a 200-character limit, LinkDesc is the only nullable
			// field, and LinkSort is a required Int32.
			AddElementFieldInfo("MmLinkEntity", "LinkId", typeof(System.Int32), true, false, true, false,  0, 0, 0, 10);
			AddElementFieldInfo("MmLinkEntity", "LinkUrl", typeof(System.String), false, false, false, false,  1, 200, 0, 0);
			AddElementFieldInfo("MmLinkEntity", "LinkName", typeof(System.String), false, false, false, false,  2, 200, 0, 0);
			AddElementFieldInfo("MmLinkEntity", "LinkSort", typeof(System.Int32), false, false, false, false,  3, 0, 0, 10);
			AddElementFieldInfo("MmLinkEntity", "LinkDesc", typeof(System.String), false, false, false, true,  4, 200, 0, 0);
			AddElementFieldInfo("MmLinkEntity", "Dlu", typeof(System.DateTime), false, false, false, false,  5, 0, 0, 0);
			AddElementFieldInfo("MmLinkEntity", "Ulu", typeof(System.String), false, false, false, false,  6, 50, 0, 0);
		}

		/// <summary>Inits Object Fields Information</summary>
		private void InitMmMasterSsoEntityInfos()
		{
			// Id and UserName both carry the primary-key flag, so the key is the pair of an Int32
			// and a String of up to 100 characters, and neither is read-only.
			AddElementFieldInfo("MmMasterSsoEntity", "Id", typeof(System.Int32), true, false, false, false,  0, 0, 0, 10);
			AddElementFieldInfo("MmMasterSsoEntity", "UserName", typeof(System.String), true, false, false, false,  1, 100, 0, 0);
			// PasswordHash and PasswordSalt are required Strings with a maximum length of 128
			// each.
			AddElementFieldInfo("MmMasterSsoEntity", "PasswordHash", typeof(System.String), false, false, false, false,  2, 128, 0, 0);
			AddElementFieldInfo("MmMasterSsoEntity", "PasswordSalt", typeof(System.String), false, false, false, false,  3, 128, 0, 0);
			AddElementFieldInfo("MmMasterSsoEntity", "Dlu", typeof(System.DateTime), false, false, false, false,  4, 0, 0, 0);
		}

		#endregion
	}
}
