/*
 * Turns an entity type value into the set of fields for that entity, as built by the LLBLGen Pro
 * field-information provider returned from FieldInfoProviderSingleton.GetInstance().
 * CreateEntityFieldsObject takes the EntityType enum and maps it to a name string, with one switch
 * case per member. It then passes that name, together with the inheritance-information provider,
 * to GetEntityFields. CreateFields skips both the enum and the inheritance provider: it asks the
 * same field provider directly for a plain array of fields by name. Neither method keeps any state
 * between calls; each one fetches the providers it needs when it runs.
 */
using EllaLio.EntityClasses;
using EllaLio;
using EllaLio.HelperClasses;
using EllaLio.FactoryClasses;
using EllaLio.RelationClasses;


namespace EllaLio.FactoryClasses
{
	/// <summary>Factory class to produce fields of an entity object.</summary>
	public class EntityFieldsFactory
	{
		/// <summary>Private CTor, no instances. Use the Create() static method family to create EntityFields objects.</summary>
		private EntityFieldsFactory() {}
		
		/// <summary>Creates a new EntityFields object to produce IEntityField2 instances for the entity specified by the enum value passed in.</summary>
		/// <param name="relatedEntityType">The entity type enum value for which an EntityField2 instance needs to be produced.</param>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateEntityFieldsObject(EntityType relatedEntityType)
		{
			// Starts as null and stays null when no case matches. An EntityType value outside the
			// listed members, such as an integer cast to the enum, therefore makes the method
			// return null rather than throw. A caller that uses the result without checking it
			// would then fail with a null reference.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 toReturn=null;
			// The inheritance provider is fetched even though the switch only chooses a name. It
			// is passed alongside the name into every GetEntityFields call below, so the two
			// values always travel together.
			SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider infoProv = InheritanceInfoProviderSingleton.GetInstance();
			// Both providers are obtained once per call and shared by whichever case runs.
			// CreateFields further down obtains this same field provider in the same way but never
			// touches the inheritance provider.
			SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider fieldInformationProvider = FieldInfoProviderSingleton.GetInstance();
			// Every branch makes the same call and differs only in the string literal, so the
			// switch acts as a fixed table from enum member to entity name. In each case the
			// literal is exactly the enum member's own name. A new EntityType member needs a
			// matching case added here. Renaming a member leaves the looked-up string unchanged
			// unless the literal is edited too.
			switch(relatedEntityType)
			{
				// Worked example: EntityType.AccountEntity selects the name "AccountEntity", and
				// the method returns whatever field set the provider builds under that name,
				// passing it back untouched.
				case EntityType.AccountEntity:
					toReturn = fieldInformationProvider.GetEntityFields(infoProv, "AccountEntity");
					break;
				case EntityType.AddressEntity:
					toReturn = fieldInformationProvider.GetEntityFields(infoProv, "AddressEntity");
					break;
				case EntityType.AddressTypeEntity:
					toReturn = fieldInformationProvider.GetEntityFields(infoProv, "AddressTypeEntity");
					break;
				case EntityType.AllergenEntity:
					toReturn = fieldInformationProvider.GetEntityFields(infoProv, "AllergenEntity");
					break;
				case EntityType.BankEntity:
					toReturn = fieldInformationProvider.GetEntityFields(infoProv, "BankEntity");
					break;
				case EntityType.ClassEntity:
					toReturn = fieldInformationProvider.GetEntityFields(infoProv, "ClassEntity");
					break;
				case EntityType.ConfigEntity:
					toReturn = fieldInformationProvider.GetEntityFields(infoProv, "ConfigEntity");
					break;
				case EntityType.FoodHealthCategoryEntity:
					toReturn =fieldInformationProvider.GetEntityFields(infoProv, "FoodHealthCategoryEntity");
					break;
				case EntityType.MealPeriodEntity:
					toReturn = fieldInformationProvider.GetEntityFields(infoProv, "MealPeriodEntity");
					break;
				case EntityType.MenuCategoryEntity:
					toReturn = fieldInformationProvider.GetEntityFields(infoProv, "MenuCategoryEntity");
					break;
				// MenuItemEntity, MenuItemAllergenEntity, MenuItemArchiveEntity and the other
				// MenuItem cases share a prefix but each maps to its own full name. A lookup for
				// MenuItemEntity therefore never returns the fields of MenuItemDetEntity or any
				// other longer name.
				case EntityType.MenuItemEntity:
					toReturn = fieldInformationProvider.GetEntityFields(infoProv, "MenuItemEntity");
					break;
				case EntityType.MenuItemAllergenEntity:
					toReturn = fieldInformationProvider.GetEntityFields(infoProv, "MenuItemAllergenEntity");
					break;
				case EntityType.MenuItemArchiveEntity:
					toReturn = fieldInformationProvider.GetEntityFields(infoProv, "MenuItemArchiveEntity");
					break;
				case EntityType.MenuItemDetEntity:
					toReturn = fieldInformationProvider.GetEntityFields(infoProv, "MenuItemDetEntity");
					break;
				case EntityType.MenuItemNutritionalDetEntity:
					toReturn = fieldInformationProvider.GetEntityFields(infoProv, "MenuItemNutritionalDetEntity");
					break;
				case EntityType.MenuMealDetEntity:
					toReturn = fieldInformationProvider.GetEntityFields(infoProv, "MenuMealDetEntity");
					break;
				case EntityType.MenuNutritionalItemEntity:
					toReturn = fieldInformationProvider.GetEntityFields(infoProv, "MenuNutritionalItemEntity");
					break;
				case EntityType.MenuStockDetEntity:
					toReturn = fieldInformationProvider.GetEntityFields(infoProv, "MenuStockDetEntity");
					break;
				case EntityType.MenuSubCategoryEntity:
					toReturn = fieldInformationProvider.GetEntityFields(infoProv, "MenuSubCategoryEntity");
					break;
				case EntityType.MenuTabEntity:
					toReturn = fieldInformationProvider.GetEntityFields(infoProv, "MenuTabEntity");
					break;
				// The Mm-prefixed members follow the same rule. For example, MmAbaprogressEntity
				// looks up "MmAbaprogressEntity", with the same letter case as the enum member,
				// because the literal is copied from the member name.
				case EntityType.MmAbaprogressEntity:
					toReturn = fieldInformationProvider.GetEntityFields(infoProv, "MmAbaprogressEntity");
					break;
				case EntityType.MmAbatransactionsEntity:
					toReturn =fieldInformationProvider.GetEntityFields(infoProv, "MmAbatransactionsEntity");
					break;
				case EntityType.MmAbatransactionsErrorLogEntity:
					toReturn =fieldInformationProvider.GetEntityFields(infoProv, "MmAbatransactionsErrorLogEntity");
					break;
				case EntityType.MmAccountTermStatusEntity:
					toReturn = fieldInformationProvider.GetEntityFields(infoProv, "MmAccountTermStatusEntity");
					break;
				case EntityType.MmAnswerEntity:
					toReturn = fieldInformationProvider.GetEntityFields(infoProv, "MmAnswerEntity");
					break;
				case EntityType.MmAuthenticationEntity:
					toReturn = fieldInformationProvider.GetEntityFields(infoProv, "MmAuthenticationEntity");
					break;
				case EntityType.MmCanteenRulesEntity:
					toReturn = fieldInformationProvider.GetEntityFields(infoProv, "MmCanteenRulesEntity");
					break;
				case EntityType.MmChargeParentAccountErrorEntity:
					toReturn = fieldInformationProvider.GetEntityFields(infoProv, "MmChargeParentAccountErrorEntity");
					break;
				case EntityType.MmChargeParentAccountProgressEntity:
					toReturn =fieldInformationProvider.GetEntityFields(infoProv, "MmChargeParentAccountProgressEntity");
					break;
				case EntityType.MmCountryEntity:
					toReturn = fieldInformationProvider.GetEntityFields(infoProv, "MmCountryEntity");
					break;
				case EntityType.MmDeleteOrderHistoryEntity:
					toReturn =fieldInformationProvider.GetEntityFields(infoProv, "MmDeleteOrderHistoryEntity");
					break;
				case EntityType.MmDuplicateReversalsBySchoolEntity:
					toReturn =fieldInformationProvider.GetEntityFields(infoProv, "MmDuplicateReversalsBySchoolEntity");
					break;
				case EntityType.MmErrorLogEntity:
					toReturn = fieldInformationProvider.GetEntityFields(infoProv, "MmErrorLogEntity");
					break;
				case EntityType.MmExceptionReportsEntity:
					toReturn = fieldInformationProvider.GetEntityFields(infoProv, "MmExceptionReportsEntity");
					break;
				case EntityType.MmFaqEntity:
					toReturn = fieldInformationProvider.GetEntityFields(infoProv, "MmFaqEntity");
					break;
				case EntityType.MmGeneralAccountEntity:
					toReturn = fieldInformationProvider.GetEntityFields(infoProv, "MmGeneralAccountEntity");
					break;
				case EntityType.MmLinkEntity:
					toReturn = fieldInformationProvider.GetEntityFields(infoProv, "MmLinkEntity");
					break;
				case EntityType.MmMasterSsoEntity:
					toReturn = fieldInformationProvider.GetEntityFields(infoProv, "MmMasterSsoEntity");
					break;
				case EntityType.MmMerchantAccountEntity:
					toReturn = fieldInformationProvider.GetEntityFields(infoProv, "MmMerchantAccountEntity");
					break;
				case EntityType.MmParentEntity:
					toReturn = fieldInformationProvider.GetEntityFields(infoProv, "MmParentEntity");
					break;
				case EntityType.MmParentStudentEntity:
					toReturn = fieldInformationProvider.GetEntityFields(infoProv, "MmParentStudentEntity");
					break;
				case EntityType.MmParentStudentAccountStatisticsEntity:
					toReturn =fieldInformationProvider.GetEntityFields(infoProv, "MmParentStudentAccountStatisticsEntity");
					break;
				case EntityType.MmPreOrderHistoryEntity:
					toReturn =fieldInformationProvider.GetEntityFields(infoProv, "MmPreOrderHistoryEntity");
					break;
				case EntityType.MmProcessLogEntity:
					toReturn = fieldInformationProvider.GetEntityFields(infoProv, "MmProcessLogEntity");
					break;
				case EntityType.MmQuestionEntity:
					toReturn = fieldInformationProvider.GetEntityFields(infoProv, "MmQuestionEntity");
					break;
				case EntityType.MmQuestionAnswerUserEntity:
					toReturn = fieldInformationProvider.GetEntityFields(infoProv, "MmQuestionAnswerUserEntity");
					break;
				case EntityType.MmReferralFriendEntity:
					toReturn = fieldInformationProvider.GetEntityFields(infoProv, "MmReferralFriendEntity");
					break;
				case EntityType.MmReferralSchoolEntity:
					toReturn = fieldInformationProvider.GetEntityFields(infoProv, "MmReferralSchoolEntity");
					break;
				case EntityType.MmSchoolNoticeEntity:
					toReturn = fieldInformationProvider.GetEntityFields(infoProv, "MmSchoolNoticeEntity");
					break;
				case EntityType.MmSchoolRulesEntity:
					toReturn = fieldInformationProvider.GetEntityFields(infoProv, "MmSchoolRulesEntity");
					break;
				case EntityType.MmSchoolTermEntity:
					toReturn = fieldInformationProvider.GetEntityFields(infoProv, "MmSchoolTermEntity");
					break;
				// SelveTixTypeEntity sits among the Mm members in this switch, but its literal
				// still repeats its own member name. Its position in the list has no effect on the
				// result, because a switch on an enum matches by value, not by order.
				case EntityType.SelveTixTypeEntity:
					toReturn = fieldInformationProvider.GetEntityFields(infoProv, "SelveTixTypeEntity");
					break;
				case EntityType.MmSnackMoneyOrderMealEntity:
					toReturn = fieldInformationProvider.GetEntityFields(infoProv, "MmSnackMoneyOrderMealEntity");
					break;
				case EntityType.MmStateEntity:
					toReturn = fieldInformationProvider.GetEntityFields(infoProv, "MmStateEntity");
					break;
				case EntityType.MmStudentSnackEntity:
					toReturn = fieldInformationProvider.GetEntityFields(infoProv, "MmStudentSnackEntity");
					break;
				case EntityType.MmTopUpRetrieveLostTransactionLogEntity:
					toReturn =fieldInformationProvider.GetEntityFields(infoProv, "MmTopUpRetrieveLostTransactionLogEntity");
					break;
				case EntityType.MmTopUpTransactionDetailEntity:
					toReturn = fieldInformationProvider.GetEntityFields(infoProv, "MmTopUpTransactionDetailEntity");
					break;
				case EntityType.MmTopUpTransactionDetailDetEntity:
					toReturn =fieldInformationProvider.GetEntityFields(infoProv, "MmTopUpTransactionDetailDetEntity");
					break;
				case EntityType.MmTotalSignupsStatisticsEntity:
					toReturn =fieldInformationProvider.GetEntityFields(infoProv, "MmTotalSignupsStatisticsEntity");
					break;
				case EntityType.MmUseSnackMoneyHistoryEntity:
					toReturn =fieldInformationProvider.GetEntityFields(infoProv, "MmUseSnackMoneyHistoryEntity");
					break;
				case EntityType.NoticeEntity:
					toReturn = fieldInformationProvider.GetEntityFields(infoProv, "NoticeEntity");
					break;
				// OrderEntity and OrderDetEntity are separate cases with separate names. Passing
				// OrderDetEntity returns the fields registered as "OrderDetEntity", not a
				// combination of both entities.
				case EntityType.OrderEntity:
					toReturn = fieldInformationProvider.GetEntityFields(infoProv, "OrderEntity");
					break;
				case EntityType.OrderDetEntity:
					toReturn = fieldInformationProvider.GetEntityFields(infoProv, "OrderDetEntity");
					break;
				case EntityType.PaymentTermsEntity:
					toReturn = fieldInformationProvider.GetEntityFields(infoProv, "PaymentTermsEntity");
					break;
				case EntityType.PosdbRestoreLogEntity:
					toReturn = fieldInformationProvider.GetEntityFields(infoProv, "PosdbRestoreLogEntity");
					break;
				// PostransactionEntity, PostransactionDetEntity,
				// PostransactionDetFixReverseOrdersHisEntity and PostransactionTypeEntity each
				// pass their own full member name. Which case runs depends only on the enum value,
				// never on a shared prefix.
				case EntityType.PostransactionEntity:
					toReturn = fieldInformationProvider.GetEntityFields(infoProv, "PostransactionEntity");
					break;
				case EntityType.PostransactionDetEntity:
					toReturn = fieldInformationProvider.GetEntityFields(infoProv, "PostransactionDetEntity");
					break;
				case EntityType.PostransactionDetFixReverseOrdersHisEntity:
					toReturn = fieldInformationProvider.GetEntityFields(infoProv, "PostransactionDetFixReverseOrdersHisEntity");
					break;
				case EntityType.PostransactionTypeEntity:
					toReturn = fieldInformationProvider.GetEntityFields(infoProv, "PostransactionTypeEntity");
					break;
				case EntityType.SchoolEntity:
					toReturn = fieldInformationProvider.GetEntityFields(infoProv, "SchoolEntity");
					break;
				case EntityType.SchoolCalendarEntity:
					toReturn = fieldInformationProvider.GetEntityFields(infoProv, "SchoolCalendarEntity");
					break;
				case EntityType.SchoolEmailEntity:
					toReturn = fieldInformationProvider.GetEntityFields(infoProv, "SchoolEmailEntity");
					break;
				case EntityType.SchoolEmailBodyEntity:
					toReturn = fieldInformationProvider.GetEntityFields(infoProv, "SchoolEmailBodyEntity");
					break;
				case EntityType.SchoolGroupEntity:
					toReturn = fieldInformationProvider.GetEntityFields(infoProv, "SchoolGroupEntity");
					break;
				case EntityType.SchoolShopBankDetailsEntity:
					toReturn = fieldInformationProvider.GetEntityFields(infoProv, "SchoolShopBankDetailsEntity");
					break;
				case EntityType.ShopEntity:
					toReturn = fieldInformationProvider.GetEntityFields(infoProv, "ShopEntity");
					break;
				case EntityType.StockItemEntity:
					toReturn = fieldInformationProvider.GetEntityFields(infoProv, "StockItemEntity");
					break;
				case EntityType.StockItemGroupEntity:
					toReturn = fieldInformationProvider.GetEntityFields(infoProv, "StockItemGroupEntity");
					break;
				// The Student group works the same way. For example, StudentAllergyEntity is
				// looked up as "StudentAllergyEntity", and StudentDetEntity as "StudentDetEntity".
				case EntityType.StudentEntity:
					toReturn = fieldInformationProvider.GetEntityFields(infoProv, "StudentEntity");
					break;
				case EntityType.StudentAccountEntity:
					toReturn = fieldInformationProvider.GetEntityFields(infoProv, "StudentAccountEntity");
					break;
				case EntityType.StudentAllergyEntity:
					toReturn = fieldInformationProvider.GetEntityFields(infoProv, "StudentAllergyEntity");
					break;
				case EntityType.StudentBannedItemsEntity:
					toReturn = fieldInformationProvider.GetEntityFields(infoProv, "StudentBannedItemsEntity");
					break;
				case EntityType.StudentDetEntity:
					toReturn = fieldInformationProvider.GetEntityFields(infoProv, "StudentDetEntity");
					break;
				case EntityType.StudentSchoolTransferEntity:
					toReturn = fieldInformationProvider.GetEntityFields(infoProv, "StudentSchoolTransferEntity");
					break;
				case EntityType.SupplierEntity:
					toReturn = fieldInformationProvider.GetEntityFields(infoProv, "SupplierEntity");
					break;
				case EntityType.SupplierAddressEntity:
					toReturn = fieldInformationProvider.GetEntityFields(infoProv, "SupplierAddressEntity");
					break;
				case EntityType.SupplierContactEntity:
					toReturn = fieldInformationProvider.GetEntityFields(infoProv, "SupplierContactEntity");
					break;
				case EntityType.SystemUserEntity:
					toReturn = fieldInformationProvider.GetEntityFields(infoProv, "SystemUserEntity");
					break;
				case EntityType.SystemUserTypeEntity:
					toReturn = fieldInformationProvider.GetEntityFields(infoProv, "SystemUserTypeEntity");
					break;
				case EntityType.UnitsTypeEntity:
					toReturn = fieldInformationProvider.GetEntityFields(infoProv, "UnitsTypeEntity");
					break;
				// The V-prefixed members that follow are handled exactly like the rest: the
				// literal is the member name, and the same infoProv instance is passed in.
				case EntityType.VCanteenRuleSchoolEntity:
					toReturn = fieldInformationProvider.GetEntityFields(infoProv, "VCanteenRuleSchoolEntity");
					break;
				case EntityType.VDuplicateReversalsBySchoolEntity:
					toReturn = fieldInformationProvider.GetEntityFields(infoProv, "VDuplicateReversalsBySchoolEntity");
					break;
				case EntityType.VGetMenuNutritionalEntity:
					toReturn = fieldInformationProvider.GetEntityFields(infoProv, "VGetMenuNutritionalEntity");
					break;
				// The literal copies the member name character for character, spelling included.
				// Because the lookup uses this exact string, the enum member and the literal have
				// to change together.
				case EntityType.VGetOderedStudentEntity:
					toReturn = fieldInformationProvider.GetEntityFields(infoProv, "VGetOderedStudentEntity");
					break;
				case EntityType.VGetParentSchoolEntity:
					toReturn = fieldInformationProvider.GetEntityFields(infoProv, "VGetParentSchoolEntity");
					break;
				case EntityType.VGetParentSchoolFeeEntity:
					toReturn = fieldInformationProvider.GetEntityFields(infoProv, "VGetParentSchoolFeeEntity");
					break;
				case EntityType.VGetParentSchoolRosterEntity:
					toReturn = fieldInformationProvider.GetEntityFields(infoProv, "VGetParentSchoolRosterEntity");
					break;
				case EntityType.VInvoiceAndSettlementEntity:
					toReturn = fieldInformationProvider.GetEntityFields(infoProv, "VInvoiceAndSettlementEntity");
					break;
				case EntityType.VLatestVoteEntity:
					toReturn = fieldInformationProvider.GetEntityFields(infoProv, "VLatestVoteEntity");
					break;
				case EntityType.VLostTopupTransactionReceiptEntity:
					toReturn =fieldInformationProvider.GetEntityFields(infoProv, "VLostTopupTransactionReceiptEntity");
					break;
				case EntityType.VLostTopupTransactionReceiptIgnoreEntity:
					toReturn =fieldInformationProvider.GetEntityFields(infoProv, "VLostTopupTransactionReceiptIgnoreEntity");
					break;
				// VolunteerRosterEntity also begins with V and follows the same pattern. Its case
				// is written between VLostTopupTransactionReceiptIgnoreEntity and
				// VParentAccountSchoolEntity, and that placement has no effect on which case is
				// chosen.
				case EntityType.VolunteerRosterEntity:
					toReturn = fieldInformationProvider.GetEntityFields(infoProv, "VolunteerRosterEntity");
					break;
				case EntityType.VParentAccountSchoolEntity:
					toReturn = fieldInformationProvider.GetEntityFields(infoProv, "VParentAccountSchoolEntity");
					break;
				case EntityType.VParentAccountSchoolTopupEntity:
					toReturn = fieldInformationProvider.GetEntityFields(infoProv, "VParentAccountSchoolTopupEntity");
					break;
				case EntityType.VParentSchoolNoticeEntity:
					toReturn = fieldInformationProvider.GetEntityFields(infoProv, "VParentSchoolNoticeEntity");
					break;
				case EntityType.VParentStudentAccountEntity:
					toReturn = fieldInformationProvider.GetEntityFields(infoProv, "VParentStudentAccountEntity");
					break;
				case EntityType.VParentStudentActiveSchoolEntity:
					toReturn =fieldInformationProvider.GetEntityFields(infoProv, "VParentStudentActiveSchoolEntity");
					break;
				case EntityType.VParentStudentSchoolEntity:
					toReturn = fieldInformationProvider.GetEntityFields(infoProv, "VParentStudentSchoolEntity");
					break;
				case EntityType.VParentTotalAccountSchoolEntity:
					toReturn =fieldInformationProvider.GetEntityFields(infoProv, "VParentTotalAccountSchoolEntity");
					break;
				case EntityType.VReportMenuNutritionalEntity:
					toReturn =fieldInformationProvider.GetEntityFields(infoProv, "VReportMenuNutritionalEntity");
					break;
				case EntityType.VStudentAcountParentEntity:
					toReturn = fieldInformationProvider.GetEntityFields(infoProv, "VStudentAcountParentEntity");
					break;
				case EntityType.VStudentOrderMenuItemEntity:
					toReturn = fieldInformationProvider.GetEntityFields(infoProv, "VStudentOrderMenuItemEntity");
					break;
				case EntityType.VStudentShoppingCartOrderMenuItemEntity:
					toReturn =fieldInformationProvider.GetEntityFields(infoProv, "VStudentShoppingCartOrderMenuItemEntity");
					break;
				case EntityType.VStudentShopSaleEntity:
					toReturn = fieldInformationProvider.GetEntityFields(infoProv, "VStudentShopSaleEntity");
					break;
				// This is the last case, and no default branch follows. Any value not matched
				// above falls out of the switch with toReturn still null.
				case EntityType.VTopUpHistoryEntity:
					toReturn = fieldInformationProvider.GetEntityFields(infoProv, "VTopUpHistoryEntity");
					break;
			}
			// The provider's result is returned as it came back. The only path to a null result
			// inside this method is an unmatched enum value.
			return toReturn;
		}
		
		/// <summary>Creates a new array of entity fields based on the entityName passed in</summary>
		internal static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore[] CreateFields(string entityName)
		{
			// Unlike CreateEntityFieldsObject, this internal method accepts any name string and
			// sends it straight to the provider. There is no switch, no inheritance provider and
			// no null fallback of its own. A name such as "OrderEntity", the same string used in
			// the switch above, reaches the provider unchanged.
			SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider fieldInformationProvider = FieldInfoProviderSingleton.GetInstance();
			// Returns an array of IEntityFieldCore rather than an IEntityFields2 object. What
			// happens for a name the provider does not know is decided inside
			// GetEntityFieldsArray, not in this method.
			return fieldInformationProvider.GetEntityFieldsArray(entityName);
		}
	}
}
