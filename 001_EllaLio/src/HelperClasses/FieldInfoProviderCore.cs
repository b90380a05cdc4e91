/*
 * Registers column metadata with the LLBLGen Pro runtime. For each entity, one call per field
 * records its .NET type, its key and nullability flags, its position in the entity, and its
 * length, scale and precision. The constructor runs Init, which sizes the base class's storage,
 * calls one registration method per entity in a fixed sequence, and then builds the element field
 * structures using the inheritance info singleton. All the data lives in FieldInfoProviderBase
 * state, so every registration must finish before that final step. Each field call uses one
 * argument layout: element name, field name, type, primary key, foreign key, read-only, nullable,
 * index, max length, scale, precision.
 */
namespace EllaLio.HelperClasses
{
	/// <summary>FieldInfoProviderCore for the FieldInfoProviderBase class. This class is used to dynamically assign ResultsetField objects to EntityFields mainly in combination with (elementary) EntityFields.</summary>
	internal partial class FieldInfoProviderCore : SD.LLBLGen.Pro.ORMSupportClasses.FieldInfoProviderBase
	{
		/// <summary>CTor</summary>
		internal FieldInfoProviderCore()
		{
			// All metadata is built during construction, so an instance is complete as soon as the
			// constructor returns; there is no separate setup call.
			Init();
		}

		/// <summary>Inits this instance.</summary>
		private void Init()
		{
			// The 115 passed here equals the number of per-entity registration calls that follow,
			// from InitAccountEntityInfos through InitVTopUpHistoryEntityInfos. When an entity
			// registration is added or removed, keep this number in step with the list.
			this.InitClass(115);
			InitAccountEntityInfos();
			InitAddressEntityInfos();
			InitAddressTypeEntityInfos();
			InitAllergenEntityInfos();
			InitBankEntityInfos();
			InitClassEntityInfos();
			InitConfigEntityInfos();
			InitFoodHealthCategoryEntityInfos();
			InitMealPeriodEntityInfos();
			InitMenuCategoryEntityInfos();
			InitMenuItemEntityInfos();
			InitMenuItemAllergenEntityInfos();
			InitMenuItemArchiveEntityInfos();
			InitMenuItemDetEntityInfos();
			InitMenuItemNutritionalDetEntityInfos();
			InitMenuMealDetEntityInfos();
			InitMenuNutritionalItemEntityInfos();
			InitMenuStockDetEntityInfos();
			InitMenuSubCategoryEntityInfos();
			InitMenuTabEntityInfos();
			InitMmAbaprogressEntityInfos();
			InitMmAbatransactionsEntityInfos();
			InitMmAbatransactionsErrorLogEntityInfos();
			InitMmAccountTermStatusEntityInfos();
			InitMmAnswerEntityInfos();
			InitMmAuthenticationEntityInfos();
			InitMmCanteenRulesEntityInfos();
			InitMmChargeParentAccountErrorEntityInfos();
			InitMmChargeParentAccountProgressEntityInfos();
			InitMmCountryEntityInfos();
			InitMmDeleteOrderHistoryEntityInfos();
			InitMmDuplicateReversalsBySchoolEntityInfos();
			InitMmErrorLogEntityInfos();
			InitMmExceptionReportsEntityInfos();
			InitMmFaqEntityInfos();
			InitMmGeneralAccountEntityInfos();
			InitMmLinkEntityInfos();
			InitMmMasterSsoEntityInfos();
			InitMmMerchantAccountEntityInfos();
			InitMmParentEntityInfos();
			InitMmParentStudentEntityInfos();
			InitMmParentStudentAccountStatisticsEntityInfos();
			InitMmPreOrderHistoryEntityInfos();
			InitMmProcessLogEntityInfos();
			InitMmQuestionEntityInfos();
			InitMmQuestionAnswerUserEntityInfos();
			InitMmReferralFriendEntityInfos();
			InitMmReferralSchoolEntityInfos();
			InitMmSchoolNoticeEntityInfos();
			InitMmSchoolRulesEntityInfos();
			InitMmSchoolTermEntityInfos();
			InitSelveTixTypeEntityInfos();
			InitMmSnackMoneyOrderMealEntityInfos();
			InitMmStateEntityInfos();
			InitMmStudentSnackEntityInfos();
			InitMmTopUpRetrieveLostTransactionLogEntityInfos();
			InitMmTopUpTransactionDetailEntityInfos();
			InitMmTopUpTransactionDetailDetEntityInfos();
			InitMmTotalSignupsStatisticsEntityInfos();
			InitMmUseSnackMoneyHistoryEntityInfos();
			InitNoticeEntityInfos();
			InitOrderEntityInfos();
			InitOrderDetEntityInfos();
			InitPaymentTermsEntityInfos();
			InitPosdbRestoreLogEntityInfos();
			InitPostransactionEntityInfos();
			InitPostransactionDetEntityInfos();
			InitPostransactionDetFixReverseOrdersHisEntityInfos();
			InitPostransactionTypeEntityInfos();
			InitSchoolEntityInfos();
			InitSchoolCalendarEntityInfos();
			InitSchoolEmailEntityInfos();
			InitSchoolEmailBodyEntityInfos();
			InitSchoolGroupEntityInfos();
			InitSchoolShopBankDetailsEntityInfos();
			InitShopEntityInfos();
			InitStockItemEntityInfos();
			InitStockItemGroupEntityInfos();
			InitStudentEntityInfos();
			InitStudentAccountEntityInfos();
			InitStudentAllergyEntityInfos();
			InitStudentBannedItemsEntityInfos();
			InitStudentDetEntityInfos();
			InitStudentSchoolTransferEntityInfos();
			InitSupplierEntityInfos();
			InitSupplierAddressEntityInfos();
			InitSupplierContactEntityInfos();
			InitSystemUserEntityInfos();
			InitSystemUserTypeEntityInfos();
			InitUnitsTypeEntityInfos();
			InitVCanteenRuleSchoolEntityInfos();
			InitVDuplicateReversalsBySchoolEntityInfos();
			InitVGetMenuNutritionalEntityInfos();
			InitVGetOderedStudentEntityInfos();
			InitVGetParentSchoolEntityInfos();
			InitVGetParentSchoolFeeEntityInfos();
			InitVGetParentSchoolRosterEntityInfos();
			InitVInvoiceAndSettlementEntityInfos();
			InitVLatestVoteEntityInfos();
			InitVLostTopupTransactionReceiptEntityInfos();
			InitVLostTopupTransactionReceiptIgnoreEntityInfos();
			InitVolunteerRosterEntityInfos();
			InitVParentAccountSchoolEntityInfos();
			InitVParentAccountSchoolTopupEntityInfos();
			InitVParentSchoolNoticeEntityInfos();
			InitVParentStudentAccountEntityInfos();
			InitVParentStudentActiveSchoolEntityInfos();
			InitVParentStudentSchoolEntityInfos();
			InitVParentTotalAccountSchoolEntityInfos();
			InitVReportMenuNutritionalEntityInfos();
			InitVStudentAcountParentEntityInfos();
			InitVStudentOrderMenuItemEntityInfos();
			InitVStudentShoppingCartOrderMenuItemEntityInfos();
			InitVStudentShopSaleEntityInfos();
			InitVTopUpHistoryEntityInfos();
			
			// This call runs last because it turns the field entries registered above into
			// per-element structures. The inheritance provider is passed so that entities in a
			// hierarchy can be resolved together.
			this.ConstructElementFieldStructures(InheritanceInfoProviderSingleton.GetInstance());
		}
		
