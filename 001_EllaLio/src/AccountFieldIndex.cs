using System;

using EllaLio.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EllaLio
{
	#region Enums

	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalEnums
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>Enum containing the names of all the fields of the Account Entity.</summary>
	public enum AccountFieldIndex
	{
		///<summary>AccountId. </summary>
		AccountId,
		///<summary>SchoolId. </summary>
		SchoolId,
		///<summary>AccountBalance. </summary>
		AccountBalance,
		///<summary>PendingAmount. </summary>
		PendingAmount,
		///<summary>TransferDt. </summary>
		TransferDt,
		///<summary>IsDeleted. </summary>
		IsDeleted,
		///<summary>Dlu. </summary>
		Dlu,
		///<summary>Ulu. </summary>
		Ulu,
		/// <summary>
		/// Members number from 0, so this sentinel equals the field count, 8 for Account. New
		/// fields must go above it, and inserting one shifts every later index.
		/// </summary>
		AmountOfFields
	}
	#endregion

	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalCode
	// __LLBLGENPRO_USER_CODE_REGION_END
}
