namespace EllaLio.HelperClasses
{
	/// <summary>Field Creation Class for entity MenuNutritionalItemEntity</summary>
	public class MenuNutritionalItemFields
	{
		/// <summary>Creates a new MenuNutritionalItemEntity.NutiritionalItemId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NutiritionalItemId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MenuNutritionalItemFieldIndex.NutiritionalItemId);}}
		/// <summary>Creates a new MenuNutritionalItemEntity.NutritionalItemDesc field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NutritionalItemDesc { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MenuNutritionalItemFieldIndex.NutritionalItemDesc);}}
		/// <summary>Creates a new MenuNutritionalItemEntity.Notes field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Notes { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MenuNutritionalItemFieldIndex.Notes);}}
		/// <summary>Creates a new MenuNutritionalItemEntity.DailyAllowanceMin field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DailyAllowanceMin { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MenuNutritionalItemFieldIndex.DailyAllowanceMin);}}
		/// <summary>Creates a new MenuNutritionalItemEntity.DailyAllowanceMax field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DailyAllowanceMax { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MenuNutritionalItemFieldIndex.DailyAllowanceMax);}}
		/// <summary>Creates a new MenuNutritionalItemEntity.Units field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Units { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MenuNutritionalItemFieldIndex.Units);}}
		/// <summary>Creates a new MenuNutritionalItemEntity.AlternativeUnits field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AlternativeUnits { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MenuNutritionalItemFieldIndex.AlternativeUnits);}}
		/// <summary>Creates a new MenuNutritionalItemEntity.Dlu field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Dlu { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MenuNutritionalItemFieldIndex.Dlu);}}
		/// <summary>Creates a new MenuNutritionalItemEntity.Ulu field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Ulu { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MenuNutritionalItemFieldIndex.Ulu);}}
		/// <summary>Creates a new MenuNutritionalItemEntity.OrangeLevel field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrangeLevel { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MenuNutritionalItemFieldIndex.OrangeLevel);}}
		/// <summary>Creates a new MenuNutritionalItemEntity.RedLevel field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RedLevel { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MenuNutritionalItemFieldIndex.RedLevel);}}
	}
}
