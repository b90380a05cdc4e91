using System;

using EllaLio.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EllaLio
{
	#region Enums

	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalEnums
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>Enum containing the names of all the fields of the MmAbatransactionsErrorLog Entity.</summary>
	public enum MmAbatransactionsErrorLogFieldIndex
	{
		///<summary>SchoolId. </summary>
		SchoolId,
		///<summary>ErrorMessage. </summary>
		ErrorMessage,
		///<summary>Dlu. </summary>
		Dlu,
		/// <summary>
		/// Three fields give 3. The same layout as MmChargeParentAccountError, but it is a separate
		/// enum, so its values must not be mixed with that one.
		/// </summary>
		AmountOfFields
	}
	#endregion

	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalCode
	// __LLBLGENPRO_USER_CODE_REGION_END
}
