///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////

namespace EllaLio.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity MmExceptionReportsEntity</summary>
	public class MmExceptionReportsFields
	{
		/// <summary>Creates a new MmExceptionReportsFields.ParentId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ParentId
		{ 
			// ParentId and AccId both identify a row here. A filter that needs a single report row
			// should say which key it is using.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MmExceptionReportsFieldIndex.ParentId);}
		}

		/// <summary>Creates a new MmExceptionReportsFields.RecordedAccountBalance field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RecordedAccountBalance
		{ 
			// RecordedAccountBalance, HistAccountBalance, ActualTransBal and CurrentAccBal are
			// four distinct columns. Comparing them in a predicate needs one field object per
			// column, and each property call supplies a fresh one.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MmExceptionReportsFieldIndex.RecordedAccountBalance);}
		}

		/// <summary>Creates a new MmExceptionReportsFields.TotalTransactions field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TotalTransactions
		{ 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MmExceptionReportsFieldIndex.TotalTransactions);}
		}

		/// <summary>Creates a new MmExceptionReportsFields.TotalTopups field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TotalTopups
		{ 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MmExceptionReportsFieldIndex.TotalTopups);}
		}

		/// <summary>Creates a new MmExceptionReportsFields.TotalOrders field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TotalOrders
		{ 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MmExceptionReportsFieldIndex.TotalOrders);}
		}

		/// <summary>Creates a new MmExceptionReportsFields.AccountKeepingFee field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccountKeepingFee
		{ 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MmExceptionReportsFieldIndex.AccountKeepingFee);}
		}

		/// <summary>Creates a new MmExceptionReportsFields.CardReplacementFee field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CardReplacementFee
		{ 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MmExceptionReportsFieldIndex.CardReplacementFee);}
		}

		/// <summary>Creates a new MmExceptionReportsFields.ManualAccountAdjustment field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ManualAccountAdjustment
		{ 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MmExceptionReportsFieldIndex.ManualAccountAdjustment);}
		}

		/// <summary>Creates a new MmExceptionReportsFields.RunningTotal field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RunningTotal
		{ 
			// Combining RunningTotal with the other totals in an expression requires separate
			// instances. Reading the property twice already gives two independent objects.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MmExceptionReportsFieldIndex.RunningTotal);}
		}

		/// <summary>Creates a new MmExceptionReportsFields.HistAccountBalance field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HistAccountBalance
		{ 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MmExceptionReportsFieldIndex.HistAccountBalance);}
		}

		/// <summary>Creates a new MmExceptionReportsFields.HistPlacedOrders field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HistPlacedOrders
		{ 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MmExceptionReportsFieldIndex.HistPlacedOrders);}
		}

		/// <summary>Creates a new MmExceptionReportsFields.HistDeletedOrders field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HistDeletedOrders
		{ 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MmExceptionReportsFieldIndex.HistDeletedOrders);}
		}

		/// <summary>Creates a new MmExceptionReportsFields.HistSnackMoneyOrderMeal field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HistSnackMoneyOrderMeal
		{ 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MmExceptionReportsFieldIndex.HistSnackMoneyOrderMeal);}
		}

		/// <summary>Creates a new MmExceptionReportsFields.HistMmfee field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HistMmfee
		{ 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MmExceptionReportsFieldIndex.HistMmfee);}
		}

		/// <summary>Creates a new MmExceptionReportsFields.UserName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UserName
		{ 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MmExceptionReportsFieldIndex.UserName);}
		}

		/// <summary>Creates a new MmExceptionReportsFields.RecResult field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RecResult
		{ 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MmExceptionReportsFieldIndex.RecResult);}
		}

		/// <summary>Creates a new MmExceptionReportsFields.ActualTransBal field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ActualTransBal
		{ 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MmExceptionReportsFieldIndex.ActualTransBal);}
		}

		/// <summary>Creates a new MmExceptionReportsFields.CurrentAccBal field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CurrentAccBal
		{ 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MmExceptionReportsFieldIndex.CurrentAccBal);}
		}

		/// <summary>Creates a new MmExceptionReportsFields.Rc field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rc
		{ 
			// Rc is passed to the factory under this name only. Its meaning comes from the entity,
			// not from this class.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MmExceptionReportsFieldIndex.Rc);}
		}

		/// <summary>Creates a new MmExceptionReportsFields.AccId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccId
		{ 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MmExceptionReportsFieldIndex.AccId);}
		}

		/// <summary>Creates a new MmExceptionReportsFields.MerchantAccountId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MerchantAccountId
		{ 
			// MerchantAccountId has the same name as the key field in MmMerchantAccountFields. A
			// join between the two needs both field objects, one from each class.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MmExceptionReportsFieldIndex.MerchantAccountId);}
		}



	}
}
