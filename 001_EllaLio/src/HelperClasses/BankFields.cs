namespace EllaLio.HelperClasses
{
	/// <summary>Field Creation Class for entity BankEntity</summary>
	public class BankFields
	{
		#region Class Property Declarations
		/// <summary>Gets a new field instance which refers to the entity field BankEntity.BankId</summary>
		static public SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BankId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(BankFieldIndex.BankId);}}
		/// <summary>Gets a new field instance which refers to the entity field BankEntity.BankName</summary>
		static public SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BankName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(BankFieldIndex.BankName);}}
		/// <summary>Gets a new field instance which refers to the entity field BankEntity.IsDeleted</summary>
		static public SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsDeleted { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(BankFieldIndex.IsDeleted);}}
		/// <summary>Gets a new field instance which refers to the entity field BankEntity.Dlu</summary>
		static public SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Dlu { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(BankFieldIndex.Dlu);}}
		/// <summary>Gets a new field instance which refers to the entity field BankEntity.Ulu</summary>
		static public SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Ulu { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(BankFieldIndex.Ulu);}}
		#endregion
	}
}
