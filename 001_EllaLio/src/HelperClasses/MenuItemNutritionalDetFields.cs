namespace EllaLio.HelperClasses
{
	/// <summary>Field Creation Class for entity MenuItemNutritionalDetEntity</summary>
	public class MenuItemNutritionalDetFields
	{
		/// <summary>Creates a new MenuItemNutritionalDetEntity.MenNutritionalItemDetId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MenNutritionalItemDetId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MenuItemNutritionalDetFieldIndex.MenNutritionalItemDetId);}}
		/// <summary>Creates a new MenuItemNutritionalDetEntity.MenuItemId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MenuItemId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MenuItemNutritionalDetFieldIndex.MenuItemId);}}
		/// <summary>Creates a new MenuItemNutritionalDetEntity.NutritionalItemId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NutritionalItemId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MenuItemNutritionalDetFieldIndex.NutritionalItemId);}}
		/// <summary>Creates a new MenuItemNutritionalDetEntity.Amount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Amount { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MenuItemNutritionalDetFieldIndex.Amount);}}
		/// <summary>Creates a new MenuItemNutritionalDetEntity.IsDeleted field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsDeleted { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MenuItemNutritionalDetFieldIndex.IsDeleted);}}
		/// <summary>Creates a new MenuItemNutritionalDetEntity.Dlu field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Dlu { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MenuItemNutritionalDetFieldIndex.Dlu);}}
		/// <summary>Creates a new MenuItemNutritionalDetEntity.Ulu field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Ulu { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MenuItemNutritionalDetFieldIndex.Ulu);}}
	}
}
