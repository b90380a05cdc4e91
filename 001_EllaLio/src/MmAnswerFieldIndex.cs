using System;

using EllaLio.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EllaLio
{
	#region Enums

	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalEnums
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>Enum containing the names of all the fields of the MmAnswer Entity.</summary>
	public enum MmAnswerFieldIndex
	{
		///<summary>AnswerId. </summary>
		AnswerId,
		///<summary>QuestionId. </summary>
		QuestionId,
		///<summary>AnswerContent. </summary>
		AnswerContent,
		///<summary>AnswerDesc. </summary>
		AnswerDesc,
		///<summary>Dlu. </summary>
		Dlu,
		///<summary>Ulu. </summary>
		Ulu,
		/// <summary>
		/// Six fields give 6. QuestionId at index 1 links each answer to a question.
		/// </summary>
		AmountOfFields
	}
	#endregion

	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalCode
	// __LLBLGENPRO_USER_CODE_REGION_END
}
