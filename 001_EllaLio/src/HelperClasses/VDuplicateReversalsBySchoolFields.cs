///////////////////////////////////////////////////////////////
// This is generated code.
//////////////////////////////////////////////////////////////
using System.Data.Common;
using SD.LLBLGen.Pro.ORMSupportClasses;

using EllaLio;
using EllaLio.FactoryClasses;
using EllaLio.RelationClasses;
using EllaLio.HelperClasses;

namespace EllaLio.HelperClasses
{
	/// <summary>Field Creation Class for entity VDuplicateReversalsBySchoolEntity</summary>
	public partial class VDuplicateReversalsBySchoolFields
	{
		/// <summary>Creates a new VDuplicateReversalsBySchoolEntity.TransactionDt field instance</summary>
		public static EntityField2 TransactionDt
		{
			// Every accessor builds a new field instance, so a sort or filter set on one copy
			// stays local to that query element.
			get { return (EntityField2)EntityFieldFactory.Create(VDuplicateReversalsBySchoolFieldIndex.TransactionDt);}
		}

		/// <summary>Creates a new VDuplicateReversalsBySchoolEntity.TransactionDetId field instance</summary>
		public static EntityField2 TransactionDetId
		{
			get { return (EntityField2)EntityFieldFactory.Create(VDuplicateReversalsBySchoolFieldIndex.TransactionDetId);}
		}

		/// <summary>Creates a new VDuplicateReversalsBySchoolEntity.PostransactionId field instance</summary>
		public static EntityField2 PostransactionId
		{
			// One PostransactionId can appear on several rows, one for each TransactionDetId.
			// Grouping by this field brings the detail lines of a transaction back together.
			get { return (EntityField2)EntityFieldFactory.Create(VDuplicateReversalsBySchoolFieldIndex.PostransactionId);}
		}

		/// <summary>Creates a new VDuplicateReversalsBySchoolEntity.Qty field instance</summary>
		public static EntityField2 Qty
		{
			// Qty, ItemAmt, AcfeeAmt and SubTotalAmt are separate columns. A total over them
			// should use the same field objects within one aggregate expression.
			get { return (EntityField2)EntityFieldFactory.Create(VDuplicateReversalsBySchoolFieldIndex.Qty);}
		}

		/// <summary>Creates a new VDuplicateReversalsBySchoolEntity.ItemAmt field instance</summary>
		public static EntityField2 ItemAmt
		{
			get { return (EntityField2)EntityFieldFactory.Create(VDuplicateReversalsBySchoolFieldIndex.ItemAmt);}
		}

		/// <summary>Creates a new VDuplicateReversalsBySchoolEntity.AcfeeAmt field instance</summary>
		public static EntityField2 AcfeeAmt
		{
			get { return (EntityField2)EntityFieldFactory.Create(VDuplicateReversalsBySchoolFieldIndex.AcfeeAmt);}
		}

		/// <summary>Creates a new VDuplicateReversalsBySchoolEntity.SubTotalAmt field instance</summary>
		public static EntityField2 SubTotalAmt
		{
			get { return (EntityField2)EntityFieldFactory.Create(VDuplicateReversalsBySchoolFieldIndex.SubTotalAmt);}
		}

		/// <summary>Creates a new VDuplicateReversalsBySchoolEntity.ItemId field instance</summary>
		public static EntityField2 ItemId
		{
			get { return (EntityField2)EntityFieldFactory.Create(VDuplicateReversalsBySchoolFieldIndex.ItemId);}
		}

		/// <summary>Creates a new VDuplicateReversalsBySchoolEntity.ItemDescription field instance</summary>
		public static EntityField2 ItemDescription
		{
			get { return (EntityField2)EntityFieldFactory.Create(VDuplicateReversalsBySchoolFieldIndex.ItemDescription);}
		}

		/// <summary>Creates a new VDuplicateReversalsBySchoolEntity.Duplicate field instance</summary>
		public static EntityField2 Duplicate
		{
			// This field is exposed with no filter. The rows to treat as duplicates are chosen by
			// the caller's predicate on it.
			get { return (EntityField2)EntityFieldFactory.Create(VDuplicateReversalsBySchoolFieldIndex.Duplicate);}
		}

		/// <summary>Creates a new VDuplicateReversalsBySchoolEntity.SchoolId field instance</summary>
		public static EntityField2 SchoolId
		{
			// Without a predicate on SchoolId the results cover all schools. SchoolName is
			// repeated on every row of the same school.
			get { return (EntityField2)EntityFieldFactory.Create(VDuplicateReversalsBySchoolFieldIndex.SchoolId);}
		}

		/// <summary>Creates a new VDuplicateReversalsBySchoolEntity.SchoolName field instance</summary>
		public static EntityField2 SchoolName
		{
			get { return (EntityField2)EntityFieldFactory.Create(VDuplicateReversalsBySchoolFieldIndex.SchoolName);}
		}
	}
}
