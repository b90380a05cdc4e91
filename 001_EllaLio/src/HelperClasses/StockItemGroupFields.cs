using SD.LLBLGen.Pro.ORMSupportClasses;
using EllaLio.FactoryClasses;

namespace EllaLio.HelperClasses
{
	/// <summary>Field Creation Class for entity StockItemGroupEntity</summary>
	public partial class StockItemGroupFields
	{
		/// <summary>Creates a new StockItemGroupEntity.ItemGroupId field instance</summary>
		public static EntityField2 ItemGroupId { get { return (EntityField2)EntityFieldFactory.Create(StockItemGroupFieldIndex.ItemGroupId);}}
		/// <summary>Creates a new StockItemGroupEntity.ItemGroupName field instance</summary>
		public static EntityField2 ItemGroupName { get { return (EntityField2)EntityFieldFactory.Create(StockItemGroupFieldIndex.ItemGroupName);}}
		/// <summary>Creates a new StockItemGroupEntity.SchoolId field instance</summary>
		public static EntityField2 SchoolId { get { return (EntityField2)EntityFieldFactory.Create(StockItemGroupFieldIndex.SchoolId);}}
		/// <summary>Creates a new StockItemGroupEntity.IsDeleted field instance</summary>
		public static EntityField2 IsDeleted { get { return (EntityField2)EntityFieldFactory.Create(StockItemGroupFieldIndex.IsDeleted);}}
		/// <summary>Creates a new StockItemGroupEntity.Dlu field instance</summary>
		public static EntityField2 Dlu { get { return (EntityField2)EntityFieldFactory.Create(StockItemGroupFieldIndex.Dlu);}}
		/// <summary>Creates a new StockItemGroupEntity.Ulu field instance</summary>
		public static EntityField2 Ulu { get { return (EntityField2)EntityFieldFactory.Create(StockItemGroupFieldIndex.Ulu);}}
	}
}
