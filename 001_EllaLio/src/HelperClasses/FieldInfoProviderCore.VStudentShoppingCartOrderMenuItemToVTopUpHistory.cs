/*
 * Registers field metadata for three entities with the ORM's field info provider base. Each entity
 * has one private init method, and that method makes one AddElementFieldInfo call per field. Every
 * call passes the entity name, the field name, the .NET type, four boolean flags, the field's
 * position from that entity's FieldIndex enum, and then three size values. The class is partial
 * and these methods are private, so they run only when called from inside FieldInfoProviderCore.
 * When adding or renaming a field, keep the name string, the enum member and the type in step,
 * because the compiler does not check the strings against the enum.
 */
namespace EllaLio.HelperClasses
{
	internal partial class FieldInfoProviderCore : SD.LLBLGen.Pro.ORMSupportClasses.FieldInfoProviderBase
	{
		#region Init Class Decelerations depending on entities in this project.
		/// <summary>Inits VStudentShoppingCartOrderMenuItemEntity's FieldInfo objects</summary>
		private void InitVStudentShoppingCartOrderMenuItemEntityInfos()
		{
			// All four boolean flags are false for this field and for every other field registered
			// in this file. Integer fields pass zero length and zero scale with a precision of 10,
			// which is the digit count of Int32.MaxValue (2147483647).
			base.AddElementFieldInfo("VStudentShoppingCartOrderMenuItemEntity", "ParentId", typeof(System.Int32), false, false, false, false,  (int)VStudentShoppingCartOrderMenuItemFieldIndex.ParentId, 0, 0, 10);
			base.AddElementFieldInfo("VStudentShoppingCartOrderMenuItemEntity", "StudentId", typeof(System.Int32), false, false, false, false,  (int)VStudentShoppingCartOrderMenuItemFieldIndex.StudentId, 0, 0, 10);
			base.AddElementFieldInfo("VStudentShoppingCartOrderMenuItemEntity", "OrderId", typeof(System.Int32), false, false, false, false,  (int)VStudentShoppingCartOrderMenuItemFieldIndex.OrderId, 0, 0, 10);
			base.AddElementFieldInfo("VStudentShoppingCartOrderMenuItemEntity", "OrderDetId", typeof(System.Int32), false, false, false, false,  (int)VStudentShoppingCartOrderMenuItemFieldIndex.OrderDetId, 0, 0, 10);
			base.AddElementFieldInfo("VStudentShoppingCartOrderMenuItemEntity", "MenuItemId", typeof(System.Int32), false, false, false, false,  (int)VStudentShoppingCartOrderMenuItemFieldIndex.MenuItemId, 0, 0, 10);
			// String fields carry their maximum length in the first size slot and zero for scale
			// and precision. The length is 50 here and 100 for SchoolName and ItemDescription.
			base.AddElementFieldInfo("VStudentShoppingCartOrderMenuItemEntity", "FirstName", typeof(System.String), false, false, false, false,  (int)VStudentShoppingCartOrderMenuItemFieldIndex.FirstName, 50, 0, 0);
			base.AddElementFieldInfo("VStudentShoppingCartOrderMenuItemEntity", "Surname", typeof(System.String), false, false, false, false,  (int)VStudentShoppingCartOrderMenuItemFieldIndex.Surname, 50, 0, 0);
			base.AddElementFieldInfo("VStudentShoppingCartOrderMenuItemEntity", "SchoolId", typeof(System.Int32), false, false, false, false,  (int)VStudentShoppingCartOrderMenuItemFieldIndex.SchoolId, 0, 0, 10);
			base.AddElementFieldInfo("VStudentShoppingCartOrderMenuItemEntity", "SchoolName", typeof(System.String), false, false, false, false,  (int)VStudentShoppingCartOrderMenuItemFieldIndex.SchoolName, 100, 0, 0);
			base.AddElementFieldInfo("VStudentShoppingCartOrderMenuItemEntity", "MenuCategoryDesc", typeof(System.String), false, false, false, false,  (int)VStudentShoppingCartOrderMenuItemFieldIndex.MenuCategoryDesc, 50, 0, 0);
			base.AddElementFieldInfo("VStudentShoppingCartOrderMenuItemEntity", "MenuSubCategoryName", typeof(System.String), false, false, false, false,  (int)VStudentShoppingCartOrderMenuItemFieldIndex.MenuSubCategoryName, 50, 0, 0);
			base.AddElementFieldInfo("VStudentShoppingCartOrderMenuItemEntity", "ItemDescription", typeof(System.String), false, false, false, false,  (int)VStudentShoppingCartOrderMenuItemFieldIndex.ItemDescription, 100, 0, 0);
			// MenuItemQty is an Int32 count, so it uses the integer precision of 10 rather than
			// the decimal shape used by the amounts below.
			base.AddElementFieldInfo("VStudentShoppingCartOrderMenuItemEntity", "MenuItemQty", typeof(System.Int32), false, false, false, false,  (int)VStudentShoppingCartOrderMenuItemFieldIndex.MenuItemQty, 0, 0, 10);
			// Decimal amounts use scale 4 and precision 19, which allows up to 15 digits before
			// the point and 4 after; for example, 12.5 is held as 12.5000.
			base.AddElementFieldInfo("VStudentShoppingCartOrderMenuItemEntity", "MenuItemAmt", typeof(System.Decimal), false, false, false, false,  (int)VStudentShoppingCartOrderMenuItemFieldIndex.MenuItemAmt, 0, 4, 19);
			base.AddElementFieldInfo("VStudentShoppingCartOrderMenuItemEntity", "AcfeeAmt", typeof(System.Decimal), false, false, false, false,  (int)VStudentShoppingCartOrderMenuItemFieldIndex.AcfeeAmt, 0, 4, 19);
			// SubTotalAmt uses the same 19,4 decimal shape as MenuItemAmt and AcfeeAmt, so all
			// three amounts cover the same range.
			base.AddElementFieldInfo("VStudentShoppingCartOrderMenuItemEntity", "SubTotalAmt", typeof(System.Decimal), false, false, false, false,  (int)VStudentShoppingCartOrderMenuItemFieldIndex.SubTotalAmt, 0, 4, 19);
			base.AddElementFieldInfo("VStudentShoppingCartOrderMenuItemEntity", "Status", typeof(System.String), false, false, false, false,  (int)VStudentShoppingCartOrderMenuItemFieldIndex.Status, 50, 0, 0);
			// DateTime fields pass zeros for all three size values, because length, scale and
			// precision do not apply to them.
			base.AddElementFieldInfo("VStudentShoppingCartOrderMenuItemEntity", "ServedDt", typeof(System.DateTime), false, false, false, false,  (int)VStudentShoppingCartOrderMenuItemFieldIndex.ServedDt, 0, 0, 0);
			base.AddElementFieldInfo("VStudentShoppingCartOrderMenuItemEntity", "Ulu", typeof(System.String), false, false, false, false,  (int)VStudentShoppingCartOrderMenuItemFieldIndex.Ulu, 50, 0, 0);
			base.AddElementFieldInfo("VStudentShoppingCartOrderMenuItemEntity", "Dlu", typeof(System.DateTime), false, false, false, false,  (int)VStudentShoppingCartOrderMenuItemFieldIndex.Dlu, 0, 0, 0);
		}

