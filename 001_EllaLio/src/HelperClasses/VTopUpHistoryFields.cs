using SD.LLBLGen.Pro.ORMSupportClasses;
using SD.LLBLGen.Pro.LinqSupportClasses;
using EllaLio.FactoryClasses;
using EllaLio;

namespace EllaLio.HelperClasses
{
	/// <summary>Field Creation Class for entity VTopUpHistoryEntity.</summary>
	public class VTopUpHistoryFields
	{
		/// <summary>Creates a new VTopUpHistoryEntity.Amount field instance</summary>
		public static EntityField2 Amount
		{
			// Each access builds a new field from VTopUpHistoryFieldIndex, so an alias set on one
			// instance is not shared.
			get { return (EntityField2)EntityFieldFactory.Create(VTopUpHistoryFieldIndex.Amount);}
		}

		/// <summary>Creates a new VTopUpHistoryEntity.ParentId field instance</summary>
		public static EntityField2 ParentId
		{
			get { return (EntityField2)EntityFieldFactory.Create(VTopUpHistoryFieldIndex.ParentId);}
		}

		/// <summary>Creates a new VTopUpHistoryEntity.Dlu field instance</summary>
		public static EntityField2 Dlu
		{
			get { return (EntityField2)EntityFieldFactory.Create(VTopUpHistoryFieldIndex.Dlu);}
		}

		/// <summary>Creates a new VTopUpHistoryEntity.TotalAccountBalanceAfterTopUp field instance</summary>
		public static EntityField2 TotalAccountBalanceAfterTopUp
		{
			// The balance after a top-up is a stored view column, not a sum over Amount worked out
			// here.
			get { return (EntityField2)EntityFieldFactory.Create(VTopUpHistoryFieldIndex.TotalAccountBalanceAfterTopUp);}
		}

		/// <summary>Creates a new VTopUpHistoryEntity.TransactionId field instance</summary>
		public static EntityField2 TransactionId
		{
			get { return (EntityField2)EntityFieldFactory.Create(VTopUpHistoryFieldIndex.TransactionId);}
		}

		/// <summary>Creates a new VTopUpHistoryEntity.TransactionDetailId field instance</summary>
		public static EntityField2 TransactionDetailId
		{
			// TransactionId and TransactionDetailId are separate fields, so a single transaction
			// can appear on several detail rows.
			get { return (EntityField2)EntityFieldFactory.Create(VTopUpHistoryFieldIndex.TransactionDetailId);}
		}

		/// <summary>Creates a new VTopUpHistoryEntity.MerchantAccountId field instance</summary>
		public static EntityField2 MerchantAccountId
		{
			get { return (EntityField2)EntityFieldFactory.Create(VTopUpHistoryFieldIndex.MerchantAccountId);}
		}

		/// <summary>Creates a new VTopUpHistoryEntity.SchoolId field instance</summary>
		public static EntityField2 SchoolId
		{
			get { return (EntityField2)EntityFieldFactory.Create(VTopUpHistoryFieldIndex.SchoolId);}
		}	
	}
}
