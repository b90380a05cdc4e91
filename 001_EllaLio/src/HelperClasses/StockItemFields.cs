using SD.LLBLGen.Pro.ORMSupportClasses;
using EllaLio.FactoryClasses;

namespace EllaLio.HelperClasses
{
	/// <summary>Field Creation Class for entity StockItemEntity</summary>
	public partial class StockItemFields
	{
		/// <summary>Creates a new StockItemEntity.StockItemId field instance</summary>
		public static EntityField2 StockItemId { get { return (EntityField2)EntityFieldFactory.Create(StockItemFieldIndex.StockItemId);}}
		/// <summary>Creates a new StockItemEntity.StockItemGroupId field instance</summary>
		public static EntityField2 StockItemGroupId { get { return (EntityField2)EntityFieldFactory.Create(StockItemFieldIndex.StockItemGroupId);}}
		/// <summary>Creates a new StockItemEntity.PrefSupplierId field instance</summary>
		public static EntityField2 PrefSupplierId { get { return (EntityField2)EntityFieldFactory.Create(StockItemFieldIndex.PrefSupplierId);}}
		/// <summary>Creates a new StockItemEntity.ItemCode field instance</summary>
		public static EntityField2 ItemCode { get { return (EntityField2)EntityFieldFactory.Create(StockItemFieldIndex.ItemCode);}}
		/// <summary>Creates a new StockItemEntity.Upc field instance</summary>
		public static EntityField2 Upc { get { return (EntityField2)EntityFieldFactory.Create(StockItemFieldIndex.Upc);}}
		/// <summary>Creates a new StockItemEntity.ItemDescription field instance</summary>
		public static EntityField2 ItemDescription { get { return (EntityField2)EntityFieldFactory.Create(StockItemFieldIndex.ItemDescription);}}
		/// <summary>Creates a new StockItemEntity.ItemUnitsTypeId field instance</summary>
		public static EntityField2 ItemUnitsTypeId { get { return (EntityField2)EntityFieldFactory.Create(StockItemFieldIndex.ItemUnitsTypeId);}}
		/// <summary>Creates a new StockItemEntity.ItemQty field instance</summary>
		public static EntityField2 ItemQty { get { return (EntityField2)EntityFieldFactory.Create(StockItemFieldIndex.ItemQty);}}
		/// <summary>Creates a new StockItemEntity.ItemCost field instance</summary>
		public static EntityField2 ItemCost { get { return (EntityField2)EntityFieldFactory.Create(StockItemFieldIndex.ItemCost);}}
		/// <summary>Creates a new StockItemEntity.BulkQty field instance</summary>
		public static EntityField2 BulkQty { get { return (EntityField2)EntityFieldFactory.Create(StockItemFieldIndex.BulkQty);}}
		/// <summary>Creates a new StockItemEntity.BulkCost field instance</summary>
		public static EntityField2 BulkCost { get { return (EntityField2)EntityFieldFactory.Create(StockItemFieldIndex.BulkCost);}}
		/// <summary>Creates a new StockItemEntity.PortionUnitsTypeId field instance</summary>
		public static EntityField2 PortionUnitsTypeId { get { return (EntityField2)EntityFieldFactory.Create(StockItemFieldIndex.PortionUnitsTypeId);}}
		/// <summary>Creates a new StockItemEntity.PortionQty field instance</summary>
		public static EntityField2 PortionQty { get { return (EntityField2)EntityFieldFactory.Create(StockItemFieldIndex.PortionQty);}}
		/// <summary>Creates a new StockItemEntity.PortionCost field instance</summary>
		public static EntityField2 PortionCost { get { return (EntityField2)EntityFieldFactory.Create(StockItemFieldIndex.PortionCost);}}
		/// <summary>Creates a new StockItemEntity.NumberOfPortions field instance</summary>
		public static EntityField2 NumberOfPortions { get { return (EntityField2)EntityFieldFactory.Create(StockItemFieldIndex.NumberOfPortions);}}
		/// <summary>Creates a new StockItemEntity.NutrientFat field instance</summary>
		public static EntityField2 NutrientFat { get { return (EntityField2)EntityFieldFactory.Create(StockItemFieldIndex.NutrientFat);}}
		/// <summary>Creates a new StockItemEntity.NutrientSugar field instance</summary>
		public static EntityField2 NutrientSugar { get { return (EntityField2)EntityFieldFactory.Create(StockItemFieldIndex.NutrientSugar);}}
		/// <summary>Creates a new StockItemEntity.NutrientSodium field instance</summary>
		public static EntityField2 NutrientSodium { get { return (EntityField2)EntityFieldFactory.Create(StockItemFieldIndex.NutrientSodium);}}
		/// <summary>Creates a new StockItemEntity.NutrientEnergy field instance</summary>
		public static EntityField2 NutrientEnergy { get { return (EntityField2)EntityFieldFactory.Create(StockItemFieldIndex.NutrientEnergy);}}
		/// <summary>Creates a new StockItemEntity.SchoolId field instance</summary>
		public static EntityField2 SchoolId { get { return (EntityField2)EntityFieldFactory.Create(StockItemFieldIndex.SchoolId);}}
		/// <summary>Creates a new StockItemEntity.Dlu field instance</summary>
		public static EntityField2 Dlu { get { return (EntityField2)EntityFieldFactory.Create(StockItemFieldIndex.Dlu);}}
		/// <summary>Creates a new StockItemEntity.Ulu field instance</summary>
		public static EntityField2 Ulu { get { return (EntityField2)EntityFieldFactory.Create(StockItemFieldIndex.Ulu);}}
	}
}
