using System;

using EllaLio.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EllaLio
{
	#region Enums

	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalEnums
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>Enum containing the names of all the fields of the MenuItemArchive Entity.</summary>
	public enum MenuItemArchiveFieldIndex
	{
		///<summary>MenuItemArchiveId. </summary>
		MenuItemArchiveId,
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
		/// <summary>
		/// It equals 19. Ulu comes before Dlu in this enum (16 and 17), the reverse of most others,
		/// so index numbers cannot be copied between entities.
		/// </summary>
		AmountOfFields
	}
	#endregion

	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalCode
	// __LLBLGENPRO_USER_CODE_REGION_END
}
