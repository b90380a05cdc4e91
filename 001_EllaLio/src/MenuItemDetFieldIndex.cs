using System;

using EllaLio.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EllaLio
{
	#region Enums

	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalEnums
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>Enum containing the names of all the fields of the MenuItemDet Entity.</summary>
	public enum MenuItemDetFieldIndex
	{
		///<summary>MenuItemDetId. </summary>
		MenuItemDetId,
		///<summary>MenuItemId. </summary>
		MenuItemId,
		///<summary>Photo. </summary>
		Photo,
		///<summary>BackColour. </summary>
		BackColour,
		///<summary>ForeColour. </summary>
		ForeColour,
		///<summary>IsAllWeek. </summary>
		IsAllWeek,
		///<summary>IsMon. </summary>
		IsMon,
		///<summary>IsTue. </summary>
		IsTue,
		///<summary>IsWed. </summary>
		IsWed,
		///<summary>IsThu. </summary>
		IsThu,
		///<summary>IsFri. </summary>
		IsFri,
		///<summary>IsSat. </summary>
		IsSat,
		///<summary>IsSun. </summary>
		IsSun,
		///<summary>IsAllMealPeriods. </summary>
		IsAllMealPeriods,
		///<summary>SchoolId. </summary>
		SchoolId,
		///<summary>Ulu. </summary>
		Ulu,
		///<summary>Dlu. </summary>
		Dlu,
		///<summary>MinOrderQty. </summary>
		MinOrderQty,
		///<summary>OutOfStock. </summary>
		OutOfStock,
		///<summary>MaxDailyOrderQty. </summary>
		MaxDailyOrderQty,
		///<summary>MealPeriod1Pos. </summary>
		MealPeriod1Pos,
		///<summary>MealPeriod2Pos. </summary>
		MealPeriod2Pos,
		///<summary>MealPeriod3Pos. </summary>
		MealPeriod3Pos,
		///<summary>MealPeriod4Pos. </summary>
		MealPeriod4Pos,
		///<summary>MealPeriod1Web. </summary>
		MealPeriod1Web,
		///<summary>MealPeriod2Web. </summary>
		MealPeriod2Web,
		///<summary>MealPeriod3Web. </summary>
		MealPeriod3Web,
		///<summary>MealPeriod4Web. </summary>
		MealPeriod4Web,
		/// <summary>
		/// It equals the 28 MenuItemDet fields. That is seven day flags, IsMon to IsSun at indices
		/// 6 to 12, then four Pos and four Web meal-period fields at 20 to 27.
		/// </summary>
		AmountOfFields
	}
	#endregion

	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalCode
	// __LLBLGENPRO_USER_CODE_REGION_END
}
