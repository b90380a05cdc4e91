using SD.LLBLGen.Pro.ORMSupportClasses;
using SD.LLBLGen.Pro.LinqSupportClasses;
using EllaLio.FactoryClasses;
using EllaLio;

namespace EllaLio.HelperClasses
{
	/// <summary>Field Creation Class for entity VStudentShoppingCartOrderMenuItemEntity.</summary>
	public class VStudentShoppingCartOrderMenuItemFields
	{
		/// <summary>Creates a new VStudentShoppingCartOrderMenuItemEntity.ParentId field instance</summary>
		public static EntityField2 ParentId
		{
			// Each access builds a fresh field object, so an alias, expression or aggregate set on
			// one instance stays off every other query that reads this property. Cache the result
			// only if it is never changed afterwards.
			get { return (EntityField2)EntityFieldFactory.Create(VStudentShoppingCartOrderMenuItemFieldIndex.ParentId);}
		}

		/// <summary>Creates a new VStudentShoppingCartOrderMenuItemEntity.StudentId field instance</summary>
		public static EntityField2 StudentId
		{
			// The cast to EntityField2 ties these fields to the adapter-style field type. A query
			// mixing them with fields of another type has to match that style.
			get { return (EntityField2)EntityFieldFactory.Create(VStudentShoppingCartOrderMenuItemFieldIndex.StudentId);}
		}

		/// <summary>Creates a new VStudentShoppingCartOrderMenuItemEntity.OrderId field instance</summary>
		public static EntityField2 OrderId
		{
			// OrderId and OrderDetId both sit in this view, so one order can give several rows
			// here, one per detail line.
			get { return (EntityField2)EntityFieldFactory.Create(VStudentShoppingCartOrderMenuItemFieldIndex.OrderId);}
		}

		/// <summary>Creates a new VStudentShoppingCartOrderMenuItemEntity.OrderDetId field instance</summary>
		public static EntityField2 OrderDetId
		{
			get { return (EntityField2)EntityFieldFactory.Create(VStudentShoppingCartOrderMenuItemFieldIndex.OrderDetId);}
		}

		/// <summary>Creates a new VStudentShoppingCartOrderMenuItemEntity.MenuItemId field instance</summary>
		public static EntityField2 MenuItemId
		{
			// The factory looks the field up by its enum position in
			// VStudentShoppingCartOrderMenuItemFieldIndex. Reordering that enum without
			// regenerating this class points the getter at a different column.
			get { return (EntityField2)EntityFieldFactory.Create(VStudentShoppingCartOrderMenuItemFieldIndex.MenuItemId);}
		}

		/// <summary>Creates a new VStudentShoppingCartOrderMenuItemEntity.FirstName field instance</summary>
		public static EntityField2 FirstName
		{
			get { return (EntityField2)EntityFieldFactory.Create(VStudentShoppingCartOrderMenuItemFieldIndex.FirstName);}
		}

		/// <summary>Creates a new VStudentShoppingCartOrderMenuItemEntity.Surname field instance</summary>
		public static EntityField2 Surname
		{
			get { return (EntityField2)EntityFieldFactory.Create(VStudentShoppingCartOrderMenuItemFieldIndex.Surname);}
		}

		/// <summary>Creates a new VStudentShoppingCartOrderMenuItemEntity.SchoolId field instance</summary>
		public static EntityField2 SchoolId
		{
			get { return (EntityField2)EntityFieldFactory.Create(VStudentShoppingCartOrderMenuItemFieldIndex.SchoolId);}
		}

		/// <summary>Creates a new VStudentShoppingCartOrderMenuItemEntity.SchoolName field instance</summary>
		public static EntityField2 SchoolName
		{
			get { return (EntityField2)EntityFieldFactory.Create(VStudentShoppingCartOrderMenuItemFieldIndex.SchoolName);}
		}

