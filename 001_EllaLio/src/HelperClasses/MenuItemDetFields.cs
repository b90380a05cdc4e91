namespace EllaLio.HelperClasses
{
	/// <summary>Field Creation Class for entity MenuItemDetEntity</summary>
	public class MenuItemDetFields
	{
		/// <summary>Creates a new MenuItemDetEntity.MenuItemDetId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MenuItemDetId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MenuItemDetFieldIndex.MenuItemDetId);}}
		/// <summary>Creates a new MenuItemDetEntity.MenuItemId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MenuItemId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MenuItemDetFieldIndex.MenuItemId);}}
		/// <summary>Creates a new MenuItemDetEntity.Photo field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Photo { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MenuItemDetFieldIndex.Photo);}}
		/// <summary>Creates a new MenuItemDetEntity.BackColour field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BackColour { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MenuItemDetFieldIndex.BackColour);}}
		/// <summary>Creates a new MenuItemDetEntity.ForeColour field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ForeColour { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MenuItemDetFieldIndex.ForeColour);}}
		/// <summary>Creates a new MenuItemDetEntity.IsAllWeek field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsAllWeek { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MenuItemDetFieldIndex.IsAllWeek);}}
		/// <summary>Creates a new MenuItemDetEntity.IsMon field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsMon { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MenuItemDetFieldIndex.IsMon);}}
		/// <summary>Creates a new MenuItemDetEntity.IsTue field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsTue { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MenuItemDetFieldIndex.IsTue);}}
		/// <summary>Creates a new MenuItemDetEntity.IsWed field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsWed { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MenuItemDetFieldIndex.IsWed);}}
		/// <summary>Creates a new MenuItemDetEntity.IsThu field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsThu { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MenuItemDetFieldIndex.IsThu);}}
		/// <summary>Creates a new MenuItemDetEntity.IsFri field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsFri { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MenuItemDetFieldIndex.IsFri);}}
		/// <summary>Creates a new MenuItemDetEntity.IsSat field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsSat { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MenuItemDetFieldIndex.IsSat);}}
		/// <summary>Creates a new MenuItemDetEntity.IsSun field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsSun { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MenuItemDetFieldIndex.IsSun);}}
		/// <summary>Creates a new MenuItemDetEntity.IsAllMealPeriods field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsAllMealPeriods { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MenuItemDetFieldIndex.IsAllMealPeriods);}}
		/// <summary>Creates a new MenuItemDetEntity.SchoolId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SchoolId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MenuItemDetFieldIndex.SchoolId);}}
		/// <summary>Creates a new MenuItemDetEntity.Ulu field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Ulu { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MenuItemDetFieldIndex.Ulu);}}
		/// <summary>Creates a new MenuItemDetEntity.Dlu field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Dlu { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MenuItemDetFieldIndex.Dlu);}}
		/// <summary>Creates a new MenuItemDetEntity.MinOrderQty field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MinOrderQty { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MenuItemDetFieldIndex.MinOrderQty);}}
		/// <summary>Creates a new MenuItemDetEntity.OutOfStock field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OutOfStock { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MenuItemDetFieldIndex.OutOfStock);}}
		/// <summary>Creates a new MenuItemDetEntity.MaxDailyOrderQty field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MaxDailyOrderQty { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MenuItemDetFieldIndex.MaxDailyOrderQty);}}
		/// <summary>Creates a new MenuItemDetEntity.MealPeriod1Pos field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MealPeriod1Pos { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MenuItemDetFieldIndex.MealPeriod1Pos);}}
		/// <summary>Creates a new MenuItemDetEntity.MealPeriod2Pos field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MealPeriod2Pos { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MenuItemDetFieldIndex.MealPeriod2Pos);}}
		/// <summary>Creates a new MenuItemDetEntity.MealPeriod3Pos field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MealPeriod3Pos { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MenuItemDetFieldIndex.MealPeriod3Pos);}}
		/// <summary>Creates a new MenuItemDetEntity.MealPeriod4Pos field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MealPeriod4Pos { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MenuItemDetFieldIndex.MealPeriod4Pos);}}
		/// <summary>Creates a new MenuItemDetEntity.MealPeriod1Web field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MealPeriod1Web { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MenuItemDetFieldIndex.MealPeriod1Web);}}
		/// <summary>Creates a new MenuItemDetEntity.MealPeriod2Web field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MealPeriod2Web { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MenuItemDetFieldIndex.MealPeriod2Web);}}
		/// <summary>Creates a new MenuItemDetEntity.MealPeriod3Web field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MealPeriod3Web { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MenuItemDetFieldIndex.MealPeriod3Web);}}
		/// <summary>Creates a new MenuItemDetEntity.MealPeriod4Web field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MealPeriod4Web { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MenuItemDetFieldIndex.MealPeriod4Web);}}
	}
}
