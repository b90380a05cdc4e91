using System;

using EllaLio.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EllaLio
{
	#region Enums

	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalEnums
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>Enum containing the names of all the fields of the AddressType Entity.</summary>
	public enum AddressTypeFieldIndex
	{
		///<summary>AddressTypeId. </summary>
		AddressTypeId,
		///<summary>AddressTypeDesc. </summary>
		AddressTypeDesc,
		///<summary>Dlu. </summary>
		Dlu,
		///<summary>Ulu. </summary>
		Ulu,
		/// <summary>
		/// With 4 fields numbered 0 to 3, this sentinel is 4, the field count.
		/// </summary>
		AmountOfFields
	}
	#endregion

	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalCode
	// __LLBLGENPRO_USER_CODE_REGION_END
}