		/// <summary>Inits VStudentShopSaleEntity's FieldInfo objects</summary>
		private void InitVStudentShopSaleEntityInfos()
		{
			// Same layout as the shopping cart entity, except that ItemId, Qty and ItemAmt replace
			// the MenuItem fields and there is no OrderDetId, Status, ServedDt or Ulu. Each name
			// is paired with the VStudentShopSaleFieldIndex member of the same name.
			base.AddElementFieldInfo("VStudentShopSaleEntity", "ParentId", typeof(System.Int32), false, false, false, false,  (int)VStudentShopSaleFieldIndex.ParentId, 0, 0, 10);
			base.AddElementFieldInfo("VStudentShopSaleEntity", "StudentId", typeof(System.Int32), false, false, false, false,  (int)VStudentShopSaleFieldIndex.StudentId, 0, 0, 10);
			base.AddElementFieldInfo("VStudentShopSaleEntity", "OrderId", typeof(System.Int32), false, false, false, false,  (int)VStudentShopSaleFieldIndex.OrderId, 0, 0, 10);
			base.AddElementFieldInfo("VStudentShopSaleEntity", "FirstName", typeof(System.String), false, false, false, false,  (int)VStudentShopSaleFieldIndex.FirstName, 50, 0, 0);
			base.AddElementFieldInfo("VStudentShopSaleEntity", "Surname", typeof(System.String), false, false, false, false,  (int)VStudentShopSaleFieldIndex.Surname, 50, 0, 0);
			base.AddElementFieldInfo("VStudentShopSaleEntity", "SchoolId", typeof(System.Int32), false, false, false, false,  (int)VStudentShopSaleFieldIndex.SchoolId, 0, 0, 10);
			base.AddElementFieldInfo("VStudentShopSaleEntity", "SchoolName", typeof(System.String), false, false, false, false,  (int)VStudentShopSaleFieldIndex.SchoolName, 100, 0, 0);
			base.AddElementFieldInfo("VStudentShopSaleEntity", "MenuCategoryDesc", typeof(System.String), false, false, false, false,  (int)VStudentShopSaleFieldIndex.MenuCategoryDesc, 50, 0, 0);
			base.AddElementFieldInfo("VStudentShopSaleEntity", "MenuSubCategoryName", typeof(System.String), false, false, false, false,  (int)VStudentShopSaleFieldIndex.MenuSubCategoryName, 50, 0, 0);
			base.AddElementFieldInfo("VStudentShopSaleEntity", "ItemDescription", typeof(System.String), false, false, false, false,  (int)VStudentShopSaleFieldIndex.ItemDescription, 100, 0, 0);
			// ItemId is registered after the description fields, unlike MenuItemId above. Because
			// each call passes its own enum index, the position of a call in this list does not by
			// itself set the field's index.
			base.AddElementFieldInfo("VStudentShopSaleEntity", "ItemId", typeof(System.Int32), false, false, false, false,  (int)VStudentShopSaleFieldIndex.ItemId, 0, 0, 10);
			base.AddElementFieldInfo("VStudentShopSaleEntity", "Qty", typeof(System.Int32), false, false, false, false,  (int)VStudentShopSaleFieldIndex.Qty, 0, 0, 10);
			base.AddElementFieldInfo("VStudentShopSaleEntity", "ItemAmt", typeof(System.Decimal), false, false, false, false,  (int)VStudentShopSaleFieldIndex.ItemAmt, 0, 4, 19);
			base.AddElementFieldInfo("VStudentShopSaleEntity", "AcfeeAmt", typeof(System.Decimal), false, false, false, false,  (int)VStudentShopSaleFieldIndex.AcfeeAmt, 0, 4, 19);
			base.AddElementFieldInfo("VStudentShopSaleEntity", "SubTotalAmt", typeof(System.Decimal), false, false, false, false,  (int)VStudentShopSaleFieldIndex.SubTotalAmt, 0, 4, 19);
			base.AddElementFieldInfo("VStudentShopSaleEntity", "Dlu", typeof(System.DateTime), false, false, false, false,  (int)VStudentShopSaleFieldIndex.Dlu, 0, 0, 0);
		}

