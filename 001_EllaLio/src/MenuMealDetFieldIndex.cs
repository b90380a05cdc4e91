using System;

using EllaLio.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EllaLio
{
	#region Enums

	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalEnums
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>Enum containing the names of all the fields of the MenuMealDet Entity.</summary>
	public enum MenuMealDetFieldIndex
	{
		///<summary>MenuMealDetId. </summary>
		MenuMealDetId,
		///<summary>MenuItemId. </summary>
		MenuItemId,
		///<summary>MealId. </summary>
		MealId,
		///<summary>Qty. </summary>
		Qty,
		///<summary>SchoolId. </summary>
		SchoolId,
		///<summary>IsDeleted. </summary>
		IsDeleted,
		///<summary>Dlu. </summary>
		Dlu,
		///<summary>Ulu. </summary>
		Ulu,
		/// <summary>
		/// Eight fields give 8. Qty is at index 3, after the two ids it links.
		/// </summary>
		AmountOfFields
	}
	#endregion

	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalCode
	// __LLBLGENPRO_USER_CODE_REGION_END
}
