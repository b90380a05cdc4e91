namespace EllaLio.HelperClasses
{
	/// <summary>Field Creation Class for entity OrderDetEntity</summary>
	public class OrderDetFields
	{
		/// <summary>Creates a new OrderDetEntity.OrderDetId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderDetId
		{
			// Every getter goes through OrderDetFieldIndex, so each call gives a new field that
			// can be aliased in a join with OrderFields without a clash.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(OrderDetFieldIndex.OrderDetId); }
		}
		/// <summary>Creates a new OrderDetEntity.OrderDetCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderDetCode
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(OrderDetFieldIndex.OrderDetCode); }
		}
		/// <summary>Creates a new OrderDetEntity.OrderId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderId
		{
			// OrderId here and OrderFields.OrderId are different field objects from different
			// indexes; a join predicate needs both.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(OrderDetFieldIndex.OrderId); }
		}
		/// <summary>Creates a new OrderDetEntity.MenuItemId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MenuItemId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(OrderDetFieldIndex.MenuItemId); }
		}
		/// <summary>Creates a new OrderDetEntity.MenuItemQty field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MenuItemQty
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(OrderDetFieldIndex.MenuItemQty); }
		}
		/// <summary>Creates a new OrderDetEntity.MenuItemAmt field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MenuItemAmt
		{
			// MenuItemAmt, AcfeeAmt and SubTotalAmt are separate stored columns; nothing here
			// works one out from the others.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(OrderDetFieldIndex.MenuItemAmt); }
		}
		/// <summary>Creates a new OrderDetEntity.AcfeeAmt field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AcfeeAmt
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(OrderDetFieldIndex.AcfeeAmt); }
		}
		/// <summary>Creates a new OrderDetEntity.SubTotalAmt field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SubTotalAmt
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(OrderDetFieldIndex.SubTotalAmt); }
		}
		/// <summary>Creates a new OrderDetEntity.ServedDt field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ServedDt
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(OrderDetFieldIndex.ServedDt); }
		}
		/// <summary>Creates a new OrderDetEntity.Status field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Status
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(OrderDetFieldIndex.Status); }
		}
		/// <summary>Creates a new OrderDetEntity.RefTransactionDetId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RefTransactionDetId
		{
			// RefTransactionDetId is kept on the order line as its own column.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(OrderDetFieldIndex.RefTransactionDetId); }
		}
		/// <summary>Creates a new OrderDetEntity.SchoolId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SchoolId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(OrderDetFieldIndex.SchoolId); }
		}
		/// <summary>Creates a new OrderDetEntity.Dlu field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Dlu
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(OrderDetFieldIndex.Dlu); }
		}
		/// <summary>Creates a new OrderDetEntity.Ulu field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Ulu
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(OrderDetFieldIndex.Ulu); }
		}
		/// <summary>Creates a new OrderDetEntity.OrderCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderCode
		{
			// OrderCode is repeated on the line, so queries can filter lines by order code without
			// joining the order table.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(OrderDetFieldIndex.OrderCode); }
		}
	}
}
