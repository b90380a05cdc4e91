using EllaLio;
using EllaLio.FactoryClasses;
using EllaLio.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

using EllaLio.RelationClasses;
namespace EllaLio.HelperClasses
{
	/// <summary>Field Creation Class for entity VLostTopupTransactionReceiptEntity</summary>
	public class VLostTopupTransactionReceiptFields
	{
		/// <summary>Creates a new EntityField2 object which ... 
		public static EntityField2 UserId { get { return (EntityField2)EntityFieldFactory.Create(VLostTopupTransactionReceiptFieldIndex.UserId);}}
		/// <summary>Creates a new EntityField2 object which ... 
		public static EntityField2 UserName { get { return (EntityField2)EntityFieldFactory.Create(VLostTopupTransactionReceiptFieldIndex.UserName);}}
		/// <summary>Creates a new EntityField2 object which ... 
		public static EntityField2 TransactionDetailId { get { return (EntityField2)EntityFieldFactory.Create(VLostTopupTransactionReceiptFieldIndex.TransactionDetailId);}}
		/// <summary>Creates a new EntityField2 object which ... 
		public static EntityField2 MerchTxnRef { get { return (EntityField2)EntityFieldFactory.Create(VLostTopupTransactionReceiptFieldIndex.MerchTxnRef);}}
		/// <summary>Creates a new EntityField2 object which ... 
		public static EntityField2 Amount { get { return (EntityField2)EntityFieldFactory.Create(VLostTopupTransactionReceiptFieldIndex.Amount);}}
		/// <summary>Creates a new EntityField2 object which ... 
		public static EntityField2 Dlu { get { return (EntityField2)EntityFieldFactory.Create(VLostTopupTransactionReceiptFieldIndex.Dlu);}}
		/// <summary>Creates a new EntityField2 object which ... 
		public static EntityField2 IsHasTransactionReceipt { get { return (EntityField2)EntityFieldFactory.Create(VLostTopupTransactionReceiptFieldIndex.IsHasTransactionReceipt);}}
		/// <summary>Creates a new EntityField2 object which ... 
		public static EntityField2 MerchantAccountId { get { return (EntityField2)EntityFieldFactory.Create(VLostTopupTransactionReceiptFieldIndex.MerchantAccountId);}}
		/// <summary>Creates a new EntityField2 object which ... 
		public static EntityField2 IsCompleted { get { return (EntityField2)EntityFieldFactory.Create(VLostTopupTransactionReceiptFieldIndex.IsCompleted);}}
	}
}
