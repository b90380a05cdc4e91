namespace EllaLio.HelperClasses
{
	/// <summary>Field Creation Class for entity ClassEntity</summary>
	public class ClassFields
	{
		#region Class Property Declarations
		/// <summary>Gets a new field instance which refers to the entity field ClassEntity.ClassId</summary>
		static public SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ClassId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(ClassFieldIndex.ClassId);}}
		/// <summary>Gets a new field instance which refers to the entity field ClassEntity.ClassCode</summary>
		static public SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ClassCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(ClassFieldIndex.ClassCode);}}
		/// <summary>Gets a new field instance which refers to the entity field ClassEntity.ClassCode1</summary>
		static public SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ClassCode1 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(ClassFieldIndex.ClassCode1);}}
		/// <summary>Gets a new field instance which refers to the entity field ClassEntity.ClassCode2</summary>
		static public SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ClassCode2 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(ClassFieldIndex.ClassCode2);}}
		/// <summary>Gets a new field instance which refers to the entity field ClassEntity.SchoolId</summary>
		static public SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SchoolId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(ClassFieldIndex.SchoolId);}}
		/// <summary>Gets a new field instance which refers to the entity field ClassEntity.IsDeleted</summary>
		static public SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsDeleted { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(ClassFieldIndex.IsDeleted);}}
		/// <summary>Gets a new field instance which refers to the entity field ClassEntity.Dlu</summary>
		static public SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Dlu { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(ClassFieldIndex.Dlu);}}
		/// <summary>Gets a new field instance which refers to the entity field ClassEntity.Ulu</summary>
		static public SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Ulu { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(ClassFieldIndex.Ulu);}}
		/// <summary>Gets a new field instance which refers to the entity field ClassEntity.AllowSnackMoney</summary>
		static public SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AllowSnackMoney { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(ClassFieldIndex.AllowSnackMoney);}}
		/// <summary>Gets a new field instance which refers to the entity field ClassEntity.CanOrder</summary>
		static public SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CanOrder { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(ClassFieldIndex.CanOrder);}}
		/// <summary>Gets a new field instance which refers to the entity field ClassEntity.CanPurchOverCounter</summary>
		static public SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CanPurchOverCounter { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(ClassFieldIndex.CanPurchOverCounter);}}
		#endregion
	}
}
