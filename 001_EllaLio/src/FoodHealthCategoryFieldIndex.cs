using System;

using EllaLio.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EllaLio
{
	#region Enums

	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalEnums
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>Enum containing the names of all the fields of the FoodHealthCategory Entity.</summary>
	public enum FoodHealthCategoryFieldIndex
	{
		///<summary>FoodHealthCategoryId. </summary>
		FoodHealthCategoryId,
		///<summary>FoodHealthCategoryName. </summary>
		FoodHealthCategoryName,
		///<summary>Dlu. </summary>
		Dlu,
		///<summary>Ulu. </summary>
		Ulu,
		/// <summary>
		/// Four fields give 4. Positions are fixed by the order of the members, so reordering them
		/// remaps every index.
		/// </summary>
		AmountOfFields
	}
	#endregion

	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalCode
	// __LLBLGENPRO_USER_CODE_REGION_END
}
