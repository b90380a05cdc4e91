namespace EllaLio.HelperClasses
{
	/// <summary>Field Creation Class for entity AddressTypeEntity</summary>
	public class AddressTypeFields
	{
		#region Class Property Declarations
		/// <summary>Gets a new field instance which refers to the entity field AddressTypeEntity.AddressTypeId</summary>
		static public SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AddressTypeId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(AddressTypeFieldIndex.AddressTypeId);}}
		/// <summary>Gets a new field instance which refers to the entity field AddressTypeEntity.AddressTypeDesc</summary>
		static public SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AddressTypeDesc { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(AddressTypeFieldIndex.AddressTypeDesc);}}
		/// <summary>Gets a new field instance which refers to the entity field AddressTypeEntity.Dlu</summary>
		static public SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Dlu { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(AddressTypeFieldIndex.Dlu);}}
		/// <summary>Gets a new field instance which refers to the entity field AddressTypeEntity.Ulu</summary>
		static public SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Ulu { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(AddressTypeFieldIndex.Ulu);}}
		#endregion
	}
}
