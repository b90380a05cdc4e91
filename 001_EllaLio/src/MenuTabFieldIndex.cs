using System;

using EllaLio.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EllaLio
{
	#region Enums

	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalEnums
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>Enum containing the names of all the fields of the MenuTab Entity.</summary>
	public enum MenuTabFieldIndex
	{
		///<summary>MenuTabId. </summary>
		MenuTabId,
		///<summary>MenuTabLabel. </summary>
		MenuTabLabel,
		///<summary>ShopId. </summary>
		ShopId,
		///<summary>ShowPrice. </summary>
		ShowPrice,
		/// <summary>
		/// Four fields give 4. MenuTab has no SchoolId, only ShopId.
		/// </summary>
		AmountOfFields
	}
	#endregion

	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalCode
	// __LLBLGENPRO_USER_CODE_REGION_END
}
