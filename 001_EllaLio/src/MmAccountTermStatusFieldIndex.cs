using System;

using EllaLio.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EllaLio
{
	#region Enums

	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalEnums
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>Enum containing the names of all the fields of the MmAccountTermStatus Entity.</summary>
	public enum MmAccountTermStatusFieldIndex
	{
		///<summary>AccountStatusId. </summary>
		AccountStatusId,
		///<summary>SchoolId. </summary>
		SchoolId,
		///<summary>ParentId. </summary>
		ParentId,
		///<summary>SchoolTermId. </summary>
		SchoolTermId,
		///<summary>AccFeePerTerm. </summary>
		AccFeePerTerm,
		///<summary>ActiveFlag. </summary>
		ActiveFlag,
		///<summary>ActiveFlagSetDt. </summary>
		ActiveFlagSetDt,
		///<summary>ChargedParentDt. </summary>
		ChargedParentDt,
		///<summary>ChargedSchoolDt. </summary>
		ChargedSchoolDt,
		///<summary>ChargedAmount. </summary>
		ChargedAmount,
		/// <summary>
		/// Ten fields give 10. AccFeePerTerm is at index 4 and ChargedAmount at 9.
		/// </summary>
		AmountOfFields
	}
	#endregion

	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalCode
	// __LLBLGENPRO_USER_CODE_REGION_END
}
