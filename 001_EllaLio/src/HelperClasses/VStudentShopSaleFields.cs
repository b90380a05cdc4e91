using SD.LLBLGen.Pro.ORMSupportClasses;
using SD.LLBLGen.Pro.LinqSupportClasses;
using EllaLio.FactoryClasses;
using EllaLio;

namespace EllaLio.HelperClasses
{
	/// <summary>Field Creation Class for entity VStudentShopSaleEntity.</summary>
	public class VStudentShopSaleFields
	{
		/// <summary>Creates a new VStudentShopSaleEntity.ParentId field instance</summary>
		public static EntityField2 ParentId
		{
			// Each access builds a new field from VStudentShopSaleFieldIndex, so changes to one
			// returned object never reach another query.
			get { return (EntityField2)EntityFieldFactory.Create(VStudentShopSaleFieldIndex.ParentId);}
		}

		/// <summary>Creates a new VStudentShopSaleEntity.StudentId field instance</summary>
		public static EntityField2 StudentId
		{
			get { return (EntityField2)EntityFieldFactory.Create(VStudentShopSaleFieldIndex.StudentId);}
		}

		/// <summary>Creates a new VStudentShopSaleEntity.OrderId field instance</summary>
		public static EntityField2 OrderId
		{
			// This view has OrderId but no order-detail key. Rows are told apart by ItemId
			// together with the other columns, not by a single detail id.
			get { return (EntityField2)EntityFieldFactory.Create(VStudentShopSaleFieldIndex.OrderId);}
		}

		/// <summary>Creates a new VStudentShopSaleEntity.FirstName field instance</summary>
		public static EntityField2 FirstName
		{
			get { return (EntityField2)EntityFieldFactory.Create(VStudentShopSaleFieldIndex.FirstName);}
		}

		/// <summary>Creates a new VStudentShopSaleEntity.Surname field instance</summary>
		public static EntityField2 Surname
		{
			get { return (EntityField2)EntityFieldFactory.Create(VStudentShopSaleFieldIndex.Surname);}
		}

		/// <summary>Creates a new VStudentShopSaleEntity.SchoolId field instance</summary>
		public static EntityField2 SchoolId
		{
			get { return (EntityField2)EntityFieldFactory.Create(VStudentShopSaleFieldIndex.SchoolId);}
		}

		/// <summary>Creates a new VStudentShopSaleEntity.SchoolName field instance</summary>
		public static EntityField2 SchoolName
		{
			get { return (EntityField2)EntityFieldFactory.Create(VStudentShopSaleFieldIndex.SchoolName);}
		}

		/// <summary>Creates a new VStudentShopSaleEntity.MenuCategoryDesc field instance</summary>
		public static EntityField2 MenuCategoryDesc
		{
			get { return (EntityField2)EntityFieldFactory.Create(VStudentShopSaleFieldIndex.MenuCategoryDesc);}
		}

		/// <summary>Creates a new VStudentShopSaleEntity.MenuSubCategoryName field instance</summary>
		public static EntityField2 MenuSubCategoryName
		{
			get { return (EntityField2)EntityFieldFactory.Create(VStudentShopSaleFieldIndex.MenuSubCategoryName);}
		}

		/// <summary>Creates a new VStudentShopSaleEntity.ItemDescription field instance</summary>
		public static EntityField2 ItemDescription
		{
			get { return (EntityField2)EntityFieldFactory.Create(VStudentShopSaleFieldIndex.ItemDescription);}
		}

		/// <summary>Creates a new VStudentShopSaleEntity.ItemId field instance</summary>
		public static EntityField2 ItemId
		{
			get { return (EntityField2)EntityFieldFactory.Create(VStudentShopSaleFieldIndex.ItemId);}
		}

		/// <summary>Creates a new VStudentShopSaleEntity.Qty field instance</summary>
		public static EntityField2 Qty
		{
			// Qty, ItemAmt, AcfeeAmt and SubTotalAmt are read as stored in the view, and this
			// class does no arithmetic on them.
			get { return (EntityField2)EntityFieldFactory.Create(VStudentShopSaleFieldIndex.Qty);}
		}

		/// <summary>Creates a new VStudentShopSaleEntity.ItemAmt field instance</summary>
		public static EntityField2 ItemAmt
		{
			get { return (EntityField2)EntityFieldFactory.Create(VStudentShopSaleFieldIndex.ItemAmt);}
		}

		/// <summary>Creates a new VStudentShopSaleEntity.AcfeeAmt field instance</summary>
		public static EntityField2 AcfeeAmt
		{
			get { return (EntityField2)EntityFieldFactory.Create(VStudentShopSaleFieldIndex.AcfeeAmt);}
		}

		/// <summary>Creates a new VStudentShopSaleEntity.SubTotalAmt field instance</summary>
		public static EntityField2 SubTotalAmt
		{
			get { return (EntityField2)EntityFieldFactory.Create(VStudentShopSaleFieldIndex.SubTotalAmt);}
		}

		/// <summary>Creates a new VStudentShopSaleEntity.Dlu field instance</summary>
		public static EntityField2 Dlu
		{
			// The index comes from VStudentShopSaleFieldIndex. The enum order has to match the
			// view's field layout the factory was built with.
			get { return (EntityField2)EntityFieldFactory.Create(VStudentShopSaleFieldIndex.Dlu);}
		}	
	}
}
