using System;

using EllaLio.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EllaLio
{
	#region Enums

	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalEnums
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>Enum containing the names of all the fields of the MmCanteenRules Entity.</summary>
	public enum MmCanteenRulesFieldIndex
	{
		///<summary>CanteenRuleId. </summary>
		CanteenRuleId,
		///<summary>CanteenRule. </summary>
		CanteenRule,
		///<summary>SchoolId. </summary>
		SchoolId,
		///<summary>Dlu. </summary>
		Dlu,
		///<summary>Ulu. </summary>
		Ulu,
		///<summary>IsDeleted. </summary>
		IsDeleted,
		/// <summary>
		/// Six fields give 6. IsDeleted comes last here, at index 5, after Ulu.
		/// </summary>
		AmountOfFields
	}
	#endregion

	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalCode
	// __LLBLGENPRO_USER_CODE_REGION_END
}
