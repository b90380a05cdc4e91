namespace EllaLio.HelperClasses
{
	/// <summary>Field Creation Class for entity VStudentOrderMenuItemEntity</summary>
	public class VStudentOrderMenuItemFields
	{
		/// <summary>Creates a new ItemDescription field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ItemDescription
		{
			// This is the largest field class shown here. Every property follows the same factory
			// pattern and differs only in its VStudentOrderMenuItemFieldIndex member.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(VStudentOrderMenuItemFieldIndex.ItemDescription);}
		}

		/// <summary>Creates a new MenuItemId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MenuItemId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(VStudentOrderMenuItemFieldIndex.MenuItemId);}
		}

		/// <summary>Creates a new OrderId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderId
		{
			// OrderId and OrderDetId are separate fields. Grouping by OrderId gathers several
			// order-detail rows where the order has more than one line.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(VStudentOrderMenuItemFieldIndex.OrderId);}
		}

		/// <summary>Creates a new StudentId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StudentId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(VStudentOrderMenuItemFieldIndex.StudentId);}
		}

		/// <summary>Creates a new ServeDt field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ServeDt
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(VStudentOrderMenuItemFieldIndex.ServeDt);}
		}

		/// <summary>Creates a new MenuItemAmt field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MenuItemAmt
		{
			// MenuItemAmt, SubTotalAmt and AcfeeAmt are exposed as separate columns. Any
			// arithmetic between them has to be written into the query expression by the caller.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(VStudentOrderMenuItemFieldIndex.MenuItemAmt);}
		}

		/// <summary>Creates a new SubTotalAmt field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SubTotalAmt
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(VStudentOrderMenuItemFieldIndex.SubTotalAmt);}
		}

		/// <summary>Creates a new SchoolId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SchoolId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(VStudentOrderMenuItemFieldIndex.SchoolId);}
		}

		/// <summary>Creates a new Status field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Status
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(VStudentOrderMenuItemFieldIndex.Status);}
		}

		/// <summary>Creates a new MealPeriodId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MealPeriodId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(VStudentOrderMenuItemFieldIndex.MealPeriodId);}
		}

		/// <summary>Creates a new IsPreOrder field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsPreOrder
		{
			// IsPreOrder is a plain column field. Predicates on it are built by the calling code.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(VStudentOrderMenuItemFieldIndex.IsPreOrder);}
		}

		/// <summary>Creates a new MenuItemQty field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MenuItemQty
		{
			// MenuItemQty is its own field, separate from the amount fields.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(VStudentOrderMenuItemFieldIndex.MenuItemQty);}
		}

		/// <summary>Creates a new AcfeeAmt field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AcfeeAmt
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(VStudentOrderMenuItemFieldIndex.AcfeeAmt);}
		}

		/// <summary>Creates a new Dlu field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Dlu
		{
			// Dlu in this class comes from VStudentOrderMenuItemFieldIndex. It is not
			// interchangeable with Dlu from VStudentAcountParentFields.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(VStudentOrderMenuItemFieldIndex.Dlu);}
		}

		/// <summary>Creates a new OrderDetId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderDetId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(VStudentOrderMenuItemFieldIndex.OrderDetId);}
		}

		/// <summary>Creates a new IsShowOnWeb field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsShowOnWeb
		{
			// IsShowOnWeb and IsDeleted are exposed only as fields. Rows are filtered on them only
			// when a query adds predicates for them.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(VStudentOrderMenuItemFieldIndex.IsShowOnWeb);}
		}

		/// <summary>Creates a new IsDeleted field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsDeleted
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(VStudentOrderMenuItemFieldIndex.IsDeleted);}
		}

		/// <summary>Creates a new IsAllWeek field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsAllWeek
		{
			// IsAllWeek sits beside the seven day flags. The shown code does not relate it to
			// those flags, so a query filtering by day has to decide for itself whether to test
			// IsAllWeek as well.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(VStudentOrderMenuItemFieldIndex.IsAllWeek);}
		}

		/// <summary>Creates a new IsMon field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsMon
		{
			// The day flags IsMon to IsSun each map to their own index member. The order of these
			// properties has no effect on column order.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(VStudentOrderMenuItemFieldIndex.IsMon);}
		}

		/// <summary>Creates a new IsTue field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsTue
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(VStudentOrderMenuItemFieldIndex.IsTue);}
		}

		/// <summary>Creates a new IsWed field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsWed
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(VStudentOrderMenuItemFieldIndex.IsWed);}
		}

		/// <summary>Creates a new IsThu field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsThu
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(VStudentOrderMenuItemFieldIndex.IsThu);}
		}

		/// <summary>Creates a new IsFri field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsFri
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(VStudentOrderMenuItemFieldIndex.IsFri);}
		}

		/// <summary>Creates a new IsSat field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsSat
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(VStudentOrderMenuItemFieldIndex.IsSat);}
		}

		/// <summary>Creates a new IsSun field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsSun
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(VStudentOrderMenuItemFieldIndex.IsSun);}
		}

		/// <summary>Creates a new MealPeriodName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MealPeriodName
		{
			// MealPeriodName is exposed alongside MealPeriodId, so a query can read the name from
			// this view without a join.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(VStudentOrderMenuItemFieldIndex.MealPeriodName);}
		}
	}
}
