namespace EllaLio.HelperClasses
{
	/// <summary>Field Creation Class for entity AllergenEntity</summary>
	public class AllergenFields
	{
		#region Class Property Declarations
		/// <summary>Gets a new field instance which refers to the entity field AllergenEntity.AllergenId</summary>
		static public SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AllergenId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(AllergenFieldIndex.AllergenId);}}
		/// <summary>Gets a new field instance which refers to the entity field AllergenEntity.AllergenName</summary>
		static public SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AllergenName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(AllergenFieldIndex.AllergenName);}}
		#endregion
	}
}
