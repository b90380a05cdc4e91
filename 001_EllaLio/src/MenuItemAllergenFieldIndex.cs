using System;

using EllaLio.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EllaLio
{
	#region Enums

	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalEnums
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>Enum containing the names of all the fields of the MenuItemAllergen Entity.</summary>
	public enum MenuItemAllergenFieldIndex
	{
		///<summary>MenuItemAllergenId. </summary>
		MenuItemAllergenId,
		///<summary>MenuItemId. </summary>
		MenuItemId,
		///<summary>AllergenId. </summary>
		AllergenId,
		/// <summary>
		/// Three fields give 3. This link entity has only its own key and the two foreign keys.
		/// </summary>
		AmountOfFields
	}
	#endregion

	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalCode
	// __LLBLGENPRO_USER_CODE_REGION_END
}
