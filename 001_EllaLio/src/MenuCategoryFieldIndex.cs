using System;

using EllaLio.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EllaLio
{
	#region Enums

	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalEnums
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>Enum containing the names of all the fields of the MenuCategory Entity.</summary>
	public enum MenuCategoryFieldIndex
	{
		///<summary>MenuCategoryId. </summary>
		MenuCategoryId,
		///<summary>MenuCategoryDesc. </summary>
		MenuCategoryDesc,
		///<summary>MenuTabId. </summary>
		MenuTabId,
		///<summary>MenuCategorySequence. </summary>
		MenuCategorySequence,
		///<summary>SchoolId. </summary>
		SchoolId,
		///<summary>IsDeleted. </summary>
		IsDeleted,
		///<summary>Dlu. </summary>
		Dlu,
		///<summary>Ulu. </summary>
		Ulu,
		///<summary>ShopId. </summary>
		ShopId,
		///<summary>AcctAdjFee. </summary>
		AcctAdjFee,
		///<summary>PreOrderDays. </summary>
		PreOrderDays,
		///<summary>SchoolGlaccNumber. </summary>
		SchoolGlaccNumber,
		/// <summary>
		/// It equals the 12 MenuCategory fields. ShopId, AcctAdjFee, PreOrderDays and
		/// SchoolGlaccNumber take indices 8 to 11, after Ulu.
		/// </summary>
		AmountOfFields
	}
	#endregion

	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalCode
	// __LLBLGENPRO_USER_CODE_REGION_END
}
