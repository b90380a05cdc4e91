namespace EllaLio.HelperClasses
{
	/// <summary>Field Creation Class for entity FoodHealthCategoryEntity</summary>
	public class FoodHealthCategoryFields
	{
		#region Class Property Declarations
		/// <summary>Gets a new field instance which refers to the entity field FoodHealthCategoryEntity.FoodHealthCategoryId</summary>
		static public SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FoodHealthCategoryId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(FoodHealthCategoryFieldIndex.FoodHealthCategoryId);}}
		/// <summary>Gets a new field instance which refers to the entity field FoodHealthCategoryEntity.FoodHealthCategoryName</summary>
		static public SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FoodHealthCategoryName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(FoodHealthCategoryFieldIndex.FoodHealthCategoryName);}}
		/// <summary>Gets a new field instance which refers to the entity field FoodHealthCategoryEntity.Dlu</summary>
		static public SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Dlu { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(FoodHealthCategoryFieldIndex.Dlu);}}
		/// <summary>Gets a new field instance which refers to the entity field FoodHealthCategoryEntity.Ulu</summary>
		static public SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Ulu { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(FoodHealthCategoryFieldIndex.Ulu);}}
		#endregion
	}
}