		/// <summary>Creates a new VStudentShoppingCartOrderMenuItemEntity.MenuCategoryDesc field instance</summary>
		public static EntityField2 MenuCategoryDesc
		{
			get { return (EntityField2)EntityFieldFactory.Create(VStudentShoppingCartOrderMenuItemFieldIndex.MenuCategoryDesc);}
		}

		/// <summary>Creates a new VStudentShoppingCartOrderMenuItemEntity.MenuSubCategoryName field instance</summary>
		public static EntityField2 MenuSubCategoryName
		{
			get { return (EntityField2)EntityFieldFactory.Create(VStudentShoppingCartOrderMenuItemFieldIndex.MenuSubCategoryName);}
		}

		/// <summary>Creates a new VStudentShoppingCartOrderMenuItemEntity.ItemDescription field instance</summary>
		public static EntityField2 ItemDescription
		{
			get { return (EntityField2)EntityFieldFactory.Create(VStudentShoppingCartOrderMenuItemFieldIndex.ItemDescription);}
		}

		/// <summary>Creates a new VStudentShoppingCartOrderMenuItemEntity.MenuItemQty field instance</summary>
		public static EntityField2 MenuItemQty
		{
			// MenuItemQty, MenuItemAmt, AcfeeAmt and SubTotalAmt come from the view as stored.
			// Nothing here computes or checks the subtotal against the other amounts.
			get { return (EntityField2)EntityFieldFactory.Create(VStudentShoppingCartOrderMenuItemFieldIndex.MenuItemQty);}
		}

		/// <summary>Creates a new VStudentShoppingCartOrderMenuItemEntity.MenuItemAmt field instance</summary>
		public static EntityField2 MenuItemAmt
		{
			get { return (EntityField2)EntityFieldFactory.Create(VStudentShoppingCartOrderMenuItemFieldIndex.MenuItemAmt);}
		}

		/// <summary>Creates a new VStudentShoppingCartOrderMenuItemEntity.AcfeeAmt field instance</summary>
		public static EntityField2 AcfeeAmt
		{
			get { return (EntityField2)EntityFieldFactory.Create(VStudentShoppingCartOrderMenuItemFieldIndex.AcfeeAmt);}
		}

		/// <summary>Creates a new VStudentShoppingCartOrderMenuItemEntity.SubTotalAmt field instance</summary>
		public static EntityField2 SubTotalAmt
		{
			get { return (EntityField2)EntityFieldFactory.Create(VStudentShoppingCartOrderMenuItemFieldIndex.SubTotalAmt);}
		}

		/// <summary>Creates a new VStudentShoppingCartOrderMenuItemEntity.Status field instance</summary>
		public static EntityField2 Status
		{
			// Status and ServedDt are plain view columns. Filtering on them builds a predicate
			// only, with no state rules applied in this class.
			get { return (EntityField2)EntityFieldFactory.Create(VStudentShoppingCartOrderMenuItemFieldIndex.Status);}
		}

		/// <summary>Creates a new VStudentShoppingCartOrderMenuItemEntity.ServedDt field instance</summary>
		public static EntityField2 ServedDt
		{
			get { return (EntityField2)EntityFieldFactory.Create(VStudentShoppingCartOrderMenuItemFieldIndex.ServedDt);}
		}

		/// <summary>Creates a new VStudentShoppingCartOrderMenuItemEntity.Ulu field instance</summary>
		public static EntityField2 Ulu
		{
			get { return (EntityField2)EntityFieldFactory.Create(VStudentShoppingCartOrderMenuItemFieldIndex.Ulu);}
		}

		/// <summary>Creates a new VStudentShoppingCartOrderMenuItemEntity.Dlu field instance</summary>
		public static EntityField2 Dlu
		{
			// Like every getter here, this returns a new instance per call, so two reads of Dlu
			// are separate objects.
			get { return (EntityField2)EntityFieldFactory.Create(VStudentShoppingCartOrderMenuItemFieldIndex.Dlu);}
		}	
	}
}
