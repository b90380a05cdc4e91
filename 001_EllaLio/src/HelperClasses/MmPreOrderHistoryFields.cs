using EllaLio;

using EllaLio.FactoryClasses;
using EllaLio.RelationClasses;
using EllaLio.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EllaLio.HelperClasses
{
	/// <summary>Field Creation Class for entity MmPreOrderHistoryEntity</summary>
	public class MmPreOrderHistoryFields
	{
		/// <summary>Creates a new MmPreOrderHistoryEntity.PreOrderHistoryId field instance</summary>
		public static EntityField2 PreOrderHistoryId
		{
			// This is the row identifier handle for the history table. Every read returns a new
			// instance from the factory.
			get { return (EntityField2)EntityFieldFactory.Create(MmPreOrderHistoryFieldIndex.PreOrderHistoryId);}
		}

		/// <summary>Creates a new MmPreOrderHistoryEntity.ParentId field instance</summary>
		public static EntityField2 ParentId
		{
			get { return (EntityField2)EntityFieldFactory.Create(MmPreOrderHistoryFieldIndex.ParentId);}
		}

		/// <summary>Creates a new MmPreOrderHistoryEntity.PreOrderTotalItemAmount field instance</summary>
		public static EntityField2 PreOrderTotalItemAmount
		{
			// The three amount fields are separate columns, each with its own index. Any relation
			// between them is kept outside these handles.
			get { return (EntityField2)EntityFieldFactory.Create(MmPreOrderHistoryFieldIndex.PreOrderTotalItemAmount);}
		}

		/// <summary>Creates a new MmPreOrderHistoryEntity.PreOrderTotalMmfeeAmount field instance</summary>
		public static EntityField2 PreOrderTotalMmfeeAmount
		{
			get { return (EntityField2)EntityFieldFactory.Create(MmPreOrderHistoryFieldIndex.PreOrderTotalMmfeeAmount);}
		}

		/// <summary>Creates a new MmPreOrderHistoryEntity.PreOrderTotalAmount field instance</summary>
		public static EntityField2 PreOrderTotalAmount
		{
			// Sums or other aggregates set on this handle only apply to the instance that was
			// returned. They never apply to later reads.
			get { return (EntityField2)EntityFieldFactory.Create(MmPreOrderHistoryFieldIndex.PreOrderTotalAmount);}
		}

		/// <summary>Creates a new MmPreOrderHistoryEntity.AmountBalanceAfterPreOrder field instance</summary>
		public static EntityField2 AmountBalanceAfterPreOrder
		{
			// Each read builds the handle again, so calling it inside a loop creates one object
			// per iteration.
			get { return (EntityField2)EntityFieldFactory.Create(MmPreOrderHistoryFieldIndex.AmountBalanceAfterPreOrder);}
		}

		/// <summary>Creates a new MmPreOrderHistoryEntity.Dlu field instance</summary>
		public static EntityField2 Dlu
		{
			get { return (EntityField2)EntityFieldFactory.Create(MmPreOrderHistoryFieldIndex.Dlu);}
		}

		/// <summary>Creates a new MmPreOrderHistoryEntity.OrderId field instance</summary>
		public static EntityField2 OrderId
		{
			get { return (EntityField2)EntityFieldFactory.Create(MmPreOrderHistoryFieldIndex.OrderId);}
		}

		/// <summary>Creates a new MmPreOrderHistoryEntity.ShopId field instance</summary>
		public static EntityField2 ShopId
		{
			get { return (EntityField2)EntityFieldFactory.Create(MmPreOrderHistoryFieldIndex.ShopId);}
		}

		/// <summary>Creates a new MmPreOrderHistoryEntity.IsOneOffPurchase field instance</summary>
		public static EntityField2 IsOneOffPurchase
		{
			// This maps to its own index in the enum. Filters on it go through a predicate built
			// from this fresh handle.
			get { return (EntityField2)EntityFieldFactory.Create(MmPreOrderHistoryFieldIndex.IsOneOffPurchase);}
		}

		/// <summary>Creates a new MmPreOrderHistoryEntity.MenuTabId field instance</summary>
		public static EntityField2 MenuTabId
		{
			get { return (EntityField2)EntityFieldFactory.Create(MmPreOrderHistoryFieldIndex.MenuTabId);}
		}

		/// <summary>Creates a new MmPreOrderHistoryEntity.AccountAdjustFreeText field instance</summary>
		public static EntityField2 AccountAdjustFreeText
		{
			// The handle carries only column metadata, and its value comes from the query result.
			// A null result is left to the caller.
			get { return (EntityField2)EntityFieldFactory.Create(MmPreOrderHistoryFieldIndex.AccountAdjustFreeText);}
		}
	}
}
