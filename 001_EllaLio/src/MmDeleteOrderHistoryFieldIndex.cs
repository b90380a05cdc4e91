using System;

using EllaLio.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EllaLio
{
	#region Enums

	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalEnums
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>Enum containing the names of all the fields of the MmDeleteOrderHistory Entity.</summary>
	public enum MmDeleteOrderHistoryFieldIndex
	{
		///<summary>DeleteOrderHistoryId. </summary>
		DeleteOrderHistoryId,
		///<summary>ParentId. </summary>
		ParentId,
		///<summary>DeleteOrderTotalItemAmount. </summary>
		DeleteOrderTotalItemAmount,
		///<summary>DeleteOrderTotalMmfeeAmount. </summary>
		DeleteOrderTotalMmfeeAmount,
		///<summary>DeleteOrderTotalAmount. </summary>
		DeleteOrderTotalAmount,
		///<summary>AmountBalanceAfterDeleteOrder. </summary>
		AmountBalanceAfterDeleteOrder,
		///<summary>Dlu. </summary>
		Dlu,
		///<summary>OrderId. </summary>
		OrderId,
		///<summary>ShopId. </summary>
		ShopId,
		/// <summary>
		/// Nine fields give 9. OrderId and ShopId come after Dlu, at indices 7 and 8.
		/// </summary>
		AmountOfFields
	}
	#endregion

	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalCode
	// __LLBLGENPRO_USER_CODE_REGION_END
}
