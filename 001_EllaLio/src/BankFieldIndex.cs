using System;

using EllaLio.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EllaLio
{
	#region Enums

	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalEnums
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>Enum containing the names of all the fields of the Bank Entity.</summary>
	public enum BankFieldIndex
	{
		///<summary>BankId. </summary>
		BankId,
		///<summary>BankName. </summary>
		BankName,
		///<summary>IsDeleted. </summary>
		IsDeleted,
		///<summary>Dlu. </summary>
		Dlu,
		///<summary>Ulu. </summary>
		Ulu,
		/// <summary>
		/// Five Bank fields give 5 here. It is a count, not a column.
		/// </summary>
		AmountOfFields
	}
	#endregion

	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalCode
	// __LLBLGENPRO_USER_CODE_REGION_END
}
