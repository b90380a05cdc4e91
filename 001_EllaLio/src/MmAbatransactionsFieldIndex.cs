using System;

using EllaLio.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EllaLio
{
	#region Enums

	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalEnums
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>Enum containing the names of all the fields of the MmAbatransactions Entity.</summary>
	public enum MmAbatransactionsFieldIndex
	{
		///<summary>SchoolId. </summary>
		SchoolId,
		///<summary>ShopId. </summary>
		ShopId,
		///<summary>FromDate. </summary>
		FromDate,
		///<summary>ToDate. </summary>
		ToDate,
		///<summary>ServiceTypeId. </summary>
		ServiceTypeId,
		///<summary>TopupsPos. </summary>
		TopupsPos,
		///<summary>TopupsWeb. </summary>
		TopupsWeb,
		///<summary>CashSalesAmt. </summary>
		CashSalesAmt,
		///<summary>CashSalesAmtWeb. </summary>
		CashSalesAmtWeb,
		///<summary>OnlineSalesAmt. </summary>
		OnlineSalesAmt,
		///<summary>OnlineSalesAmtWeb. </summary>
		OnlineSalesAmtWeb,
		///<summary>CashFeePerc. </summary>
		CashFeePerc,
		///<summary>OnlineFeePerc. </summary>
		OnlineFeePerc,
		///<summary>CashFeeAmt. </summary>
		CashFeeAmt,
		///<summary>OnlineFeeAmt. </summary>
		OnlineFeeAmt,
		///<summary>WeeklyFeeAmt. </summary>
		WeeklyFeeAmt,
		///<summary>OneOffFeeAmt. </summary>
		OneOffFeeAmt,
		///<summary>TotalFeeAmt. </summary>
		TotalFeeAmt,
		///<summary>RecDiff. </summary>
		RecDiff,
		///<summary>NetSettlementAmt. </summary>
		NetSettlementAmt,
		///<summary>InvoiceNumber. </summary>
		InvoiceNumber,
		///<summary>IsEmailInvPdf. </summary>
		IsEmailInvPdf,
		///<summary>IsExported. </summary>
		IsExported,
		///<summary>RunDate. </summary>
		RunDate,
		/// <summary>
		/// It equals the 24 MmAbatransactions fields. The fee columns run from CashFeePerc at 11 to
		/// TotalFeeAmt at 17, and RunDate is last at 23.
		/// </summary>
		AmountOfFields
	}
	#endregion

	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalCode
	// __LLBLGENPRO_USER_CODE_REGION_END
}