		/// <summary>Inits VTopUpHistoryEntity's FieldInfo objects</summary>
		private void InitVTopUpHistoryEntityInfos()
		{
			// Amount is registered before ParentId here, and each call still takes its index from
			// VTopUpHistoryFieldIndex. Reordering these lines therefore leaves the indexes as the
			// enum defines them.
			base.AddElementFieldInfo("VTopUpHistoryEntity", "Amount", typeof(System.Decimal), false, false, false, false,  (int)VTopUpHistoryFieldIndex.Amount, 0, 4, 19);
			base.AddElementFieldInfo("VTopUpHistoryEntity", "ParentId", typeof(System.Int32), false, false, false, false,  (int)VTopUpHistoryFieldIndex.ParentId, 0, 0, 10);
			base.AddElementFieldInfo("VTopUpHistoryEntity", "Dlu", typeof(System.DateTime), false, false, false, false,  (int)VTopUpHistoryFieldIndex.Dlu, 0, 0, 0);
			// TotalAccountBalanceAfterTopUp uses the same 19,4 decimal shape as Amount, so the two
			// fields can hold the same range of values.
			base.AddElementFieldInfo("VTopUpHistoryEntity", "TotalAccountBalanceAfterTopUp", typeof(System.Decimal), false, false, false, false,  (int)VTopUpHistoryFieldIndex.TotalAccountBalanceAfterTopUp, 0, 4, 19);
			// TransactionId, TransactionDetailId, MerchantAccountId and SchoolId are Int32 fields
			// with precision 10, like the other integer ids in this file.
			base.AddElementFieldInfo("VTopUpHistoryEntity", "TransactionId", typeof(System.Int32), false, false, false, false,  (int)VTopUpHistoryFieldIndex.TransactionId, 0, 0, 10);
			base.AddElementFieldInfo("VTopUpHistoryEntity", "TransactionDetailId", typeof(System.Int32), false, false, false, false,  (int)VTopUpHistoryFieldIndex.TransactionDetailId, 0, 0, 10);
			base.AddElementFieldInfo("VTopUpHistoryEntity", "MerchantAccountId", typeof(System.Int32), false, false, false, false,  (int)VTopUpHistoryFieldIndex.MerchantAccountId, 0, 0, 10);
			base.AddElementFieldInfo("VTopUpHistoryEntity", "SchoolId", typeof(System.Int32), false, false, false, false,  (int)VTopUpHistoryFieldIndex.SchoolId, 0, 0, 10);
		}

		#endregion
	}
}
