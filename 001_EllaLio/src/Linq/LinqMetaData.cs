namespace EllaLio.Linq
{
	using System;
	using SD.LLBLGen.Pro.LinqSupportClasses;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EllaLio;
	using EllaLio.FactoryClasses;


	/// <summary>Meta-data class for LLBLGen Pro LLBLGen Linq provider. Is used to provide the DataSource objects which can be used to query.</summary>
	public class LinqMetaData : ILinqMetaData
	{
		#region Class Member Declarations
		/// <summary>
		/// Can be null when the parameterless ctor is used or when null is assigned later. It is
		/// only passed on to the datasources, and the class summary states that a query run without
		/// an adapter fails at execution time.
		/// </summary>
		private IDataAccessAdapter _adapterToUse;
		/// <summary>
		/// Can be null. Whatever value is held here is applied to every datasource created after it
		/// is set.
		/// </summary>
		private FunctionMappingStore _customFunctionMappings;
		/// <summary>
		/// No ctor sets this, so it stays null until ContextToUse is assigned.
		/// </summary>
		private Context _contextToUse;
		#endregion

		/// <summary>CTor. Using this ctor will leave the IDataAccessAdapter object to use empty, and the user is responsible for assigning it otherwise a runtime exception will be thrown when the query is executed.</summary>
		public LinqMetaData() : this((IDataAccessAdapter)null)
		{
		}

		/// <summary>CTor. Using this ctor will supply the meta data with the IDataAccessAdapter object to use.</summary>
		/// <param name="adapterToUse">IDataAccessAdapter object to use for retrieving data.</param>
		public LinqMetaData(IDataAccessAdapter adapterToUse) : this(adapterToUse, null)
		{
		}

		/// <summary>CTor. Using this ctor will supply the meta data with the IDataAccessAdapter object to use and the custom function mappings to apply to every query based on this meta data object.</summary>
		/// <param name="adapterToUse">IDataAccessAdapter object to use for retrieving data.</param>
		/// <param name="customFunctionMappings">The custom function mappings which will apply to all queries which are based on this meta data object. Can be null</param>
		public LinqMetaData(IDataAccessAdapter adapterToUse, FunctionMappingStore customFunctionMappings)
		{
			// Stored as given, without a null check. Checking is left to query execution.
			_adapterToUse = adapterToUse;
			// Null is accepted and means no custom function mappings.
			_customFunctionMappings = customFunctionMappings;
		}

		/// <summary>Gets the IDataSource implementing object for the specified entity.</summary>
		/// <param name="typeOfEntity">Type of entity, use the value specified in EntityType</param>
		/// <returns>an IDataSource implementing object which represents a Linq queryable target for the entity specified</returns>
		public IDataSource GetQueryableForEntity(int typeOfEntity)
		{
			// Starts as null so that a type value with no matching case comes back as null.
			IDataSource toReturn = null;
			// Casting an int to an enum never throws in C#, so any integer reaches this switch,
			// including values outside EntityType; those fall through to the default branch.
			switch((EntityType)typeOfEntity)
			{
				case EntityType.AccountEntity:
					toReturn = this.Account;
					break;
				case EntityType.AddressEntity:
					toReturn = this.Address;
					break;
				case EntityType.AddressTypeEntity:
					toReturn = this.AddressType;
					break;
				case EntityType.AllergenEntity:
					toReturn = this.Allergen;
					break;
				case EntityType.BankEntity:
					toReturn = this.Bank;
					break;
				case EntityType.ClassEntity:
					toReturn = this.Class;
					break;
				case EntityType.ConfigEntity:
					toReturn = this.Config;
					break;
				case EntityType.FoodHealthCategoryEntity:
					toReturn = this.FoodHealthCategory;
					break;
				case EntityType.MealPeriodEntity:
					toReturn = this.MealPeriod;
					break;
				case EntityType.MenuCategoryEntity:
					toReturn = this.MenuCategory;
					break;
				case EntityType.MenuItemEntity:
					toReturn = this.MenuItem;
					break;
				case EntityType.MenuItemAllergenEntity:
					toReturn = this.MenuItemAllergen;
					break;
				case EntityType.MenuItemArchiveEntity:
					toReturn = this.MenuItemArchive;
					break;
				case EntityType.MenuItemDetEntity:
					toReturn = this.MenuItemDet;
					break;
				case EntityType.MenuItemNutritionalDetEntity:
					toReturn = this.MenuItemNutritionalDet;
					break;
				case EntityType.MenuMealDetEntity:
					toReturn = this.MenuMealDet;
					break;
				case EntityType.MenuNutritionalItemEntity:
					toReturn = this.MenuNutritionalItem;
					break;
				case EntityType.MenuStockDetEntity:
					toReturn = this.MenuStockDet;
					break;
				case EntityType.MenuSubCategoryEntity:
					toReturn = this.MenuSubCategory;
					break;
				case EntityType.MenuTabEntity:
					toReturn = this.MenuTab;
					break;
				case EntityType.MmAbaprogressEntity:
					toReturn = this.MmAbaprogress;
					break;
				case EntityType.MmAbatransactionsEntity:
					toReturn = this.MmAbatransactions;
					break;
				case EntityType.MmAbatransactionsErrorLogEntity:
					toReturn = this.MmAbatransactionsErrorLog;
					break;
				case EntityType.MmAccountTermStatusEntity:
					toReturn = this.MmAccountTermStatus;
					break;
				case EntityType.MmAnswerEntity:
					toReturn = this.MmAnswer;
					break;
				case EntityType.MmAuthenticationEntity:
					toReturn = this.MmAuthentication;
					break;
				case EntityType.MmCanteenRulesEntity:
					toReturn = this.MmCanteenRules;
					break;
				case EntityType.MmChargeParentAccountErrorEntity:
					toReturn = this.MmChargeParentAccountError;
					break;
				case EntityType.MmChargeParentAccountProgressEntity:
					toReturn = this.MmChargeParentAccountProgress;
					break;
				case EntityType.MmCountryEntity:
					toReturn = this.MmCountry;
					break;
				case EntityType.MmDeleteOrderHistoryEntity:
					toReturn = this.MmDeleteOrderHistory;
					break;
				case EntityType.MmDuplicateReversalsBySchoolEntity:
					toReturn = this.MmDuplicateReversalsBySchool;
					break;
				case EntityType.MmErrorLogEntity:
					toReturn = this.MmErrorLog;
					break;
				case EntityType.MmExceptionReportsEntity:
					toReturn = this.MmExceptionReports;
					break;
				case EntityType.MmFaqEntity:
					toReturn = this.MmFaq;
					break;
				case EntityType.MmGeneralAccountEntity:
					toReturn = this.MmGeneralAccount;
					break;
				case EntityType.MmLinkEntity:
					toReturn = this.MmLink;
					break;
				case EntityType.MmMasterSsoEntity:
					toReturn = this.MmMasterSso;
					break;
				case EntityType.MmMerchantAccountEntity:
					toReturn = this.MmMerchantAccount;
					break;
				case EntityType.MmParentEntity:
					toReturn = this.MmParent;
					break;
				case EntityType.MmParentStudentEntity:
					toReturn = this.MmParentStudent;
					break;
				case EntityType.MmParentStudentAccountStatisticsEntity:
					toReturn = this.MmParentStudentAccountStatistics;
					break;
				case EntityType.MmPreOrderHistoryEntity:
					toReturn = this.MmPreOrderHistory;
					break;
				case EntityType.MmProcessLogEntity:
					toReturn = this.MmProcessLog;
					break;
				case EntityType.MmQuestionEntity:
					toReturn = this.MmQuestion;
					break;
				case EntityType.MmQuestionAnswerUserEntity:
					toReturn = this.MmQuestionAnswerUser;
					break;
				case EntityType.MmReferralFriendEntity:
					toReturn = this.MmReferralFriend;
					break;
				case EntityType.MmReferralSchoolEntity:
					toReturn = this.MmReferralSchool;
					break;
				case EntityType.MmSchoolNoticeEntity:
					toReturn = this.MmSchoolNotice;
					break;
				case EntityType.MmSchoolRulesEntity:
					toReturn = this.MmSchoolRules;
					break;
				case EntityType.MmSchoolTermEntity:
					toReturn = this.MmSchoolTerm;
					break;
				case EntityType.SelveTixTypeEntity:
					toReturn = this.SelveTixType;
					break;
				case EntityType.MmSnackMoneyOrderMealEntity:
					toReturn = this.MmSnackMoneyOrderMeal;
					break;
				case EntityType.MmStateEntity:
					toReturn = this.MmState;
					break;
				case EntityType.MmStudentSnackEntity:
					toReturn = this.MmStudentSnack;
					break;
				case EntityType.MmTopUpRetrieveLostTransactionLogEntity:
					toReturn = this.MmTopUpRetrieveLostTransactionLog;
					break;
				case EntityType.MmTopUpTransactionDetailEntity:
					toReturn = this.MmTopUpTransactionDetail;
					break;
				case EntityType.MmTopUpTransactionDetailDetEntity:
					toReturn = this.MmTopUpTransactionDetailDet;
					break;
				case EntityType.MmTotalSignupsStatisticsEntity:
					toReturn = this.MmTotalSignupsStatistics;
					break;
				case EntityType.MmUseSnackMoneyHistoryEntity:
					toReturn = this.MmUseSnackMoneyHistory;
					break;
				case EntityType.NoticeEntity:
					toReturn = this.Notice;
					break;
				case EntityType.OrderEntity:
					toReturn = this.Order;
					break;
				case EntityType.OrderDetEntity:
					toReturn = this.OrderDet;
					break;
				case EntityType.PaymentTermsEntity:
					toReturn = this.PaymentTerms;
					break;
				case EntityType.PosdbRestoreLogEntity:
					toReturn = this.PosdbRestoreLog;
					break;
				case EntityType.PostransactionEntity:
					toReturn = this.Postransaction;
					break;
				case EntityType.PostransactionDetEntity:
					toReturn = this.PostransactionDet;
					break;
				case EntityType.PostransactionDetFixReverseOrdersHisEntity:
					toReturn = this.PostransactionDetFixReverseOrdersHis;
					break;
				case EntityType.PostransactionTypeEntity:
					toReturn = this.PostransactionType;
					break;
				case EntityType.SchoolEntity:
					toReturn = this.School;
					break;
				case EntityType.SchoolCalendarEntity:
					toReturn = this.SchoolCalendar;
					break;
				case EntityType.SchoolEmailEntity:
					toReturn = this.SchoolEmail;
					break;
				case EntityType.SchoolEmailBodyEntity:
					toReturn = this.SchoolEmailBody;
					break;
				case EntityType.SchoolGroupEntity:
					toReturn = this.SchoolGroup;
					break;
				case EntityType.SchoolShopBankDetailsEntity:
					toReturn = this.SchoolShopBankDetails;
					break;
				case EntityType.ShopEntity:
					toReturn = this.Shop;
					break;
				case EntityType.StockItemEntity:
					toReturn = this.StockItem;
					break;
				case EntityType.StockItemGroupEntity:
					toReturn = this.StockItemGroup;
					break;
				case EntityType.StudentEntity:
					toReturn = this.Student;
					break;
				case EntityType.StudentAccountEntity:
					toReturn = this.StudentAccount;
					break;
				case EntityType.StudentAllergyEntity:
					toReturn = this.StudentAllergy;
					break;
				case EntityType.StudentBannedItemsEntity:
					toReturn = this.StudentBannedItems;
					break;
				case EntityType.StudentDetEntity:
					toReturn = this.StudentDet;
					break;
				case EntityType.StudentSchoolTransferEntity:
					toReturn = this.StudentSchoolTransfer;
					break;
				case EntityType.SupplierEntity:
					toReturn = this.Supplier;
					break;
				case EntityType.SupplierAddressEntity:
					toReturn = this.SupplierAddress;
					break;
				case EntityType.SupplierContactEntity:
					toReturn = this.SupplierContact;
					break;
				case EntityType.SystemUserEntity:
					toReturn = this.SystemUser;
					break;
				case EntityType.SystemUserTypeEntity:
					toReturn = this.SystemUserType;
					break;
				case EntityType.UnitsTypeEntity:
					toReturn = this.UnitsType;
					break;
				case EntityType.VCanteenRuleSchoolEntity:
					toReturn = this.VCanteenRuleSchool;
					break;
				case EntityType.VDuplicateReversalsBySchoolEntity:
					toReturn = this.VDuplicateReversalsBySchool;
					break;
				case EntityType.VGetMenuNutritionalEntity:
					toReturn = this.VGetMenuNutritional;
					break;
				case EntityType.VGetOderedStudentEntity:
					toReturn = this.VGetOderedStudent;
					break;
				case EntityType.VGetParentSchoolEntity:
					toReturn = this.VGetParentSchool;
					break;
				case EntityType.VGetParentSchoolFeeEntity:
					toReturn = this.VGetParentSchoolFee;
					break;
				case EntityType.VGetParentSchoolRosterEntity:
					toReturn = this.VGetParentSchoolRoster;
					break;
				case EntityType.VInvoiceAndSettlementEntity:
					toReturn = this.VInvoiceAndSettlement;
					break;
				case EntityType.VLatestVoteEntity:
					toReturn = this.VLatestVote;
					break;
				case EntityType.VLostTopupTransactionReceiptEntity:
					toReturn = this.VLostTopupTransactionReceipt;
					break;
				case EntityType.VLostTopupTransactionReceiptIgnoreEntity:
					toReturn = this.VLostTopupTransactionReceiptIgnore;
					break;
				case EntityType.VolunteerRosterEntity:
					toReturn = this.VolunteerRoster;
					break;
				case EntityType.VParentAccountSchoolEntity:
					toReturn = this.VParentAccountSchool;
					break;
				case EntityType.VParentAccountSchoolTopupEntity:
					toReturn = this.VParentAccountSchoolTopup;
					break;
				case EntityType.VParentSchoolNoticeEntity:
					toReturn = this.VParentSchoolNotice;
					break;
				case EntityType.VParentStudentAccountEntity:
					toReturn = this.VParentStudentAccount;
					break;
				case EntityType.VParentStudentActiveSchoolEntity:
					toReturn = this.VParentStudentActiveSchool;
					break;
				case EntityType.VParentStudentSchoolEntity:
					toReturn = this.VParentStudentSchool;
					break;
				case EntityType.VParentTotalAccountSchoolEntity:
					toReturn = this.VParentTotalAccountSchool;
					break;
				case EntityType.VReportMenuNutritionalEntity:
					toReturn = this.VReportMenuNutritional;
					break;
				case EntityType.VStudentAcountParentEntity:
					toReturn = this.VStudentAcountParent;
					break;
				case EntityType.VStudentOrderMenuItemEntity:
					toReturn = this.VStudentOrderMenuItem;
					break;
				case EntityType.VStudentShoppingCartOrderMenuItemEntity:
					toReturn = this.VStudentShoppingCartOrderMenuItem;
					break;
				case EntityType.VStudentShopSaleEntity:
					toReturn = this.VStudentShopSale;
					break;
				case EntityType.VTopUpHistoryEntity:
					toReturn = this.VTopUpHistory;
					break;
				// Unknown or unmapped type values give null rather than an exception, so callers
				// must null-check the result before querying.
				default:
					toReturn = null;
					break;
			}
			// Each case reads a property getter, so every call builds a fresh datasource; repeated
			// calls for the same type never return the same instance.
			return toReturn;
		}


		/// <summary>Gets the datasource to use in a Linq query when targeting AccountEntity instances.</summary>
		public DataSource2<EllaLio.EntityClasses.AccountEntity> Account
		{
			// A new DataSource2 is built on every read. The adapter, mappings and context held at
			// that moment are passed in, so assigning AdapterToUse, CustomFunctionMappings or
			// ContextToUse afterwards does not reach datasources obtained earlier. Read the
			// property again after such a change.
			get { return new DataSource2<EllaLio.EntityClasses.AccountEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource to use in a Linq query when targeting AddressEntity instances.</summary>
		public DataSource2<EllaLio.EntityClasses.AddressEntity> Address
		{
			get { return new DataSource2<EllaLio.EntityClasses.AddressEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource to use in a Linq query when targeting AddressTypeEntity instances.</summary>
		public DataSource2<EllaLio.EntityClasses.AddressTypeEntity> AddressType
		{
			get { return new DataSource2<EllaLio.EntityClasses.AddressTypeEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource to use in a Linq query when targeting AllergenEntity instances.</summary>
		public DataSource2<EllaLio.EntityClasses.AllergenEntity> Allergen
		{
			get { return new DataSource2<EllaLio.EntityClasses.AllergenEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource to use in a Linq query when targeting BankEntity instances.</summary>
		public DataSource2<EllaLio.EntityClasses.BankEntity> Bank
		{
			get { return new DataSource2<EllaLio.EntityClasses.BankEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource to use in a Linq query when targeting ClassEntity instances.</summary>
		public DataSource2<EllaLio.EntityClasses.ClassEntity> Class
		{
			get { return new DataSource2<EllaLio.EntityClasses.ClassEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource to use in a Linq query when targeting ConfigEntity instances.</summary>
		public DataSource2<EllaLio.EntityClasses.ConfigEntity> Config
		{
			get { return new DataSource2<EllaLio.EntityClasses.ConfigEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource to use in a Linq query when targeting FoodHealthCategoryEntity instances.</summary>
		public DataSource2<EllaLio.EntityClasses.FoodHealthCategoryEntity> FoodHealthCategory
		{
			get { return new DataSource2<EllaLio.EntityClasses.FoodHealthCategoryEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource to use in a Linq query when targeting MealPeriodEntity instances.</summary>
		public DataSource2<EllaLio.EntityClasses.MealPeriodEntity> MealPeriod
		{
			get { return new DataSource2<EllaLio.EntityClasses.MealPeriodEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource to use in a Linq query when targeting MenuCategoryEntity instances.</summary>
		public DataSource2<EllaLio.EntityClasses.MenuCategoryEntity> MenuCategory
		{
			get { return new DataSource2<EllaLio.EntityClasses.MenuCategoryEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource to use in a Linq query when targeting MenuItemEntity instances.</summary>
		public DataSource2<EllaLio.EntityClasses.MenuItemEntity> MenuItem
		{
			get { return new DataSource2<EllaLio.EntityClasses.MenuItemEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource to use in a Linq query when targeting MenuItemAllergenEntity instances.</summary>
		public DataSource2<EllaLio.EntityClasses.MenuItemAllergenEntity> MenuItemAllergen
		{
			get { return new DataSource2<EllaLio.EntityClasses.MenuItemAllergenEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource to use in a Linq query when targeting MenuItemArchiveEntity instances.</summary>
		public DataSource2<EllaLio.EntityClasses.MenuItemArchiveEntity> MenuItemArchive
		{
			get { return new DataSource2<EllaLio.EntityClasses.MenuItemArchiveEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource to use in a Linq query when targeting MenuItemDetEntity instances.</summary>
		public DataSource2<EllaLio.EntityClasses.MenuItemDetEntity> MenuItemDet
		{
			get { return new DataSource2<EllaLio.EntityClasses.MenuItemDetEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource to use in a Linq query when targeting MenuItemNutritionalDetEntity instances.</summary>
		public DataSource2<EllaLio.EntityClasses.MenuItemNutritionalDetEntity> MenuItemNutritionalDet
		{
			get { return new DataSource2<EllaLio.EntityClasses.MenuItemNutritionalDetEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource to use in a Linq query when targeting MenuMealDetEntity instances.</summary>
		public DataSource2<EllaLio.EntityClasses.MenuMealDetEntity> MenuMealDet
		{
			get { return new DataSource2<EllaLio.EntityClasses.MenuMealDetEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource to use in a Linq query when targeting MenuNutritionalItemEntity instances.</summary>
		public DataSource2<EllaLio.EntityClasses.MenuNutritionalItemEntity> MenuNutritionalItem
		{
			get { return new DataSource2<EllaLio.EntityClasses.MenuNutritionalItemEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource to use in a Linq query when targeting MenuStockDetEntity instances.</summary>
		public DataSource2<EllaLio.EntityClasses.MenuStockDetEntity> MenuStockDet
		{
			get { return new DataSource2<EllaLio.EntityClasses.MenuStockDetEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource to use in a Linq query when targeting MenuSubCategoryEntity instances.</summary>
		public DataSource2<EllaLio.EntityClasses.MenuSubCategoryEntity> MenuSubCategory
		{
			get { return new DataSource2<EllaLio.EntityClasses.MenuSubCategoryEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource to use in a Linq query when targeting MenuTabEntity instances.</summary>
		public DataSource2<EllaLio.EntityClasses.MenuTabEntity> MenuTab
		{
			get { return new DataSource2<EllaLio.EntityClasses.MenuTabEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource to use in a Linq query when targeting MmAbaprogressEntity instances.</summary>
		public DataSource2<EllaLio.EntityClasses.MmAbaprogressEntity> MmAbaprogress
		{
			get { return new DataSource2<EllaLio.EntityClasses.MmAbaprogressEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource to use in a Linq query when targeting MmAbatransactionsEntity instances.</summary>
		public DataSource2<EllaLio.EntityClasses.MmAbatransactionsEntity> MmAbatransactions
		{
			get { return new DataSource2<EllaLio.EntityClasses.MmAbatransactionsEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource to use in a Linq query when targeting MmAbatransactionsErrorLogEntity instances.</summary>
		public DataSource2<EllaLio.EntityClasses.MmAbatransactionsErrorLogEntity> MmAbatransactionsErrorLog
		{
			get { return new DataSource2<EllaLio.EntityClasses.MmAbatransactionsErrorLogEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource to use in a Linq query when targeting MmAccountTermStatusEntity instances.</summary>
		public DataSource2<EllaLio.EntityClasses.MmAccountTermStatusEntity> MmAccountTermStatus
		{
			get { return new DataSource2<EllaLio.EntityClasses.MmAccountTermStatusEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource to use in a Linq query when targeting MmAnswerEntity instances.</summary>
		public DataSource2<EllaLio.EntityClasses.MmAnswerEntity> MmAnswer
		{
			get { return new DataSource2<EllaLio.EntityClasses.MmAnswerEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource to use in a Linq query when targeting MmAuthenticationEntity instances.</summary>
		public DataSource2<EllaLio.EntityClasses.MmAuthenticationEntity> MmAuthentication
		{
			get { return new DataSource2<EllaLio.EntityClasses.MmAuthenticationEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource to use in a Linq query when targeting MmCanteenRulesEntity instances.</summary>
		public DataSource2<EllaLio.EntityClasses.MmCanteenRulesEntity> MmCanteenRules
		{
			get { return new DataSource2<EllaLio.EntityClasses.MmCanteenRulesEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource to use in a Linq query when targeting MmChargeParentAccountErrorEntity instances.</summary>
		public DataSource2<EllaLio.EntityClasses.MmChargeParentAccountErrorEntity> MmChargeParentAccountError
		{
			get { return new DataSource2<EllaLio.EntityClasses.MmChargeParentAccountErrorEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource to use in a Linq query when targeting MmChargeParentAccountProgressEntity instances.</summary>
		public DataSource2<EllaLio.EntityClasses.MmChargeParentAccountProgressEntity> MmChargeParentAccountProgress
		{
			get { return new DataSource2<EllaLio.EntityClasses.MmChargeParentAccountProgressEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource to use in a Linq query when targeting MmCountryEntity instances.</summary>
		public DataSource2<EllaLio.EntityClasses.MmCountryEntity> MmCountry
		{
			get { return new DataSource2<EllaLio.EntityClasses.MmCountryEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource to use in a Linq query when targeting MmDeleteOrderHistoryEntity instances.</summary>
		public DataSource2<EllaLio.EntityClasses.MmDeleteOrderHistoryEntity> MmDeleteOrderHistory
		{
			get { return new DataSource2<EllaLio.EntityClasses.MmDeleteOrderHistoryEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource to use in a Linq query when targeting MmDuplicateReversalsBySchoolEntity instances.</summary>
		public DataSource2<EllaLio.EntityClasses.MmDuplicateReversalsBySchoolEntity> MmDuplicateReversalsBySchool
		{
			get { return new DataSource2<EllaLio.EntityClasses.MmDuplicateReversalsBySchoolEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource to use in a Linq query when targeting MmErrorLogEntity instances.</summary>
		public DataSource2<EllaLio.EntityClasses.MmErrorLogEntity> MmErrorLog
		{
			get { return new DataSource2<EllaLio.EntityClasses.MmErrorLogEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource to use in a Linq query when targeting MmExceptionReportsEntity instances.</summary>
		public DataSource2<EllaLio.EntityClasses.MmExceptionReportsEntity> MmExceptionReports
		{
			get { return new DataSource2<EllaLio.EntityClasses.MmExceptionReportsEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource to use in a Linq query when targeting MmFaqEntity instances.</summary>
		public DataSource2<EllaLio.EntityClasses.MmFaqEntity> MmFaq
		{
			get { return new DataSource2<EllaLio.EntityClasses.MmFaqEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource to use in a Linq query when targeting MmGeneralAccountEntity instances.</summary>
		public DataSource2<EllaLio.EntityClasses.MmGeneralAccountEntity> MmGeneralAccount
		{
			get { return new DataSource2<EllaLio.EntityClasses.MmGeneralAccountEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource to use in a Linq query when targeting MmLinkEntity instances.</summary>
		public DataSource2<EllaLio.EntityClasses.MmLinkEntity> MmLink
		{
			get { return new DataSource2<EllaLio.EntityClasses.MmLinkEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource to use in a Linq query when targeting MmMasterSsoEntity instances.</summary>
		public DataSource2<EllaLio.EntityClasses.MmMasterSsoEntity> MmMasterSso
		{
			get { return new DataSource2<EllaLio.EntityClasses.MmMasterSsoEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource to use in a Linq query when targeting MmMerchantAccountEntity instances.</summary>
		public DataSource2<EllaLio.EntityClasses.MmMerchantAccountEntity> MmMerchantAccount
		{
			get { return new DataSource2<EllaLio.EntityClasses.MmMerchantAccountEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource to use in a Linq query when targeting MmParentEntity instances.</summary>
		public DataSource2<EllaLio.EntityClasses.MmParentEntity> MmParent
		{
			get { return new DataSource2<EllaLio.EntityClasses.MmParentEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource to use in a Linq query when targeting MmParentStudentEntity instances.</summary>
		public DataSource2<EllaLio.EntityClasses.MmParentStudentEntity> MmParentStudent
		{
			get { return new DataSource2<EllaLio.EntityClasses.MmParentStudentEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource to use in a Linq query when targeting MmParentStudentAccountStatisticsEntity instances.</summary>
		public DataSource2<EllaLio.EntityClasses.MmParentStudentAccountStatisticsEntity> MmParentStudentAccountStatistics
		{
			get { return new DataSource2<EllaLio.EntityClasses.MmParentStudentAccountStatisticsEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource to use in a Linq query when targeting MmPreOrderHistoryEntity instances.</summary>
		public DataSource2<EllaLio.EntityClasses.MmPreOrderHistoryEntity> MmPreOrderHistory
		{
			get { return new DataSource2<EllaLio.EntityClasses.MmPreOrderHistoryEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource to use in a Linq query when targeting MmProcessLogEntity instances.</summary>
		public DataSource2<EllaLio.EntityClasses.MmProcessLogEntity> MmProcessLog
		{
			get { return new DataSource2<EllaLio.EntityClasses.MmProcessLogEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource to use in a Linq query when targeting MmQuestionEntity instances.</summary>
		public DataSource2<EllaLio.EntityClasses.MmQuestionEntity> MmQuestion
		{
			get { return new DataSource2<EllaLio.EntityClasses.MmQuestionEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource to use in a Linq query when targeting MmQuestionAnswerUserEntity instances.</summary>
		public DataSource2<EllaLio.EntityClasses.MmQuestionAnswerUserEntity> MmQuestionAnswerUser
		{
			get { return new DataSource2<EllaLio.EntityClasses.MmQuestionAnswerUserEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource to use in a Linq query when targeting MmReferralFriendEntity instances.</summary>
		public DataSource2<EllaLio.EntityClasses.MmReferralFriendEntity> MmReferralFriend
		{
			get { return new DataSource2<EllaLio.EntityClasses.MmReferralFriendEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource to use in a Linq query when targeting MmReferralSchoolEntity instances.</summary>
		public DataSource2<EllaLio.EntityClasses.MmReferralSchoolEntity> MmReferralSchool
		{
			get { return new DataSource2<EllaLio.EntityClasses.MmReferralSchoolEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource to use in a Linq query when targeting MmSchoolNoticeEntity instances.</summary>
		public DataSource2<EllaLio.EntityClasses.MmSchoolNoticeEntity> MmSchoolNotice
		{
			get { return new DataSource2<EllaLio.EntityClasses.MmSchoolNoticeEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource to use in a Linq query when targeting MmSchoolRulesEntity instances.</summary>
		public DataSource2<EllaLio.EntityClasses.MmSchoolRulesEntity> MmSchoolRules
		{
			get { return new DataSource2<EllaLio.EntityClasses.MmSchoolRulesEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource to use in a Linq query when targeting MmSchoolTermEntity instances.</summary>
		public DataSource2<EllaLio.EntityClasses.MmSchoolTermEntity> MmSchoolTerm
		{
			get { return new DataSource2<EllaLio.EntityClasses.MmSchoolTermEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource to use in a Linq query when targeting SelveTixTypeEntity instances.</summary>
		public DataSource2<EllaLio.EntityClasses.SelveTixTypeEntity> SelveTixType
		{
			get { return new DataSource2<EllaLio.EntityClasses.SelveTixTypeEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource to use in a Linq query when targeting MmSnackMoneyOrderMealEntity instances.</summary>
		public DataSource2<EllaLio.EntityClasses.MmSnackMoneyOrderMealEntity> MmSnackMoneyOrderMeal
		{
			get { return new DataSource2<EllaLio.EntityClasses.MmSnackMoneyOrderMealEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource to use in a Linq query when targeting MmStateEntity instances.</summary>
		public DataSource2<EllaLio.EntityClasses.MmStateEntity> MmState
		{
			get { return new DataSource2<EllaLio.EntityClasses.MmStateEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource to use in a Linq query when targeting MmStudentSnackEntity instances.</summary>
		public DataSource2<EllaLio.EntityClasses.MmStudentSnackEntity> MmStudentSnack
		{
			get { return new DataSource2<EllaLio.EntityClasses.MmStudentSnackEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource to use in a Linq query when targeting MmTopUpRetrieveLostTransactionLogEntity instances.</summary>
		public DataSource2<EllaLio.EntityClasses.MmTopUpRetrieveLostTransactionLogEntity> MmTopUpRetrieveLostTransactionLog
		{
			get { return new DataSource2<EllaLio.EntityClasses.MmTopUpRetrieveLostTransactionLogEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource to use in a Linq query when targeting MmTopUpTransactionDetailEntity instances.</summary>
		public DataSource2<EllaLio.EntityClasses.MmTopUpTransactionDetailEntity> MmTopUpTransactionDetail
		{
			get { return new DataSource2<EllaLio.EntityClasses.MmTopUpTransactionDetailEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource to use in a Linq query when targeting MmTopUpTransactionDetailDetEntity instances.</summary>
		public DataSource2<EllaLio.EntityClasses.MmTopUpTransactionDetailDetEntity> MmTopUpTransactionDetailDet
		{
			get { return new DataSource2<EllaLio.EntityClasses.MmTopUpTransactionDetailDetEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource to use in a Linq query when targeting MmTotalSignupsStatisticsEntity instances.</summary>
		public DataSource2<EllaLio.EntityClasses.MmTotalSignupsStatisticsEntity> MmTotalSignupsStatistics
		{
			get { return new DataSource2<EllaLio.EntityClasses.MmTotalSignupsStatisticsEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource to use in a Linq query when targeting MmUseSnackMoneyHistoryEntity instances.</summary>
		public DataSource2<EllaLio.EntityClasses.MmUseSnackMoneyHistoryEntity> MmUseSnackMoneyHistory
		{
			get { return new DataSource2<EllaLio.EntityClasses.MmUseSnackMoneyHistoryEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource to use in a Linq query when targeting NoticeEntity instances.</summary>
		public DataSource2<EllaLio.EntityClasses.NoticeEntity> Notice
		{
			get { return new DataSource2<EllaLio.EntityClasses.NoticeEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource to use in a Linq query when targeting OrderEntity instances.</summary>
		public DataSource2<EllaLio.EntityClasses.OrderEntity> Order
		{
			get { return new DataSource2<EllaLio.EntityClasses.OrderEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource to use in a Linq query when targeting OrderDetEntity instances.</summary>
		public DataSource2<EllaLio.EntityClasses.OrderDetEntity> OrderDet
		{
			get { return new DataSource2<EllaLio.EntityClasses.OrderDetEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource to use in a Linq query when targeting PaymentTermsEntity instances.</summary>
		public DataSource2<EllaLio.EntityClasses.PaymentTermsEntity> PaymentTerms
		{
			get { return new DataSource2<EllaLio.EntityClasses.PaymentTermsEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource to use in a Linq query when targeting PosdbRestoreLogEntity instances.</summary>
		public DataSource2<EllaLio.EntityClasses.PosdbRestoreLogEntity> PosdbRestoreLog
		{
			get { return new DataSource2<EllaLio.EntityClasses.PosdbRestoreLogEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource to use in a Linq query when targeting PostransactionEntity instances.</summary>
		public DataSource2<EllaLio.EntityClasses.PostransactionEntity> Postransaction
		{
			get { return new DataSource2<EllaLio.EntityClasses.PostransactionEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource to use in a Linq query when targeting PostransactionDetEntity instances.</summary>
		public DataSource2<EllaLio.EntityClasses.PostransactionDetEntity> PostransactionDet
		{
			get { return new DataSource2<EllaLio.EntityClasses.PostransactionDetEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource to use in a Linq query when targeting PostransactionDetFixReverseOrdersHisEntity instances.</summary>
		public DataSource2<EllaLio.EntityClasses.PostransactionDetFixReverseOrdersHisEntity> PostransactionDetFixReverseOrdersHis
		{
			get { return new DataSource2<EllaLio.EntityClasses.PostransactionDetFixReverseOrdersHisEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource to use in a Linq query when targeting PostransactionTypeEntity instances.</summary>
		public DataSource2<EllaLio.EntityClasses.PostransactionTypeEntity> PostransactionType
		{
			get { return new DataSource2<EllaLio.EntityClasses.PostransactionTypeEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource to use in a Linq query when targeting SchoolEntity instances.</summary>
		public DataSource2<EllaLio.EntityClasses.SchoolEntity> School
		{
			get { return new DataSource2<EllaLio.EntityClasses.SchoolEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource to use in a Linq query when targeting SchoolCalendarEntity instances.</summary>
		public DataSource2<EllaLio.EntityClasses.SchoolCalendarEntity> SchoolCalendar
		{
			get { return new DataSource2<EllaLio.EntityClasses.SchoolCalendarEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource to use in a Linq query when targeting SchoolEmailEntity instances.</summary>
		public DataSource2<EllaLio.EntityClasses.SchoolEmailEntity> SchoolEmail
		{
			get { return new DataSource2<EllaLio.EntityClasses.SchoolEmailEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource to use in a Linq query when targeting SchoolEmailBodyEntity instances.</summary>
		public DataSource2<EllaLio.EntityClasses.SchoolEmailBodyEntity> SchoolEmailBody
		{
			get { return new DataSource2<EllaLio.EntityClasses.SchoolEmailBodyEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource to use in a Linq query when targeting SchoolGroupEntity instances.</summary>
		public DataSource2<EllaLio.EntityClasses.SchoolGroupEntity> SchoolGroup
		{
			get { return new DataSource2<EllaLio.EntityClasses.SchoolGroupEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource to use in a Linq query when targeting SchoolShopBankDetailsEntity instances.</summary>
		public DataSource2<EllaLio.EntityClasses.SchoolShopBankDetailsEntity> SchoolShopBankDetails
		{
			get { return new DataSource2<EllaLio.EntityClasses.SchoolShopBankDetailsEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource to use in a Linq query when targeting ShopEntity instances.</summary>
		public DataSource2<EllaLio.EntityClasses.ShopEntity> Shop
		{
			get { return new DataSource2<EllaLio.EntityClasses.ShopEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource to use in a Linq query when targeting StockItemEntity instances.</summary>
		public DataSource2<EllaLio.EntityClasses.StockItemEntity> StockItem
		{
			get { return new DataSource2<EllaLio.EntityClasses.StockItemEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource to use in a Linq query when targeting StockItemGroupEntity instances.</summary>
		public DataSource2<EllaLio.EntityClasses.StockItemGroupEntity> StockItemGroup
		{
			get { return new DataSource2<EllaLio.EntityClasses.StockItemGroupEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource to use in a Linq query when targeting StudentEntity instances.</summary>
		public DataSource2<EllaLio.EntityClasses.StudentEntity> Student
		{
			get { return new DataSource2<EllaLio.EntityClasses.StudentEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource to use in a Linq query when targeting StudentAccountEntity instances.</summary>
		public DataSource2<EllaLio.EntityClasses.StudentAccountEntity> StudentAccount
		{
			get { return new DataSource2<EllaLio.EntityClasses.StudentAccountEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource to use in a Linq query when targeting StudentAllergyEntity instances.</summary>
		public DataSource2<EllaLio.EntityClasses.StudentAllergyEntity> StudentAllergy
		{
			get { return new DataSource2<EllaLio.EntityClasses.StudentAllergyEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource to use in a Linq query when targeting StudentBannedItemsEntity instances.</summary>
		public DataSource2<EllaLio.EntityClasses.StudentBannedItemsEntity> StudentBannedItems
		{
			get { return new DataSource2<EllaLio.EntityClasses.StudentBannedItemsEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource to use in a Linq query when targeting StudentDetEntity instances.</summary>
		public DataSource2<EllaLio.EntityClasses.StudentDetEntity> StudentDet
		{
			get { return new DataSource2<EllaLio.EntityClasses.StudentDetEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource to use in a Linq query when targeting StudentSchoolTransferEntity instances.</summary>
		public DataSource2<EllaLio.EntityClasses.StudentSchoolTransferEntity> StudentSchoolTransfer
		{
			get { return new DataSource2<EllaLio.EntityClasses.StudentSchoolTransferEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource to use in a Linq query when targeting SupplierEntity instances.</summary>
		public DataSource2<EllaLio.EntityClasses.SupplierEntity> Supplier
		{
			get { return new DataSource2<EllaLio.EntityClasses.SupplierEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource to use in a Linq query when targeting SupplierAddressEntity instances.</summary>
		public DataSource2<EllaLio.EntityClasses.SupplierAddressEntity> SupplierAddress
		{
			get { return new DataSource2<EllaLio.EntityClasses.SupplierAddressEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource to use in a Linq query when targeting SupplierContactEntity instances.</summary>
		public DataSource2<EllaLio.EntityClasses.SupplierContactEntity> SupplierContact
		{
			get { return new DataSource2<EllaLio.EntityClasses.SupplierContactEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource to use in a Linq query when targeting SystemUserEntity instances.</summary>
		public DataSource2<EllaLio.EntityClasses.SystemUserEntity> SystemUser
		{
			get { return new DataSource2<EllaLio.EntityClasses.SystemUserEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource to use in a Linq query when targeting SystemUserTypeEntity instances.</summary>
		public DataSource2<EllaLio.EntityClasses.SystemUserTypeEntity> SystemUserType
		{
			get { return new DataSource2<EllaLio.EntityClasses.SystemUserTypeEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource to use in a Linq query when targeting UnitsTypeEntity instances.</summary>
		public DataSource2<EllaLio.EntityClasses.UnitsTypeEntity> UnitsType
		{
			get { return new DataSource2<EllaLio.EntityClasses.UnitsTypeEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource to use in a Linq query when targeting VCanteenRuleSchoolEntity instances.</summary>
		public DataSource2<EllaLio.EntityClasses.VCanteenRuleSchoolEntity> VCanteenRuleSchool
		{
			get { return new DataSource2<EllaLio.EntityClasses.VCanteenRuleSchoolEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource to use in a Linq query when targeting VDuplicateReversalsBySchoolEntity instances.</summary>
		public DataSource2<EllaLio.EntityClasses.VDuplicateReversalsBySchoolEntity> VDuplicateReversalsBySchool
		{
			get { return new DataSource2<EllaLio.EntityClasses.VDuplicateReversalsBySchoolEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource to use in a Linq query when targeting VGetMenuNutritionalEntity instances.</summary>
		public DataSource2<EllaLio.EntityClasses.VGetMenuNutritionalEntity> VGetMenuNutritional
		{
			get { return new DataSource2<EllaLio.EntityClasses.VGetMenuNutritionalEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource to use in a Linq query when targeting VGetOderedStudentEntity instances.</summary>
		public DataSource2<EllaLio.EntityClasses.VGetOderedStudentEntity> VGetOderedStudent
		{
			get { return new DataSource2<EllaLio.EntityClasses.VGetOderedStudentEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource to use in a Linq query when targeting VGetParentSchoolEntity instances.</summary>
		public DataSource2<EllaLio.EntityClasses.VGetParentSchoolEntity> VGetParentSchool
		{
			get { return new DataSource2<EllaLio.EntityClasses.VGetParentSchoolEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource to use in a Linq query when targeting VGetParentSchoolFeeEntity instances.</summary>
		public DataSource2<EllaLio.EntityClasses.VGetParentSchoolFeeEntity> VGetParentSchoolFee
		{
			get { return new DataSource2<EllaLio.EntityClasses.VGetParentSchoolFeeEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource to use in a Linq query when targeting VGetParentSchoolRosterEntity instances.</summary>
		public DataSource2<EllaLio.EntityClasses.VGetParentSchoolRosterEntity> VGetParentSchoolRoster
		{
			get { return new DataSource2<EllaLio.EntityClasses.VGetParentSchoolRosterEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource to use in a Linq query when targeting VInvoiceAndSettlementEntity instances.</summary>
		public DataSource2<EllaLio.EntityClasses.VInvoiceAndSettlementEntity> VInvoiceAndSettlement
		{
			get { return new DataSource2<EllaLio.EntityClasses.VInvoiceAndSettlementEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource to use in a Linq query when targeting VLatestVoteEntity instances.</summary>
		public DataSource2<EllaLio.EntityClasses.VLatestVoteEntity> VLatestVote
		{
			get { return new DataSource2<EllaLio.EntityClasses.VLatestVoteEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource to use in a Linq query when targeting VLostTopupTransactionReceiptEntity instances.</summary>
		public DataSource2<EllaLio.EntityClasses.VLostTopupTransactionReceiptEntity> VLostTopupTransactionReceipt
		{
			get { return new DataSource2<EllaLio.EntityClasses.VLostTopupTransactionReceiptEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource to use in a Linq query when targeting VLostTopupTransactionReceiptIgnoreEntity instances.</summary>
		public DataSource2<EllaLio.EntityClasses.VLostTopupTransactionReceiptIgnoreEntity> VLostTopupTransactionReceiptIgnore
		{
			get { return new DataSource2<EllaLio.EntityClasses.VLostTopupTransactionReceiptIgnoreEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource to use in a Linq query when targeting VolunteerRosterEntity instances.</summary>
		public DataSource2<EllaLio.EntityClasses.VolunteerRosterEntity> VolunteerRoster
		{
			get { return new DataSource2<EllaLio.EntityClasses.VolunteerRosterEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource to use in a Linq query when targeting VParentAccountSchoolEntity instances.</summary>
		public DataSource2<EllaLio.EntityClasses.VParentAccountSchoolEntity> VParentAccountSchool
		{
			get { return new DataSource2<EllaLio.EntityClasses.VParentAccountSchoolEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource to use in a Linq query when targeting VParentAccountSchoolTopupEntity instances.</summary>
		public DataSource2<EllaLio.EntityClasses.VParentAccountSchoolTopupEntity> VParentAccountSchoolTopup
		{
			get { return new DataSource2<EllaLio.EntityClasses.VParentAccountSchoolTopupEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource to use in a Linq query when targeting VParentSchoolNoticeEntity instances.</summary>
		public DataSource2<EllaLio.EntityClasses.VParentSchoolNoticeEntity> VParentSchoolNotice
		{
			get { return new DataSource2<EllaLio.EntityClasses.VParentSchoolNoticeEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource to use in a Linq query when targeting VParentStudentAccountEntity instances.</summary>
		public DataSource2<EllaLio.EntityClasses.VParentStudentAccountEntity> VParentStudentAccount
		{
			get { return new DataSource2<EllaLio.EntityClasses.VParentStudentAccountEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource to use in a Linq query when targeting VParentStudentActiveSchoolEntity instances.</summary>
		public DataSource2<EllaLio.EntityClasses.VParentStudentActiveSchoolEntity> VParentStudentActiveSchool
		{
			get { return new DataSource2<EllaLio.EntityClasses.VParentStudentActiveSchoolEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource to use in a Linq query when targeting VParentStudentSchoolEntity instances.</summary>
		public DataSource2<EllaLio.EntityClasses.VParentStudentSchoolEntity> VParentStudentSchool
		{
			get { return new DataSource2<EllaLio.EntityClasses.VParentStudentSchoolEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource to use in a Linq query when targeting VParentTotalAccountSchoolEntity instances.</summary>
		public DataSource2<EllaLio.EntityClasses.VParentTotalAccountSchoolEntity> VParentTotalAccountSchool
		{
			get { return new DataSource2<EllaLio.EntityClasses.VParentTotalAccountSchoolEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource to use in a Linq query when targeting VReportMenuNutritionalEntity instances.</summary>
		public DataSource2<EllaLio.EntityClasses.VReportMenuNutritionalEntity> VReportMenuNutritional
		{
			get { return new DataSource2<EllaLio.EntityClasses.VReportMenuNutritionalEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource to use in a Linq query when targeting VStudentAcountParentEntity instances.</summary>
		public DataSource2<EllaLio.EntityClasses.VStudentAcountParentEntity> VStudentAcountParent
		{
			get { return new DataSource2<EllaLio.EntityClasses.VStudentAcountParentEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource to use in a Linq query when targeting VStudentOrderMenuItemEntity instances.</summary>
		public DataSource2<EllaLio.EntityClasses.VStudentOrderMenuItemEntity> VStudentOrderMenuItem
		{
			get { return new DataSource2<EllaLio.EntityClasses.VStudentOrderMenuItemEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource to use in a Linq query when targeting VStudentShoppingCartOrderMenuItemEntity instances.</summary>
		public DataSource2<EllaLio.EntityClasses.VStudentShoppingCartOrderMenuItemEntity> VStudentShoppingCartOrderMenuItem
		{
			get { return new DataSource2<EllaLio.EntityClasses.VStudentShoppingCartOrderMenuItemEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource to use in a Linq query when targeting VStudentShopSaleEntity instances.</summary>
		public DataSource2<EllaLio.EntityClasses.VStudentShopSaleEntity> VStudentShopSale
		{
			get { return new DataSource2<EllaLio.EntityClasses.VStudentShopSaleEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource to use in a Linq query when targeting VTopUpHistoryEntity instances.</summary>
		public DataSource2<EllaLio.EntityClasses.VTopUpHistoryEntity> VTopUpHistory
		{
			// Like every getter above, this passes its own new ElementCreator, so no creator
			// instance is shared between datasources.
			get { return new DataSource2<EllaLio.EntityClasses.VTopUpHistoryEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets/sets the IDataAccessAdapter object to use for retrieving data.</summary>
		public IDataAccessAdapter AdapterToUse
		{
			get { return _adapterToUse; }
			// Affects only datasources read after this assignment, because each getter captures
			// the field value when it builds its datasource.
			set { _adapterToUse = value; }
		}

		/// <summary>Gets/sets the function mappings to use to do a custom mapping on a .NET function for queries passed through this meta data object.</summary>
		public FunctionMappingStore CustomFunctionMappings
		{
			get { return _customFunctionMappings; }
			// Like the adapter, a new value only applies to datasources created after it is
			// assigned.
			set { _customFunctionMappings = value; }
		}

		/// <summary>Gets/sets the context object to use for the datasources spawned by this LinqMetaData object</summary>
		public Context ContextToUse
		{
			get { return _contextToUse; }
			// This is the only way to supply a context, and it applies only to datasources
			// obtained afterwards.
			set { _contextToUse = value; }
		}
	}
}