		/// <summary>Inits AccountEntity's FieldInfo objects</summary>
		private void InitAccountEntityInfos()
		{
			// AccountId is the primary key (fourth argument true) but is not flagged read-only,
			// unlike keys such as AddressId, so its value can be assigned by the code. Integer
			// columns carry precision 10, the digit count of Int32.MaxValue (2147483647).
			this.AddElementFieldInfo("AccountEntity", "AccountId", typeof(System.Int32), true, false, false, false, 0, 0, 0, 10);
			this.AddElementFieldInfo("AccountEntity", "SchoolId", typeof(System.Int32), false, false, false, false, 1, 0, 0, 10);
			// Money-style columns use scale 4 and precision 19: up to 15 digits before the decimal
			// point and 4 after. For example, 123.4567 fits, while a fifth fractional digit
			// exceeds the scale.
			this.AddElementFieldInfo("AccountEntity", "AccountBalance", typeof(System.Decimal), false, false, false, false, 2, 0, 4, 19);
			this.AddElementFieldInfo("AccountEntity", "PendingAmount", typeof(System.Decimal), false, false, false, false, 3, 0, 4, 19);
			// A nullable value-type column is marked twice: its type is Nullable<DateTime> and the
			// seventh argument is true. Required dates such as Dlu use plain DateTime with false.
			this.AddElementFieldInfo("AccountEntity", "TransferDt", typeof(System.Nullable<System.DateTime>), false, false, false, true, 4, 0, 0, 0);
			this.AddElementFieldInfo("AccountEntity", "IsDeleted", typeof(System.Boolean), false, false, false, false, 5, 0, 0, 0);
			this.AddElementFieldInfo("AccountEntity", "Dlu", typeof(System.DateTime), false, false, false, false, 6, 0, 0, 0);
			// Strings carry their maximum length in the ninth argument. Here Ulu allows 100
			// characters, while every other entity below registers Ulu with 50.
			this.AddElementFieldInfo("AccountEntity", "Ulu", typeof(System.String), false, false, false, false, 7, 100, 0, 0);
		}
		
