using System;

using EllaLio.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EllaLio
{
	#region Enums

	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalEnums
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>Enum containing the names of all the fields of the MenuSubCategory Entity.</summary>
	public enum MenuSubCategoryFieldIndex
	{
		///<summary>MenuSubCategoryId. </summary>
		MenuSubCategoryId,
		///<summary>SchoolId. </summary>
		SchoolId,
		///<summary>MenuSubCategoryName. </summary>
		MenuSubCategoryName,
		///<summary>MenuCategoryId. </summary>
		MenuCategoryId,
		///<summary>IsDeleted. </summary>
		IsDeleted,
		///<summary>TransferDt. </summary>
		TransferDt,
		///<summary>MenuSubCategorySequence. </summary>
		MenuSubCategorySequence,
		///<summary>Dlu. </summary>
		Dlu,
		///<summary>Ulu. </summary>
		Ulu,
		/// <summary>
		/// Nine fields give 9. MenuSubCategorySequence sits at index 6, before Dlu and Ulu.
		/// </summary>
		AmountOfFields
	}
	#endregion

	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalCode
	// __LLBLGENPRO_USER_CODE_REGION_END
}
