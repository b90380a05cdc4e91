using EllaLio;
using EllaLio.FactoryClasses;
using EllaLio.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

using EllaLio.RelationClasses;
namespace EllaLio.HelperClasses
{
	/// <summary>Field Creation Class for entity VGetParentSchoolFeeEntity</summary>
	public class VGetParentSchoolFeeFields
	{
		/// <summary>Creates a new EntityField2 object which ... 
		public static EntityField2 SchoolId { get { return (EntityField2)EntityFieldFactory.Create(VGetParentSchoolFeeFieldIndex.SchoolId);}}
		/// <summary>Creates a new EntityField2 object which ... 
		public static EntityField2 ParentId { get { return (EntityField2)EntityFieldFactory.Create(VGetParentSchoolFeeFieldIndex.ParentId);}}
		/// <summary>Creates a new EntityField2 object which ... 
		public static EntityField2 SchoolName { get { return (EntityField2)EntityFieldFactory.Create(VGetParentSchoolFeeFieldIndex.SchoolName);}}
		/// <summary>Creates a new EntityField2 object which ... 
		public static EntityField2 CanteenContactName { get { return (EntityField2)EntityFieldFactory.Create(VGetParentSchoolFeeFieldIndex.CanteenContactName);}}
		/// <summary>Creates a new EntityField2 object which ... 
		public static EntityField2 CanteenContactPhone { get { return (EntityField2)EntityFieldFactory.Create(VGetParentSchoolFeeFieldIndex.CanteenContactPhone);}}
		/// <summary>Creates a new EntityField2 object which ... 
		public static EntityField2 AcadjFee { get { return (EntityField2)EntityFieldFactory.Create(VGetParentSchoolFeeFieldIndex.AcadjFee);}}
		/// <summary>Creates a new EntityField2 object which ... 
		public static EntityField2 CashAdjFee { get { return (EntityField2)EntityFieldFactory.Create(VGetParentSchoolFeeFieldIndex.CashAdjFee);}}
		/// <summary>Creates a new EntityField2 object which ... 
		public static EntityField2 MenuPriceAdj { get { return (EntityField2)EntityFieldFactory.Create(VGetParentSchoolFeeFieldIndex.MenuPriceAdj);}}
		/// <summary>Creates a new EntityField2 object which ... 
		public static EntityField2 AccFeePerTerm { get { return (EntityField2)EntityFieldFactory.Create(VGetParentSchoolFeeFieldIndex.AccFeePerTerm);}}
	}
}
