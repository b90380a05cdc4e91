/*
 * Registers column metadata for fifteen entity types with the ORM's base field-info provider. Each
 * private Init method takes no arguments and returns nothing, so its only effect is a series of
 * calls to the inherited AddElementFieldInfo, one per field. Each call passes the entity name, the
 * field name, the CLR type, then the primary-key, foreign-key, read-only and nullable flags in
 * that order, a zero-based field index, a maximum length, a scale and a precision. Within each
 * method the index arguments run 0, 1, 2 and so on in call order. The methods share no state of
 * their own; everything they register is handed to the base class.
 */
namespace EllaLio.HelperClasses {
	/// <summary>Field Creation Class. This class is used to create the IEntityField objects for entities which don't have extra entity fields</summary>
	internal partial class FieldInfoProviderCore : SD.LLBLGen.Pro.ORMSupportClasses.FieldInfoProviderBase {
		/// <summary>
		/// Registers eight fields, indexes 0 to 7. Only Id is non-nullable; every other field
		/// passes true as its fourth flag, so a history row can hold nulls everywhere except its
		/// key.
		/// </summary>
		private void InitMmUseSnackMoneyHistoryEntityInfos()
		{
			// The flags true, false, true, false make Id a non-nullable primary key that is
			// read-only, so code cannot assign it. Precision 10 matches the ten digits of
			// Int32.MaxValue (2147483647), which is why every Int32 field in this class passes 10.
			base.AddElementFieldInfo("MmUseSnackMoneyHistoryEntity", "Id", typeof(System.Int32), true, false, true, false, 0, 0, 0, 10);
			base.AddElementFieldInfo("MmUseSnackMoneyHistoryEntity", "ParentId", typeof(System.Nullable<System.Int32>), false, false, false, true, 1, 0, 0, 10);
			base.AddElementFieldInfo("MmUseSnackMoneyHistoryEntity", "StudentId", typeof(System.Nullable<System.Int32>), false, false, false, true, 2, 0, 0, 10);
			// Decimal fields pass scale 4 before precision 19: up to 19 digits in total, with 4
			// after the point and so 15 before it. For example, 12.5 is held as 12.5000, and a
			// fifth decimal place cannot be kept.
			base.AddElementFieldInfo("MmUseSnackMoneyHistoryEntity", "UsedSnackMoneyItemAmount", typeof(System.Nullable<System.Decimal>), false, false, false, true, 3, 0, 4, 19);
			base.AddElementFieldInfo("MmUseSnackMoneyHistoryEntity", "UsedSnackMoneyMmfeeAmount", typeof(System.Nullable<System.Decimal>), false, false, false, true, 4, 0, 4, 19);
			base.AddElementFieldInfo("MmUseSnackMoneyHistoryEntity", "UsedSnackMoneyAmount", typeof(System.Nullable<System.Decimal>), false, false, false, true, 5, 0, 4, 19);
			base.AddElementFieldInfo("MmUseSnackMoneyHistoryEntity", "AmountBalanceAfterUseSnackMoney", typeof(System.Nullable<System.Decimal>), false, false, false, true, 6, 0, 4, 19);
			// DateTime fields pass 0 for length, scale and precision, because those three
			// arguments only carry meaning for strings and numbers in this class.
			base.AddElementFieldInfo("MmUseSnackMoneyHistoryEntity", "Dlu", typeof(System.Nullable<System.DateTime>), false, false, false, true, 7, 0, 0, 0);
		}
		/// <summary>
		/// NoticeId is a primary key but is not read-only, unlike the generated Id keys elsewhere
		/// in this class, so a caller has to supply its value.
		/// </summary>
		private void InitNoticeEntityInfos()
		{
			base.AddElementFieldInfo("NoticeEntity", "NoticeId", typeof(System.Int32), true, false, false, false, 0, 0, 0, 10);
			// NoticeText is a non-nullable string capped at 500 characters; the length argument
			// applies only to String and Byte[] fields.
			base.AddElementFieldInfo("NoticeEntity", "NoticeText", typeof(System.String), false, false, false, false, 1, 500, 0, 0);
			// The second flag marks SchoolId as a foreign key. It is the only field of this entity
			// flagged that way.
			base.AddElementFieldInfo("NoticeEntity", "SchoolId", typeof(System.Int32), false, true, false, false, 2, 0, 0, 10);
			base.AddElementFieldInfo("NoticeEntity", "Dlu", typeof(System.DateTime), false, false, false, false, 3, 0, 0, 0);
			// Ulu is a non-nullable string of up to 50 characters, the same shape it has in every
			// entity here that registers it.
			base.AddElementFieldInfo("NoticeEntity", "Ulu", typeof(System.String), false, false, false, false, 4, 50, 0, 0);
		}
		/// <summary>
		/// Registers twenty fields, indexes 0 to 19. A field appended to this method would take
		/// index 20.
		/// </summary>
		private void InitOrderEntityInfos()
		{
			// OrderId is the read-only primary key, so code cannot assign it.
			base.AddElementFieldInfo("OrderEntity", "OrderId", typeof(System.Int32), true, false, true, false, 0, 0, 0, 10);
			base.AddElementFieldInfo("OrderEntity", "OrderCode", typeof(System.String), false, false, false, true, 1, 16, 0, 0);
			// StudentId is both a foreign key and nullable, so an order row can exist with no
			// linked student. StudentCode, at index 17, is also nullable.
			base.AddElementFieldInfo("OrderEntity", "StudentId", typeof(System.Nullable<System.Int32>), false, true, false, true, 2, 0, 0, 10);
			// SchoolId and MealPeriodId hold id values but are not flagged as foreign keys. The
			// flags, not the names, decide how each field is registered.
			base.AddElementFieldInfo("OrderEntity", "SchoolId", typeof(System.Int32), false, false, false, false, 3, 0, 0, 10);
			base.AddElementFieldInfo("OrderEntity", "MealPeriodId", typeof(System.Int32), false, false, false, false, 4, 0, 0, 10);
			base.AddElementFieldInfo("OrderEntity", "PlacedDt", typeof(System.DateTime), false, false, false, false, 5, 0, 0, 0);
			base.AddElementFieldInfo("OrderEntity", "ServeDt", typeof(System.DateTime), false, false, false, false, 6, 0, 0, 0);
			// ReceivedDt and ActualServedDt are nullable, while PlacedDt and ServeDt above are
			// not. An order therefore always has its placed and serve times, but may lack these
			// two.
			base.AddElementFieldInfo("OrderEntity", "ReceivedDt", typeof(System.Nullable<System.DateTime>), false, false, false, true, 7, 0, 0, 0);
			base.AddElementFieldInfo("OrderEntity", "ActualServedDt", typeof(System.Nullable<System.DateTime>), false, false, false, true, 8, 0, 0, 0);
			base.AddElementFieldInfo("OrderEntity", "OperatorName", typeof(System.String), false, false, false, true, 9, 50, 0, 0);
			base.AddElementFieldInfo("OrderEntity", "Status", typeof(System.String), false, false, false, false, 10, 50, 0, 0);
			// AccountBalance is a nullable decimal(19,4), the same shape as the amount fields in
			// the snack-money history.
			base.AddElementFieldInfo("OrderEntity", "AccountBalance", typeof(System.Nullable<System.Decimal>), false, false, false, true, 11, 0, 4, 19);
			base.AddElementFieldInfo("OrderEntity", "TransferDt", typeof(System.Nullable<System.DateTime>), false, false, false, true, 12, 0, 0, 0);
			base.AddElementFieldInfo("OrderEntity", "RefTransactionId", typeof(System.Nullable<System.Int32>), false, false, false, true, 13, 0, 0, 10);
			base.AddElementFieldInfo("OrderEntity", "Dlu", typeof(System.DateTime), false, false, false, false, 14, 0, 0, 0);
			base.AddElementFieldInfo("OrderEntity", "Ulu", typeof(System.String), false, false, false, false, 15, 50, 0, 0);
			// IsPreOrder is a non-nullable Boolean, so every order row carries an explicit true or
			// false.
			base.AddElementFieldInfo("OrderEntity", "IsPreOrder", typeof(System.Boolean), false, false, false, false, 16, 0, 0, 0);
			base.AddElementFieldInfo("OrderEntity", "StudentCode", typeof(System.String), false, false, false, true, 17, 20, 0, 0);
			base.AddElementFieldInfo("OrderEntity", "ShopId", typeof(System.Nullable<System.Int32>), false, false, false, true, 18, 0, 0, 10);
			base.AddElementFieldInfo("OrderEntity", "ReferenceNumber", typeof(System.String), false, false, false, true, 19, 20, 0, 0);
		}
		/// <summary>
		/// Registers fifteen fields, indexes 0 to 14. Two of them, OrderId and MenuItemId, are
		/// flagged as foreign keys.
		/// </summary>
		private void InitOrderDetEntityInfos()
		{
			base.AddElementFieldInfo("OrderDetEntity", "OrderDetId", typeof(System.Int32), true, false, true, false, 0, 0, 0, 10);
			base.AddElementFieldInfo("OrderDetEntity", "OrderDetCode", typeof(System.String), false, false, false, true, 1, 16, 0, 0);
			// OrderId is a non-nullable foreign key, so every detail row must point at an order.
			// Compare OrderEntity.StudentId, which is nullable.
			base.AddElementFieldInfo("OrderDetEntity", "OrderId", typeof(System.Int32), false, true, false, false, 2, 0, 0, 10);
			base.AddElementFieldInfo("OrderDetEntity", "MenuItemId", typeof(System.Int32), false, true, false, false, 3, 0, 0, 10);
			base.AddElementFieldInfo("OrderDetEntity", "MenuItemQty", typeof(System.Int32), false, false, false, false, 4, 0, 0, 10);
			// MenuItemAmt and SubTotalAmt are non-nullable decimals, whereas AcfeeAmt below is
			// nullable. A detail row must carry both amounts but may have a null fee.
			base.AddElementFieldInfo("OrderDetEntity", "MenuItemAmt", typeof(System.Decimal), false, false, false, false, 5, 0, 4, 19);
			base.AddElementFieldInfo("OrderDetEntity", "AcfeeAmt", typeof(System.Nullable<System.Decimal>), false, false, false, true, 6, 0, 4, 19);
			base.AddElementFieldInfo("OrderDetEntity", "SubTotalAmt", typeof(System.Decimal), false, false, false, false, 7, 0, 4, 19);
			base.AddElementFieldInfo("OrderDetEntity", "ServedDt", typeof(System.Nullable<System.DateTime>), false, false, false, true, 8, 0, 0, 0);
			base.AddElementFieldInfo("OrderDetEntity", "Status", typeof(System.String), false, false, false, false, 9, 50, 0, 0);
			base.AddElementFieldInfo("OrderDetEntity", "RefTransactionDetId", typeof(System.Nullable<System.Int32>), false, false, false, true, 10, 0, 0, 10);
			base.AddElementFieldInfo("OrderDetEntity", "SchoolId", typeof(System.Int32), false, false, false, false, 11, 0, 0, 10);
			base.AddElementFieldInfo("OrderDetEntity", "Dlu", typeof(System.DateTime), false, false, false, false, 12, 0, 0, 0);
			base.AddElementFieldInfo("OrderDetEntity", "Ulu", typeof(System.String), false, false, false, false, 13, 50, 0, 0);
			// OrderCode is a nullable string of up to 16 characters, the same length as
			// OrderEntity.OrderCode. The transaction entities register their OrderCode with length
			// 20.
			base.AddElementFieldInfo("OrderDetEntity", "OrderCode", typeof(System.String), false, false, false, true, 14, 16, 0, 0);
		}
		/// <summary>
		/// Registers two fields: a read-only Int32 key and a required description of up to 50
		/// characters.
		/// </summary>
		private void InitPaymentTermsEntityInfos()
		{
			base.AddElementFieldInfo("PaymentTermsEntity", "PaymentTermsId", typeof(System.Int32), true, false, true, false, 0, 0, 0, 10);
			base.AddElementFieldInfo("PaymentTermsEntity", "PaymentTermsDesc", typeof(System.String), false, false, false, false, 1, 50, 0, 0);
		}
		/// <summary>
		/// SchoolId is the only key field and is not read-only, so there is at most one row per
		/// school value. Both dates are non-nullable.
		/// </summary>
		private void InitPosdbRestoreLogEntityInfos()
		{
			base.AddElementFieldInfo("PosdbRestoreLogEntity", "SchoolId", typeof(System.Int32), true, false, false, false, 0, 0, 0, 10);
			base.AddElementFieldInfo("PosdbRestoreLogEntity", "BackupDate", typeof(System.DateTime), false, false, false, false, 1, 0, 0, 0);
			base.AddElementFieldInfo("PosdbRestoreLogEntity", "RestoreDate", typeof(System.DateTime), false, false, false, false, 2, 0, 0, 0);
		}
		/// <summary>
		/// Registers seventeen fields, indexes 0 to 16. TransactionTypeId is the only field flagged
		/// as a foreign key.
		/// </summary>
		private void InitPostransactionEntityInfos()
		{
			base.AddElementFieldInfo("PostransactionEntity", "TransactionId", typeof(System.Int32), true, false, true, false, 0, 0, 0, 10);
			base.AddElementFieldInfo("PostransactionEntity", "TransactionTypeId", typeof(System.Int32), false, true, false, false, 1, 0, 0, 10);
			// StudentId, AccountId and SchoolId are non-nullable here, whereas OrderEntity
			// registers its StudentId as nullable.
			base.AddElementFieldInfo("PostransactionEntity", "StudentId", typeof(System.Int32), false, false, false, false, 2, 0, 0, 10);
			base.AddElementFieldInfo("PostransactionEntity", "AccountId", typeof(System.Int32), false, false, false, false, 3, 0, 0, 10);
			base.AddElementFieldInfo("PostransactionEntity", "SchoolId", typeof(System.Int32), false, false, false, false, 4, 0, 0, 10);
			base.AddElementFieldInfo("PostransactionEntity", "SystemUserId", typeof(System.Nullable<System.Int32>), false, false, false, true, 5, 0, 0, 10);
			base.AddElementFieldInfo("PostransactionEntity", "MealPeriodId", typeof(System.Nullable<System.Int32>), false, false, false, true, 6, 0, 0, 10);
			base.AddElementFieldInfo("PostransactionEntity", "OrderId", typeof(System.Nullable<System.Int32>), false, false, false, true, 7, 0, 0, 10);
			base.AddElementFieldInfo("PostransactionEntity", "RefTransactionId", typeof(System.Nullable<System.Int32>), false, false, false, true, 8, 0, 0, 10);
			// TransactionDt is nullable, so a transaction row can lack its own timestamp, while
			// Dlu at index 11 is always required.
			base.AddElementFieldInfo("PostransactionEntity", "TransactionDt", typeof(System.Nullable<System.DateTime>), false, false, false, true, 9, 0, 0, 0);
			base.AddElementFieldInfo("PostransactionEntity", "TransferDt", typeof(System.Nullable<System.DateTime>), false, false, false, true, 10, 0, 0, 0);
			base.AddElementFieldInfo("PostransactionEntity", "Dlu", typeof(System.DateTime), false, false, false, false, 11, 0, 0, 0);
			base.AddElementFieldInfo("PostransactionEntity", "Ulu", typeof(System.String), false, false, false, false, 12, 50, 0, 0);
			base.AddElementFieldInfo("PostransactionEntity", "StudentCode", typeof(System.String), false, false, false, true, 13, 20, 0, 0);
			base.AddElementFieldInfo("PostransactionEntity", "OrderCode", typeof(System.String), false, false, false, true, 14, 20, 0, 0);
			// PostransactionId is a nullable Int32 that is separate from the read-only
			// TransactionId key at index 0.
			base.AddElementFieldInfo("PostransactionEntity", "PostransactionId", typeof(System.Nullable<System.Int32>), false, false, false, true, 15, 0, 0, 10);
			base.AddElementFieldInfo("PostransactionEntity", "ShopId", typeof(System.Nullable<System.Int32>), false, false, false, true, 16, 0, 0, 10);
		}
		/// <summary>
		/// Registers twenty-two fields, indexes 0 to 21. TransactionId is the only field flagged as
		/// a foreign key.
		/// </summary>
		private void InitPostransactionDetEntityInfos()
		{
			base.AddElementFieldInfo("PostransactionDetEntity", "TransactionDetId", typeof(System.Int32), true, false, true, false, 0, 0, 0, 10);
			base.AddElementFieldInfo("PostransactionDetEntity", "TransactionId", typeof(System.Int32), false, true, false, false, 1, 0, 0, 10);
			base.AddElementFieldInfo("PostransactionDetEntity", "AccountId", typeof(System.Int32), false, false, false, false, 2, 0, 0, 10);
			base.AddElementFieldInfo("PostransactionDetEntity", "StudentId", typeof(System.Int32), false, false, false, false, 3, 0, 0, 10);
			// OrderId and OrderDetId are non-nullable Int32 values here, while
			// PostransactionEntity registers its OrderId as nullable.
			base.AddElementFieldInfo("PostransactionDetEntity", "OrderId", typeof(System.Int32), false, false, false, false, 4, 0, 0, 10);
			base.AddElementFieldInfo("PostransactionDetEntity", "OrderDetId", typeof(System.Int32), false, false, false, false, 5, 0, 0, 10);
			base.AddElementFieldInfo("PostransactionDetEntity", "ItemId", typeof(System.Int32), false, false, false, false, 6, 0, 0, 10);
			base.AddElementFieldInfo("PostransactionDetEntity", "Qty", typeof(System.Int32), false, false, false, false, 7, 0, 0, 10);
			base.AddElementFieldInfo("PostransactionDetEntity", "ItemAmt", typeof(System.Decimal), false, false, false, false, 8, 0, 4, 19);
			base.AddElementFieldInfo("PostransactionDetEntity", "AcfeeAmt", typeof(System.Nullable<System.Decimal>), false, false, false, true, 9, 0, 4, 19);
			base.AddElementFieldInfo("PostransactionDetEntity", "SubTotalAmt", typeof(System.Decimal), false, false, false, false, 10, 0, 4, 19);
			base.AddElementFieldInfo("PostransactionDetEntity", "TransactionDetDt", typeof(System.DateTime), false, false, false, false, 11, 0, 0, 0);
			// QtyReversed is a Byte with precision 3, because a byte holds 0 to 255, which is at
			// most three digits. A reversed quantity above 255 cannot be represented, although Qty
			// is an Int32.
			base.AddElementFieldInfo("PostransactionDetEntity", "QtyReversed", typeof(System.Byte), false, false, false, false, 12, 0, 0, 3);
			base.AddElementFieldInfo("PostransactionDetEntity", "RefTransactionDetId", typeof(System.Nullable<System.Int32>), false, false, false, true, 13, 0, 0, 10);
			// IsPartOfMeal is a non-nullable Boolean, so every detail row records it explicitly.
			base.AddElementFieldInfo("PostransactionDetEntity", "IsPartOfMeal", typeof(System.Boolean), false, false, false, false, 14, 0, 0, 0);
			base.AddElementFieldInfo("PostransactionDetEntity", "SchoolId", typeof(System.Int32), false, false, false, false, 15, 0, 0, 10);
			base.AddElementFieldInfo("PostransactionDetEntity", "Dlu", typeof(System.DateTime), false, false, false, false, 16, 0, 0, 0);
			base.AddElementFieldInfo("PostransactionDetEntity", "Ulu", typeof(System.String), false, false, false, false, 17, 50, 0, 0);
			base.AddElementFieldInfo("PostransactionDetEntity", "StudentCode", typeof(System.String), false, false, false, true, 18, 20, 0, 0);
			base.AddElementFieldInfo("PostransactionDetEntity", "OrderCode", typeof(System.String), false, false, false, true, 19, 20, 0, 0);
			// The three code fields at indexes 18 to 20 are nullable strings capped at 20
			// characters each.
			base.AddElementFieldInfo("PostransactionDetEntity", "OrderDetCode", typeof(System.String), false, false, false, true, 20, 20, 0, 0);
			base.AddElementFieldInfo("PostransactionDetEntity", "PostransactionDetId", typeof(System.Nullable<System.Int32>), false, false, false, true, 21, 0, 0, 10);
		}
		/// <summary>
		/// Registers thirteen fields, indexes 0 to 12. Every call passes false for the primary-key,
		/// foreign-key and read-only flags, so no field of this entity is registered as a key or as
		/// read-only.
		/// </summary>
		private void InitPostransactionDetFixReverseOrdersHisEntityInfos()
		{
			base.AddElementFieldInfo("PostransactionDetFixReverseOrdersHisEntity", "ReconcileDt", typeof(System.DateTime), false, false, false, false, 0, 0, 0, 0);
			base.AddElementFieldInfo("PostransactionDetFixReverseOrdersHisEntity", "TransactionDetId", typeof(System.Int32), false, false, false, false, 1, 0, 0, 10);
			base.AddElementFieldInfo("PostransactionDetFixReverseOrdersHisEntity", "TransactionDt", typeof(System.DateTime), false, false, false, false, 2, 0, 0, 0);
			// PostransactionId is a nullable String of up to 10 characters here, whereas the
			// transaction entities register a field of the same name as Int32.
			base.AddElementFieldInfo("PostransactionDetFixReverseOrdersHisEntity", "PostransactionId", typeof(System.String), false, false, false, true, 3, 10, 0, 0);
			base.AddElementFieldInfo("PostransactionDetFixReverseOrdersHisEntity", "Qty", typeof(System.Int32), false, false, false, false, 4, 0, 0, 10);
			base.AddElementFieldInfo("PostransactionDetFixReverseOrdersHisEntity", "ItemAmt", typeof(System.Decimal), false, false, false, false, 5, 0, 4, 19);
			base.AddElementFieldInfo("PostransactionDetFixReverseOrdersHisEntity", "AcfeeAmt", typeof(System.Nullable<System.Decimal>), false, false, false, true, 6, 0, 4, 19);
			base.AddElementFieldInfo("PostransactionDetFixReverseOrdersHisEntity", "SubTotalAmt", typeof(System.Decimal), false, false, false, false, 7, 0, 4, 19);
			base.AddElementFieldInfo("PostransactionDetFixReverseOrdersHisEntity", "ItemId", typeof(System.Int32), false, false, false, false, 8, 0, 0, 10);
			// ItemDescription and SchoolName, at index 12, are non-nullable strings of up to 100
			// characters.
			base.AddElementFieldInfo("PostransactionDetFixReverseOrdersHisEntity", "ItemDescription", typeof(System.String), false, false, false, false, 9, 100, 0, 0);
			// Duplicate is a non-nullable Int32, so each row must carry a value for it.
			base.AddElementFieldInfo("PostransactionDetFixReverseOrdersHisEntity", "Duplicate", typeof(System.Int32), false, false, false, false, 10, 0, 0, 10);
			base.AddElementFieldInfo("PostransactionDetFixReverseOrdersHisEntity", "SchoolId", typeof(System.Int32), false, false, false, false, 11, 0, 0, 10);
			base.AddElementFieldInfo("PostransactionDetFixReverseOrdersHisEntity", "SchoolName", typeof(System.String), false, false, false, false, 12, 100, 0, 0);
		}
		/// <summary>
		/// Registers five fields. Only TransactionTypeShortDesc is nullable; the description, Dlu
		/// and Ulu are required.
		/// </summary>
		private void InitPostransactionTypeEntityInfos()
		{
			base.AddElementFieldInfo("PostransactionTypeEntity", "TransactionTypeId", typeof(System.Int32), true, false, true, false, 0, 0, 0, 10);
			base.AddElementFieldInfo("PostransactionTypeEntity", "TransactionTypeDesc", typeof(System.String), false, false, false, false, 1, 50, 0, 0);
			base.AddElementFieldInfo("PostransactionTypeEntity", "TransactionTypeShortDesc", typeof(System.String), false, false, false, true, 2, 50, 0, 0);
			base.AddElementFieldInfo("PostransactionTypeEntity", "Dlu", typeof(System.DateTime), false, false, false, false, 3, 0, 0, 0);
			base.AddElementFieldInfo("PostransactionTypeEntity", "Ulu", typeof(System.String), false, false, false, false, 4, 50, 0, 0);
		}
		/// <summary>
		/// Registers thirty-six fields, indexes 0 to 35. SchoolId is a primary key that is not
		/// read-only, so a caller has to supply it. ServiceTypeId is the only field flagged as a
		/// foreign key.
		/// </summary>
		private void InitSchoolEntityInfos()
		{
			base.AddElementFieldInfo("SchoolEntity", "SchoolId", typeof(System.Int32), true, false, false, false, 0, 0, 0, 10);
			base.AddElementFieldInfo("SchoolEntity", "Mmidentity", typeof(System.String), false, false, false, true, 1, 50, 0, 0);
			base.AddElementFieldInfo("SchoolEntity", "SchoolName", typeof(System.String), false, false, false, false, 2, 100, 0, 0);
			// The maximum length 2147483647 is Int32.MaxValue, the largest possible length, so no
			// byte array or string can exceed it. MySchoolText at index 27 uses the same limit.
			base.AddElementFieldInfo("SchoolEntity", "SchoolLogo", typeof(System.Byte[]), false, false, false, true, 3, 2147483647, 0, 0);
			base.AddElementFieldInfo("SchoolEntity", "Address1", typeof(System.String), false, false, false, true, 4, 50, 0, 0);
			base.AddElementFieldInfo("SchoolEntity", "Address2", typeof(System.String), false, false, false, true, 5, 50, 0, 0);
			base.AddElementFieldInfo("SchoolEntity", "Address3", typeof(System.String), false, false, false, true, 6, 50, 0, 0);
			// PostCode is registered as a nullable Int32, while SchoolGroupEntity keeps its post
			// code as a string of up to 10 characters.
			base.AddElementFieldInfo("SchoolEntity", "PostCode", typeof(System.Nullable<System.Int32>), false, false, false, true, 7, 0, 0, 10);
			base.AddElementFieldInfo("SchoolEntity", "SchoolContactName", typeof(System.String), false, false, false, true, 8, 50, 0, 0);
			base.AddElementFieldInfo("SchoolEntity", "SchoolContactPhone", typeof(System.String), false, false, false, true, 9, 50, 0, 0);
			base.AddElementFieldInfo("SchoolEntity", "SchoolContactFax", typeof(System.String), false, false, false, true, 10, 50, 0, 0);
			base.AddElementFieldInfo("SchoolEntity", "SchoolContactEmail", typeof(System.String), false, false, false, true, 11, 100, 0, 0);
			base.AddElementFieldInfo("SchoolEntity", "CanteenContactName", typeof(System.String), false, false, false, true, 12, 50, 0, 0);
			base.AddElementFieldInfo("SchoolEntity", "CanteenContactPhone", typeof(System.String), false, false, false, true, 13, 50, 0, 0);
			base.AddElementFieldInfo("SchoolEntity", "CanteenContactFax", typeof(System.String), false, false, false, true, 14, 50, 0, 0);
			base.AddElementFieldInfo("SchoolEntity", "CanteenContactEmail", typeof(System.String), false, false, false, true, 15, 100, 0, 0);
			base.AddElementFieldInfo("SchoolEntity", "Dlu", typeof(System.DateTime), false, false, false, false, 16, 0, 0, 0);
			base.AddElementFieldInfo("SchoolEntity", "Ulu", typeof(System.String), false, false, false, false, 17, 50, 0, 0);
			base.AddElementFieldInfo("SchoolEntity", "UserName", typeof(System.String), false, false, false, true, 18, 100, 0, 0);
			base.AddElementFieldInfo("SchoolEntity", "PassWord", typeof(System.String), false, false, false, true, 19, 16, 0, 0);
			// IsAllowPreOrder and AllowTopups, at index 26, are non-nullable Booleans.
			base.AddElementFieldInfo("SchoolEntity", "IsAllowPreOrder", typeof(System.Boolean), false, false, false, false, 20, 0, 0, 0);
			base.AddElementFieldInfo("SchoolEntity", "StartDate", typeof(System.Nullable<System.DateTime>), false, false, false, true, 21, 0, 0, 0);
			base.AddElementFieldInfo("SchoolEntity", "EndDate", typeof(System.Nullable<System.DateTime>), false, false, false, true, 22, 0, 0, 0);
			// AcadjFee, CashAdjFee and MenuPriceAdj use precision 8 with scale 4, which leaves
			// four digits before the point, so the largest value is 9999.9999. AccFeePerTerm at
			// index 29 uses the wider 19.
			base.AddElementFieldInfo("SchoolEntity", "AcadjFee", typeof(System.Nullable<System.Decimal>), false, false, false, true, 23, 0, 4, 8);
			base.AddElementFieldInfo("SchoolEntity", "CashAdjFee", typeof(System.Nullable<System.Decimal>), false, false, false, true, 24, 0, 4, 8);
			base.AddElementFieldInfo("SchoolEntity", "MenuPriceAdj", typeof(System.Nullable<System.Decimal>), false, false, false, true, 25, 0, 4, 8);
			base.AddElementFieldInfo("SchoolEntity", "AllowTopups", typeof(System.Boolean), false, false, false, false, 26, 0, 0, 0);
			base.AddElementFieldInfo("SchoolEntity", "MySchoolText", typeof(System.String), false, false, false, true, 27, 2147483647, 0, 0);
			base.AddElementFieldInfo("SchoolEntity", "TransferDt", typeof(System.Nullable<System.DateTime>), false, false, false, true, 28, 0, 0, 0);
			base.AddElementFieldInfo("SchoolEntity", "AccFeePerTerm", typeof(System.Nullable<System.Decimal>), false, false, false, true, 29, 0, 4, 19);
			// AccFeePayableBySchool is a nullable Boolean, so it can be null as well as true or
			// false.
			base.AddElementFieldInfo("SchoolEntity", "AccFeePayableBySchool", typeof(System.Nullable<System.Boolean>), false, false, false, true, 30, 0, 0, 0);
			// SchoolGroupId and MerchantAccountId are non-nullable Int32 fields. Neither is
			// flagged as a foreign key.
			base.AddElementFieldInfo("SchoolEntity", "SchoolGroupId", typeof(System.Int32), false, false, false, false, 31, 0, 0, 10);
			base.AddElementFieldInfo("SchoolEntity", "MerchantAccountId", typeof(System.Int32), false, false, false, false, 32, 0, 0, 10);
			base.AddElementFieldInfo("SchoolEntity", "IsIncWebSyncReport", typeof(System.Boolean), false, false, false, false, 33, 0, 0, 0);
			// ServiceTypeId is non-nullable and is the only field of this entity flagged as a
			// foreign key.
			base.AddElementFieldInfo("SchoolEntity", "ServiceTypeId", typeof(System.Int32), false, true, false, false, 34, 0, 0, 10);
			base.AddElementFieldInfo("SchoolEntity", "DefaultMealPeriodId", typeof(System.Int32), false, false, false, false, 35, 0, 0, 10);
		}
		/// <summary>
		/// Both CalendarDate and SchoolId pass true as the primary-key flag, so together they form
		/// the key: one row per school per date. For example, school 7 can have rows for two
		/// different dates, but two rows for school 7 on the same date share a key.
		/// </summary>
		private void InitSchoolCalendarEntityInfos()
		{
			base.AddElementFieldInfo("SchoolCalendarEntity", "CalendarDate", typeof(System.DateTime), true, false, false, false, 0, 0, 0, 0);
			base.AddElementFieldInfo("SchoolCalendarEntity", "SchoolId", typeof(System.Int32), true, false, false, false, 1, 0, 0, 10);
			// IsSchoolDay is a non-nullable Boolean, so each calendar row states explicitly
			// whether its date counts.
			base.AddElementFieldInfo("SchoolCalendarEntity", "IsSchoolDay", typeof(System.Boolean), false, false, false, false, 2, 0, 0, 0);
			base.AddElementFieldInfo("SchoolCalendarEntity", "Dlu", typeof(System.DateTime), false, false, false, false, 3, 0, 0, 0);
			base.AddElementFieldInfo("SchoolCalendarEntity", "Ulu", typeof(System.String), false, false, false, false, 4, 50, 0, 0);
		}
		/// <summary>
		/// SchoolId is the only key and is not read-only, so there is at most one row per school
		/// value. The three nullable Booleans sit beside the three address strings.
		/// </summary>
		private void InitSchoolEmailEntityInfos()
		{
			base.AddElementFieldInfo("SchoolEmailEntity", "SchoolId", typeof(System.Int32), true, false, false, false, 0, 0, 0, 10);
			base.AddElementFieldInfo("SchoolEmailEntity", "IsTo", typeof(System.Nullable<System.Boolean>), false, false, false, true, 1, 0, 0, 0);
			base.AddElementFieldInfo("SchoolEmailEntity", "IsCc", typeof(System.Nullable<System.Boolean>), false, false, false, true, 2, 0, 0, 0);
			base.AddElementFieldInfo("SchoolEmailEntity", "IsBcc", typeof(System.Nullable<System.Boolean>), false, false, false, true, 3, 0, 0, 0);
			// ToEmail, CcEmail and BccEmail are nullable strings of up to 1000 characters each.
			base.AddElementFieldInfo("SchoolEmailEntity", "ToEmail", typeof(System.String), false, false, false, true, 4, 1000, 0, 0);
			base.AddElementFieldInfo("SchoolEmailEntity", "CcEmail", typeof(System.String), false, false, false, true, 5, 1000, 0, 0);
			base.AddElementFieldInfo("SchoolEmailEntity", "BccEmail", typeof(System.String), false, false, false, true, 6, 1000, 0, 0);
			// IsEmailReport is the only non-nullable Boolean in this entity.
			base.AddElementFieldInfo("SchoolEmailEntity", "IsEmailReport", typeof(System.Boolean), false, false, false, false, 7, 0, 0, 0);
		}
		/// <summary>
		/// Here Ulu takes index 2 and Dlu index 3, the reverse of their order in the other
		/// entities. The index argument, not the field name, sets each field's position.
		/// </summary>
		private void InitSchoolEmailBodyEntityInfos()
		{
			base.AddElementFieldInfo("SchoolEmailBodyEntity", "Id", typeof(System.Int32), true, false, true, false, 0, 0, 0, 10);
			// EmailBody is non-nullable and uses Int32.MaxValue as its length, so no string
			// exceeds the limit.
			base.AddElementFieldInfo("SchoolEmailBodyEntity", "EmailBody", typeof(System.String), false, false, false, false, 1, 2147483647, 0, 0);
			base.AddElementFieldInfo("SchoolEmailBodyEntity", "Ulu", typeof(System.String), false, false, false, false, 2, 50, 0, 0);
			base.AddElementFieldInfo("SchoolEmailBodyEntity", "Dlu", typeof(System.DateTime), false, false, false, false, 3, 0, 0, 0);
		}
		/// <summary>
		/// Registers fourteen fields, indexes 0 to 13. Every call passes false for the primary-key
		/// and foreign-key flags, so no field of this entity is registered as a key.
		/// </summary>
		private void InitSchoolGroupEntityInfos()
		{
			// SchoolGroupId is non-nullable and flagged read-only, so code cannot assign it.
			base.AddElementFieldInfo("SchoolGroupEntity", "SchoolGroupId", typeof(System.Int32), false, false, true, false, 0, 0, 0, 10);
			// SchoolGroupName is the only required string besides Ulu, capped at 254 characters.
			base.AddElementFieldInfo("SchoolGroupEntity", "SchoolGroupName", typeof(System.String), false, false, false, false, 1, 254, 0, 0);
			base.AddElementFieldInfo("SchoolGroupEntity", "SchoolGroupAddr1", typeof(System.String), false, false, false, true, 2, 200, 0, 0);
			base.AddElementFieldInfo("SchoolGroupEntity", "SchoolGroupAddr2", typeof(System.String), false, false, false, true, 3, 200, 0, 0);
			base.AddElementFieldInfo("SchoolGroupEntity", "SchoolGroupPostCode", typeof(System.String), false, false, false, true, 4, 10, 0, 0);
			// SchoolGroupState is a nullable string of at most 3 characters.
			base.AddElementFieldInfo("SchoolGroupEntity", "SchoolGroupState", typeof(System.String), false, false, false, true, 5, 3, 0, 0);
			base.AddElementFieldInfo("SchoolGroupEntity", "SchoolGroupPhone", typeof(System.String), false, false, false, true, 6, 20, 0, 0);
			base.AddElementFieldInfo("SchoolGroupEntity", "SchoolGroupFax", typeof(System.String), false, false, false, true, 7, 20, 0, 0);
			base.AddElementFieldInfo("SchoolGroupEntity", "SchoolGroupAbn", typeof(System.String), false, false, false, true, 8, 20, 0, 0);
			base.AddElementFieldInfo("SchoolGroupEntity", "SchoolGroupAcn", typeof(System.String), false, false, false, true, 9, 20, 0, 0);
			// IsDeleted and IsActive are both non-nullable Booleans, so every group row carries
			// explicit values for both.
			base.AddElementFieldInfo("SchoolGroupEntity", "IsDeleted", typeof(System.Boolean), false, false, false, false, 10, 0, 0, 0);
			base.AddElementFieldInfo("SchoolGroupEntity", "IsActive", typeof(System.Boolean), false, false, false, false, 11, 0, 0, 0);
			base.AddElementFieldInfo("SchoolGroupEntity", "Dlu", typeof(System.DateTime), false, false, false, false, 12, 0, 0, 0);
			base.AddElementFieldInfo("SchoolGroupEntity", "Ulu", typeof(System.String), false, false, false, false, 13, 50, 0, 0);
		}
	}
	
}