		/// <summary>Inits AddressEntity's FieldInfo objects</summary>
		private void InitAddressEntityInfos()
		{
			// AddressId is both the primary key and read-only (sixth argument true). The address
			// strings are reference types, so only the nullable flag, not the type, records that
			// they may be null.
			this.AddElementFieldInfo("AddressEntity", "AddressId", typeof(System.Int32), true, false, true, false, 0, 0, 0, 10);
			this.AddElementFieldInfo("AddressEntity", "AddressLine1", typeof(System.String), false, false, false, true, 1, 100, 0, 0);
			this.AddElementFieldInfo("AddressEntity", "AddressLine2", typeof(System.String), false, false, false, true, 2, 100, 0, 0);
			this.AddElementFieldInfo("AddressEntity", "AddressLine3", typeof(System.String), false, false, false, true, 3, 100, 0, 0);
			this.AddElementFieldInfo("AddressEntity", "City", typeof(System.String), false, false, false, true, 4, 50, 0, 0);
			this.AddElementFieldInfo("AddressEntity", "Pcode", typeof(System.String), false, false, false, true, 5, 50, 0, 0);
			this.AddElementFieldInfo("AddressEntity", "Country", typeof(System.String), false, false, false, true, 6, 50, 0, 0);
			this.AddElementFieldInfo("AddressEntity", "Dlu", typeof(System.DateTime), false, false, false, false, 7, 0, 0, 0);
			this.AddElementFieldInfo("AddressEntity", "Ulu", typeof(System.String), false, false, false, false, 8, 50, 0, 0);
		}
		
		/// <summary>Inits AddressTypeEntity's FieldInfo objects</summary>
		private void InitAddressTypeEntityInfos()
		{
			// Same layout as the other lookup entities: a read-only key, a required 50-character
			// description, then Dlu and Ulu, with indexes 0 to 3.
			this.AddElementFieldInfo("AddressTypeEntity", "AddressTypeId", typeof(System.Int32), true, false, true, false, 0, 0, 0, 10);
			this.AddElementFieldInfo("AddressTypeEntity", "AddressTypeDesc", typeof(System.String), false, false, false, false, 1, 50, 0, 0);
			this.AddElementFieldInfo("AddressTypeEntity", "Dlu", typeof(System.DateTime), false, false, false, false, 2, 0, 0, 0);
			this.AddElementFieldInfo("AddressTypeEntity", "Ulu", typeof(System.String), false, false, false, false, 3, 50, 0, 0);
		}
		
		/// <summary>Inits AllergenEntity's FieldInfo objects</summary>
		private void InitAllergenEntityInfos()
		{
			// Only two fields: index 0 is the read-only key and index 1 a required 50-character
			// name.
			this.AddElementFieldInfo("AllergenEntity", "AllergenId", typeof(System.Int32), true, false, true, false, 0, 0, 0, 10);
			this.AddElementFieldInfo("AllergenEntity", "AllergenName", typeof(System.String), false, false, false, false, 1, 50, 0, 0);
		}
		
		/// <summary>Inits BankEntity's FieldInfo objects</summary>
		private void InitBankEntityInfos()
		{
			// IsDeleted is a required boolean placed before the Dlu and Ulu pair that most
			// entities here end with.
			this.AddElementFieldInfo("BankEntity", "BankId", typeof(System.Int32), true, false, true, false, 0, 0, 0, 10);
			this.AddElementFieldInfo("BankEntity", "BankName", typeof(System.String), false, false, false, false, 1, 50, 0, 0);
			this.AddElementFieldInfo("BankEntity", "IsDeleted", typeof(System.Boolean), false, false, false, false, 2, 0, 0, 0);
			this.AddElementFieldInfo("BankEntity", "Dlu", typeof(System.DateTime), false, false, false, false, 3, 0, 0, 0);
			this.AddElementFieldInfo("BankEntity", "Ulu", typeof(System.String), false, false, false, false, 4, 50, 0, 0);
		}
		
