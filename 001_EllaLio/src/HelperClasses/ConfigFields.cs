namespace EllaLio.HelperClasses
{
	/// <summary>Field Creation Class for entity ConfigEntity</summary>
	public class ConfigFields
	{
		#region Class Property Declarations
		/// <summary>Gets a new field instance which refers to the entity field ConfigEntity.ConfigId</summary>
		static public SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ConfigId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(ConfigFieldIndex.ConfigId);}}
		/// <summary>Gets a new field instance which refers to the entity field ConfigEntity.ConfigKey</summary>
		static public SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ConfigKey { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(ConfigFieldIndex.ConfigKey);}}
		/// <summary>Gets a new field instance which refers to the entity field ConfigEntity.ConfigValueText</summary>
		static public SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ConfigValueText { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(ConfigFieldIndex.ConfigValueText);}}
		/// <summary>Gets a new field instance which refers to the entity field ConfigEntity.ConfigValueNum</summary>
		static public SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ConfigValueNum { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(ConfigFieldIndex.ConfigValueNum);}}
		/// <summary>Gets a new field instance which refers to the entity field ConfigEntity.ConfigValueCurrency</summary>
		static public SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ConfigValueCurrency { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(ConfigFieldIndex.ConfigValueCurrency);}}
		/// <summary>Gets a new field instance which refers to the entity field ConfigEntity.TimeZoneOffSet</summary>
		static public SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TimeZoneOffSet { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(ConfigFieldIndex.TimeZoneOffSet);}}
		#endregion
	}
}
