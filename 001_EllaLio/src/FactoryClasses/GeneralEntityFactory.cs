/*
 * Maps an EntityType enum value to a new entity instance by choosing that type's entity factory in
 * one switch and asking the factory to build the entity. EntityFactoryFactory's static constructor
 * calls Create once for every EntityType value and registers each result's runtime type with the
 * factory that entity reports, so its dictionary depends on this switch covering every value.
 * EntityFactoryFactory.GetFactory(EntityType) also calls Create on each lookup, building a
 * throwaway entity just to read its GetType. ElementCreator's integer-based GetFactoryImpl reaches
 * this code by casting the raw integer to EntityType and passing it to that lookup.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EllaLio.HelperClasses;

namespace EllaLio.FactoryClasses
{
	/// <summary>
	/// Generic entity factory, which can be used to create new entity objects
	/// </summary>
	[Serializable]
	public class GeneralEntityFactory
	{
		/// <summary>Creates and returns a new entity object instance based on the type of entity specified</summary>
		/// <param name="entityTypeToCreate">The entity object type to create.</param>
		/// <returns>A new instance of the entity object requested, or null if the EntityType passed in doesn't have a related factory.</returns>
	 	public static IEntity2 Create(EntityType entityTypeToCreate)
		{
			// Starts as null so that a value matching no case is detected below and turned into a
			// null entity, rather than an exception, at this level.
			IEntityFactory2 toReturn = null;
			// The switch has no default branch, so any EntityType value without a case, including
			// an integer cast to EntityType that names no member, leaves toReturn null. For
			// example, Create(EntityType.OrderEntity) matches the OrderEntity case, stores a new
			// OrderEntityFactory and then returns whatever that factory's Create produces.
			switch(entityTypeToCreate)
			{
				// A fresh factory object is allocated on every call and nothing is cached here;
				// the dictionary in EntityFactoryFactory holds the factory each created entity
				// returns from GetEntityFactory, not this local instance.
				case EntityType.AccountEntity:
					toReturn = new AccountEntityFactory();
					break;
				case EntityType.AddressEntity:
					toReturn = new AddressEntityFactory();
					break;
				case EntityType.AddressTypeEntity:
					toReturn = new AddressTypeEntityFactory();
					break;
				case EntityType.AllergenEntity:
					toReturn = new AllergenEntityFactory();
					break;
				case EntityType.BankEntity:
					toReturn = new BankEntityFactory();
					break;
				case EntityType.ClassEntity:
					toReturn = new ClassEntityFactory();
					break;
				case EntityType.ConfigEntity:
					toReturn = new ConfigEntityFactory();
					break;
				case EntityType.FoodHealthCategoryEntity:
					toReturn = new FoodHealthCategoryEntityFactory();
					break;
				case EntityType.MealPeriodEntity:
					toReturn = new MealPeriodEntityFactory();
					break;
				case EntityType.MenuCategoryEntity:
					toReturn = new MenuCategoryEntityFactory();
					break;
				case EntityType.MenuItemEntity:
					toReturn = new MenuItemEntityFactory();
					break;
				case EntityType.MenuItemAllergenEntity:
					toReturn = new MenuItemAllergenEntityFactory();
					break;
				case EntityType.MenuItemArchiveEntity:
					toReturn = new MenuItemArchiveEntityFactory();
					break;
				case EntityType.MenuItemDetEntity:
					toReturn = new MenuItemDetEntityFactory();
					break;
				case EntityType.MenuItemNutritionalDetEntity:
					toReturn = new MenuItemNutritionalDetEntityFactory();
					break;
				case EntityType.MenuMealDetEntity:
					toReturn = new MenuMealDetEntityFactory();
					break;
				case EntityType.MenuNutritionalItemEntity:
					toReturn = new MenuNutritionalItemEntityFactory();
					break;
				case EntityType.MenuStockDetEntity:
					toReturn = new MenuStockDetEntityFactory();
					break;
				case EntityType.MenuSubCategoryEntity:
					toReturn = new MenuSubCategoryEntityFactory();
					break;
				case EntityType.MenuTabEntity:
					toReturn = new MenuTabEntityFactory();
					break;
				// Each case names the factory class whose name is the enum member followed by
				// Factory; adding a member to EntityType needs a case here too, because
				// EntityFactoryFactory's static constructor calls GetType on every result and a
				// null one makes that type initializer throw.
				case EntityType.MmAbaprogressEntity:
					toReturn = new MmAbaprogressEntityFactory();
					break;
				case EntityType.MmAbatransactionsEntity:
					toReturn = new MmAbatransactionsEntityFactory();
					break;
				case EntityType.MmAbatransactionsErrorLogEntity:
					toReturn = new MmAbatransactionsErrorLogEntityFactory();
					break;
				case EntityType.MmAccountTermStatusEntity:
					toReturn = new MmAccountTermStatusEntityFactory();
					break;
				case EntityType.MmAnswerEntity:
					toReturn = new MmAnswerEntityFactory();
					break;
				case EntityType.MmAuthenticationEntity:
					toReturn = new MmAuthenticationEntityFactory();
					break;
				case EntityType.MmCanteenRulesEntity:
					toReturn = new MmCanteenRulesEntityFactory();
					break;
				case EntityType.MmChargeParentAccountErrorEntity:
					toReturn = new MmChargeParentAccountErrorEntityFactory();
					break;
				case EntityType.MmChargeParentAccountProgressEntity:
					toReturn = new MmChargeParentAccountProgressEntityFactory();
					break;
				case EntityType.MmCountryEntity:
					toReturn = new MmCountryEntityFactory();
					break;
				case EntityType.MmDeleteOrderHistoryEntity:
					toReturn = new MmDeleteOrderHistoryEntityFactory();
					break;
				case EntityType.MmDuplicateReversalsBySchoolEntity:
					toReturn = new MmDuplicateReversalsBySchoolEntityFactory();
					break;
				case EntityType.MmErrorLogEntity:
					toReturn = new MmErrorLogEntityFactory();
					break;
				case EntityType.MmExceptionReportsEntity:
					toReturn = new MmExceptionReportsEntityFactory();
					break;
				case EntityType.MmFaqEntity:
					toReturn = new MmFaqEntityFactory();
					break;
				case EntityType.MmGeneralAccountEntity:
					toReturn = new MmGeneralAccountEntityFactory();
					break;
				case EntityType.MmLinkEntity:
					toReturn = new MmLinkEntityFactory();
					break;
				case EntityType.MmMasterSsoEntity:
					toReturn = new MmMasterSsoEntityFactory();
					break;
				case EntityType.MmMerchantAccountEntity:
					toReturn = new MmMerchantAccountEntityFactory();
					break;
				case EntityType.MmParentEntity:
					toReturn = new MmParentEntityFactory();
					break;
				case EntityType.MmParentStudentEntity:
					toReturn = new MmParentStudentEntityFactory();
					break;
				case EntityType.MmParentStudentAccountStatisticsEntity:
					toReturn = new MmParentStudentAccountStatisticsEntityFactory();
					break;
				case EntityType.MmPreOrderHistoryEntity:
					toReturn = new MmPreOrderHistoryEntityFactory();
					break;
				case EntityType.MmProcessLogEntity:
					toReturn = new MmProcessLogEntityFactory();
					break;
				case EntityType.MmQuestionEntity:
					toReturn = new MmQuestionEntityFactory();
					break;
				case EntityType.MmQuestionAnswerUserEntity:
					toReturn = new MmQuestionAnswerUserEntityFactory();
					break;
				case EntityType.MmReferralFriendEntity:
					toReturn = new MmReferralFriendEntityFactory();
					break;
				case EntityType.MmReferralSchoolEntity:
					toReturn = new MmReferralSchoolEntityFactory();
					break;
				case EntityType.MmSchoolNoticeEntity:
					toReturn = new MmSchoolNoticeEntityFactory();
					break;
				case EntityType.MmSchoolRulesEntity:
					toReturn = new MmSchoolRulesEntityFactory();
					break;
				case EntityType.MmSchoolTermEntity:
					toReturn = new MmSchoolTermEntityFactory();
					break;
				// Case order has no effect in a switch on an enum, so this entry sitting among the
				// Mm cases still matches only its own value; a value listed twice would not
				// compile.
				case EntityType.SelveTixTypeEntity:
					toReturn = new SelveTixTypeEntityFactory();
					break;
				case EntityType.MmSnackMoneyOrderMealEntity:
					toReturn = new MmSnackMoneyOrderMealEntityFactory();
					break;
				case EntityType.MmStateEntity:
					toReturn = new MmStateEntityFactory();
					break;
				case EntityType.MmStudentSnackEntity:
					toReturn = new MmStudentSnackEntityFactory();
					break;
				case EntityType.MmTopUpRetrieveLostTransactionLogEntity:
					toReturn = new MmTopUpRetrieveLostTransactionLogEntityFactory();
					break;
				case EntityType.MmTopUpTransactionDetailEntity:
					toReturn = new MmTopUpTransactionDetailEntityFactory();
					break;
				case EntityType.MmTopUpTransactionDetailDetEntity:
					toReturn = new MmTopUpTransactionDetailDetEntityFactory();
					break;
				case EntityType.MmTotalSignupsStatisticsEntity:
					toReturn = new MmTotalSignupsStatisticsEntityFactory();
					break;
				case EntityType.MmUseSnackMoneyHistoryEntity:
					toReturn = new MmUseSnackMoneyHistoryEntityFactory();
					break;
				// Each case assigns a distinct factory class, which matters because
				// EntityFactoryFactory adds one dictionary entry per entity runtime type with Add,
				// and Add throws if two enum values ever produce entities of the same type.
				case EntityType.NoticeEntity:
					toReturn = new NoticeEntityFactory();
					break;
				case EntityType.OrderEntity:
					toReturn = new OrderEntityFactory();
					break;
				case EntityType.OrderDetEntity:
					toReturn = new OrderDetEntityFactory();
					break;
				case EntityType.PaymentTermsEntity:
					toReturn = new PaymentTermsEntityFactory();
					break;
				case EntityType.PosdbRestoreLogEntity:
					toReturn = new PosdbRestoreLogEntityFactory();
					break;
				case EntityType.PostransactionEntity:
					toReturn = new PostransactionEntityFactory();
					break;
				case EntityType.PostransactionDetEntity:
					toReturn = new PostransactionDetEntityFactory();
					break;
				case EntityType.PostransactionDetFixReverseOrdersHisEntity:
					toReturn = new PostransactionDetFixReverseOrdersHisEntityFactory();
					break;
				case EntityType.PostransactionTypeEntity:
					toReturn = new PostransactionTypeEntityFactory();
					break;
				case EntityType.SchoolEntity:
					toReturn = new SchoolEntityFactory();
					break;
				case EntityType.SchoolCalendarEntity:
					toReturn = new SchoolCalendarEntityFactory();
					break;
				case EntityType.SchoolEmailEntity:
					toReturn = new SchoolEmailEntityFactory();
					break;
				case EntityType.SchoolEmailBodyEntity:
					toReturn = new SchoolEmailBodyEntityFactory();
					break;
				case EntityType.SchoolGroupEntity:
					toReturn = new SchoolGroupEntityFactory();
					break;
				case EntityType.SchoolShopBankDetailsEntity:
					toReturn = new SchoolShopBankDetailsEntityFactory();
					break;
				case EntityType.ShopEntity:
					toReturn = new ShopEntityFactory();
					break;
				case EntityType.StockItemEntity:
					toReturn = new StockItemEntityFactory();
					break;
				case EntityType.StockItemGroupEntity:
					toReturn = new StockItemGroupEntityFactory();
					break;
				case EntityType.StudentEntity:
					toReturn = new StudentEntityFactory();
					break;
				case EntityType.StudentAccountEntity:
					toReturn = new StudentAccountEntityFactory();
					break;
				case EntityType.StudentAllergyEntity:
					toReturn = new StudentAllergyEntityFactory();
					break;
				case EntityType.StudentBannedItemsEntity:
					toReturn = new StudentBannedItemsEntityFactory();
					break;
				case EntityType.StudentDetEntity:
					toReturn = new StudentDetEntityFactory();
					break;
				case EntityType.StudentSchoolTransferEntity:
					toReturn = new StudentSchoolTransferEntityFactory();
					break;
				case EntityType.SupplierEntity:
					toReturn = new SupplierEntityFactory();
					break;
				case EntityType.SupplierAddressEntity:
					toReturn = new SupplierAddressEntityFactory();
					break;
				case EntityType.SupplierContactEntity:
					toReturn = new SupplierContactEntityFactory();
					break;
				case EntityType.SystemUserEntity:
					toReturn = new SystemUserEntityFactory();
					break;
				case EntityType.SystemUserTypeEntity:
					toReturn = new SystemUserTypeEntityFactory();
					break;
				case EntityType.UnitsTypeEntity:
					toReturn = new UnitsTypeEntityFactory();
					break;
				// Entries starting with V are built in exactly the same way as the rest; this
				// switch gives them no special handling, so any difference between them and the
				// other entities lies in their own factory and entity classes.
				case EntityType.VCanteenRuleSchoolEntity:
					toReturn = new VCanteenRuleSchoolEntityFactory();
					break;
				case EntityType.VDuplicateReversalsBySchoolEntity:
					toReturn = new VDuplicateReversalsBySchoolEntityFactory();
					break;
				case EntityType.VGetMenuNutritionalEntity:
					toReturn = new VGetMenuNutritionalEntityFactory();
					break;
				case EntityType.VGetOderedStudentEntity:
					toReturn = new VGetOderedStudentEntityFactory();
					break;
				case EntityType.VGetParentSchoolEntity:
					toReturn = new VGetParentSchoolEntityFactory();
					break;
				case EntityType.VGetParentSchoolFeeEntity:
					toReturn = new VGetParentSchoolFeeEntityFactory();
					break;
				case EntityType.VGetParentSchoolRosterEntity:
					toReturn = new VGetParentSchoolRosterEntityFactory();
					break;
				case EntityType.VInvoiceAndSettlementEntity:
					toReturn = new VInvoiceAndSettlementEntityFactory();
					break;
				case EntityType.VLatestVoteEntity:
					toReturn = new VLatestVoteEntityFactory();
					break;
				case EntityType.VLostTopupTransactionReceiptEntity:
					toReturn = new VLostTopupTransactionReceiptEntityFactory();
					break;
				case EntityType.VLostTopupTransactionReceiptIgnoreEntity:
					toReturn = new VLostTopupTransactionReceiptIgnoreEntityFactory();
					break;
				case EntityType.VolunteerRosterEntity:
					toReturn = new VolunteerRosterEntityFactory();
					break;
				case EntityType.VParentAccountSchoolEntity:
					toReturn = new VParentAccountSchoolEntityFactory();
					break;
				case EntityType.VParentAccountSchoolTopupEntity:
					toReturn = new VParentAccountSchoolTopupEntityFactory();
					break;
				case EntityType.VParentSchoolNoticeEntity:
					toReturn = new VParentSchoolNoticeEntityFactory();
					break;
				case EntityType.VParentStudentAccountEntity:
					toReturn = new VParentStudentAccountEntityFactory();
					break;
				case EntityType.VParentStudentActiveSchoolEntity:
					toReturn = new VParentStudentActiveSchoolEntityFactory();
					break;
				case EntityType.VParentStudentSchoolEntity:
					toReturn = new VParentStudentSchoolEntityFactory();
					break;
				case EntityType.VParentTotalAccountSchoolEntity:
					toReturn = new VParentTotalAccountSchoolEntityFactory();
					break;
				case EntityType.VReportMenuNutritionalEntity:
					toReturn = new VReportMenuNutritionalEntityFactory();
					break;
				case EntityType.VStudentAcountParentEntity:
					toReturn = new VStudentAcountParentEntityFactory();
					break;
				case EntityType.VStudentOrderMenuItemEntity:
					toReturn = new VStudentOrderMenuItemEntityFactory();
					break;
				case EntityType.VStudentShoppingCartOrderMenuItemEntity:
					toReturn = new VStudentShoppingCartOrderMenuItemEntityFactory();
					break;
				case EntityType.VStudentShopSaleEntity:
					toReturn = new VStudentShopSaleEntityFactory();
					break;
				// Last case; no default branch follows, so any value not listed above leaves
				// toReturn null.
				case EntityType.VTopUpHistoryEntity:
					toReturn = new VTopUpHistoryEntityFactory();
					break;
			}
			// Null stays the result when no case matched, which callers must handle;
			// EntityFactoryFactory.GetFactory(EntityType) does not check it and calls GetType
			// directly on what this method returns.
			IEntity2 entityToReturn = null;
			// Guards the unmatched case: calling Create on a null factory would throw
			// NullReferenceException here instead of reporting the unknown type through a null
			// return value.
			if(toReturn != null)
			{
				// Delegates the actual construction to the chosen factory, so the concrete entity
				// class, and any setup its creation performs, are decided by that factory and not
				// by this method.
				entityToReturn = toReturn.Create();
			}
			// Returns the new entity typed as IEntity2; callers needing the concrete class cast
			// it, or use its GetType as EntityFactoryFactory does for its dictionary key.
			return entityToReturn;
		}
	}
}
