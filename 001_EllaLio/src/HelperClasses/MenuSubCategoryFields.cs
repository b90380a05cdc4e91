namespace EllaLio.HelperClasses
{
	/// <summary>Field Creation Class for entity MenuSubCategoryEntity</summary>
	public class MenuSubCategoryFields
	{
		/// <summary>Creates a new MenuSubCategoryEntity.MenuSubCategoryId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MenuSubCategoryId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MenuSubCategoryFieldIndex.MenuSubCategoryId);}}
		/// <summary>Creates a new MenuSubCategoryEntity.SchoolId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SchoolId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MenuSubCategoryFieldIndex.SchoolId);}}
		/// <summary>Creates a new MenuSubCategoryEntity.MenuSubCategoryName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MenuSubCategoryName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MenuSubCategoryFieldIndex.MenuSubCategoryName);}}
		/// <summary>Creates a new MenuSubCategoryEntity.MenuCategoryId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MenuCategoryId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MenuSubCategoryFieldIndex.MenuCategoryId);}}
		/// <summary>Creates a new MenuSubCategoryEntity.IsDeleted field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsDeleted { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MenuSubCategoryFieldIndex.IsDeleted);}}
		/// <summary>Creates a new MenuSubCategoryEntity.TransferDt field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TransferDt { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MenuSubCategoryFieldIndex.TransferDt);}}
		/// <summary>Creates a new MenuSubCategoryEntity.MenuSubCategorySequence field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MenuSubCategorySequence { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MenuSubCategoryFieldIndex.MenuSubCategorySequence);}}
		/// <summary>Creates a new MenuSubCategoryEntity.Dlu field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Dlu { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MenuSubCategoryFieldIndex.Dlu);}}
		/// <summary>Creates a new MenuSubCategoryEntity.Ulu field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Ulu { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MenuSubCategoryFieldIndex.Ulu);}}
	}
}
