namespace EllaLio.HelperClasses
{
	/// <summary>Field Creation Class for entity PostransactionEntity</summary>
	public class PostransactionFields
	{
		/// <summary>Creates a new PostransactionEntity.TransactionId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TransactionId
		{
			// Each getter calls the factory with a PostransactionFieldIndex value, so the enum and
			// these properties must stay in step.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(PostransactionFieldIndex.TransactionId); }
		}
		/// <summary>Creates a new PostransactionEntity.TransactionTypeId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TransactionTypeId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(PostransactionFieldIndex.TransactionTypeId); }
		}
		/// <summary>Creates a new PostransactionEntity.StudentId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StudentId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(PostransactionFieldIndex.StudentId); }
		}
		/// <summary>Creates a new PostransactionEntity.AccountId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccountId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(PostransactionFieldIndex.AccountId); }
		}
		/// <summary>Creates a new PostransactionEntity.SchoolId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SchoolId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(PostransactionFieldIndex.SchoolId); }
		}
		/// <summary>Creates a new PostransactionEntity.SystemUserId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SystemUserId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(PostransactionFieldIndex.SystemUserId); }
		}
		/// <summary>Creates a new PostransactionEntity.MealPeriodId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MealPeriodId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(PostransactionFieldIndex.MealPeriodId); }
		}
		/// <summary>Creates a new PostransactionEntity.OrderId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderId
		{
			// OrderId, with OrderCode further down, stores the order link on the transaction row,
			// so queries can use it with no join.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(PostransactionFieldIndex.OrderId); }
		}
		/// <summary>Creates a new PostransactionEntity.RefTransactionId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RefTransactionId
		{
			// RefTransactionId is a column of its own, separate from TransactionId; a filter must
			// use whichever one it needs.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(PostransactionFieldIndex.RefTransactionId); }
		}
		/// <summary>Creates a new PostransactionEntity.TransactionDt field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TransactionDt
		{
			// TransactionDt and TransferDt are separate date columns.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(PostransactionFieldIndex.TransactionDt); }
		}
		/// <summary>Creates a new PostransactionEntity.TransferDt field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TransferDt
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(PostransactionFieldIndex.TransferDt); }
		}
		/// <summary>Creates a new PostransactionEntity.Dlu field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Dlu
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(PostransactionFieldIndex.Dlu); }
		}
		/// <summary>Creates a new PostransactionEntity.Ulu field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Ulu
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(PostransactionFieldIndex.Ulu); }
		}
		/// <summary>Creates a new PostransactionEntity.StudentCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StudentCode
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(PostransactionFieldIndex.StudentCode); }
		}
		/// <summary>Creates a new PostransactionEntity.OrderCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderCode
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(PostransactionFieldIndex.OrderCode); }
		}
		/// <summary>Creates a new PostransactionEntity.PostransactionId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PostransactionId
		{
			// PostransactionId is separate from TransactionId; joins must pick the key they mean.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(PostransactionFieldIndex.PostransactionId); }
		}
		/// <summary>Creates a new PostransactionEntity.ShopId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShopId
		{
			// A fresh field is returned on each read, so setting an alias on it does not leak into
			// other queries.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(PostransactionFieldIndex.ShopId); }
		}
	}
}
