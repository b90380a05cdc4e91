using System;

using EllaLio.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EllaLio
{
	#region Enums

	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalEnums
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>Enum containing the names of all the fields of the MenuItemNutritionalDet Entity.</summary>
	public enum MenuItemNutritionalDetFieldIndex
	{
		///<summary>MenNutritionalItemDetId. </summary>
		MenNutritionalItemDetId,
		///<summary>MenuItemId. </summary>
		MenuItemId,
		///<summary>NutritionalItemId. </summary>
		NutritionalItemId,
		///<summary>Amount. </summary>
		Amount,
		///<summary>IsDeleted. </summary>
		IsDeleted,
		///<summary>Dlu. </summary>
		Dlu,
		///<summary>Ulu. </summary>
		Ulu,
		/// <summary>
		/// Seven fields give 7. The key is spelled MenNutritionalItemDetId and must be used as
		/// written.
		/// </summary>
		AmountOfFields
	}
	#endregion

	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalCode
	// __LLBLGENPRO_USER_CODE_REGION_END
}