		/// <summary>Inits ClassEntity's FieldInfo objects</summary>
		private void InitClassEntityInfos()
		{
			// ClassId is an assignable, non-read-only key like AccountId. The indexes run from 0
			// to 10 without gaps, matching the positions of the entity's eleven fields.
			this.AddElementFieldInfo("ClassEntity", "ClassId", typeof(System.Int32), true, false, false, false, 0, 0, 0, 10);
			this.AddElementFieldInfo("ClassEntity", "ClassCode", typeof(System.String), false, false, false, false, 1, 20, 0, 0);
			this.AddElementFieldInfo("ClassEntity", "ClassCode1", typeof(System.Int32), false, false, false, false, 2, 0, 0, 10);
			this.AddElementFieldInfo("ClassEntity", "ClassCode2", typeof(System.String), false, false, false, false, 3, 20, 0, 0);
			// This is the only foreign key flagged in ClassEntity. In AccountEntity,
			// MealPeriodEntity and the menu entities, SchoolId is registered without the
			// foreign-key flag.
			this.AddElementFieldInfo("ClassEntity", "SchoolId", typeof(System.Int32), false, true, false, false, 4, 0, 0, 10);
			this.AddElementFieldInfo("ClassEntity", "IsDeleted", typeof(System.Boolean), false, false, false, false, 5, 0, 0, 0);
			this.AddElementFieldInfo("ClassEntity", "Dlu", typeof(System.DateTime), false, false, false, false, 6, 0, 0, 0);
			this.AddElementFieldInfo("ClassEntity", "Ulu", typeof(System.String), false, false, false, false, 7, 50, 0, 0);
			this.AddElementFieldInfo("ClassEntity", "AllowSnackMoney", typeof(System.Boolean), false, false, false, false, 8, 0, 0, 0);
			this.AddElementFieldInfo("ClassEntity", "CanOrder", typeof(System.Boolean), false, false, false, false, 9, 0, 0, 0);
			this.AddElementFieldInfo("ClassEntity", "CanPurchOverCounter", typeof(System.Boolean), false, false, false, false, 10, 0, 0, 0);
		}
		
		/// <summary>Inits ConfigEntity's FieldInfo objects</summary>
		private void InitConfigEntityInfos()
		{
			// ConfigKey is a required 100-character string. Its value is spread over three
			// optional columns of different kinds: text, number and currency.
			this.AddElementFieldInfo("ConfigEntity", "ConfigId", typeof(System.Int32), true, false, true, false, 0, 0, 0, 10);
			this.AddElementFieldInfo("ConfigEntity", "ConfigKey", typeof(System.String), false, false, false, false, 1, 100, 0, 0);
			this.AddElementFieldInfo("ConfigEntity", "ConfigValueText", typeof(System.String), false, false, false, true, 2, 100, 0, 0);
			// Precision 18 with scale 0 describes whole numbers of up to 18 digits, such as 42 or
			// 123456789012345678, so fractional values do not fit this column. ConfigValueCurrency
			// below uses the 19/4 layout instead.
			this.AddElementFieldInfo("ConfigEntity", "ConfigValueNum", typeof(System.Nullable<System.Decimal>), false, false, false, true, 3, 0, 0, 18);
			this.AddElementFieldInfo("ConfigEntity", "ConfigValueCurrency", typeof(System.Nullable<System.Decimal>), false, false, false, true, 4, 0, 4, 19);
			this.AddElementFieldInfo("ConfigEntity", "TimeZoneOffSet", typeof(System.String), false, false, false, false, 5, 100, 0, 0);
		}
		
		/// <summary>Inits FoodHealthCategoryEntity's FieldInfo objects</summary>
		private void InitFoodHealthCategoryEntityInfos()
		{
			// FoodHealthCategoryId is a key that is not read-only, so, like AccountId, its value
			// is assigned rather than marked as fixed.
			this.AddElementFieldInfo("FoodHealthCategoryEntity", "FoodHealthCategoryId", typeof(System.Int32), true, false, false, false, 0, 0, 0, 10);
			this.AddElementFieldInfo("FoodHealthCategoryEntity", "FoodHealthCategoryName", typeof(System.String), false, false, false, false, 1, 100, 0, 0);
			this.AddElementFieldInfo("FoodHealthCategoryEntity", "Dlu", typeof(System.DateTime), false, false, false, false, 2, 0, 0, 0);
			this.AddElementFieldInfo("FoodHealthCategoryEntity", "Ulu", typeof(System.String), false, false, false, false, 3, 50, 0, 0);
		}
		
