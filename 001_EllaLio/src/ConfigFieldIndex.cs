using System;

using EllaLio.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EllaLio
{
	#region Enums

	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalEnums
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>Enum containing the names of all the fields of the Config Entity.</summary>
	public enum ConfigFieldIndex
	{
		///<summary>ConfigId. </summary>
		ConfigId,
		///<summary>ConfigKey. </summary>
		ConfigKey,
		///<summary>ConfigValueText. </summary>
		ConfigValueText,
		///<summary>ConfigValueNum. </summary>
		ConfigValueNum,
		///<summary>ConfigValueCurrency. </summary>
		ConfigValueCurrency,
		///<summary>TimeZoneOffSet. </summary>
		TimeZoneOffSet,
		/// <summary>
		/// It equals the 6 Config fields, and TimeZoneOffSet is index 5. Config has no Dlu or Ulu
		/// field.
		/// </summary>
		AmountOfFields
	}
	#endregion

	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalCode
	// __LLBLGENPRO_USER_CODE_REGION_END
}
