using System;

using EllaLio.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EllaLio
{
	#region Enums

	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalEnums
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>Enum containing the names of all the fields of the MealPeriod Entity.</summary>
	public enum MealPeriodFieldIndex
	{
		///<summary>MealPeriodId. </summary>
		MealPeriodId,
		///<summary>MealPeriodName. </summary>
		MealPeriodName,
		///<summary>MealPeriodStartTime. </summary>
		MealPeriodStartTime,
		///<summary>MealPeriodEndTime. </summary>
		MealPeriodEndTime,
		///<summary>PosMealPeriodId. </summary>
		PosMealPeriodId,
		///<summary>CanOrder. </summary>
		CanOrder,
		///<summary>IsActive. </summary>
		IsActive,
		///<summary>SchoolId. </summary>
		SchoolId,
		///<summary>Dlu. </summary>
		Dlu,
		///<summary>Ulu. </summary>
		Ulu,
		/// <summary>
		/// Ten MealPeriod fields give 10. SchoolId is at index 7 here, unlike most entities in this
		/// set.
		/// </summary>
		AmountOfFields
	}
	#endregion

	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalCode
	// __LLBLGENPRO_USER_CODE_REGION_END
}