		/// <summary>Inits MealPeriodEntity's FieldInfo objects</summary>
		private void InitMealPeriodEntityInfos()
		{
			// MealPeriodId is a read-only key. The start and end times that follow are optional,
			// while PosMealPeriodId is a required integer with no key flags.
			this.AddElementFieldInfo("MealPeriodEntity", "MealPeriodId", typeof(System.Int32), true, false, true, false, 0, 0, 0, 10);
			this.AddElementFieldInfo("MealPeriodEntity", "MealPeriodName", typeof(System.String), false, false, false, false, 1, 50, 0, 0);
			this.AddElementFieldInfo("MealPeriodEntity", "MealPeriodStartTime", typeof(System.Nullable<System.DateTime>), false, false, false, true, 2, 0, 0, 0);
			this.AddElementFieldInfo("MealPeriodEntity", "MealPeriodEndTime", typeof(System.Nullable<System.DateTime>), false, false, false, true, 3, 0, 0, 0);
			this.AddElementFieldInfo("MealPeriodEntity", "PosMealPeriodId", typeof(System.Int32), false, false, false, false, 4, 0, 0, 10);
			this.AddElementFieldInfo("MealPeriodEntity", "CanOrder", typeof(System.Boolean), false, false, false, false, 5, 0, 0, 0);
			this.AddElementFieldInfo("MealPeriodEntity", "IsActive", typeof(System.Boolean), false, false, false, false, 6, 0, 0, 0);
			this.AddElementFieldInfo("MealPeriodEntity", "SchoolId", typeof(System.Int32), false, false, false, false, 7, 0, 0, 10);
			this.AddElementFieldInfo("MealPeriodEntity", "Dlu", typeof(System.DateTime), false, false, false, false, 8, 0, 0, 0);
			this.AddElementFieldInfo("MealPeriodEntity", "Ulu", typeof(System.String), false, false, false, false, 9, 50, 0, 0);
		}
		
		/// <summary>Inits MenuCategoryEntity's FieldInfo objects</summary>
		private void InitMenuCategoryEntityInfos()
		{
			// MenuCategoryId is an assignable key. MenuTabId at index 2 is the only foreign key
			// registered for this entity.
			this.AddElementFieldInfo("MenuCategoryEntity", "MenuCategoryId", typeof(System.Int32), true, false, false, false, 0, 0, 0, 10);
			this.AddElementFieldInfo("MenuCategoryEntity", "MenuCategoryDesc", typeof(System.String), false, false, false, false, 1, 50, 0, 0);
			this.AddElementFieldInfo("MenuCategoryEntity", "MenuTabId", typeof(System.Int32), false, true, false, false, 2, 0, 0, 10);
			this.AddElementFieldInfo("MenuCategoryEntity", "MenuCategorySequence", typeof(System.Int32), false, false, false, false, 3, 0, 0, 10);
			this.AddElementFieldInfo("MenuCategoryEntity", "SchoolId", typeof(System.Int32), false, false, false, false, 4, 0, 0, 10);
			this.AddElementFieldInfo("MenuCategoryEntity", "IsDeleted", typeof(System.Boolean), false, false, false, false, 5, 0, 0, 0);
			this.AddElementFieldInfo("MenuCategoryEntity", "Dlu", typeof(System.DateTime), false, false, false, false, 6, 0, 0, 0);
			this.AddElementFieldInfo("MenuCategoryEntity", "Ulu", typeof(System.String), false, false, false, false, 7, 50, 0, 0);
			this.AddElementFieldInfo("MenuCategoryEntity", "ShopId", typeof(System.Int32), false, false, false, false, 8, 0, 0, 10);
			// AcctAdjFee is a required value in the 19/4 layout. PreOrderDays, by contrast, is a
			// Nullable<int> with the nullable flag set, so a category may have no pre-order day
			// count.
			this.AddElementFieldInfo("MenuCategoryEntity", "AcctAdjFee", typeof(System.Decimal), false, false, false, false, 9, 0, 4, 19);
			this.AddElementFieldInfo("MenuCategoryEntity", "PreOrderDays", typeof(System.Nullable<System.Int32>), false, false, false, true, 10, 0, 0, 10);
			this.AddElementFieldInfo("MenuCategoryEntity", "SchoolGlaccNumber", typeof(System.String), false, false, false, true, 11, 50, 0, 0);
		}
		
