namespace EllaLio.HelperClasses
{
	/// <summary>Field Creation Class for entity MenuStockDetEntity</summary>
	public class MenuStockDetFields
	{
		/// <summary>Creates a new MenuStockDetEntity.MenuStockDetId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MenuStockDetId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MenuStockDetFieldIndex.MenuStockDetId);}}
		/// <summary>Creates a new MenuStockDetEntity.MenuItemId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MenuItemId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MenuStockDetFieldIndex.MenuItemId);}}
		/// <summary>Creates a new MenuStockDetEntity.StockItemId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StockItemId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MenuStockDetFieldIndex.StockItemId);}}
		/// <summary>Creates a new MenuStockDetEntity.Qty field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Qty { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MenuStockDetFieldIndex.Qty);}}
		/// <summary>Creates a new MenuStockDetEntity.SchoolId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SchoolId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MenuStockDetFieldIndex.SchoolId);}}
		/// <summary>Creates a new MenuStockDetEntity.Dlu field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Dlu { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MenuStockDetFieldIndex.Dlu);}}
		/// <summary>Creates a new MenuStockDetEntity.Ulu field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Ulu { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MenuStockDetFieldIndex.Ulu);}}
	}
}
