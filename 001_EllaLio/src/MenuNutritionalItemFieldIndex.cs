using System;

using EllaLio.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EllaLio
{
	#region Enums

	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalEnums
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>Enum containing the names of all the fields of the MenuNutritionalItem Entity.</summary>
	public enum MenuNutritionalItemFieldIndex
	{
		///<summary>NutiritionalItemId. </summary>
		NutiritionalItemId,
		///<summary>NutritionalItemDesc. </summary>
		NutritionalItemDesc,
		///<summary>Notes. </summary>
		Notes,
		///<summary>DailyAllowanceMin. </summary>
		DailyAllowanceMin,
		///<summary>DailyAllowanceMax. </summary>
		DailyAllowanceMax,
		///<summary>Units. </summary>
		Units,
		///<summary>AlternativeUnits. </summary>
		AlternativeUnits,
		///<summary>Dlu. </summary>
		Dlu,
		///<summary>Ulu. </summary>
		Ulu,
		///<summary>OrangeLevel. </summary>
		OrangeLevel,
		///<summary>RedLevel. </summary>
		RedLevel,
		/// <summary>
		/// It equals the 11 MenuNutritionalItem fields. OrangeLevel and RedLevel are at 9 and 10,
		/// after Ulu. The key is spelled NutiritionalItemId.
		/// </summary>
		AmountOfFields
	}
	#endregion

	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalCode
	// __LLBLGENPRO_USER_CODE_REGION_END
}