		/// <summary>Inits MenuItemEntity's FieldInfo objects</summary>
		private void InitMenuItemEntityInfos()
		{
			// MenuItemEntity flags two foreign keys, MenuCategoryId and FoodHealthCategoryId, at
			// indexes 1 and 2.
			this.AddElementFieldInfo("MenuItemEntity", "MenuItemId", typeof(System.Int32), true, false, false, false, 0, 0, 0, 10);
			this.AddElementFieldInfo("MenuItemEntity", "MenuCategoryId", typeof(System.Int32), false, true, false, false, 1, 0, 0, 10);
			this.AddElementFieldInfo("MenuItemEntity", "FoodHealthCategoryId", typeof(System.Int32), false, true, false, false, 2, 0, 0, 10);
			this.AddElementFieldInfo("MenuItemEntity", "ItemDescription", typeof(System.String), false, false, false, false, 3, 100, 0, 0);
			this.AddElementFieldInfo("MenuItemEntity", "ItemBtnDesc", typeof(System.String), false, false, false, false, 4, 20, 0, 0);
			this.AddElementFieldInfo("MenuItemEntity", "ItemBtnOrder", typeof(System.Int32), false, false, false, false, 5, 0, 0, 10);
			this.AddElementFieldInfo("MenuItemEntity", "IsFavourite", typeof(System.Boolean), false, false, false, false, 6, 0, 0, 0);
			// ItemAmount uses scale 4 and precision 19, the same layout as AccountBalance and
			// PendingAmount.
			this.AddElementFieldInfo("MenuItemEntity", "ItemAmount", typeof(System.Decimal), false, false, false, false, 7, 0, 4, 19);
			this.AddElementFieldInfo("MenuItemEntity", "IsActive", typeof(System.Boolean), false, false, false, false, 8, 0, 0, 0);
			this.AddElementFieldInfo("MenuItemEntity", "TransferDt", typeof(System.Nullable<System.DateTime>), false, false, false, true, 9, 0, 0, 0);
			this.AddElementFieldInfo("MenuItemEntity", "Upc", typeof(System.String), false, false, false, true, 10, 50, 0, 0);
			this.AddElementFieldInfo("MenuItemEntity", "IsMeal", typeof(System.Boolean), false, false, false, false, 11, 0, 0, 0);
			// EffectiveDt is required while EndDt at index 13 is nullable, so an item can have a
			// start date with no end date.
			this.AddElementFieldInfo("MenuItemEntity", "EffectiveDt", typeof(System.DateTime), false, false, false, false, 12, 0, 0, 0);
			this.AddElementFieldInfo("MenuItemEntity", "EndDt", typeof(System.Nullable<System.DateTime>), false, false, false, true, 13, 0, 0, 0);
			this.AddElementFieldInfo("MenuItemEntity", "IsDeleted", typeof(System.Boolean), false, false, false, false, 14, 0, 0, 0);
			this.AddElementFieldInfo("MenuItemEntity", "SchoolId", typeof(System.Int32), false, false, false, false, 15, 0, 0, 10);
			this.AddElementFieldInfo("MenuItemEntity", "Ulu", typeof(System.String), false, false, false, false, 16, 50, 0, 0);
			this.AddElementFieldInfo("MenuItemEntity", "Dlu", typeof(System.DateTime), false, false, false, false, 17, 0, 0, 0);
			this.AddElementFieldInfo("MenuItemEntity", "IsShowOnWeb", typeof(System.Boolean), false, false, false, false, 18, 0, 0, 0);
			this.AddElementFieldInfo("MenuItemEntity", "ApplyGst", typeof(System.Boolean), false, false, false, false, 19, 0, 0, 0);
			// MenuSubCategoryId is an optional integer with no foreign-key flag, unlike
			// MenuCategoryId. The indexes end at 21, giving 22 fields.
			this.AddElementFieldInfo("MenuItemEntity", "MenuSubCategoryId", typeof(System.Nullable<System.Int32>), false, false, false, true, 20, 0, 0, 10);
			this.AddElementFieldInfo("MenuItemEntity", "SchoolGlsubAccNumber", typeof(System.String), false, false, false, true, 21, 50, 0, 0);
		}
		
		/// <summary>Inits MenuItemAllergenEntity's FieldInfo objects</summary>
		private void InitMenuItemAllergenEntityInfos()
		{
			// Links menu items to allergens: a read-only key plus two foreign keys, one for each
			// side of the link.
			this.AddElementFieldInfo("MenuItemAllergenEntity", "MenuItemAllergenId", typeof(System.Int32), true, false, true, false, 0, 0, 0, 10);
			this.AddElementFieldInfo("MenuItemAllergenEntity", "MenuItemId", typeof(System.Int32), false, true, false, false, 1, 0, 0, 10);
			this.AddElementFieldInfo("MenuItemAllergenEntity", "AllergenId", typeof(System.Int32), false, true, false, false, 2, 0, 0, 10);
		}
		
