using System;

using EllaLio.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EllaLio
{
	#region Enums

	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalEnums
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>Enum containing the names of all the fields of the MenuItem Entity.</summary>
	public enum MenuItemFieldIndex
	{
		///<summary>MenuItemId. </summary>
		MenuItemId,
		///<summary>MenuCategoryId. </summary>
		MenuCategoryId,
		///<summary>FoodHealthCategoryId. </summary>
		FoodHealthCategoryId,
		///<summary>ItemDescription. </summary>
		ItemDescription,
		///<summary>ItemBtnDesc. </summary>
		ItemBtnDesc,
		///<summary>ItemBtnOrder. </summary>
		ItemBtnOrder,
		///<summary>IsFavourite. </summary>
		IsFavourite,
		///<summary>ItemAmount. </summary>
		ItemAmount,
		///<summary>IsActive. </summary>
		IsActive,
		///<summary>TransferDt. </summary>
		TransferDt,
		///<summary>Upc. </summary>
		Upc,
		///<summary>IsMeal. </summary>
		IsMeal,
		///<summary>EffectiveDt. </summary>
		EffectiveDt,
		///<summary>EndDt. </summary>
		EndDt,
		///<summary>IsDeleted. </summary>
		IsDeleted,
		///<summary>SchoolId. </summary>
		SchoolId,
		///<summary>Ulu. </summary>
		Ulu,
		///<summary>Dlu. </summary>
		Dlu,
		///<summary>IsShowOnWeb. </summary>
		IsShowOnWeb,
		///<summary>ApplyGst. </summary>
		ApplyGst,
		///<summary>MenuSubCategoryId. </summary>
		MenuSubCategoryId,
		///<summary>SchoolGlsubAccNumber. </summary>
		SchoolGlsubAccNumber,
		/// <summary>
		/// It equals 22. It shares its first 18 members with MenuItemArchive shifted down by one,
		/// since MenuItemArchiveId is absent. IsShowOnWeb to SchoolGlsubAccNumber then take 18 to
		/// 21.
		/// </summary>
		AmountOfFields
	}
	#endregion

	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalCode
	// __LLBLGENPRO_USER_CODE_REGION_END
}
