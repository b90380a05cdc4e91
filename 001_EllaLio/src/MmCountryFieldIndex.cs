using System;

using EllaLio.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EllaLio
{
	#region Enums

	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalEnums
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>Enum containing the names of all the fields of the MmCountry Entity.</summary>
	public enum MmCountryFieldIndex
	{
		///<summary>CountryCode. </summary>
		CountryCode,
		///<summary>CountryName. </summary>
		CountryName,
		/// <summary>
		/// Two fields give 2. CountryCode at index 0 is the first member.
		/// </summary>
		AmountOfFields
	}
	#endregion

	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalCode
	// __LLBLGENPRO_USER_CODE_REGION_END
}