		/// <summary>Inits MenuItemArchiveEntity's FieldInfo objects</summary>
		private void InitMenuItemArchiveEntityInfos()
		{
			// The archive holds MenuItemEntity's first 18 columns, each one index later because
			// MenuItemArchiveId takes index 0. Its MenuItemId, MenuCategoryId and
			// FoodHealthCategoryId carry no foreign-key flag.
			this.AddElementFieldInfo("MenuItemArchiveEntity", "MenuItemArchiveId", typeof(System.Int32), true, false, true, false, 0, 0, 0, 10);
			this.AddElementFieldInfo("MenuItemArchiveEntity", "MenuItemId", typeof(System.Int32), false, false, false, false, 1, 0, 0, 10);
			this.AddElementFieldInfo("MenuItemArchiveEntity", "MenuCategoryId", typeof(System.Int32), false, false, false, false, 2, 0, 0, 10);
			this.AddElementFieldInfo("MenuItemArchiveEntity", "FoodHealthCategoryId", typeof(System.Int32), false, false, false, false, 3, 0, 0, 10);
			this.AddElementFieldInfo("MenuItemArchiveEntity", "ItemDescription", typeof(System.String), false, false, false, false, 4, 100, 0, 0);
			this.AddElementFieldInfo("MenuItemArchiveEntity", "ItemBtnDesc", typeof(System.String), false, false, false, false, 5, 20, 0, 0);
			this.AddElementFieldInfo("MenuItemArchiveEntity", "ItemBtnOrder", typeof(System.Int32), false, false, false, false, 6, 0, 0, 10);
			this.AddElementFieldInfo("MenuItemArchiveEntity", "IsFavourite", typeof(System.Boolean), false, false, false, false, 7, 0, 0, 0);
			this.AddElementFieldInfo("MenuItemArchiveEntity", "ItemAmount", typeof(System.Decimal), false, false, false, false, 8, 0, 4, 19);
			this.AddElementFieldInfo("MenuItemArchiveEntity", "IsActive", typeof(System.Boolean), false, false, false, false, 9, 0, 0, 0);
			this.AddElementFieldInfo("MenuItemArchiveEntity", "TransferDt", typeof(System.Nullable<System.DateTime>), false, false, false, true, 10, 0, 0, 0);
			// Upc here allows 12 characters, while MenuItemEntity registers Upc with a length of
			// 50.
			this.AddElementFieldInfo("MenuItemArchiveEntity", "Upc", typeof(System.String), false, false, false, true, 11, 12, 0, 0);
			this.AddElementFieldInfo("MenuItemArchiveEntity", "IsMeal", typeof(System.Boolean), false, false, false, false, 12, 0, 0, 0);
			this.AddElementFieldInfo("MenuItemArchiveEntity", "EffectiveDt", typeof(System.DateTime), false, false, false, false, 13, 0, 0, 0);
			this.AddElementFieldInfo("MenuItemArchiveEntity", "EndDt", typeof(System.Nullable<System.DateTime>), false, false, false, true, 14, 0, 0, 0);
			this.AddElementFieldInfo("MenuItemArchiveEntity", "IsDeleted", typeof(System.Boolean), false, false, false, false, 15, 0, 0, 0);
			this.AddElementFieldInfo("MenuItemArchiveEntity", "SchoolId", typeof(System.Int32), false, false, false, false, 16, 0, 0, 10);
			this.AddElementFieldInfo("MenuItemArchiveEntity", "Ulu", typeof(System.String), false, false, false, false, 17, 50, 0, 0);
			this.AddElementFieldInfo("MenuItemArchiveEntity", "Dlu", typeof(System.DateTime), false, false, false, false, 18, 0, 0, 0);
		}
		
