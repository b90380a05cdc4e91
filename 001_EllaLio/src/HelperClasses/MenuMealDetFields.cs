namespace EllaLio.HelperClasses
{
	/// <summary>Field Creation Class for entity MenuMealDetEntity</summary>
	public class MenuMealDetFields
	{
		/// <summary>Creates a new MenuMealDetEntity.MenuMealDetId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MenuMealDetId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MenuMealDetFieldIndex.MenuMealDetId);}}
		/// <summary>Creates a new MenuMealDetEntity.MenuItemId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MenuItemId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MenuMealDetFieldIndex.MenuItemId);}}
		/// <summary>Creates a new MenuMealDetEntity.MealId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MealId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MenuMealDetFieldIndex.MealId);}}
		/// <summary>Creates a new MenuMealDetEntity.Qty field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Qty { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MenuMealDetFieldIndex.Qty);}}
		/// <summary>Creates a new MenuMealDetEntity.SchoolId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SchoolId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MenuMealDetFieldIndex.SchoolId);}}
		/// <summary>Creates a new MenuMealDetEntity.IsDeleted field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsDeleted { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MenuMealDetFieldIndex.IsDeleted);}}
		/// <summary>Creates a new MenuMealDetEntity.Dlu field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Dlu { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MenuMealDetFieldIndex.Dlu);}}
		/// <summary>Creates a new MenuMealDetEntity.Ulu field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Ulu { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MenuMealDetFieldIndex.Ulu);}}
	}
}
