/*
 * Registers field metadata for a set of entities with LLBLGen Pro's FieldInfoProviderBase, using
 * one private initializer per entity. Each AddElementFieldInfo call passes arguments in the base
 * method's order: entity name, field name and .NET type; then the primary-key, foreign-key,
 * read-only and nullable flags; then field index, maximum length, scale and precision. In every
 * initializer the indexes start at 0 and rise by one per call with no gaps. The methods keep no
 * state of their own, and everything they register is held by the base class.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EllaLio.HelperClasses
{
	/// <summary>Field Information Provider for the complete model. Provides access to field meta-data and base information.</summary>
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		/// <summary>Inits MmMerchantAccountEntity's FieldInfo objects</summary>
		private void InitMmMerchantAccountEntityInfos()
		{
			// MerchantAccountId is the primary key, but its read-only flag (third boolean) is
			// false, unlike the keys in most other initializers here; precision 10 is used for
			// every Int32 field in this class.
			base.AddElementFieldInfo("MmMerchantAccountEntity", "MerchantAccountId", typeof(System.Int32), true, false, false, false,  0, 0, 0, 10);
			// The fourth boolean is the nullable flag, so MerchantDescription may be null, while
			// any text it holds is limited to the 255 given as maximum length; string fields keep
			// scale and precision at 0.
			base.AddElementFieldInfo("MmMerchantAccountEntity", "MerchantDescription", typeof(System.String), false, false, false, true,  1, 255, 0, 0);
			// MerchantId is required (nullable flag false) and limited to 20 characters.
			base.AddElementFieldInfo("MmMerchantAccountEntity", "MerchantId", typeof(System.String), false, false, false, false,  2, 20, 0, 0);
			base.AddElementFieldInfo("MmMerchantAccountEntity", "Password", typeof(System.String), false, false, false, false,  3, 50, 0, 0);
			base.AddElementFieldInfo("MmMerchantAccountEntity", "Ulu", typeof(System.String), false, false, false, false,  4, 50, 0, 0);
			// Date and time fields pass 0 for length, scale and precision because none of the
			// three applies to a DateTime.
			base.AddElementFieldInfo("MmMerchantAccountEntity", "Dlu", typeof(System.DateTime), false, false, false, false,  5, 0, 0, 0);
			// Bsb, AccountNumber and AccountName are the only nullable fields besides
			// MerchantDescription in this entity, with limits of 7, 9 and 100 characters.
			base.AddElementFieldInfo("MmMerchantAccountEntity", "Bsb", typeof(System.String), false, false, false, true,  6, 7, 0, 0);
			base.AddElementFieldInfo("MmMerchantAccountEntity", "AccountNumber", typeof(System.String), false, false, false, true,  7, 9, 0, 0);
			base.AddElementFieldInfo("MmMerchantAccountEntity", "AccountName", typeof(System.String), false, false, false, true,  8, 100, 0, 0);
		}

		/// <summary>Inits MmParentEntity's FieldInfo objects</summary>
		private void InitMmParentEntityInfos()
		{
			// ParentId sets both the primary-key and read-only flags (first and third booleans),
			// the pattern most keys in this class follow.
			base.AddElementFieldInfo("MmParentEntity", "ParentId", typeof(System.Int32), true, false, true, false,  0, 0, 0, 10);
			base.AddElementFieldInfo("MmParentEntity", "UserName", typeof(System.String), false, false, false, false,  1, 100, 0, 0);
			// The nullable flag agrees with the declared type for every field in this class: each
			// System.Nullable<T> field passes true and each plain value type passes false, so
			// changing one without the other would leave the metadata inconsistent.
			base.AddElementFieldInfo("MmParentEntity", "QuestionId", typeof(System.Nullable<System.Int32>), false, false, false, true,  2, 0, 0, 10);
			base.AddElementFieldInfo("MmParentEntity", "SecurityAnswer", typeof(System.String), false, false, false, true,  3, 100, 0, 0);
			base.AddElementFieldInfo("MmParentEntity", "SurName", typeof(System.String), false, false, false, false,  4, 25, 0, 0);
			base.AddElementFieldInfo("MmParentEntity", "FirstName", typeof(System.String), false, false, false, false,  5, 50, 0, 0);
			base.AddElementFieldInfo("MmParentEntity", "Address1", typeof(System.String), false, false, false, false,  6, 200, 0, 0);
			base.AddElementFieldInfo("MmParentEntity", "Address2", typeof(System.String), false, false, false, true,  7, 200, 0, 0);
			base.AddElementFieldInfo("MmParentEntity", "City", typeof(System.String), false, false, false, false,  8, 50, 0, 0);
			base.AddElementFieldInfo("MmParentEntity", "State", typeof(System.String), false, false, false, false,  9, 50, 0, 0);
			base.AddElementFieldInfo("MmParentEntity", "Postcode", typeof(System.String), false, false, false, false,  10, 20, 0, 0);
			// CountryCode is limited to 2 characters and may be null, whereas MmStateEntity
			// declares its CountryCode with the same length but as required.
			base.AddElementFieldInfo("MmParentEntity", "CountryCode", typeof(System.String), false, false, false, true,  11, 2, 0, 0);
			base.AddElementFieldInfo("MmParentEntity", "Email", typeof(System.String), false, false, false, false,  12, 50, 0, 0);
			base.AddElementFieldInfo("MmParentEntity", "HomePhone", typeof(System.String), false, false, false, false,  13, 30, 0, 0);
			base.AddElementFieldInfo("MmParentEntity", "WorkPhone", typeof(System.String), false, false, false, true,  14, 30, 0, 0);
			base.AddElementFieldInfo("MmParentEntity", "Mobile", typeof(System.String), false, false, false, false,  15, 30, 0, 0);
			// This is the only Double field in the class; it carries precision 38 with scale 0.
			base.AddElementFieldInfo("MmParentEntity", "MinimumAccountLimit", typeof(System.Nullable<System.Double>), false, false, false, true,  16, 0, 0, 38);
			base.AddElementFieldInfo("MmParentEntity", "Dlu", typeof(System.DateTime), false, false, false, false,  17, 0, 0, 0);
			base.AddElementFieldInfo("MmParentEntity", "Ulu", typeof(System.String), false, false, false, false,  18, 50, 0, 0);
			base.AddElementFieldInfo("MmParentEntity", "IsActive", typeof(System.Boolean), false, false, false, false,  19, 0, 0, 0);
			base.AddElementFieldInfo("MmParentEntity", "ActivationKey", typeof(System.String), false, false, false, false,  20, 50, 0, 0);
			// LowBalanceEmailDt is the only nullable date on this entity, while Dlu is required.
			base.AddElementFieldInfo("MmParentEntity", "LowBalanceEmailDt", typeof(System.Nullable<System.DateTime>), false, false, false, true,  21, 0, 0, 0);
			base.AddElementFieldInfo("MmParentEntity", "IsShowSchoolNotice", typeof(System.Boolean), false, false, false, false,  22, 0, 0, 0);
			base.AddElementFieldInfo("MmParentEntity", "PassWord", typeof(System.String), false, false, false, true,  23, 16, 0, 0);
			base.AddElementFieldInfo("MmParentEntity", "PasswordHash", typeof(System.String), false, false, false, true,  24, 128, 0, 0);
			base.AddElementFieldInfo("MmParentEntity", "PasswordSalt", typeof(System.String), false, false, false, true,  25, 128, 0, 0);
			base.AddElementFieldInfo("MmParentEntity", "IsForceChangePassword", typeof(System.Boolean), false, false, false, false,  26, 0, 0, 0);
			// IsForceAcceptTou is a nullable Boolean, while its neighbours IsForceChangePassword
			// and IsClassChangeReminder are plain Booleans, so only this flag can also be null.
			base.AddElementFieldInfo("MmParentEntity", "IsForceAcceptTou", typeof(System.Nullable<System.Boolean>), false, false, false, true,  27, 0, 0, 0);
			base.AddElementFieldInfo("MmParentEntity", "IsClassChangeReminder", typeof(System.Boolean), false, false, false, false,  28, 0, 0, 0);
			// With this call the indexes reach 29, giving this entity 30 fields, the most of any
			// initializer here.
			base.AddElementFieldInfo("MmParentEntity", "IsRegisteredNabCustomer", typeof(System.Nullable<System.Boolean>), false, false, false, true,  29, 0, 0, 0);
		}

		/// <summary>Inits MmParentStudentEntity's FieldInfo objects</summary>
		private void InitMmParentStudentEntityInfos()
		{
			// In this link entity RecordId is the key, and ParentId and StudentId set the
			// foreign-key flag (second boolean) while staying non-nullable, so neither reference
			// may be null.
			base.AddElementFieldInfo("MmParentStudentEntity", "RecordId", typeof(System.Int32), true, false, true, false,  0, 0, 0, 10);
			base.AddElementFieldInfo("MmParentStudentEntity", "ParentId", typeof(System.Int32), false, true, false, false,  1, 0, 0, 10);
			base.AddElementFieldInfo("MmParentStudentEntity", "StudentId", typeof(System.Int32), false, true, false, false,  2, 0, 0, 10);
			base.AddElementFieldInfo("MmParentStudentEntity", "Dlu", typeof(System.DateTime), false, false, false, false,  3, 0, 0, 0);
			base.AddElementFieldInfo("MmParentStudentEntity", "Ulu", typeof(System.String), false, false, false, false,  4, 50, 0, 0);
			// IsDeleted is a nullable Boolean, so a row can be true, false or null.
			base.AddElementFieldInfo("MmParentStudentEntity", "IsDeleted", typeof(System.Nullable<System.Boolean>), false, false, false, true,  5, 0, 0, 0);
		}

		/// <summary>Inits MmParentStudentAccountStatisticsEntity's FieldInfo objects</summary>
		private void InitMmParentStudentAccountStatisticsEntityInfos()
		{
			base.AddElementFieldInfo("MmParentStudentAccountStatisticsEntity", "ParentStudentStatId", typeof(System.Int32), true, false, true, false,  0, 0, 0, 10);
			// The three counters are required Int32 fields stored per SchoolId.
			// MmTotalSignupsStatisticsEntity has the same counters without SchoolId, so each index
			// there is one lower; for example, Countstudent is 4 here and 3 there.
			base.AddElementFieldInfo("MmParentStudentAccountStatisticsEntity", "SchoolId", typeof(System.Int32), false, false, false, false,  1, 0, 0, 10);
			base.AddElementFieldInfo("MmParentStudentAccountStatisticsEntity", "CountparentAccount", typeof(System.Int32), false, false, false, false,  2, 0, 0, 10);
			base.AddElementFieldInfo("MmParentStudentAccountStatisticsEntity", "CountparentAccountGreaterThanZero", typeof(System.Int32), false, false, false, false,  3, 0, 0, 10);
			base.AddElementFieldInfo("MmParentStudentAccountStatisticsEntity", "Countstudent", typeof(System.Int32), false, false, false, false,  4, 0, 0, 10);
			base.AddElementFieldInfo("MmParentStudentAccountStatisticsEntity", "Dlu", typeof(System.DateTime), false, false, false, false,  5, 0, 0, 0);
			base.AddElementFieldInfo("MmParentStudentAccountStatisticsEntity", "Ulu", typeof(System.String), false, false, false, false,  6, 50, 0, 0);
		}

		/// <summary>Inits MmPreOrderHistoryEntity's FieldInfo objects</summary>
		private void InitMmPreOrderHistoryEntityInfos()
		{
			base.AddElementFieldInfo("MmPreOrderHistoryEntity", "PreOrderHistoryId", typeof(System.Int32), true, false, true, false,  0, 0, 0, 10);
			// ParentId is flagged as a foreign key here yet nullable, unlike the link entity's
			// ParentId, so a history row need not reference a parent.
			base.AddElementFieldInfo("MmPreOrderHistoryEntity", "ParentId", typeof(System.Nullable<System.Int32>), false, true, false, true,  1, 0, 0, 10);
			// Money fields use precision 19 and scale 4: up to 19 significant digits with 4 after
			// the decimal point, leaving 15 before it. For example, 12.3456 fits exactly, while a
			// fifth decimal place exceeds the declared scale.
			base.AddElementFieldInfo("MmPreOrderHistoryEntity", "PreOrderTotalItemAmount", typeof(System.Nullable<System.Decimal>), false, false, false, true,  2, 0, 4, 19);
			base.AddElementFieldInfo("MmPreOrderHistoryEntity", "PreOrderTotalMmfeeAmount", typeof(System.Nullable<System.Decimal>), false, false, false, true,  3, 0, 4, 19);
			base.AddElementFieldInfo("MmPreOrderHistoryEntity", "PreOrderTotalAmount", typeof(System.Nullable<System.Decimal>), false, false, false, true,  4, 0, 4, 19);
			base.AddElementFieldInfo("MmPreOrderHistoryEntity", "AmountBalanceAfterPreOrder", typeof(System.Nullable<System.Decimal>), false, false, false, true,  5, 0, 4, 19);
			base.AddElementFieldInfo("MmPreOrderHistoryEntity", "Dlu", typeof(System.DateTime), false, false, false, false,  6, 0, 0, 0);
			// OrderId is a nullable string of up to 1000 characters rather than a numeric key.
			base.AddElementFieldInfo("MmPreOrderHistoryEntity", "OrderId", typeof(System.String), false, false, false, true,  7, 1000, 0, 0);
			base.AddElementFieldInfo("MmPreOrderHistoryEntity", "ShopId", typeof(System.Nullable<System.Int32>), false, false, false, true,  8, 0, 0, 10);
			// Besides the key, IsOneOffPurchase and Dlu are the only required fields in this
			// entity.
			base.AddElementFieldInfo("MmPreOrderHistoryEntity", "IsOneOffPurchase", typeof(System.Boolean), false, false, false, false,  9, 0, 0, 0);
			base.AddElementFieldInfo("MmPreOrderHistoryEntity", "MenuTabId", typeof(System.Nullable<System.Int32>), false, false, false, true,  10, 0, 0, 10);
			base.AddElementFieldInfo("MmPreOrderHistoryEntity", "AccountAdjustFreeText", typeof(System.String), false, false, false, true,  11, 100, 0, 0);
		}

		/// <summary>Inits MmProcessLogEntity's FieldInfo objects</summary>
		private void InitMmProcessLogEntityInfos()
		{
			// In the process log only the key, Dlu and Ulu are required, and SchoolId, LogType and
			// LogMsg may be null. The top-up log further down declares LogType and LogMsg as
			// required, with the same limits of 100 and 1000.
			base.AddElementFieldInfo("MmProcessLogEntity", "LogId", typeof(System.Int32), true, false, true, false,  0, 0, 0, 10);
			base.AddElementFieldInfo("MmProcessLogEntity", "SchoolId", typeof(System.Nullable<System.Int32>), false, false, false, true,  1, 0, 0, 10);
			base.AddElementFieldInfo("MmProcessLogEntity", "LogType", typeof(System.String), false, false, false, true,  2, 100, 0, 0);
			base.AddElementFieldInfo("MmProcessLogEntity", "LogMsg", typeof(System.String), false, false, false, true,  3, 1000, 0, 0);
			base.AddElementFieldInfo("MmProcessLogEntity", "Dlu", typeof(System.DateTime), false, false, false, false,  4, 0, 0, 0);
			base.AddElementFieldInfo("MmProcessLogEntity", "Ulu", typeof(System.String), false, false, false, false,  5, 50, 0, 0);
		}

		/// <summary>Inits MmQuestionEntity's FieldInfo objects</summary>
		private void InitMmQuestionEntityInfos()
		{
			base.AddElementFieldInfo("MmQuestionEntity", "QuestionId", typeof(System.Int32), true, false, true, false,  0, 0, 0, 10);
			// QuestionContent is required with up to 1000 characters, while QuestionDesc is
			// optional with 100.
			base.AddElementFieldInfo("MmQuestionEntity", "QuestionContent", typeof(System.String), false, false, false, false,  1, 1000, 0, 0);
			base.AddElementFieldInfo("MmQuestionEntity", "QuestionDesc", typeof(System.String), false, false, false, true,  2, 100, 0, 0);
			base.AddElementFieldInfo("MmQuestionEntity", "QuestionType", typeof(System.Int32), false, false, false, false,  3, 0, 0, 10);
			base.AddElementFieldInfo("MmQuestionEntity", "Dlu", typeof(System.DateTime), false, false, false, false,  4, 0, 0, 0);
			base.AddElementFieldInfo("MmQuestionEntity", "Ulu", typeof(System.String), false, false, false, false,  5, 50, 0, 0);
		}

		/// <summary>Inits MmQuestionAnswerUserEntity's FieldInfo objects</summary>
		private void InitMmQuestionAnswerUserEntityInfos()
		{
			// AnswerId and UserId are required Int32 fields that are not flagged as foreign keys,
			// and this entity has a Dlu field but no Ulu.
			base.AddElementFieldInfo("MmQuestionAnswerUserEntity", "RecordId", typeof(System.Int32), true, false, true, false,  0, 0, 0, 10);
			base.AddElementFieldInfo("MmQuestionAnswerUserEntity", "AnswerId", typeof(System.Int32), false, false, false, false,  1, 0, 0, 10);
			base.AddElementFieldInfo("MmQuestionAnswerUserEntity", "UserId", typeof(System.Int32), false, false, false, false,  2, 0, 0, 10);
			base.AddElementFieldInfo("MmQuestionAnswerUserEntity", "Dlu", typeof(System.DateTime), false, false, false, false,  3, 0, 0, 0);
		}

		/// <summary>Inits MmReferralFriendEntity's FieldInfo objects</summary>
		private void InitMmReferralFriendEntityInfos()
		{
			// ReferralId is a primary key whose read-only flag is false, like MerchantAccountId
			// and unlike MmReferralSchoolEntity's ReferralId, which is read-only.
			base.AddElementFieldInfo("MmReferralFriendEntity", "ReferralId", typeof(System.Int32), true, false, false, false,  0, 0, 0, 10);
			// None of the four email fields may be null, and each is limited to 100 characters.
			// Ulu, required in most entities here, is nullable in this one.
			base.AddElementFieldInfo("MmReferralFriendEntity", "Email", typeof(System.String), false, false, false, false,  1, 100, 0, 0);
			base.AddElementFieldInfo("MmReferralFriendEntity", "FriendEmail1", typeof(System.String), false, false, false, false,  2, 100, 0, 0);
			base.AddElementFieldInfo("MmReferralFriendEntity", "FriendEmail2", typeof(System.String), false, false, false, false,  3, 100, 0, 0);
			base.AddElementFieldInfo("MmReferralFriendEntity", "FriendEmail3", typeof(System.String), false, false, false, false,  4, 100, 0, 0);
			// Both messages are nullable, capped at 800 and 500 characters respectively.
			base.AddElementFieldInfo("MmReferralFriendEntity", "DefaultMessage", typeof(System.String), false, false, false, true,  5, 800, 0, 0);
			base.AddElementFieldInfo("MmReferralFriendEntity", "CustomMessage", typeof(System.String), false, false, false, true,  6, 500, 0, 0);
			base.AddElementFieldInfo("MmReferralFriendEntity", "Dlu", typeof(System.DateTime), false, false, false, false,  7, 0, 0, 0);
			base.AddElementFieldInfo("MmReferralFriendEntity", "Ulu", typeof(System.String), false, false, false, true,  8, 50, 0, 0);
		}

		/// <summary>Inits MmReferralSchoolEntity's FieldInfo objects</summary>
		private void InitMmReferralSchoolEntityInfos()
		{
			base.AddElementFieldInfo("MmReferralSchoolEntity", "ReferralId", typeof(System.Int32), true, false, true, false,  0, 0, 0, 10);
			base.AddElementFieldInfo("MmReferralSchoolEntity", "SchoolName", typeof(System.String), false, false, false, false,  1, 100, 0, 0);
			base.AddElementFieldInfo("MmReferralSchoolEntity", "Suburb", typeof(System.String), false, false, false, false,  2, 100, 0, 0);
			// State allows only 4 characters, against the 50 allowed for MmParentEntity's State.
			base.AddElementFieldInfo("MmReferralSchoolEntity", "State", typeof(System.String), false, false, false, false,  3, 4, 0, 0);
			base.AddElementFieldInfo("MmReferralSchoolEntity", "Reason", typeof(System.String), false, false, false, true,  4, 200, 0, 0);
			base.AddElementFieldInfo("MmReferralSchoolEntity", "Title", typeof(System.String), false, false, false, false,  5, 50, 0, 0);
			base.AddElementFieldInfo("MmReferralSchoolEntity", "Surname", typeof(System.String), false, false, false, false,  6, 50, 0, 0);
			base.AddElementFieldInfo("MmReferralSchoolEntity", "PhoneNumber", typeof(System.String), false, false, false, true,  7, 50, 0, 0);
			base.AddElementFieldInfo("MmReferralSchoolEntity", "Dlu", typeof(System.DateTime), false, false, false, false,  8, 0, 0, 0);
			base.AddElementFieldInfo("MmReferralSchoolEntity", "Ulu", typeof(System.String), false, false, false, false,  9, 50, 0, 0);
		}

		/// <summary>Inits MmSchoolNoticeEntity's FieldInfo objects</summary>
		private void InitMmSchoolNoticeEntityInfos()
		{
			// SchoolId is both primary and foreign key (first two booleans true) and not
			// read-only. Because it is the sole key, each school id can appear in at most one
			// notice row.
			base.AddElementFieldInfo("MmSchoolNoticeEntity", "SchoolId", typeof(System.Int32), true, true, false, false,  0, 0, 0, 10);
			base.AddElementFieldInfo("MmSchoolNoticeEntity", "NoticeHeader", typeof(System.String), false, false, false, false,  1, 200, 0, 0);
			// NoticeText's maximum length is int.MaxValue (2147483647), while RulesText in
			// MmSchoolRulesEntity uses 1073741823, so the two long-text fields carry different
			// limits.
			base.AddElementFieldInfo("MmSchoolNoticeEntity", "NoticeText", typeof(System.String), false, false, false, true,  2, 2147483647, 0, 0);
			base.AddElementFieldInfo("MmSchoolNoticeEntity", "Dlu", typeof(System.DateTime), false, false, false, false,  3, 0, 0, 0);
			base.AddElementFieldInfo("MmSchoolNoticeEntity", "Ulu", typeof(System.String), false, false, false, false,  4, 50, 0, 0);
		}

		/// <summary>Inits MmSchoolRulesEntity's FieldInfo objects</summary>
		private void InitMmSchoolRulesEntityInfos()
		{
			// Rules have their own read-only key, RulesId, and SchoolId is a required Int32 not
			// flagged as a foreign key, so nothing in this metadata limits a school to one rules
			// row.
			base.AddElementFieldInfo("MmSchoolRulesEntity", "RulesId", typeof(System.Int32), true, false, true, false,  0, 0, 0, 10);
			base.AddElementFieldInfo("MmSchoolRulesEntity", "SchoolId", typeof(System.Int32), false, false, false, false,  1, 0, 0, 10);
			base.AddElementFieldInfo("MmSchoolRulesEntity", "RulesText", typeof(System.String), false, false, false, true,  2, 1073741823, 0, 0);
			base.AddElementFieldInfo("MmSchoolRulesEntity", "RulesDesc", typeof(System.String), false, false, false, true,  3, 100, 0, 0);
			base.AddElementFieldInfo("MmSchoolRulesEntity", "Dlu", typeof(System.DateTime), false, false, false, false,  4, 0, 0, 0);
			base.AddElementFieldInfo("MmSchoolRulesEntity", "Ulu", typeof(System.String), false, false, false, false,  5, 50, 0, 0);
		}

		/// <summary>Inits MmSchoolTermEntity's FieldInfo objects</summary>
		private void InitMmSchoolTermEntityInfos()
		{
			// School terms have no Dlu or Ulu fields.
			base.AddElementFieldInfo("MmSchoolTermEntity", "SchoolTermId", typeof(System.Int32), true, false, true, false,  0, 0, 0, 10);
			base.AddElementFieldInfo("MmSchoolTermEntity", "SchoolTermYear", typeof(System.Int32), false, false, false, false,  1, 0, 0, 10);
			base.AddElementFieldInfo("MmSchoolTermEntity", "SchoolTermNumber", typeof(System.Int32), false, false, false, false,  2, 0, 0, 10);
			// Year and term number are required, but StartDt and EndDt are nullable, so a term row
			// may exist without dates.
			base.AddElementFieldInfo("MmSchoolTermEntity", "StartDt", typeof(System.Nullable<System.DateTime>), false, false, false, true,  3, 0, 0, 0);
			base.AddElementFieldInfo("MmSchoolTermEntity", "EndDt", typeof(System.Nullable<System.DateTime>), false, false, false, true,  4, 0, 0, 0);
		}

		/// <summary>Inits SelveTixTypeEntity's FieldInfo objects</summary>
		private void InitSelveTixTypeEntityInfos()
		{
			base.AddElementFieldInfo("SelveTixTypeEntity", "ServiceTypeId", typeof(System.Int32), true, false, true, false,  0, 0, 0, 10);
			// ServiceDesc is capped at 20 characters, and this entity's Ulu allows 100 characters
			// where every other Ulu in this class allows 50.
			base.AddElementFieldInfo("SelveTixTypeEntity", "ServiceDesc", typeof(System.String), false, false, false, false,  1, 20, 0, 0);
			base.AddElementFieldInfo("SelveTixTypeEntity", "Dlu", typeof(System.DateTime), false, false, false, false,  2, 0, 0, 0);
			base.AddElementFieldInfo("SelveTixTypeEntity", "Ulu", typeof(System.String), false, false, false, false,  3, 100, 0, 0);
		}

		/// <summary>Inits MmSnackMoneyOrderMealEntity's FieldInfo objects</summary>
		private void InitMmSnackMoneyOrderMealEntityInfos()
		{
			// Apart from the key every field here is nullable, including Dlu, which every other
			// entity with a Dlu field declares as required. StudentId and ParentId are not flagged
			// as foreign keys.
			base.AddElementFieldInfo("MmSnackMoneyOrderMealEntity", "Id", typeof(System.Int32), true, false, true, false,  0, 0, 0, 10);
			base.AddElementFieldInfo("MmSnackMoneyOrderMealEntity", "StudentId", typeof(System.Nullable<System.Int32>), false, false, false, true,  1, 0, 0, 10);
			base.AddElementFieldInfo("MmSnackMoneyOrderMealEntity", "ParentId", typeof(System.Nullable<System.Int32>), false, false, false, true,  2, 0, 0, 10);
			base.AddElementFieldInfo("MmSnackMoneyOrderMealEntity", "MenuItemId", typeof(System.Nullable<System.Int32>), false, false, false, true,  3, 0, 0, 10);
			base.AddElementFieldInfo("MmSnackMoneyOrderMealEntity", "ItemQty", typeof(System.Nullable<System.Int32>), false, false, false, true,  4, 0, 0, 10);
			// The three amount fields share the 19/4 decimal layout used by the pre-order totals.
			base.AddElementFieldInfo("MmSnackMoneyOrderMealEntity", "ItemAmt", typeof(System.Nullable<System.Decimal>), false, false, false, true,  5, 0, 4, 19);
			base.AddElementFieldInfo("MmSnackMoneyOrderMealEntity", "AcfeeAmt", typeof(System.Nullable<System.Decimal>), false, false, false, true,  6, 0, 4, 19);
			base.AddElementFieldInfo("MmSnackMoneyOrderMealEntity", "SubItemAmt", typeof(System.Nullable<System.Decimal>), false, false, false, true,  7, 0, 4, 19);
			base.AddElementFieldInfo("MmSnackMoneyOrderMealEntity", "ServedDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  8, 0, 0, 0);
			base.AddElementFieldInfo("MmSnackMoneyOrderMealEntity", "Dlu", typeof(System.Nullable<System.DateTime>), false, false, false, true,  9, 0, 0, 0);
		}

		/// <summary>Inits MmStateEntity's FieldInfo objects</summary>
		private void InitMmStateEntityInfos()
		{
			base.AddElementFieldInfo("MmStateEntity", "StateId", typeof(System.Int32), true, false, true, false,  0, 0, 0, 10);
			base.AddElementFieldInfo("MmStateEntity", "CountryCode", typeof(System.String), false, false, false, false,  1, 2, 0, 0);
			base.AddElementFieldInfo("MmStateEntity", "StateName", typeof(System.String), false, false, false, false,  2, 100, 0, 0);
			base.AddElementFieldInfo("MmStateEntity", "StateDesc", typeof(System.String), false, false, false, true,  3, 100, 0, 0);
		}

		/// <summary>Inits MmStudentSnackEntity's FieldInfo objects</summary>
		private void InitMmStudentSnackEntityInfos()
		{
			base.AddElementFieldInfo("MmStudentSnackEntity", "StudentSnackId", typeof(System.Int32), true, false, true, false,  0, 0, 0, 10);
			// StudentId is a required foreign key.
			base.AddElementFieldInfo("MmStudentSnackEntity", "StudentId", typeof(System.Int32), false, true, false, false,  1, 0, 0, 10);
			// SnackMoney is one of only two non-nullable Decimals in this class, the other being
			// MmTopUpTransactionDetailEntity's Amount.
			base.AddElementFieldInfo("MmStudentSnackEntity", "SnackMoney", typeof(System.Decimal), false, false, false, false,  2, 0, 4, 19);
			// The seven day flags IsMon through IsSun take indexes 3 to 9, and IsWeek comes last
			// at 13. Each index is passed explicitly rather than taken from call order, so
			// reordering these calls leaves indexes unchanged, while editing one must keep the run
			// 0 to 13.
			base.AddElementFieldInfo("MmStudentSnackEntity", "IsMon", typeof(System.Boolean), false, false, false, false,  3, 0, 0, 0);
			base.AddElementFieldInfo("MmStudentSnackEntity", "IsTue", typeof(System.Boolean), false, false, false, false,  4, 0, 0, 0);
			base.AddElementFieldInfo("MmStudentSnackEntity", "IsWed", typeof(System.Boolean), false, false, false, false,  5, 0, 0, 0);
			base.AddElementFieldInfo("MmStudentSnackEntity", "IsThu", typeof(System.Boolean), false, false, false, false,  6, 0, 0, 0);
			base.AddElementFieldInfo("MmStudentSnackEntity", "IsFri", typeof(System.Boolean), false, false, false, false,  7, 0, 0, 0);
			base.AddElementFieldInfo("MmStudentSnackEntity", "IsSat", typeof(System.Boolean), false, false, false, false,  8, 0, 0, 0);
			base.AddElementFieldInfo("MmStudentSnackEntity", "IsSun", typeof(System.Boolean), false, false, false, false,  9, 0, 0, 0);
			base.AddElementFieldInfo("MmStudentSnackEntity", "Ulu", typeof(System.String), false, false, false, false,  10, 50, 0, 0);
			base.AddElementFieldInfo("MmStudentSnackEntity", "Dlu", typeof(System.DateTime), false, false, false, false,  11, 0, 0, 0);
			base.AddElementFieldInfo("MmStudentSnackEntity", "AllowSnackMoney", typeof(System.Boolean), false, false, false, false,  12, 0, 0, 0);
			base.AddElementFieldInfo("MmStudentSnackEntity", "IsWeek", typeof(System.Boolean), false, false, false, false,  13, 0, 0, 0);
		}

		/// <summary>Inits MmTopUpRetrieveLostTransactionLogEntity's FieldInfo objects</summary>
		private void InitMmTopUpRetrieveLostTransactionLogEntityInfos()
		{
			base.AddElementFieldInfo("MmTopUpRetrieveLostTransactionLogEntity", "LogId", typeof(System.Int32), true, false, true, false,  0, 0, 0, 10);
			// TransactionDetailId here is nullable and not flagged as a foreign key, whereas
			// MmTopUpTransactionDetailDetEntity flags its TransactionDetailId as a foreign key.
			base.AddElementFieldInfo("MmTopUpRetrieveLostTransactionLogEntity", "TransactionDetailId", typeof(System.Nullable<System.Int32>), false, false, false, true,  1, 0, 0, 10);
			base.AddElementFieldInfo("MmTopUpRetrieveLostTransactionLogEntity", "LogType", typeof(System.String), false, false, false, false,  2, 100, 0, 0);
			base.AddElementFieldInfo("MmTopUpRetrieveLostTransactionLogEntity", "LogMsg", typeof(System.String), false, false, false, false,  3, 1000, 0, 0);
			base.AddElementFieldInfo("MmTopUpRetrieveLostTransactionLogEntity", "Dlu", typeof(System.DateTime), false, false, false, false,  4, 0, 0, 0);
			base.AddElementFieldInfo("MmTopUpRetrieveLostTransactionLogEntity", "Ulu", typeof(System.String), false, false, false, false,  5, 50, 0, 0);
		}

		/// <summary>Inits MmTopUpTransactionDetailEntity's FieldInfo objects</summary>
		private void InitMmTopUpTransactionDetailEntityInfos()
		{
			base.AddElementFieldInfo("MmTopUpTransactionDetailEntity", "TransactionDetailId", typeof(System.Int32), true, false, true, false,  0, 0, 0, 10);
			// With indexes 0 to 14 this is the second-largest entity after MmParentEntity. UserId
			// and MerchantAccountId are required Int32 fields not flagged as foreign keys,
			// although MmMerchantAccountEntity keys on a MerchantAccountId.
			base.AddElementFieldInfo("MmTopUpTransactionDetailEntity", "UserId", typeof(System.Int32), false, false, false, false,  1, 0, 0, 10);
			base.AddElementFieldInfo("MmTopUpTransactionDetailEntity", "MerchTxnRef", typeof(System.String), false, false, false, false,  2, 50, 0, 0);
			base.AddElementFieldInfo("MmTopUpTransactionDetailEntity", "Command", typeof(System.String), false, false, false, true,  3, 50, 0, 0);
			base.AddElementFieldInfo("MmTopUpTransactionDetailEntity", "IsCompleted", typeof(System.Boolean), false, false, false, false,  4, 0, 0, 0);
			base.AddElementFieldInfo("MmTopUpTransactionDetailEntity", "Amount", typeof(System.Decimal), false, false, false, false,  5, 0, 4, 19);
			base.AddElementFieldInfo("MmTopUpTransactionDetailEntity", "Dlu", typeof(System.DateTime), false, false, false, false,  6, 0, 0, 0);
			// TxnResponseCode, ServerTransactionNo, Message, ReceiptNo and BatchNo are all
			// required, with limits of 10, 20, 2000, 20 and 10 characters.
			base.AddElementFieldInfo("MmTopUpTransactionDetailEntity", "TxnResponseCode", typeof(System.String), false, false, false, false,  7, 10, 0, 0);
			base.AddElementFieldInfo("MmTopUpTransactionDetailEntity", "ServerTransactionNo", typeof(System.String), false, false, false, false,  8, 20, 0, 0);
			base.AddElementFieldInfo("MmTopUpTransactionDetailEntity", "Message", typeof(System.String), false, false, false, false,  9, 2000, 0, 0);
			base.AddElementFieldInfo("MmTopUpTransactionDetailEntity", "ReceiptNo", typeof(System.String), false, false, false, false,  10, 20, 0, 0);
			base.AddElementFieldInfo("MmTopUpTransactionDetailEntity", "BatchNo", typeof(System.String), false, false, false, false,  11, 10, 0, 0);
			// Command, TotalAccountBalanceAfterTopUp and IsHasTransactionReceipt are the only
			// nullable fields of this entity.
			base.AddElementFieldInfo("MmTopUpTransactionDetailEntity", "TotalAccountBalanceAfterTopUp", typeof(System.Nullable<System.Decimal>), false, false, false, true,  12, 0, 4, 19);
			base.AddElementFieldInfo("MmTopUpTransactionDetailEntity", "IsHasTransactionReceipt", typeof(System.Nullable<System.Boolean>), false, false, false, true,  13, 0, 0, 0);
			base.AddElementFieldInfo("MmTopUpTransactionDetailEntity", "MerchantAccountId", typeof(System.Int32), false, false, false, false,  14, 0, 0, 10);
		}

		/// <summary>Inits MmTopUpTransactionDetailDetEntity's FieldInfo objects</summary>
		private void InitMmTopUpTransactionDetailDetEntityInfos()
		{
			base.AddElementFieldInfo("MmTopUpTransactionDetailDetEntity", "TransactionDetailDetId", typeof(System.Int32), true, false, true, false,  0, 0, 0, 10);
			// Both non-key fields are nullable foreign keys, so this entity holds its key plus two
			// optional references, three fields in all.
			base.AddElementFieldInfo("MmTopUpTransactionDetailDetEntity", "TransactionDetailId", typeof(System.Nullable<System.Int32>), false, true, false, true,  1, 0, 0, 10);
			base.AddElementFieldInfo("MmTopUpTransactionDetailDetEntity", "TransactionId", typeof(System.Nullable<System.Int32>), false, true, false, true,  2, 0, 0, 10);
		}

		/// <summary>Inits MmTotalSignupsStatisticsEntity's FieldInfo objects</summary>
		private void InitMmTotalSignupsStatisticsEntityInfos()
		{
			base.AddElementFieldInfo("MmTotalSignupsStatisticsEntity", "TotalSignupsStatId", typeof(System.Int32), true, false, true, false,  0, 0, 0, 10);
			// These are the same counters as MmParentStudentAccountStatisticsEntity, minus
			// SchoolId, so every count here sits one index lower than its counterpart there.
			base.AddElementFieldInfo("MmTotalSignupsStatisticsEntity", "CountparentAccount", typeof(System.Int32), false, false, false, false,  1, 0, 0, 10);
			base.AddElementFieldInfo("MmTotalSignupsStatisticsEntity", "CountparentAccountGreaterThanZero", typeof(System.Int32), false, false, false, false,  2, 0, 0, 10);
			base.AddElementFieldInfo("MmTotalSignupsStatisticsEntity", "Countstudent", typeof(System.Int32), false, false, false, false,  3, 0, 0, 10);
			base.AddElementFieldInfo("MmTotalSignupsStatisticsEntity", "Dlu", typeof(System.DateTime), false, false, false, false,  4, 0, 0, 0);
			base.AddElementFieldInfo("MmTotalSignupsStatisticsEntity", "Ulu", typeof(System.String), false, false, false, false,  5, 50, 0, 0);
		}
	}
}