		/// <summary>Inits MenuItemDetEntity's FieldInfo objects</summary>
		private void InitMenuItemDetEntityInfos()
		{
			// Per-item details keyed by an assignable MenuItemDetId, with MenuItemId as the
			// foreign key. The 28 fields run from index 0 to 27.
			this.AddElementFieldInfo("MenuItemDetEntity", "MenuItemDetId", typeof(System.Int32), true, false, false, false, 0, 0, 0, 10);
			this.AddElementFieldInfo("MenuItemDetEntity", "MenuItemId", typeof(System.Int32), false, true, false, false, 1, 0, 0, 10);
			// Photo is nullable binary data whose maximum length is int.MaxValue, so no practical
			// length limit is registered.
			this.AddElementFieldInfo("MenuItemDetEntity", "Photo", typeof(System.Byte[]), false, false, false, true, 2, int.MaxValue, 0, 0);
			this.AddElementFieldInfo("MenuItemDetEntity", "BackColour", typeof(System.String), false, false, false, true, 3, 10, 0, 0);
			this.AddElementFieldInfo("MenuItemDetEntity", "ForeColour", typeof(System.String), false, false, false, true, 4, 10, 0, 0);
			// IsAllWeek and the seven day flags that follow are all required booleans at indexes 5
			// to 12.
			this.AddElementFieldInfo("MenuItemDetEntity", "IsAllWeek", typeof(System.Boolean), false, false, false, false, 5, 0, 0, 0);
			this.AddElementFieldInfo("MenuItemDetEntity", "IsMon", typeof(System.Boolean), false, false, false, false, 6, 0, 0, 0);
			this.AddElementFieldInfo("MenuItemDetEntity", "IsTue", typeof(System.Boolean), false, false, false, false, 7, 0, 0, 0);
			this.AddElementFieldInfo("MenuItemDetEntity", "IsWed", typeof(System.Boolean), false, false, false, false, 8, 0, 0, 0);
			this.AddElementFieldInfo("MenuItemDetEntity", "IsThu", typeof(System.Boolean), false, false, false, false, 9, 0, 0, 0);
			this.AddElementFieldInfo("MenuItemDetEntity", "IsFri", typeof(System.Boolean), false, false, false, false, 10, 0, 0, 0);
			this.AddElementFieldInfo("MenuItemDetEntity", "IsSat", typeof(System.Boolean), false, false, false, false, 11, 0, 0, 0);
			this.AddElementFieldInfo("MenuItemDetEntity", "IsSun", typeof(System.Boolean), false, false, false, false, 12, 0, 0, 0);
			this.AddElementFieldInfo("MenuItemDetEntity", "IsAllMealPeriods", typeof(System.Boolean), false, false, false, false, 13, 0, 0, 0);
			this.AddElementFieldInfo("MenuItemDetEntity", "SchoolId", typeof(System.Int32), false, false, false, false, 14, 0, 0, 10);
			this.AddElementFieldInfo("MenuItemDetEntity", "Ulu", typeof(System.String), false, false, false, false, 15, 50, 0, 0);
			this.AddElementFieldInfo("MenuItemDetEntity", "Dlu", typeof(System.DateTime), false, false, false, false, 16, 0, 0, 0);
			this.AddElementFieldInfo("MenuItemDetEntity", "MinOrderQty", typeof(System.Int32), false, false, false, false, 17, 0, 0, 10);
			this.AddElementFieldInfo("MenuItemDetEntity", "OutOfStock", typeof(System.Boolean), false, false, false, false, 18, 0, 0, 0);
			this.AddElementFieldInfo("MenuItemDetEntity", "MaxDailyOrderQty", typeof(System.Int32), false, false, false, false, 19, 0, 0, 10);
			// Eight required booleans follow at indexes 20 to 27: one per meal period 1 to 4 for
			// Pos, then again for Web.
			this.AddElementFieldInfo("MenuItemDetEntity", "MealPeriod1Pos", typeof(System.Boolean), false, false, false, false, 20, 0, 0, 0);
			this.AddElementFieldInfo("MenuItemDetEntity", "MealPeriod2Pos", typeof(System.Boolean), false, false, false, false, 21, 0, 0, 0);
			this.AddElementFieldInfo("MenuItemDetEntity", "MealPeriod3Pos", typeof(System.Boolean), false, false, false, false, 22, 0, 0, 0);
			this.AddElementFieldInfo("MenuItemDetEntity", "MealPeriod4Pos", typeof(System.Boolean), false, false, false, false, 23, 0, 0, 0);
			this.AddElementFieldInfo("MenuItemDetEntity", "MealPeriod1Web", typeof(System.Boolean), false, false, false, false, 24, 0, 0, 0);
			this.AddElementFieldInfo("MenuItemDetEntity", "MealPeriod2Web", typeof(System.Boolean), false, false, false, false, 25, 0, 0, 0);
			this.AddElementFieldInfo("MenuItemDetEntity", "MealPeriod3Web", typeof(System.Boolean), false, false, false, false, 26, 0, 0, 0);
			this.AddElementFieldInfo("MenuItemDetEntity", "MealPeriod4Web", typeof(System.Boolean), false, false, false, false, 27, 0, 0, 0);
		}
		
		/// <summary>Inits MenuItemNutritionalDetEntity's FieldInfo objects</summary>
		private void InitMenuItemNutritionalDetEntityInfos()
		{
			// The key layout differs here: MenNutritionalItemDetId is read-only but not a key. The
			// primary key is composite, made of MenuItemId and NutritionalItemId, and each is also
			// flagged as a foreign key. A row is identified by the pair, for example menu item 5
			// with nutritional item 3.
			this.AddElementFieldInfo("MenuItemNutritionalDetEntity", "MenNutritionalItemDetId", typeof(System.Int32), false, false, true, false, 0, 0, 0, 10);
			this.AddElementFieldInfo("MenuItemNutritionalDetEntity", "MenuItemId", typeof(System.Int32), true, true, false, false, 1, 0, 0, 10);
			this.AddElementFieldInfo("MenuItemNutritionalDetEntity", "NutritionalItemId", typeof(System.Int32), true, true, false, false, 2, 0, 0, 10);
			// Amount uses scale 2 and precision 18, keeping two decimal places (e.g. 12.50)
			// instead of the four used by the money-style columns.
			this.AddElementFieldInfo("MenuItemNutritionalDetEntity", "Amount", typeof(System.Decimal), false, false, false, false, 3, 0, 2, 18);
			this.AddElementFieldInfo("MenuItemNutritionalDetEntity", "IsDeleted", typeof(System.Boolean), false, false, false, false, 4, 0, 0, 0);
			this.AddElementFieldInfo("MenuItemNutritionalDetEntity", "Dlu", typeof(System.DateTime), false, false, false, false, 5, 0, 0, 0);
			this.AddElementFieldInfo("MenuItemNutritionalDetEntity", "Ulu", typeof(System.String), false, false, false, false, 6, 50, 0, 0);
		}
	}
}
