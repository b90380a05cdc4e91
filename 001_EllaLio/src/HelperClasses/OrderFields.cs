namespace EllaLio.HelperClasses
{
	/// <summary>Field Creation Class for entity OrderEntity</summary>
	public class OrderFields
	{
		/// <summary>Creates a new OrderEntity.OrderId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderId
		{
			// Each access builds a fresh field through the factory, so a caller may set an alias
			// or object alias on it without changing the field other queries get.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(OrderFieldIndex.OrderId); }
		}
		/// <summary>Creates a new OrderEntity.OrderCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderCode
		{
			// The field comes from the factory keyed by the OrderFieldIndex value, so the enum
			// entry and this property must name the same column.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(OrderFieldIndex.OrderCode); }
		}
		/// <summary>Creates a new OrderEntity.StudentId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StudentId
		{
			// The cast to EntityField2 only holds while the factory returns that type for entity
			// fields.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(OrderFieldIndex.StudentId); }
		}
		/// <summary>Creates a new OrderEntity.SchoolId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SchoolId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(OrderFieldIndex.SchoolId); }
		}
		/// <summary>Creates a new OrderEntity.MealPeriodId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MealPeriodId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(OrderFieldIndex.MealPeriodId); }
		}
		/// <summary>Creates a new OrderEntity.PlacedDt field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PlacedDt
		{
			// PlacedDt, ServeDt, ReceivedDt and ActualServedDt are separate columns, so a date
			// filter must pick the one it means.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(OrderFieldIndex.PlacedDt); }
		}
		/// <summary>Creates a new OrderEntity.ServeDt field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ServeDt
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(OrderFieldIndex.ServeDt); }
		}
		/// <summary>Creates a new OrderEntity.ReceivedDt field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ReceivedDt
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(OrderFieldIndex.ReceivedDt); }
		}
		/// <summary>Creates a new OrderEntity.ActualServedDt field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ActualServedDt
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(OrderFieldIndex.ActualServedDt); }
		}
		/// <summary>Creates a new OrderEntity.OperatorName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OperatorName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(OrderFieldIndex.OperatorName); }
		}
		/// <summary>Creates a new OrderEntity.Status field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Status
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(OrderFieldIndex.Status); }
		}
		/// <summary>Creates a new OrderEntity.AccountBalance field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccountBalance
		{
			// Created the same way as every other field here; this property puts no rule of its
			// own on the value.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(OrderFieldIndex.AccountBalance); }
		}
		/// <summary>Creates a new OrderEntity.TransferDt field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TransferDt
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(OrderFieldIndex.TransferDt); }
		}
		/// <summary>Creates a new OrderEntity.RefTransactionId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RefTransactionId
		{
			// RefTransactionId is kept on the order as its own column, so a filter or join on it
			// can run without reading transaction rows.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(OrderFieldIndex.RefTransactionId); }
		}
		/// <summary>Creates a new OrderEntity.Dlu field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Dlu
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(OrderFieldIndex.Dlu); }
		}
		/// <summary>Creates a new OrderEntity.Ulu field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Ulu
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(OrderFieldIndex.Ulu); }
		}
		/// <summary>Creates a new OrderEntity.IsPreOrder field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsPreOrder
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(OrderFieldIndex.IsPreOrder); }
		}
		/// <summary>Creates a new OrderEntity.StudentCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StudentCode
		{
			// StudentCode sits beside StudentId, so a query may filter on either without a join.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(OrderFieldIndex.StudentCode); }
		}
		/// <summary>Creates a new OrderEntity.ShopId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShopId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(OrderFieldIndex.ShopId); }
		}
		/// <summary>Creates a new OrderEntity.ReferenceNumber field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ReferenceNumber
		{
			// The last property follows the same pattern; a field added to OrderFieldIndex needs
			// its own property here to be reachable by name.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(OrderFieldIndex.ReferenceNumber); }
		}
	}
}
