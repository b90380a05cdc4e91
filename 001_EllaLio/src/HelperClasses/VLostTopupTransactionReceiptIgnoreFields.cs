using EllaLio;
using EllaLio.FactoryClasses;
using EllaLio.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

using EllaLio.RelationClasses;
namespace EllaLio.HelperClasses
{
	/// <summary>Field Creation Class for entity VLostTopupTransactionReceiptIgnoreEntity</summary>
	public class VLostTopupTransactionReceiptIgnoreFields
	{
		/// <summary>Creates a new EntityField2 object which ... 
		public static EntityField2 UserId { get { return (EntityField2)EntityFieldFactory.Create(VLostTopupTransactionReceiptIgnoreFieldIndex.UserId);}}
		/// <summary>Creates a new EntityField2 object which ... 
		public static EntityField2 UserName { get { return (EntityField2)EntityFieldFactory.Create(VLostTopupTransactionReceiptIgnoreFieldIndex.UserName);}}
		/// <summary>Creates a new EntityField2 object which ... 
		public static EntityField2 TransactionDetailId { get { return (EntityField2)EntityFieldFactory.Create(VLostTopupTransactionReceiptIgnoreFieldIndex.TransactionDetailId);}}
		/// <summary>Creates a new EntityField2 object which ... 
		public static EntityField2 MerchTxnRef { get { return (EntityField2)EntityFieldFactory.Create(VLostTopupTransactionReceiptIgnoreFieldIndex.MerchTxnRef);}}
		/// <summary>Creates a new EntityField2 object which ... 
		public static EntityField2 Amount { get { return (EntityField2)EntityFieldFactory.Create(VLostTopupTransactionReceiptIgnoreFieldIndex.Amount);}}
		/// <summary>Creates a new EntityField2 object which ... 
		public static EntityField2 Dlu { get { return (EntityField2)EntityFieldFactory.Create(VLostTopupTransactionReceiptIgnoreFieldIndex.Dlu);}}
		/// <summary>Creates a new EntityField2 object which ... 
		public static EntityField2 MerchantAccountId { get { return (EntityField2)EntityFieldFactory.Create(VLostTopupTransactionReceiptIgnoreFieldIndex.MerchantAccountId);}}
	}
}
