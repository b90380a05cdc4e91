namespace EllaLio.HelperClasses
{
	/// <summary>Field Creation Class for entity MenuTabEntity</summary>
	public class MenuTabFields
	{
		/// <summary>Creates a new MenuTabEntity.MenuTabId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MenuTabId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MenuTabFieldIndex.MenuTabId);}}
		/// <summary>Creates a new MenuTabEntity.MenuTabLabel field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MenuTabLabel { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MenuTabFieldIndex.MenuTabLabel);}}
		/// <summary>Creates a new MenuTabEntity.ShopId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShopId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MenuTabFieldIndex.ShopId);}}
		/// <summary>Creates a new MenuTabEntity.ShowPrice field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShowPrice { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MenuTabFieldIndex.ShowPrice);}}
	}
}
