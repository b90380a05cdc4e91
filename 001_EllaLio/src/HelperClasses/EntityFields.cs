using EllaLio.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EllaLio.HelperClasses
{
	/// <summary>Constructs filter elements for use with a predicate expressions. With these filter elements its possible to build an expression specifically designed to search for entities of type MealPeriodEntity.</summary>
	public class MealPeriodFields
	{
		/// <summary>Field Object for the MealPeriodId field.</summary>
		public static EntityField2 MealPeriodId { get { return (EntityField2)EntityFieldFactory.Create(MealPeriodFieldIndex.MealPeriodId );}}
		/// <summary>Field Object for the MealPeriodName field.</summary>
		public static EntityField2 MealPeriodName { get { return (EntityField2)EntityFieldFactory.Create(MealPeriodFieldIndex.MealPeriodName );}}
		/// <summary>Field Object for the MealPeriodStartTime field.</summary>
		public static EntityField2 MealPeriodStartTime { get { return (EntityField2)EntityFieldFactory.Create(MealPeriodFieldIndex.MealPeriodStartTime );}}
		/// <summary>Field Object for the MealPeriodEndTime field.</summary>
		public static EntityField2 MealPeriodEndTime { get { return (EntityField2)EntityFieldFactory.Create(MealPeriodFieldIndex.MealPeriodEndTime );}}
		/// <summary>Field Object for the PosMealPeriodId field.</summary>
		public static EntityField2 PosMealPeriodId { get { return (EntityField2)EntityFieldFactory.Create(MealPeriodFieldIndex.PosMealPeriodId );}}
		/// <summary>Field Object for the CanOrder field.</summary>
		public static EntityField2 CanOrder { get { return (EntityField2)EntityFieldFactory.Create(MealPeriodFieldIndex.CanOrder );}}
		/// <summary>Field Object for the IsActive field.</summary>
		public static EntityField2 IsActive { get { return (EntityField2)EntityFieldFactory.Create(MealPeriodFieldIndex.IsActive );}}
		/// <summary>Field Object for the SchoolId field.</summary>
		public static EntityField2 SchoolId { get { return (EntityField2)EntityFieldFactory.Create(MealPeriodFieldIndex.SchoolId );}}
		/// <summary>Field Object for the Dlu field.</summary>
		public static EntityField2 Dlu { get { return (EntityField2)EntityFieldFactory.Create(MealPeriodFieldIndex.Dlu );}}
		/// <summary>Field Object for the Ulu field.</summary>
		public static EntityField2 Ulu { get { return (EntityField2)EntityFieldFactory.Create(MealPeriodFieldIndex.Ulu );}}
	}

	/// <summary>Constructs filter elements for use with a predicate expressions. With these filter elements its possible to build an expression specifically designed to search for entities of type MenuCategoryEntity.</summary>
	public class MenuCategoryFields
	{
		/// <summary>Field Object for the MenuCategoryId field.</summary>
		public static EntityField2 MenuCategoryId { get { return (EntityField2)EntityFieldFactory.Create(MenuCategoryFieldIndex.MenuCategoryId );}}
		/// <summary>Field Object for the MenuCategoryDesc field.</summary>
		public static EntityField2 MenuCategoryDesc { get { return (EntityField2)EntityFieldFactory.Create(MenuCategoryFieldIndex.MenuCategoryDesc );}}
		/// <summary>Field Object for the MenuTabId field.</summary>
		public static EntityField2 MenuTabId { get { return (EntityField2)EntityFieldFactory.Create(MenuCategoryFieldIndex.MenuTabId );}}
		/// <summary>Field Object for the MenuCategorySequence field.</summary>
		public static EntityField2 MenuCategorySequence { get { return (EntityField2)EntityFieldFactory.Create(MenuCategoryFieldIndex.MenuCategorySequence );}}
		/// <summary>Field Object for the SchoolId field.</summary>
		public static EntityField2 SchoolId { get { return (EntityField2)EntityFieldFactory.Create(MenuCategoryFieldIndex.SchoolId );}}
		/// <summary>Field Object for the IsDeleted field.</summary>
		public static EntityField2 IsDeleted { get { return (EntityField2)EntityFieldFactory.Create(MenuCategoryFieldIndex.IsDeleted );}}
		/// <summary>Field Object for the Dlu field.</summary>
		public static EntityField2 Dlu { get { return (EntityField2)EntityFieldFactory.Create(MenuCategoryFieldIndex.Dlu );}}
		/// <summary>Field Object for the Ulu field.</summary>
		public static EntityField2 Ulu { get { return (EntityField2)EntityFieldFactory.Create(MenuCategoryFieldIndex.Ulu );}}
		/// <summary>Field Object for the ShopId field.</summary>
		public static EntityField2 ShopId { get { return (EntityField2)EntityFieldFactory.Create(MenuCategoryFieldIndex.ShopId );}}
		/// <summary>Field Object for the AcctAdjFee field.</summary>
		public static EntityField2 AcctAdjFee { get { return (EntityField2)EntityFieldFactory.Create(MenuCategoryFieldIndex.AcctAdjFee );}}
		/// <summary>Field Object for the PreOrderDays field.</summary>
		public static EntityField2 PreOrderDays { get { return (EntityField2)EntityFieldFactory.Create(MenuCategoryFieldIndex.PreOrderDays );}}
		/// <summary>Field Object for the SchoolGlaccNumber field.</summary>
		public static EntityField2 SchoolGlaccNumber { get { return (EntityField2)EntityFieldFactory.Create(MenuCategoryFieldIndex.SchoolGlaccNumber );}}
	}

	/// <summary>Constructs filter elements for use with a predicate expressions. With these filter elements its possible to build an expression specifically designed to search for entities of type MenuItemEntity.</summary>
	public class MenuItemFields
	{
		/// <summary>Field Object for the MenuItemId field.</summary>
		public static EntityField2 MenuItemId { get { return (EntityField2)EntityFieldFactory.Create(MenuItemFieldIndex.MenuItemId );}}
		/// <summary>Field Object for the MenuCategoryId field.</summary>
		public static EntityField2 MenuCategoryId { get { return (EntityField2)EntityFieldFactory.Create(MenuItemFieldIndex.MenuCategoryId );}}
		/// <summary>Field Object for the FoodHealthCategoryId field.</summary>
		public static EntityField2 FoodHealthCategoryId { get { return (EntityField2)EntityFieldFactory.Create(MenuItemFieldIndex.FoodHealthCategoryId );}}
		/// <summary>Field Object for the ItemDescription field.</summary>
		public static EntityField2 ItemDescription { get { return (EntityField2)EntityFieldFactory.Create(MenuItemFieldIndex.ItemDescription );}}
		/// <summary>Field Object for the ItemBtnDesc field.</summary>
		public static EntityField2 ItemBtnDesc { get { return (EntityField2)EntityFieldFactory.Create(MenuItemFieldIndex.ItemBtnDesc );}}
		/// <summary>Field Object for the ItemBtnOrder field.</summary>
		public static EntityField2 ItemBtnOrder { get { return (EntityField2)EntityFieldFactory.Create(MenuItemFieldIndex.ItemBtnOrder );}}
		/// <summary>Field Object for the IsFavourite field.</summary>
		public static EntityField2 IsFavourite { get { return (EntityField2)EntityFieldFactory.Create(MenuItemFieldIndex.IsFavourite );}}
		/// <summary>Field Object for the ItemAmount field.</summary>
		public static EntityField2 ItemAmount { get { return (EntityField2)EntityFieldFactory.Create(MenuItemFieldIndex.ItemAmount );}}
		/// <summary>Field Object for the IsActive field.</summary>
		public static EntityField2 IsActive { get { return (EntityField2)EntityFieldFactory.Create(MenuItemFieldIndex.IsActive );}}
		/// <summary>Field Object for the TransferDt field.</summary>
		public static EntityField2 TransferDt { get { return (EntityField2)EntityFieldFactory.Create(MenuItemFieldIndex.TransferDt );}}
		/// <summary>Field Object for the Upc field.</summary>
		public static EntityField2 Upc { get { return (EntityField2)EntityFieldFactory.Create(MenuItemFieldIndex.Upc );}}
		/// <summary>Field Object for the IsMeal field.</summary>
		public static EntityField2 IsMeal { get { return (EntityField2)EntityFieldFactory.Create(MenuItemFieldIndex.IsMeal );}}
		/// <summary>Field Object for the EffectiveDt field.</summary>
		public static EntityField2 EffectiveDt { get { return (EntityField2)EntityFieldFactory.Create(MenuItemFieldIndex.EffectiveDt );}}
		/// <summary>Field Object for the EndDt field.</summary>
		public static EntityField2 EndDt { get { return (EntityField2)EntityFieldFactory.Create(MenuItemFieldIndex.EndDt );}}
		/// <summary>Field Object for the IsDeleted field.</summary>
		public static EntityField2 IsDeleted { get { return (EntityField2)EntityFieldFactory.Create(MenuItemFieldIndex.IsDeleted );}}
		/// <summary>Field Object for the SchoolId field.</summary>
		public static EntityField2 SchoolId { get { return (EntityField2)EntityFieldFactory.Create(MenuItemFieldIndex.SchoolId );}}
		/// <summary>Field Object for the Ulu field.</summary>
		public static EntityField2 Ulu { get { return (EntityField2)EntityFieldFactory.Create(MenuItemFieldIndex.Ulu );}}
		/// <summary>Field Object for the Dlu field.</summary>
		public static EntityField2 Dlu { get { return (EntityField2)EntityFieldFactory.Create(MenuItemFieldIndex.Dlu );}}
		/// <summary>Field Object for the IsShowOnWeb field.</summary>
		public static EntityField2 IsShowOnWeb { get { return (EntityField2)EntityFieldFactory.Create(MenuItemFieldIndex.IsShowOnWeb );}}
		/// <summary>Field Object for the ApplyGst field.</summary>
		public static EntityField2 ApplyGst { get { return (EntityField2)EntityFieldFactory.Create(MenuItemFieldIndex.ApplyGst );}}
		/// <summary>Field Object for the MenuSubCategoryId field.</summary>
		public static EntityField2 MenuSubCategoryId { get { return (EntityField2)EntityFieldFactory.Create(MenuItemFieldIndex.MenuSubCategoryId );}}
		/// <summary>Field Object for the SchoolGlsubAccNumber field.</summary>
		public static EntityField2 SchoolGlsubAccNumber { get { return (EntityField2)EntityFieldFactory.Create(MenuItemFieldIndex.SchoolGlsubAccNumber );}}
	}

	/// <summary>Constructs filter elements for use with a predicate expressions. With these filter elements its possible to build an expression specifically designed to search for entities of type MenuItemAllergenEntity.</summary>
	public class MenuItemAllergenFields
	{
		/// <summary>Field Object for the MenuItemAllergenId field.</summary>
		public static EntityField2 MenuItemAllergenId { get { return (EntityField2)EntityFieldFactory.Create(MenuItemAllergenFieldIndex.MenuItemAllergenId );}}
		/// <summary>Field Object for the MenuItemId field.</summary>
		public static EntityField2 MenuItemId { get { return (EntityField2)EntityFieldFactory.Create(MenuItemAllergenFieldIndex.MenuItemId );}}
		/// <summary>Field Object for the AllergenId field.</summary>
		public static EntityField2 AllergenId { get { return (EntityField2)EntityFieldFactory.Create(MenuItemAllergenFieldIndex.AllergenId );}}
	}

	/// <summary>Constructs filter elements for use with a predicate expressions. With these filter elements its possible to build an expression specifically designed to search for entities of type MenuItemArchiveEntity.</summary>
	public class MenuItemArchiveFields
	{
		/// <summary>Field Object for the MenuItemArchiveId field.</summary>
		public static EntityField2 MenuItemArchiveId { get { return (EntityField2)EntityFieldFactory.Create(MenuItemArchiveFieldIndex.MenuItemArchiveId );}}
		/// <summary>Field Object for the MenuItemId field.</summary>
		public static EntityField2 MenuItemId { get { return (EntityField2)EntityFieldFactory.Create(MenuItemArchiveFieldIndex.MenuItemId );}}
		/// <summary>Field Object for the MenuCategoryId field.</summary>
		public static EntityField2 MenuCategoryId { get { return (EntityField2)EntityFieldFactory.Create(MenuItemArchiveFieldIndex.MenuCategoryId );}}
		/// <summary>Field Object for the FoodHealthCategoryId field.</summary>
		public static EntityField2 FoodHealthCategoryId { get { return (EntityField2)EntityFieldFactory.Create(MenuItemArchiveFieldIndex.FoodHealthCategoryId );}}
		/// <summary>Field Object for the ItemDescription field.</summary>
		public static EntityField2 ItemDescription { get { return (EntityField2)EntityFieldFactory.Create(MenuItemArchiveFieldIndex.ItemDescription );}}
		/// <summary>Field Object for the ItemBtnDesc field.</summary>
		public static EntityField2 ItemBtnDesc { get { return (EntityField2)EntityFieldFactory.Create(MenuItemArchiveFieldIndex.ItemBtnDesc );}}
		/// <summary>Field Object for the ItemBtnOrder field.</summary>
		public static EntityField2 ItemBtnOrder { get { return (EntityField2)EntityFieldFactory.Create(MenuItemArchiveFieldIndex.ItemBtnOrder );}}
		/// <summary>Field Object for the IsFavourite field.</summary>
		public static EntityField2 IsFavourite { get { return (EntityField2)EntityFieldFactory.Create(MenuItemArchiveFieldIndex.IsFavourite );}}
		/// <summary>Field Object for the ItemAmount field.</summary>
		public static EntityField2 ItemAmount { get { return (EntityField2)EntityFieldFactory.Create(MenuItemArchiveFieldIndex.ItemAmount );}}
		/// <summary>Field Object for the IsActive field.</summary>
		public static EntityField2 IsActive { get { return (EntityField2)EntityFieldFactory.Create(MenuItemArchiveFieldIndex.IsActive );}}
		/// <summary>Field Object for the TransferDt field.</summary>
		public static EntityField2 TransferDt { get { return (EntityField2)EntityFieldFactory.Create(MenuItemArchiveFieldIndex.TransferDt );}}
		/// <summary>Field Object for the Upc field.</summary>
		public static EntityField2 Upc { get { return (EntityField2)EntityFieldFactory.Create(MenuItemArchiveFieldIndex.Upc );}}
		/// <summary>Field Object for the IsMeal field.</summary>
		public static EntityField2 IsMeal { get { return (EntityField2)EntityFieldFactory.Create(MenuItemArchiveFieldIndex.IsMeal );}}
		/// <summary>Field Object for the EffectiveDt field.</summary>
		public static EntityField2 EffectiveDt { get { return (EntityField2)EntityFieldFactory.Create(MenuItemArchiveFieldIndex.EffectiveDt );}}
		/// <summary>Field Object for the EndDt field.</summary>
		public static EntityField2 EndDt { get { return (EntityField2)EntityFieldFactory.Create(MenuItemArchiveFieldIndex.EndDt );}}
		/// <summary>Field Object for the IsDeleted field.</summary>
		public static EntityField2 IsDeleted { get { return (EntityField2)EntityFieldFactory.Create(MenuItemArchiveFieldIndex.IsDeleted );}}
		/// <summary>Field Object for the SchoolId field.</summary>
		public static EntityField2 SchoolId { get { return (EntityField2)EntityFieldFactory.Create(MenuItemArchiveFieldIndex.SchoolId );}}
		/// <summary>Field Object for the Ulu field.</summary>
		public static EntityField2 Ulu { get { return (EntityField2)EntityFieldFactory.Create(MenuItemArchiveFieldIndex.Ulu );}}
		/// <summary>Field Object for the Dlu field.</summary>
		public static EntityField2 Dlu { get { return (EntityField2)EntityFieldFactory.Create(MenuItemArchiveFieldIndex.Dlu );}}
	}
}
