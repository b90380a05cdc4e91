using System;

using EllaLio.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EllaLio
{
	#region Enums

	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalEnums
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>Enum containing the names of all the fields of the MmChargeParentAccountError Entity.</summary>
	public enum MmChargeParentAccountErrorFieldIndex
	{
		///<summary>SchoolId. </summary>
		SchoolId,
		///<summary>ErrorMessage. </summary>
		ErrorMessage,
		///<summary>Dlu. </summary>
		Dlu,
		/// <summary>
		/// Three fields give 3. The same shape as the ABA error log, but each enum's values belong
		/// to its own entity only.
		/// </summary>
		AmountOfFields
	}
	#endregion

	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalCode
	// __LLBLGENPRO_USER_CODE_REGION_END
}
