using System;

using EllaLio.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EllaLio
{
	#region Enums

	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalEnums
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>Enum containing the names of all the fields of the Class Entity.</summary>
	public enum ClassFieldIndex
	{
		///<summary>ClassId. </summary>
		ClassId,
		///<summary>ClassCode. </summary>
		ClassCode,
		///<summary>ClassCode1. </summary>
		ClassCode1,
		///<summary>ClassCode2. </summary>
		ClassCode2,
		///<summary>SchoolId. </summary>
		SchoolId,
		///<summary>IsDeleted. </summary>
		IsDeleted,
		///<summary>Dlu. </summary>
		Dlu,
		///<summary>Ulu. </summary>
		Ulu,
		///<summary>AllowSnackMoney. </summary>
		AllowSnackMoney,
		///<summary>CanOrder. </summary>
		CanOrder,
		///<summary>CanPurchOverCounter. </summary>
		CanPurchOverCounter,
		/// <summary>
		/// It equals the 11 Class fields. The three CanOrder-style flags come after Ulu, so their
		/// indices are 8, 9 and 10.
		/// </summary>
		AmountOfFields
	}
	#endregion

	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalCode
	// __LLBLGENPRO_USER_CODE_REGION_END
}
