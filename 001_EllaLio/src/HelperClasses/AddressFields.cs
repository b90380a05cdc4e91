namespace EllaLio.HelperClasses
{
	/// <summary>Field Creation Class for entity AddressEntity</summary>
	public class AddressFields
	{
		#region Class Property Declarations
		/// <summary>Gets a new field instance which refers to the entity field AddressEntity.AddressId</summary>
		static public SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AddressId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(AddressFieldIndex.AddressId);}}
		/// <summary>Gets a new field instance which refers to the entity field AddressEntity.AddressLine1</summary>
		static public SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AddressLine1 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(AddressFieldIndex.AddressLine1);}}
		/// <summary>Gets a new field instance which refers to the entity field AddressEntity.AddressLine2</summary>
		static public SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AddressLine2 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(AddressFieldIndex.AddressLine2);}}
		/// <summary>Gets a new field instance which refers to the entity field AddressEntity.AddressLine3</summary>
		static public SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AddressLine3 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(AddressFieldIndex.AddressLine3);}}
		/// <summary>Gets a new field instance which refers to the entity field AddressEntity.City</summary>
		static public SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 City { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(AddressFieldIndex.City);}}
		/// <summary>Gets a new field instance which refers to the entity field AddressEntity.Pcode</summary>
		static public SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Pcode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(AddressFieldIndex.Pcode);}}
		/// <summary>Gets a new field instance which refers to the entity field AddressEntity.Country</summary>
		static public SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Country { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(AddressFieldIndex.Country);}}
		/// <summary>Gets a new field instance which refers to the entity field AddressEntity.Dlu</summary>
		static public SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Dlu { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(AddressFieldIndex.Dlu);}}
		/// <summary>Gets a new field instance which refers to the entity field AddressEntity.Ulu</summary>
		static public SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Ulu { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(AddressFieldIndex.Ulu);}}
		#endregion
	}
}
