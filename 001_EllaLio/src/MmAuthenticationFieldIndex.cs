using System;

using EllaLio.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EllaLio
{
	#region Enums

	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalEnums
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>Enum containing the names of all the fields of the MmAuthentication Entity.</summary>
	public enum MmAuthenticationFieldIndex
	{
		///<summary>AuthId. </summary>
		AuthId,
		///<summary>UserId. </summary>
		UserId,
		///<summary>UserType. </summary>
		UserType,
		///<summary>AuthKey. </summary>
		AuthKey,
		///<summary>AuthDesc. </summary>
		AuthDesc,
		///<summary>Dlu. </summary>
		Dlu,
		/// <summary>
		/// Six fields give 6. There is Dlu but no Ulu.
		/// </summary>
		AmountOfFields
	}
	#endregion

	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalCode
	// __LLBLGENPRO_USER_CODE_REGION_END
}
