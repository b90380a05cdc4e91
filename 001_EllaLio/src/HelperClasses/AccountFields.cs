namespace EllaLio.HelperClasses
{
	/// <summary>Field Creation Class for entity AccountEntity</summary>
	public class AccountFields
	{
		#region Class Property Declarations
		/// <summary>Gets a new field instance which refers to the entity field AccountEntity.AccountId</summary>
		static public SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccountId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(AccountFieldIndex.AccountId);}}
		/// <summary>Gets a new field instance which refers to the entity field AccountEntity.SchoolId</summary>
		static public SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SchoolId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(AccountFieldIndex.SchoolId);}}
		/// <summary>Gets a new field instance which refers to the entity field AccountEntity.AccountBalance</summary>
		static public SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccountBalance { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(AccountFieldIndex.AccountBalance);}}
		/// <summary>Gets a new field instance which refers to the entity field AccountEntity.PendingAmount</summary>
		static public SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PendingAmount { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(AccountFieldIndex.PendingAmount);}}
		/// <summary>Gets a new field instance which refers to the entity field AccountEntity.TransferDt</summary>
		static public SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TransferDt { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(AccountFieldIndex.TransferDt);}}
		/// <summary>Gets a new field instance which refers to the entity field AccountEntity.IsDeleted</summary>
		static public SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsDeleted { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(AccountFieldIndex.IsDeleted);}}
		/// <summary>Gets a new field instance which refers to the entity field AccountEntity.Dlu</summary>
		static public SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Dlu { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(AccountFieldIndex.Dlu);}}
		/// <summary>Gets a new field instance which refers to the entity field AccountEntity.Ulu</summary>
		static public SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Ulu { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(AccountFieldIndex.Ulu);}}
		#endregion
	}
}
