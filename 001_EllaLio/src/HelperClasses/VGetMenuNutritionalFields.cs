using EllaLio;
using EllaLio.FactoryClasses;
using EllaLio.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

using EllaLio.RelationClasses;
namespace EllaLio.HelperClasses
{
	/// <summary>Field Creation Class for entity VGetMenuNutritionalEntity</summary>
	public class VGetMenuNutritionalFields
	{
		/// <summary>Creates a new EntityField2 object which ... 
		public static EntityField2 EachAmount { get { return (EntityField2)EntityFieldFactory.Create(VGetMenuNutritionalFieldIndex.EachAmount);}}
		/// <summary>Creates a new EntityField2 object which ... 
		public static EntityField2 NutritionalItemDesc { get { return (EntityField2)EntityFieldFactory.Create(VGetMenuNutritionalFieldIndex.NutritionalItemDesc);}}
		/// <summary>Creates a new EntityField2 object which ... 
		public static EntityField2 ServeDt { get { return (EntityField2)EntityFieldFactory.Create(VGetMenuNutritionalFieldIndex.ServeDt);}}
		/// <summary>Creates a new EntityField2 object which ... 
		public static EntityField2 ParentId { get { return (EntityField2)EntityFieldFactory.Create(VGetMenuNutritionalFieldIndex.ParentId);}}
		/// <summary>Creates a new EntityField2 object which ... 
		public static EntityField2 SchoolId { get { return (EntityField2)EntityFieldFactory.Create(VGetMenuNutritionalFieldIndex.SchoolId);}}
		/// <summary>Creates a new EntityField2 object which ... 
		public static EntityField2 StudentId { get { return (EntityField2)EntityFieldFactory.Create(VGetMenuNutritionalFieldIndex.StudentId);}}
	}
}
