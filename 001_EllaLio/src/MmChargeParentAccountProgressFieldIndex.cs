using System;

using EllaLio.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EllaLio
{
	#region Enums

	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalEnums
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>Enum containing the names of all the fields of the MmChargeParentAccountProgress Entity.</summary>
	public enum MmChargeParentAccountProgressFieldIndex
	{
		///<summary>Percentage. </summary>
		Percentage,
		///<summary>RunDate. </summary>
		RunDate,
		/// <summary>
		/// Two fields give 2, matching MmAbaprogress member for member, yet the two are distinct
		/// enum types.
		/// </summary>
		AmountOfFields
	}
	#endregion

	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalCode
	// __LLBLGENPRO_USER_CODE_REGION_END
}
