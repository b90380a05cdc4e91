namespace EllaLio.HelperClasses
{
	/// <summary>Field Creation Class for entity PostransactionDetEntity</summary>
	public class PostransactionDetFields
	{
		/// <summary>Creates a new PostransactionDetEntity.TransactionDetId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TransactionDetId
		{
			// Each access creates a new field from PostransactionDetFieldIndex, so the same column
			// can be used twice in a query with different aliases.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(PostransactionDetFieldIndex.TransactionDetId); }
		}
		/// <summary>Creates a new PostransactionDetEntity.TransactionId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TransactionId
		{
			// TransactionId links the line to its header; a join with PostransactionFields needs
			// the field from each class.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(PostransactionDetFieldIndex.TransactionId); }
		}
		/// <summary>Creates a new PostransactionDetEntity.AccountId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccountId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(PostransactionDetFieldIndex.AccountId); }
		}
		/// <summary>Creates a new PostransactionDetEntity.StudentId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StudentId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(PostransactionDetFieldIndex.StudentId); }
		}
		/// <summary>Creates a new PostransactionDetEntity.OrderId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(PostransactionDetFieldIndex.OrderId); }
		}
		/// <summary>Creates a new PostransactionDetEntity.OrderDetId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderDetId
		{
			// OrderDetId, with OrderId and OrderDetCode, stores the order-line link on the
			// transaction line, so queries can use it with no join.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(PostransactionDetFieldIndex.OrderDetId); }
		}
		/// <summary>Creates a new PostransactionDetEntity.ItemId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ItemId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(PostransactionDetFieldIndex.ItemId); }
		}
		/// <summary>Creates a new PostransactionDetEntity.Qty field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Qty
		{
			// Qty and QtyReversed are separate columns; a query that wants the net quantity must
			// combine them.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(PostransactionDetFieldIndex.Qty); }
		}
		/// <summary>Creates a new PostransactionDetEntity.ItemAmt field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ItemAmt
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(PostransactionDetFieldIndex.ItemAmt); }
		}
		/// <summary>Creates a new PostransactionDetEntity.AcfeeAmt field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AcfeeAmt
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(PostransactionDetFieldIndex.AcfeeAmt); }
		}
		/// <summary>Creates a new PostransactionDetEntity.SubTotalAmt field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SubTotalAmt
		{
			// ItemAmt, AcfeeAmt and SubTotalAmt are each read from storage; no total is worked out
			// here.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(PostransactionDetFieldIndex.SubTotalAmt); }
		}
		/// <summary>Creates a new PostransactionDetEntity.TransactionDetDt field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TransactionDetDt
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(PostransactionDetFieldIndex.TransactionDetDt); }
		}
		/// <summary>Creates a new PostransactionDetEntity.QtyReversed field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 QtyReversed
		{
			// QtyReversed is stored beside Qty, so a query can filter on reversed lines directly.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(PostransactionDetFieldIndex.QtyReversed); }
		}
		/// <summary>Creates a new PostransactionDetEntity.RefTransactionDetId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RefTransactionDetId
		{
			// RefTransactionDetId is separate from TransactionDetId; a join or filter must use the
			// one it needs.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(PostransactionDetFieldIndex.RefTransactionDetId); }
		}
		/// <summary>Creates a new PostransactionDetEntity.IsPartOfMeal field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsPartOfMeal
		{
			// IsPartOfMeal is only a field here; how it is set is decided elsewhere.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(PostransactionDetFieldIndex.IsPartOfMeal); }
		}
		/// <summary>Creates a new PostransactionDetEntity.SchoolId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SchoolId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(PostransactionDetFieldIndex.SchoolId); }
		}
		/// <summary>Creates a new PostransactionDetEntity.Dlu field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Dlu
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(PostransactionDetFieldIndex.Dlu); }
		}
		/// <summary>Creates a new PostransactionDetEntity.Ulu field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Ulu
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(PostransactionDetFieldIndex.Ulu); }
		}
		/// <summary>Creates a new PostransactionDetEntity.StudentCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StudentCode
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(PostransactionDetFieldIndex.StudentCode); }
		}
		/// <summary>Creates a new PostransactionDetEntity.OrderCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderCode
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(PostransactionDetFieldIndex.OrderCode); }
		}
		/// <summary>Creates a new PostransactionDetEntity.OrderDetCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderDetCode
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(PostransactionDetFieldIndex.OrderDetCode); }
		}
		/// <summary>Creates a new PostransactionDetEntity.PostransactionDetId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PostransactionDetId
		{
			// PostransactionDetId is separate from TransactionDetId; joins must pick the key they
			// mean.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(PostransactionDetFieldIndex.PostransactionDetId); }
		}
	}
}
