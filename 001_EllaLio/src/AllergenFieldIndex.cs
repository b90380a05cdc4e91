using System;

using EllaLio.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EllaLio
{
	#region Enums

	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalEnums
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>Enum containing the names of all the fields of the Allergen Entity.</summary>
	public enum AllergenFieldIndex
	{
		///<summary>AllergenId. </summary>
		AllergenId,
		///<summary>AllergenName. </summary>
		AllergenName,
		/// <summary>
		/// Two fields, AllergenId at 0 and AllergenName at 1, make this 2.
		/// </summary>
		AmountOfFields
	}
	#endregion

	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalCode
	// __LLBLGENPRO_USER_CODE_REGION_END
}
