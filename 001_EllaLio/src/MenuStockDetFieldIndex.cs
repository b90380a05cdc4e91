using System;

using EllaLio.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EllaLio
{
	#region Enums

	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalEnums
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>Enum containing the names of all the fields of the MenuStockDet Entity.</summary>
	public enum MenuStockDetFieldIndex
	{
		///<summary>MenuStockDetId. </summary>
		MenuStockDetId,
		///<summary>MenuItemId. </summary>
		MenuItemId,
		///<summary>StockItemId. </summary>
		StockItemId,
		///<summary>Qty. </summary>
		Qty,
		///<summary>SchoolId. </summary>
		SchoolId,
		///<summary>Dlu. </summary>
		Dlu,
		///<summary>Ulu. </summary>
		Ulu,
		/// <summary>
		/// Seven fields give 7. Unlike MenuMealDet, there is no IsDeleted field.
		/// </summary>
		AmountOfFields
	}
	#endregion

	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalCode
	// __LLBLGENPRO_USER_CODE_REGION_END
}
