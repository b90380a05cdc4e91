using SD.LLBLGen.Pro.ORMSupportClasses;
using EllaLio.FactoryClasses;

namespace EllaLio.HelperClasses
{
	/// <summary>Field Creation Class for entity ShopEntity</summary>
	public partial class ShopFields
	{
		/// <summary>Creates a new ShopEntity.ShopId field instance</summary>
		public static EntityField2 ShopId { get { return (EntityField2)EntityFieldFactory.Create(ShopFieldIndex.ShopId);}}
		/// <summary>Creates a new ShopEntity.ShopDesc field instance</summary>
		public static EntityField2 ShopDesc { get { return (EntityField2)EntityFieldFactory.Create(ShopFieldIndex.ShopDesc);}}
	}
}
