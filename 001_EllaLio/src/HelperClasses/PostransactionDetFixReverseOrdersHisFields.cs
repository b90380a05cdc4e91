/*
 * Exposes each column of the PostransactionDetFixReverseOrdersHis entity as a static property that
 * asks EntityFieldFactory for a field object keyed by the matching
 * PostransactionDetFixReverseOrdersHisFieldIndex member and casts it to EntityField2. The class
 * declares no fields, so nothing is cached or shared: every property read calls the factory again.
 * The properties are independent of one another, so they can be read in any order and none needs
 * an instance of the class.
 */
namespace EllaLio.HelperClasses
{
	/// <summary>Field Creation Class for entity PostransactionDetFixReverseOrdersHisEntity</summary>
	public class PostransactionDetFixReverseOrdersHisFields
	{
		/// <summary>Creates a new PostransactionDetFixReverseOrdersHisEntity.ReconcileDt field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ReconcileDt
		{
			// The explicit cast means that if the factory returned something other than an
			// EntityField2, this getter would throw InvalidCastException instead of returning
			// null.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(PostransactionDetFixReverseOrdersHisFieldIndex.ReconcileDt); }
		}
		/// <summary>Creates a new PostransactionDetFixReverseOrdersHisEntity.TransactionDetId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TransactionDetId
		{
			// Each property name must stay paired with the index member of the same name; pointing
			// this getter at another member would still compile but would silently hand back a
			// different column's field.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(PostransactionDetFixReverseOrdersHisFieldIndex.TransactionDetId); }
		}
		/// <summary>Creates a new PostransactionDetFixReverseOrdersHisEntity.TransactionDt field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TransactionDt
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(PostransactionDetFixReverseOrdersHisFieldIndex.TransactionDt); }
		}
		/// <summary>Creates a new PostransactionDetFixReverseOrdersHisEntity.PostransactionId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PostransactionId
		{
			// PostransactionId and TransactionDetId are separate index members, so each getter
			// yields a field for its own column even though both names refer to transactions.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(PostransactionDetFixReverseOrdersHisFieldIndex.PostransactionId); }
		}
		/// <summary>Creates a new PostransactionDetFixReverseOrdersHisEntity.Qty field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Qty
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(PostransactionDetFixReverseOrdersHisFieldIndex.Qty); }
		}
		/// <summary>Creates a new PostransactionDetFixReverseOrdersHisEntity.ItemAmt field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ItemAmt
		{
			// ItemAmt, AcfeeAmt and SubTotalAmt are three separate lookups; no getter here derives
			// one amount from the others.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(PostransactionDetFixReverseOrdersHisFieldIndex.ItemAmt); }
		}
		/// <summary>Creates a new PostransactionDetFixReverseOrdersHisEntity.AcfeeAmt field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AcfeeAmt
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(PostransactionDetFixReverseOrdersHisFieldIndex.AcfeeAmt); }
		}
		/// <summary>Creates a new PostransactionDetFixReverseOrdersHisEntity.SubTotalAmt field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SubTotalAmt
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(PostransactionDetFixReverseOrdersHisFieldIndex.SubTotalAmt); }
		}
		/// <summary>Creates a new PostransactionDetFixReverseOrdersHisEntity.ItemId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ItemId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(PostransactionDetFixReverseOrdersHisFieldIndex.ItemId); }
		}
		/// <summary>Creates a new PostransactionDetFixReverseOrdersHisEntity.ItemDescription field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ItemDescription
		{
			// Like every other getter in this class, this one reads no instance or static state,
			// so two reads in a row make two separate factory calls.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(PostransactionDetFixReverseOrdersHisFieldIndex.ItemDescription); }
		}
		/// <summary>Creates a new PostransactionDetFixReverseOrdersHisEntity.Duplicate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Duplicate
		{
			// The Duplicate column is obtained through the same factory path as the rest; the
			// getter does not inspect or interpret the column's value.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(PostransactionDetFixReverseOrdersHisFieldIndex.Duplicate); }
		}
		/// <summary>Creates a new PostransactionDetFixReverseOrdersHisEntity.SchoolId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SchoolId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(PostransactionDetFixReverseOrdersHisFieldIndex.SchoolId); }
		}
		/// <summary>Creates a new PostransactionDetFixReverseOrdersHisEntity.SchoolName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SchoolName
		{
			// Any new getter added after this one needs its own member in
			// PostransactionDetFixReverseOrdersHisFieldIndex, because the factory is keyed only by
			// that enum value.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(PostransactionDetFixReverseOrdersHisFieldIndex.SchoolName); }
		}
	}
}
