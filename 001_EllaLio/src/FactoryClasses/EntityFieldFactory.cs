using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EllaLio.FactoryClasses
{
	/// <summary>Class which is used to create instances of Field objects</summary>
	public class EntityFieldFactory
	{
		/// <summary>
		/// The private constructor stops outside code from creating instances, since every member
		/// is static. Because no other constructor is declared, it also stops any class outside
		/// this one from deriving from it.
		/// </summary>
		private EntityFieldFactory() {}

		#region Class Member Methods
	
		/// <summary>Creates a new IEntityField2 instance, with the FieldIndex fieldIndex set to the passed in parameter</summary>
		public static IEntityField2 Create(AccountFieldIndex fieldIndex)
		{
			// Every typed overload below follows this pattern. The enum type picks the overload at
			// compile time, and the string literal names the entity in the field info provider.
			// The enum value, cast to Int32, becomes the position of the field within that
			// entity's field list. So a member whose numeric value is 3 asks for the fourth field
			// registered under "AccountEntity". This holds only while the numeric values of
			// AccountFieldIndex follow the same order as the fields registered for that entity.
			// Inserting or reordering enum members without the matching registration change moves
			// every later index onto a different field. Each call builds a new EntityField2, so
			// two callers never receive the same field object from this method.
			return new EntityField2(HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("AccountEntity", (Int32)fieldIndex));
		}


		/// <summary>Creates a new IEntityField2 instance, with the FieldIndex fieldIndex set to the passed in parameter</summary>
		public static IEntityField2 Create(AddressFieldIndex fieldIndex)
		{
			// The literal and the parameter type must name the same entity, and the compiler does
			// not compare them. A copied overload that kept the previous literal would look up an
			// AddressFieldIndex value in another entity's field list.
			return new EntityField2(HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("AddressEntity", (Int32)fieldIndex));
		}


		/// <summary>Creates a new IEntityField2 instance, with the FieldIndex fieldIndex set to the passed in parameter</summary>
		public static IEntityField2 Create(AddressTypeFieldIndex fieldIndex)
		{
			// A literal 0 converts implicitly to every enum type. A call such as Create(0)
			// therefore matches all the typed overloads at once and is rejected as ambiguous, so
			// pass a named enum member instead.
			return new EntityField2(HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("AddressTypeEntity", (Int32)fieldIndex));
		}


		/// <summary>Creates a new IEntityField2 instance, with the FieldIndex fieldIndex set to the passed in parameter</summary>
		public static IEntityField2 Create(AllergenFieldIndex fieldIndex)
		{
			return new EntityField2(HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("AllergenEntity", (Int32)fieldIndex));
		}


		/// <summary>Creates a new IEntityField2 instance, with the FieldIndex fieldIndex set to the passed in parameter</summary>
		public static IEntityField2 Create(BankFieldIndex fieldIndex)
		{
			return new EntityField2(HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("BankEntity", (Int32)fieldIndex));
		}


		/// <summary>Creates a new IEntityField2 instance, with the FieldIndex fieldIndex set to the passed in parameter</summary>
		public static IEntityField2 Create(ClassFieldIndex fieldIndex)
		{
			return new EntityField2(HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("ClassEntity", (Int32)fieldIndex));
		}


		/// <summary>Creates a new IEntityField2 instance, with the FieldIndex fieldIndex set to the passed in parameter</summary>
		public static IEntityField2 Create(ConfigFieldIndex fieldIndex)
		{
			return new EntityField2(HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("ConfigEntity", (Int32)fieldIndex));
		}


		/// <summary>Creates a new IEntityField2 instance, with the FieldIndex fieldIndex set to the passed in parameter</summary>
		public static IEntityField2 Create(FoodHealthCategoryFieldIndex fieldIndex)
		{
			return new EntityField2(HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("FoodHealthCategoryEntity", (Int32)fieldIndex));
		}


		/// <summary>Creates a new IEntityField2 instance, with the FieldIndex fieldIndex set to the passed in parameter</summary>
		public static IEntityField2 Create(MealPeriodFieldIndex fieldIndex)
		{
			return new EntityField2(HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("MealPeriodEntity", (Int32)fieldIndex));
		}


		/// <summary>Creates a new IEntityField2 instance, with the FieldIndex fieldIndex set to the passed in parameter</summary>
		public static IEntityField2 Create(MenuCategoryFieldIndex fieldIndex)
		{
			return new EntityField2(HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("MenuCategoryEntity", (Int32)fieldIndex));
		}


		/// <summary>Creates a new IEntityField2 instance, with the FieldIndex fieldIndex set to the passed in parameter</summary>
		public static IEntityField2 Create(MenuItemFieldIndex fieldIndex)
		{
			return new EntityField2(HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("MenuItemEntity", (Int32)fieldIndex));
		}


		/// <summary>Creates a new IEntityField2 instance, with the FieldIndex fieldIndex set to the passed in parameter</summary>
		public static IEntityField2 Create(MenuItemAllergenFieldIndex fieldIndex)
		{
			// "MenuItemEntity" and "MenuItemAllergenEntity" are separate registrations even though
			// one name begins with the other. The lookup uses the whole string, so each literal
			// must stay paired with its own index enum.
			return new EntityField2(HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("MenuItemAllergenEntity", (Int32)fieldIndex));
		}


		/// <summary>Creates a new IEntityField2 instance, with the FieldIndex fieldIndex set to the passed in parameter</summary>
		public static IEntityField2 Create(MenuItemArchiveFieldIndex fieldIndex)
		{
			return new EntityField2(HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("MenuItemArchiveEntity", (Int32)fieldIndex));
		}


		/// <summary>Creates a new IEntityField2 instance, with the FieldIndex fieldIndex set to the passed in parameter</summary>
		public static IEntityField2 Create(MenuItemDetFieldIndex fieldIndex)
		{
			return new EntityField2(HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("MenuItemDetEntity", (Int32)fieldIndex));
		}


		/// <summary>Creates a new IEntityField2 instance, with the FieldIndex fieldIndex set to the passed in parameter</summary>
		public static IEntityField2 Create(MenuItemNutritionalDetFieldIndex fieldIndex)
		{
			return new EntityField2(HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("MenuItemNutritionalDetEntity", (Int32)fieldIndex));
		}


		/// <summary>Creates a new IEntityField2 instance, with the FieldIndex fieldIndex set to the passed in parameter</summary>
		public static IEntityField2 Create(MenuMealDetFieldIndex fieldIndex)
		{
			return new EntityField2(HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("MenuMealDetEntity", (Int32)fieldIndex));
		}


		/// <summary>Creates a new IEntityField2 instance, with the FieldIndex fieldIndex set to the passed in parameter</summary>
		public static IEntityField2 Create(MenuNutritionalItemFieldIndex fieldIndex)
		{
			return new EntityField2(HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("MenuNutritionalItemEntity", (Int32)fieldIndex));
		}


		/// <summary>Creates a new IEntityField2 instance, with the FieldIndex fieldIndex set to the passed in parameter</summary>
		public static IEntityField2 Create(MenuStockDetFieldIndex fieldIndex)
		{
			return new EntityField2(HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("MenuStockDetEntity", (Int32)fieldIndex));
		}


		/// <summary>Creates a new IEntityField2 instance, with the FieldIndex fieldIndex set to the passed in parameter</summary>
		public static IEntityField2 Create(MenuSubCategoryFieldIndex fieldIndex)
		{
			return new EntityField2(HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("MenuSubCategoryEntity", (Int32)fieldIndex));
		}


		/// <summary>Creates a new IEntityField2 instance, with the FieldIndex fieldIndex set to the passed in parameter</summary>
		public static IEntityField2 Create(MenuTabFieldIndex fieldIndex)
		{
			return new EntityField2(HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("MenuTabEntity", (Int32)fieldIndex));
		}


		/// <summary>Creates a new IEntityField2 instance, with the FieldIndex fieldIndex set to the passed in parameter</summary>
		public static IEntityField2 Create(MmAbaprogressFieldIndex fieldIndex)
		{
			return new EntityField2(HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("MmAbaprogressEntity", (Int32)fieldIndex));
		}


		/// <summary>Creates a new IEntityField2 instance, with the FieldIndex fieldIndex set to the passed in parameter</summary>
		public static IEntityField2 Create(MmAbatransactionsFieldIndex fieldIndex)
		{
			return new EntityField2(HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("MmAbatransactionsEntity", (Int32)fieldIndex));
		}


		/// <summary>Creates a new IEntityField2 instance, with the FieldIndex fieldIndex set to the passed in parameter</summary>
		public static IEntityField2 Create(MmAbatransactionsErrorLogFieldIndex fieldIndex)
		{
			// This name has its own field list and index enum, separate from
			// "MmAbatransactionsEntity" above. Index values from one enum do not address fields of
			// the other.
			return new EntityField2(HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("MmAbatransactionsErrorLogEntity", (Int32)fieldIndex));
		}


		/// <summary>Creates a new IEntityField2 instance, with the FieldIndex fieldIndex set to the passed in parameter</summary>
		public static IEntityField2 Create(MmAccountTermStatusFieldIndex fieldIndex)
		{
			return new EntityField2(HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("MmAccountTermStatusEntity", (Int32)fieldIndex));
		}


		/// <summary>Creates a new IEntityField2 instance, with the FieldIndex fieldIndex set to the passed in parameter</summary>
		public static IEntityField2 Create(MmAnswerFieldIndex fieldIndex)
		{
			return new EntityField2(HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("MmAnswerEntity", (Int32)fieldIndex));
		}


		/// <summary>Creates a new IEntityField2 instance, with the FieldIndex fieldIndex set to the passed in parameter</summary>
		public static IEntityField2 Create(MmAuthenticationFieldIndex fieldIndex)
		{
			return new EntityField2(HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("MmAuthenticationEntity", (Int32)fieldIndex));
		}


		/// <summary>Creates a new IEntityField2 instance, with the FieldIndex fieldIndex set to the passed in parameter</summary>
		public static IEntityField2 Create(MmCanteenRulesFieldIndex fieldIndex)
		{
			return new EntityField2(HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("MmCanteenRulesEntity", (Int32)fieldIndex));
		}


		/// <summary>Creates a new IEntityField2 instance, with the FieldIndex fieldIndex set to the passed in parameter</summary>
		public static IEntityField2 Create(MmChargeParentAccountErrorFieldIndex fieldIndex)
		{
			return new EntityField2(HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("MmChargeParentAccountErrorEntity", (Int32)fieldIndex));
		}


		/// <summary>Creates a new IEntityField2 instance, with the FieldIndex fieldIndex set to the passed in parameter</summary>
		public static IEntityField2 Create(MmChargeParentAccountProgressFieldIndex fieldIndex)
		{
			return new EntityField2(HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("MmChargeParentAccountProgressEntity", (Int32)fieldIndex));
		}


		/// <summary>Creates a new IEntityField2 instance, with the FieldIndex fieldIndex set to the passed in parameter</summary>
		public static IEntityField2 Create(MmCountryFieldIndex fieldIndex)
		{
			return new EntityField2(HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("MmCountryEntity", (Int32)fieldIndex));
		}


		/// <summary>Creates a new IEntityField2 instance, with the FieldIndex fieldIndex set to the passed in parameter</summary>
		public static IEntityField2 Create(MmDeleteOrderHistoryFieldIndex fieldIndex)
		{
			return new EntityField2(HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("MmDeleteOrderHistoryEntity", (Int32)fieldIndex));
		}


		/// <summary>Creates a new IEntityField2 instance, with the FieldIndex fieldIndex set to the passed in parameter</summary>
		public static IEntityField2 Create(MmDuplicateReversalsBySchoolFieldIndex fieldIndex)
		{
			// This name and "VDuplicateReversalsBySchoolEntity" further down are two distinct
			// registrations with two distinct index enums. A field created here belongs to the
			// Mm-prefixed name only.
			return new EntityField2(HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("MmDuplicateReversalsBySchoolEntity", (Int32)fieldIndex));
		}


		/// <summary>Creates a new IEntityField2 instance, with the FieldIndex fieldIndex set to the passed in parameter</summary>
		public static IEntityField2 Create(MmErrorLogFieldIndex fieldIndex)
		{
			return new EntityField2(HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("MmErrorLogEntity", (Int32)fieldIndex));
		}


		/// <summary>Creates a new IEntityField2 instance, with the FieldIndex fieldIndex set to the passed in parameter</summary>
		public static IEntityField2 Create(MmExceptionReportsFieldIndex fieldIndex)
		{
			return new EntityField2(HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("MmExceptionReportsEntity", (Int32)fieldIndex));
		}


		/// <summary>Creates a new IEntityField2 instance, with the FieldIndex fieldIndex set to the passed in parameter</summary>
		public static IEntityField2 Create(MmFaqFieldIndex fieldIndex)
		{
			return new EntityField2(HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("MmFaqEntity", (Int32)fieldIndex));
		}


		/// <summary>Creates a new IEntityField2 instance, with the FieldIndex fieldIndex set to the passed in parameter</summary>
		public static IEntityField2 Create(MmGeneralAccountFieldIndex fieldIndex)
		{
			return new EntityField2(HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("MmGeneralAccountEntity", (Int32)fieldIndex));
		}


		/// <summary>Creates a new IEntityField2 instance, with the FieldIndex fieldIndex set to the passed in parameter</summary>
		public static IEntityField2 Create(MmLinkFieldIndex fieldIndex)
		{
			return new EntityField2(HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("MmLinkEntity", (Int32)fieldIndex));
		}


		/// <summary>Creates a new IEntityField2 instance, with the FieldIndex fieldIndex set to the passed in parameter</summary>
		public static IEntityField2 Create(MmMasterSsoFieldIndex fieldIndex)
		{
			return new EntityField2(HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("MmMasterSsoEntity", (Int32)fieldIndex));
		}


		/// <summary>Creates a new IEntityField2 instance, with the FieldIndex fieldIndex set to the passed in parameter</summary>
		public static IEntityField2 Create(MmMerchantAccountFieldIndex fieldIndex)
		{
			return new EntityField2(HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("MmMerchantAccountEntity", (Int32)fieldIndex));
		}


		/// <summary>Creates a new IEntityField2 instance, with the FieldIndex fieldIndex set to the passed in parameter</summary>
		public static IEntityField2 Create(MmParentFieldIndex fieldIndex)
		{
			return new EntityField2(HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("MmParentEntity", (Int32)fieldIndex));
		}


		/// <summary>Creates a new IEntityField2 instance, with the FieldIndex fieldIndex set to the passed in parameter</summary>
		public static IEntityField2 Create(MmParentStudentFieldIndex fieldIndex)
		{
			return new EntityField2(HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("MmParentStudentEntity", (Int32)fieldIndex));
		}


		/// <summary>Creates a new IEntityField2 instance, with the FieldIndex fieldIndex set to the passed in parameter</summary>
		public static IEntityField2 Create(MmParentStudentAccountStatisticsFieldIndex fieldIndex)
		{
			return new EntityField2(HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("MmParentStudentAccountStatisticsEntity", (Int32)fieldIndex));
		}


		/// <summary>Creates a new IEntityField2 instance, with the FieldIndex fieldIndex set to the passed in parameter</summary>
		public static IEntityField2 Create(MmPreOrderHistoryFieldIndex fieldIndex)
		{
			return new EntityField2(HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("MmPreOrderHistoryEntity", (Int32)fieldIndex));
		}


		/// <summary>Creates a new IEntityField2 instance, with the FieldIndex fieldIndex set to the passed in parameter</summary>
		public static IEntityField2 Create(MmProcessLogFieldIndex fieldIndex)
		{
			return new EntityField2(HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("MmProcessLogEntity", (Int32)fieldIndex));
		}


		/// <summary>Creates a new IEntityField2 instance, with the FieldIndex fieldIndex set to the passed in parameter</summary>
		public static IEntityField2 Create(MmQuestionFieldIndex fieldIndex)
		{
			return new EntityField2(HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("MmQuestionEntity", (Int32)fieldIndex));
		}


		/// <summary>Creates a new IEntityField2 instance, with the FieldIndex fieldIndex set to the passed in parameter</summary>
		public static IEntityField2 Create(MmQuestionAnswerUserFieldIndex fieldIndex)
		{
			return new EntityField2(HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("MmQuestionAnswerUserEntity", (Int32)fieldIndex));
		}


		/// <summary>Creates a new IEntityField2 instance, with the FieldIndex fieldIndex set to the passed in parameter</summary>
		public static IEntityField2 Create(MmReferralFriendFieldIndex fieldIndex)
		{
			return new EntityField2(HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("MmReferralFriendEntity", (Int32)fieldIndex));
		}


		/// <summary>Creates a new IEntityField2 instance, with the FieldIndex fieldIndex set to the passed in parameter</summary>
		public static IEntityField2 Create(MmReferralSchoolFieldIndex fieldIndex)
		{
			return new EntityField2(HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("MmReferralSchoolEntity", (Int32)fieldIndex));
		}


		/// <summary>Creates a new IEntityField2 instance, with the FieldIndex fieldIndex set to the passed in parameter</summary>
		public static IEntityField2 Create(MmSchoolNoticeFieldIndex fieldIndex)
		{
			return new EntityField2(HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("MmSchoolNoticeEntity", (Int32)fieldIndex));
		}


		/// <summary>Creates a new IEntityField2 instance, with the FieldIndex fieldIndex set to the passed in parameter</summary>
		public static IEntityField2 Create(MmSchoolRulesFieldIndex fieldIndex)
		{
			return new EntityField2(HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("MmSchoolRulesEntity", (Int32)fieldIndex));
		}


		/// <summary>Creates a new IEntityField2 instance, with the FieldIndex fieldIndex set to the passed in parameter</summary>
		public static IEntityField2 Create(MmSchoolTermFieldIndex fieldIndex)
		{
			return new EntityField2(HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("MmSchoolTermEntity", (Int32)fieldIndex));
		}


		/// <summary>Creates a new IEntityField2 instance, with the FieldIndex fieldIndex set to the passed in parameter</summary>
		public static IEntityField2 Create(SelveTixTypeFieldIndex fieldIndex)
		{
			return new EntityField2(HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("SelveTixTypeEntity", (Int32)fieldIndex));
		}


		/// <summary>Creates a new IEntityField2 instance, with the FieldIndex fieldIndex set to the passed in parameter</summary>
		public static IEntityField2 Create(MmSnackMoneyOrderMealFieldIndex fieldIndex)
		{
			return new EntityField2(HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("MmSnackMoneyOrderMealEntity", (Int32)fieldIndex));
		}


		/// <summary>Creates a new IEntityField2 instance, with the FieldIndex fieldIndex set to the passed in parameter</summary>
		public static IEntityField2 Create(MmStateFieldIndex fieldIndex)
		{
			return new EntityField2(HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("MmStateEntity", (Int32)fieldIndex));
		}


		/// <summary>Creates a new IEntityField2 instance, with the FieldIndex fieldIndex set to the passed in parameter</summary>
		public static IEntityField2 Create(MmStudentSnackFieldIndex fieldIndex)
		{
			return new EntityField2(HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("MmStudentSnackEntity", (Int32)fieldIndex));
		}


		/// <summary>Creates a new IEntityField2 instance, with the FieldIndex fieldIndex set to the passed in parameter</summary>
		public static IEntityField2 Create(MmTopUpRetrieveLostTransactionLogFieldIndex fieldIndex)
		{
			return new EntityField2(HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("MmTopUpRetrieveLostTransactionLogEntity", (Int32)fieldIndex));
		}


		/// <summary>Creates a new IEntityField2 instance, with the FieldIndex fieldIndex set to the passed in parameter</summary>
		public static IEntityField2 Create(MmTopUpTransactionDetailFieldIndex fieldIndex)
		{
			return new EntityField2(HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("MmTopUpTransactionDetailEntity", (Int32)fieldIndex));
		}


		/// <summary>Creates a new IEntityField2 instance, with the FieldIndex fieldIndex set to the passed in parameter</summary>
		public static IEntityField2 Create(MmTopUpTransactionDetailDetFieldIndex fieldIndex)
		{
			// "MmTopUpTransactionDetailDetEntity" differs from "MmTopUpTransactionDetailEntity"
			// only by its suffix. Overload resolution keeps them apart through their enum types
			// only while each literal stays in step with its parameter type.
			return new EntityField2(HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("MmTopUpTransactionDetailDetEntity", (Int32)fieldIndex));
		}


		/// <summary>Creates a new IEntityField2 instance, with the FieldIndex fieldIndex set to the passed in parameter</summary>
		public static IEntityField2 Create(MmTotalSignupsStatisticsFieldIndex fieldIndex)
		{
			return new EntityField2(HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("MmTotalSignupsStatisticsEntity", (Int32)fieldIndex));
		}


		/// <summary>Creates a new IEntityField2 instance, with the FieldIndex fieldIndex set to the passed in parameter</summary>
		public static IEntityField2 Create(MmUseSnackMoneyHistoryFieldIndex fieldIndex)
		{
			return new EntityField2(HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("MmUseSnackMoneyHistoryEntity", (Int32)fieldIndex));
		}


		/// <summary>Creates a new IEntityField2 instance, with the FieldIndex fieldIndex set to the passed in parameter</summary>
		public static IEntityField2 Create(NoticeFieldIndex fieldIndex)
		{
			return new EntityField2(HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("NoticeEntity", (Int32)fieldIndex));
		}


		/// <summary>Creates a new IEntityField2 instance, with the FieldIndex fieldIndex set to the passed in parameter</summary>
		public static IEntityField2 Create(OrderFieldIndex fieldIndex)
		{
			return new EntityField2(HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("OrderEntity", (Int32)fieldIndex));
		}


		/// <summary>Creates a new IEntityField2 instance, with the FieldIndex fieldIndex set to the passed in parameter</summary>
		public static IEntityField2 Create(OrderDetFieldIndex fieldIndex)
		{
			return new EntityField2(HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("OrderDetEntity", (Int32)fieldIndex));
		}


		/// <summary>Creates a new IEntityField2 instance, with the FieldIndex fieldIndex set to the passed in parameter</summary>
		public static IEntityField2 Create(PaymentTermsFieldIndex fieldIndex)
		{
			return new EntityField2(HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("PaymentTermsEntity", (Int32)fieldIndex));
		}


		/// <summary>Creates a new IEntityField2 instance, with the FieldIndex fieldIndex set to the passed in parameter</summary>
		public static IEntityField2 Create(PosdbRestoreLogFieldIndex fieldIndex)
		{
			return new EntityField2(HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("PosdbRestoreLogEntity", (Int32)fieldIndex));
		}


		/// <summary>Creates a new IEntityField2 instance, with the FieldIndex fieldIndex set to the passed in parameter</summary>
		public static IEntityField2 Create(PostransactionFieldIndex fieldIndex)
		{
			return new EntityField2(HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("PostransactionEntity", (Int32)fieldIndex));
		}


		/// <summary>Creates a new IEntityField2 instance, with the FieldIndex fieldIndex set to the passed in parameter</summary>
		public static IEntityField2 Create(PostransactionDetFieldIndex fieldIndex)
		{
			return new EntityField2(HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("PostransactionDetEntity", (Int32)fieldIndex));
		}


		/// <summary>Creates a new IEntityField2 instance, with the FieldIndex fieldIndex set to the passed in parameter</summary>
		public static IEntityField2 Create(PostransactionDetFixReverseOrdersHisFieldIndex fieldIndex)
		{
			// Same rule as the other suffixed names: "PostransactionDetFixReverseOrdersHisEntity"
			// is looked up as a whole string. It does not share fields or index positions with
			// "PostransactionDetEntity".
			return new EntityField2(HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("PostransactionDetFixReverseOrdersHisEntity", (Int32)fieldIndex));
		}


		/// <summary>Creates a new IEntityField2 instance, with the FieldIndex fieldIndex set to the passed in parameter</summary>
		public static IEntityField2 Create(PostransactionTypeFieldIndex fieldIndex)
		{
			return new EntityField2(HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("PostransactionTypeEntity", (Int32)fieldIndex));
		}


		/// <summary>Creates a new IEntityField2 instance, with the FieldIndex fieldIndex set to the passed in parameter</summary>
		public static IEntityField2 Create(SchoolFieldIndex fieldIndex)
		{
			return new EntityField2(HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("SchoolEntity", (Int32)fieldIndex));
		}


		/// <summary>Creates a new IEntityField2 instance, with the FieldIndex fieldIndex set to the passed in parameter</summary>
		public static IEntityField2 Create(SchoolCalendarFieldIndex fieldIndex)
		{
			return new EntityField2(HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("SchoolCalendarEntity", (Int32)fieldIndex));
		}


		/// <summary>Creates a new IEntityField2 instance, with the FieldIndex fieldIndex set to the passed in parameter</summary>
		public static IEntityField2 Create(SchoolEmailFieldIndex fieldIndex)
		{
			return new EntityField2(HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("SchoolEmailEntity", (Int32)fieldIndex));
		}


		/// <summary>Creates a new IEntityField2 instance, with the FieldIndex fieldIndex set to the passed in parameter</summary>
		public static IEntityField2 Create(SchoolEmailBodyFieldIndex fieldIndex)
		{
			return new EntityField2(HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("SchoolEmailBodyEntity", (Int32)fieldIndex));
		}


		/// <summary>Creates a new IEntityField2 instance, with the FieldIndex fieldIndex set to the passed in parameter</summary>
		public static IEntityField2 Create(SchoolGroupFieldIndex fieldIndex)
		{
			return new EntityField2(HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("SchoolGroupEntity", (Int32)fieldIndex));
		}


		/// <summary>Creates a new IEntityField2 instance, with the FieldIndex fieldIndex set to the passed in parameter</summary>
		public static IEntityField2 Create(SchoolShopBankDetailsFieldIndex fieldIndex)
		{
			return new EntityField2(HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("SchoolShopBankDetailsEntity", (Int32)fieldIndex));
		}


		/// <summary>Creates a new IEntityField2 instance, with the FieldIndex fieldIndex set to the passed in parameter</summary>
		public static IEntityField2 Create(ShopFieldIndex fieldIndex)
		{
			return new EntityField2(HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("ShopEntity", (Int32)fieldIndex));
		}


		/// <summary>Creates a new IEntityField2 instance, with the FieldIndex fieldIndex set to the passed in parameter</summary>
		public static IEntityField2 Create(StockItemFieldIndex fieldIndex)
		{
			return new EntityField2(HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("StockItemEntity", (Int32)fieldIndex));
		}


		/// <summary>Creates a new IEntityField2 instance, with the FieldIndex fieldIndex set to the passed in parameter</summary>
		public static IEntityField2 Create(StockItemGroupFieldIndex fieldIndex)
		{
			return new EntityField2(HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("StockItemGroupEntity", (Int32)fieldIndex));
		}


		/// <summary>Creates a new IEntityField2 instance, with the FieldIndex fieldIndex set to the passed in parameter</summary>
		public static IEntityField2 Create(StudentFieldIndex fieldIndex)
		{
			return new EntityField2(HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("StudentEntity", (Int32)fieldIndex));
		}


		/// <summary>Creates a new IEntityField2 instance, with the FieldIndex fieldIndex set to the passed in parameter</summary>
		public static IEntityField2 Create(StudentAccountFieldIndex fieldIndex)
		{
			return new EntityField2(HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("StudentAccountEntity", (Int32)fieldIndex));
		}


		/// <summary>Creates a new IEntityField2 instance, with the FieldIndex fieldIndex set to the passed in parameter</summary>
		public static IEntityField2 Create(StudentAllergyFieldIndex fieldIndex)
		{
			return new EntityField2(HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("StudentAllergyEntity", (Int32)fieldIndex));
		}


		/// <summary>Creates a new IEntityField2 instance, with the FieldIndex fieldIndex set to the passed in parameter</summary>
		public static IEntityField2 Create(StudentBannedItemsFieldIndex fieldIndex)
		{
			return new EntityField2(HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("StudentBannedItemsEntity", (Int32)fieldIndex));
		}


		/// <summary>Creates a new IEntityField2 instance, with the FieldIndex fieldIndex set to the passed in parameter</summary>
		public static IEntityField2 Create(StudentDetFieldIndex fieldIndex)
		{
			return new EntityField2(HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("StudentDetEntity", (Int32)fieldIndex));
		}


		/// <summary>Creates a new IEntityField2 instance, with the FieldIndex fieldIndex set to the passed in parameter</summary>
		public static IEntityField2 Create(StudentSchoolTransferFieldIndex fieldIndex)
		{
			return new EntityField2(HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("StudentSchoolTransferEntity", (Int32)fieldIndex));
		}


		/// <summary>Creates a new IEntityField2 instance, with the FieldIndex fieldIndex set to the passed in parameter</summary>
		public static IEntityField2 Create(SupplierFieldIndex fieldIndex)
		{
			return new EntityField2(HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("SupplierEntity", (Int32)fieldIndex));
		}


		/// <summary>Creates a new IEntityField2 instance, with the FieldIndex fieldIndex set to the passed in parameter</summary>
		public static IEntityField2 Create(SupplierAddressFieldIndex fieldIndex)
		{
			return new EntityField2(HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("SupplierAddressEntity", (Int32)fieldIndex));
		}


		/// <summary>Creates a new IEntityField2 instance, with the FieldIndex fieldIndex set to the passed in parameter</summary>
		public static IEntityField2 Create(SupplierContactFieldIndex fieldIndex)
		{
			return new EntityField2(HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("SupplierContactEntity", (Int32)fieldIndex));
		}


		/// <summary>Creates a new IEntityField2 instance, with the FieldIndex fieldIndex set to the passed in parameter</summary>
		public static IEntityField2 Create(SystemUserFieldIndex fieldIndex)
		{
			return new EntityField2(HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("SystemUserEntity", (Int32)fieldIndex));
		}


		/// <summary>Creates a new IEntityField2 instance, with the FieldIndex fieldIndex set to the passed in parameter</summary>
		public static IEntityField2 Create(SystemUserTypeFieldIndex fieldIndex)
		{
			return new EntityField2(HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("SystemUserTypeEntity", (Int32)fieldIndex));
		}


		/// <summary>Creates a new IEntityField2 instance, with the FieldIndex fieldIndex set to the passed in parameter</summary>
		public static IEntityField2 Create(UnitsTypeFieldIndex fieldIndex)
		{
			return new EntityField2(HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("UnitsTypeEntity", (Int32)fieldIndex));
		}


		/// <summary>Creates a new IEntityField2 instance, with the FieldIndex fieldIndex set to the passed in parameter</summary>
		public static IEntityField2 Create(VCanteenRuleSchoolFieldIndex fieldIndex)
		{
			// Names with the V prefix carry the same "Entity" suffix as the rest. A caller of the
			// string overload therefore passes "VCanteenRuleSchoolEntity" here, not the name
			// without the suffix.
			return new EntityField2(HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("VCanteenRuleSchoolEntity", (Int32)fieldIndex));
		}


		/// <summary>Creates a new IEntityField2 instance, with the FieldIndex fieldIndex set to the passed in parameter</summary>
		public static IEntityField2 Create(VDuplicateReversalsBySchoolFieldIndex fieldIndex)
		{
			return new EntityField2(HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("VDuplicateReversalsBySchoolEntity", (Int32)fieldIndex));
		}


		/// <summary>Creates a new IEntityField2 instance, with the FieldIndex fieldIndex set to the passed in parameter</summary>
		public static IEntityField2 Create(VGetMenuNutritionalFieldIndex fieldIndex)
		{
			return new EntityField2(HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("VGetMenuNutritionalEntity", (Int32)fieldIndex));
		}


		/// <summary>Creates a new IEntityField2 instance, with the FieldIndex fieldIndex set to the passed in parameter</summary>
		public static IEntityField2 Create(VGetOderedStudentFieldIndex fieldIndex)
		{
			// The literal has to equal the registered name character for character, including
			// case. Changing its spelling here alone, without the same change to the registration
			// and the enum type, breaks the lookup.
			return new EntityField2(HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("VGetOderedStudentEntity", (Int32)fieldIndex));
		}


		/// <summary>Creates a new IEntityField2 instance, with the FieldIndex fieldIndex set to the passed in parameter</summary>
		public static IEntityField2 Create(VGetParentSchoolFieldIndex fieldIndex)
		{
			return new EntityField2(HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("VGetParentSchoolEntity", (Int32)fieldIndex));
		}


		/// <summary>Creates a new IEntityField2 instance, with the FieldIndex fieldIndex set to the passed in parameter</summary>
		public static IEntityField2 Create(VGetParentSchoolFeeFieldIndex fieldIndex)
		{
			return new EntityField2(HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("VGetParentSchoolFeeEntity", (Int32)fieldIndex));
		}


		/// <summary>Creates a new IEntityField2 instance, with the FieldIndex fieldIndex set to the passed in parameter</summary>
		public static IEntityField2 Create(VGetParentSchoolRosterFieldIndex fieldIndex)
		{
			return new EntityField2(HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("VGetParentSchoolRosterEntity", (Int32)fieldIndex));
		}


		/// <summary>Creates a new IEntityField2 instance, with the FieldIndex fieldIndex set to the passed in parameter</summary>
		public static IEntityField2 Create(VInvoiceAndSettlementFieldIndex fieldIndex)
		{
			return new EntityField2(HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("VInvoiceAndSettlementEntity", (Int32)fieldIndex));
		}


		/// <summary>Creates a new IEntityField2 instance, with the FieldIndex fieldIndex set to the passed in parameter</summary>
		public static IEntityField2 Create(VLatestVoteFieldIndex fieldIndex)
		{
			return new EntityField2(HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("VLatestVoteEntity", (Int32)fieldIndex));
		}


		/// <summary>Creates a new IEntityField2 instance, with the FieldIndex fieldIndex set to the passed in parameter</summary>
		public static IEntityField2 Create(VLostTopupTransactionReceiptFieldIndex fieldIndex)
		{
			return new EntityField2(HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("VLostTopupTransactionReceiptEntity", (Int32)fieldIndex));
		}


		/// <summary>Creates a new IEntityField2 instance, with the FieldIndex fieldIndex set to the passed in parameter</summary>
		public static IEntityField2 Create(VLostTopupTransactionReceiptIgnoreFieldIndex fieldIndex)
		{
			// "VLostTopupTransactionReceiptIgnoreEntity" is a separate name from
			// "VLostTopupTransactionReceiptEntity" above. Its index enum addresses only its own
			// field list.
			return new EntityField2(HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("VLostTopupTransactionReceiptIgnoreEntity", (Int32)fieldIndex));
		}


		/// <summary>Creates a new IEntityField2 instance, with the FieldIndex fieldIndex set to the passed in parameter</summary>
		public static IEntityField2 Create(VolunteerRosterFieldIndex fieldIndex)
		{
			return new EntityField2(HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("VolunteerRosterEntity", (Int32)fieldIndex));
		}


		/// <summary>Creates a new IEntityField2 instance, with the FieldIndex fieldIndex set to the passed in parameter</summary>
		public static IEntityField2 Create(VParentAccountSchoolFieldIndex fieldIndex)
		{
			return new EntityField2(HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("VParentAccountSchoolEntity", (Int32)fieldIndex));
		}


		/// <summary>Creates a new IEntityField2 instance, with the FieldIndex fieldIndex set to the passed in parameter</summary>
		public static IEntityField2 Create(VParentAccountSchoolTopupFieldIndex fieldIndex)
		{
			return new EntityField2(HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("VParentAccountSchoolTopupEntity", (Int32)fieldIndex));
		}


		/// <summary>Creates a new IEntityField2 instance, with the FieldIndex fieldIndex set to the passed in parameter</summary>
		public static IEntityField2 Create(VParentSchoolNoticeFieldIndex fieldIndex)
		{
			return new EntityField2(HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("VParentSchoolNoticeEntity", (Int32)fieldIndex));
		}


		/// <summary>Creates a new IEntityField2 instance, with the FieldIndex fieldIndex set to the passed in parameter</summary>
		public static IEntityField2 Create(VParentStudentAccountFieldIndex fieldIndex)
		{
			return new EntityField2(HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("VParentStudentAccountEntity", (Int32)fieldIndex));
		}


		/// <summary>Creates a new IEntityField2 instance, with the FieldIndex fieldIndex set to the passed in parameter</summary>
		public static IEntityField2 Create(VParentStudentActiveSchoolFieldIndex fieldIndex)
		{
			return new EntityField2(HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("VParentStudentActiveSchoolEntity", (Int32)fieldIndex));
		}


		/// <summary>Creates a new IEntityField2 instance, with the FieldIndex fieldIndex set to the passed in parameter</summary>
		public static IEntityField2 Create(VParentStudentSchoolFieldIndex fieldIndex)
		{
			return new EntityField2(HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("VParentStudentSchoolEntity", (Int32)fieldIndex));
		}


		/// <summary>Creates a new IEntityField2 instance, with the FieldIndex fieldIndex set to the passed in parameter</summary>
		public static IEntityField2 Create(VParentTotalAccountSchoolFieldIndex fieldIndex)
		{
			return new EntityField2(HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("VParentTotalAccountSchoolEntity", (Int32)fieldIndex));
		}


		/// <summary>Creates a new IEntityField2 instance, with the FieldIndex fieldIndex set to the passed in parameter</summary>
		public static IEntityField2 Create(VReportMenuNutritionalFieldIndex fieldIndex)
		{
			return new EntityField2(HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("VReportMenuNutritionalEntity", (Int32)fieldIndex));
		}


		/// <summary>Creates a new IEntityField2 instance, with the FieldIndex fieldIndex set to the passed in parameter</summary>
		public static IEntityField2 Create(VStudentAcountParentFieldIndex fieldIndex)
		{
			// As with every literal in this class, this one must keep exactly the spelling it is
			// registered under. The parameter type's spelling has to stay in step with it.
			return new EntityField2(HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("VStudentAcountParentEntity", (Int32)fieldIndex));
		}


		/// <summary>Creates a new IEntityField2 instance, with the FieldIndex fieldIndex set to the passed in parameter</summary>
		public static IEntityField2 Create(VStudentOrderMenuItemFieldIndex fieldIndex)
		{
			return new EntityField2(HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("VStudentOrderMenuItemEntity", (Int32)fieldIndex));
		}


		/// <summary>Creates a new IEntityField2 instance, with the FieldIndex fieldIndex set to the passed in parameter</summary>
		public static IEntityField2 Create(VStudentShoppingCartOrderMenuItemFieldIndex fieldIndex)
		{
			return new EntityField2(HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("VStudentShoppingCartOrderMenuItemEntity", (Int32)fieldIndex));
		}


		/// <summary>Creates a new IEntityField2 instance, with the FieldIndex fieldIndex set to the passed in parameter</summary>
		public static IEntityField2 Create(VStudentShopSaleFieldIndex fieldIndex)
		{
			return new EntityField2(HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("VStudentShopSaleEntity", (Int32)fieldIndex));
		}


		/// <summary>Creates a new IEntityField2 instance, with the FieldIndex fieldIndex set to the passed in parameter</summary>
		public static IEntityField2 Create(VTopUpHistoryFieldIndex fieldIndex)
		{
			// A new entity gets no typed overload automatically. Without one added here, with its
			// own index enum and registered name, callers can reach its fields only through the
			// string overload.
			return new EntityField2(HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("VTopUpHistoryEntity", (Int32)fieldIndex));
		}


		/// <summary>Creates a new IEntityField2 instance, with the passed in ObjectName and FieldName</summary>
		public static IEntityField2 Create(string objectName, string fieldName)
		{
			// This overload resolves the field by text alone, so nothing at compile time ties
			// objectName or fieldName to a real entity or field. To get the same field a typed
			// overload returns, objectName must be the full registered name those overloads pass,
			// for example "AccountEntity" rather than "Account". fieldName must match the
			// registered field name exactly. This method adds no check of its own, so an unknown,
			// empty or null name is handled entirely inside GetFieldInfo. Where the entity is
			// known at compile time, the typed overloads turn a renamed or removed field into a
			// build error instead of a run-time failure.
			return new EntityField2(HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo(objectName, fieldName));
		}

		#endregion
	}
}
