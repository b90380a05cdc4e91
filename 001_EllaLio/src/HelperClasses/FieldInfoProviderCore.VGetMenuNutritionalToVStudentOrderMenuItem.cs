/*
 * Registers field metadata for twenty entities with the LLBLGen Pro field-info provider, one
 * private method per entity, each made up only of AddElementFieldInfo calls. Each call passes, in
 * order, the entity name, the field name, the .NET type, four flags (primary key, foreign key,
 * read-only, nullable), the field's slot taken from that entity's FieldIndex enum, and then
 * maximum length, scale and precision. The methods keep no state of their own: each names its
 * entity in every call, reads nothing back, and adds its entries to the lookup held by
 * FieldInfoProviderBase. Only VolunteerRosterEntity sets any of the four flags to true, and no
 * field anywhere here is marked nullable.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EllaLio.HelperClasses
{
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		#region InitClass

		/// <summary>Method which initializes the lookup array used by this provider</summary>
		private void InitVGetMenuNutritionalEntityInfos()
		{
			// Each of the six calls gets its slot from the int value of a
			// VGetMenuNutritionalFieldIndex member, not from its position in this list. Reordering
			// these lines therefore leaves every slot as it is, while renumbering the enum moves
			// them. EachAmount is a Decimal with scale 0 and precision 38, so it holds whole
			// numbers of up to 38 digits: 1234 fits, but 1.5 has no digits left after the point.
			AddElementFieldInfo("VGetMenuNutritionalEntity", "EachAmount", typeof(System.Decimal), false, false, false, false,  (int)VGetMenuNutritionalFieldIndex.EachAmount, 0, 0, 38);
			// String fields put their limit in the length argument and pass 0 for scale and
			// precision. NutritionalItemDesc allows at most 50 characters.
			AddElementFieldInfo("VGetMenuNutritionalEntity", "NutritionalItemDesc", typeof(System.String), false, false, false, false,  (int)VGetMenuNutritionalFieldIndex.NutritionalItemDesc, 50, 0, 0);
			// DateTime fields pass 0 for length, scale and precision alike, because none of the
			// three applies to a date value. Every DateTime field in this file follows that
			// pattern.
			AddElementFieldInfo("VGetMenuNutritionalEntity", "ServeDt", typeof(System.DateTime), false, false, false, false,  (int)VGetMenuNutritionalFieldIndex.ServeDt, 0, 0, 0);
			// Int32 fields pass precision 10 with scale 0 and no length. Ten is the digit count of
			// Int32.MaxValue (2147483647), so the precision covers the whole range of the type.
			AddElementFieldInfo("VGetMenuNutritionalEntity", "ParentId", typeof(System.Int32), false, false, false, false,  (int)VGetMenuNutritionalFieldIndex.ParentId, 0, 0, 10);
			AddElementFieldInfo("VGetMenuNutritionalEntity", "SchoolId", typeof(System.Int32), false, false, false, false,  (int)VGetMenuNutritionalFieldIndex.SchoolId, 0, 0, 10);
			AddElementFieldInfo("VGetMenuNutritionalEntity", "StudentId", typeof(System.Int32), false, false, false, false,  (int)VGetMenuNutritionalFieldIndex.StudentId, 0, 0, 10);
		}
		/// <summary>Method which initializes the lookup array used by this provider</summary>
		private void InitVGetOderedStudentEntityInfos()
		{
			// The entity name string and the enum are both spelled VGetOderedStudent, and every
			// call in this method passes that same string. All five fields have every flag false,
			// so none of them is marked as a key, a foreign key, read-only or nullable.
			AddElementFieldInfo("VGetOderedStudentEntity", "ParentId", typeof(System.Int32), false, false, false, false,  (int)VGetOderedStudentFieldIndex.ParentId, 0, 0, 10);
			AddElementFieldInfo("VGetOderedStudentEntity", "StudentId", typeof(System.Int32), false, false, false, false,  (int)VGetOderedStudentFieldIndex.StudentId, 0, 0, 10);
			AddElementFieldInfo("VGetOderedStudentEntity", "SchoolId", typeof(System.Int32), false, false, false, false,  (int)VGetOderedStudentFieldIndex.SchoolId, 0, 0, 10);
			// SchoolName is capped at 100 characters. The same cap is used for SchoolName in every
			// entity in this file that has that field.
			AddElementFieldInfo("VGetOderedStudentEntity", "SchoolName", typeof(System.String), false, false, false, false,  (int)VGetOderedStudentFieldIndex.SchoolName, 100, 0, 0);
			// StudentName allows 101 characters, one more than SchoolName's 100. The same 101
			// appears for StudentName in VParentStudentActiveSchool and VParentStudentSchool.
			AddElementFieldInfo("VGetOderedStudentEntity", "StudentName", typeof(System.String), false, false, false, false,  (int)VGetOderedStudentFieldIndex.StudentName, 101, 0, 0);
		}
		/// <summary>Method which initializes the lookup array used by this provider</summary>
		private void InitVGetParentSchoolEntityInfos()
		{
			// The five fields here match the first five of VGetParentSchoolFee and
			// VGetParentSchoolRoster in name, type and limits. Even so, each entity takes its
			// slots from its own FieldIndex enum, so the index values are not shared across the
			// three.
			AddElementFieldInfo("VGetParentSchoolEntity", "SchoolId", typeof(System.Int32), false, false, false, false,  (int)VGetParentSchoolFieldIndex.SchoolId, 0, 0, 10);
			AddElementFieldInfo("VGetParentSchoolEntity", "ParentId", typeof(System.Int32), false, false, false, false,  (int)VGetParentSchoolFieldIndex.ParentId, 0, 0, 10);
			AddElementFieldInfo("VGetParentSchoolEntity", "SchoolName", typeof(System.String), false, false, false, false,  (int)VGetParentSchoolFieldIndex.SchoolName, 100, 0, 0);
			// CanteenContactName and CanteenContactPhone are both strings capped at 50 characters.
			// The phone number is stored as text, so leading zeros and separators are kept.
			AddElementFieldInfo("VGetParentSchoolEntity", "CanteenContactName", typeof(System.String), false, false, false, false,  (int)VGetParentSchoolFieldIndex.CanteenContactName, 50, 0, 0);
			AddElementFieldInfo("VGetParentSchoolEntity", "CanteenContactPhone", typeof(System.String), false, false, false, false,  (int)VGetParentSchoolFieldIndex.CanteenContactPhone, 50, 0, 0);
		}
		/// <summary>Method which initializes the lookup array used by this provider</summary>
		private void InitVGetParentSchoolFeeEntityInfos()
		{
			// This method repeats the five school and contact fields of VGetParentSchool, then
			// adds four Decimal fields. Those four are the only fields in the file that use
			// precision 8 or scale 4 with a precision below 19.
			AddElementFieldInfo("VGetParentSchoolFeeEntity", "SchoolId", typeof(System.Int32), false, false, false, false,  (int)VGetParentSchoolFeeFieldIndex.SchoolId, 0, 0, 10);
			AddElementFieldInfo("VGetParentSchoolFeeEntity", "ParentId", typeof(System.Int32), false, false, false, false,  (int)VGetParentSchoolFeeFieldIndex.ParentId, 0, 0, 10);
			AddElementFieldInfo("VGetParentSchoolFeeEntity", "SchoolName", typeof(System.String), false, false, false, false,  (int)VGetParentSchoolFeeFieldIndex.SchoolName, 100, 0, 0);
			AddElementFieldInfo("VGetParentSchoolFeeEntity", "CanteenContactName", typeof(System.String), false, false, false, false,  (int)VGetParentSchoolFeeFieldIndex.CanteenContactName, 50, 0, 0);
			AddElementFieldInfo("VGetParentSchoolFeeEntity", "CanteenContactPhone", typeof(System.String), false, false, false, false,  (int)VGetParentSchoolFeeFieldIndex.CanteenContactPhone, 50, 0, 0);
			// Scale 4 with precision 8 leaves 8 − 4 = 4 digits before the point. The largest value
			// that fits is 9999.9999, while 10000 would need precision 9. CashAdjFee and
			// MenuPriceAdj, registered next, use the same shape.
			AddElementFieldInfo("VGetParentSchoolFeeEntity", "AcadjFee", typeof(System.Decimal), false, false, false, false,  (int)VGetParentSchoolFeeFieldIndex.AcadjFee, 0, 4, 8);
			AddElementFieldInfo("VGetParentSchoolFeeEntity", "CashAdjFee", typeof(System.Decimal), false, false, false, false,  (int)VGetParentSchoolFeeFieldIndex.CashAdjFee, 0, 4, 8);
			AddElementFieldInfo("VGetParentSchoolFeeEntity", "MenuPriceAdj", typeof(System.Decimal), false, false, false, false,  (int)VGetParentSchoolFeeFieldIndex.MenuPriceAdj, 0, 4, 8);
			// AccFeePerTerm uses scale 4 with precision 19, which leaves 15 digits before the
			// point. This is a much wider range than the three adjustment fields just above. The
			// same 4/19 shape is used for AccountBalance, Amount, MenuItemAmt, SubTotalAmt and
			// AcfeeAmt elsewhere in this file.
			AddElementFieldInfo("VGetParentSchoolFeeEntity", "AccFeePerTerm", typeof(System.Decimal), false, false, false, false,  (int)VGetParentSchoolFeeFieldIndex.AccFeePerTerm, 0, 4, 19);
		}
		/// <summary>Method which initializes the lookup array used by this provider</summary>
		private void InitVGetParentSchoolRosterEntityInfos()
		{
			// Like VGetParentSchool, this entity starts with the five school and contact fields.
			// It then adds a person's FirstName and LastName (100 characters each) and a RosterDt
			// date.
			AddElementFieldInfo("VGetParentSchoolRosterEntity", "SchoolId", typeof(System.Int32), false, false, false, false,  (int)VGetParentSchoolRosterFieldIndex.SchoolId, 0, 0, 10);
			AddElementFieldInfo("VGetParentSchoolRosterEntity", "ParentId", typeof(System.Int32), false, false, false, false,  (int)VGetParentSchoolRosterFieldIndex.ParentId, 0, 0, 10);
			AddElementFieldInfo("VGetParentSchoolRosterEntity", "SchoolName", typeof(System.String), false, false, false, false,  (int)VGetParentSchoolRosterFieldIndex.SchoolName, 100, 0, 0);
			AddElementFieldInfo("VGetParentSchoolRosterEntity", "CanteenContactName", typeof(System.String), false, false, false, false,  (int)VGetParentSchoolRosterFieldIndex.CanteenContactName, 50, 0, 0);
			AddElementFieldInfo("VGetParentSchoolRosterEntity", "CanteenContactPhone", typeof(System.String), false, false, false, false,  (int)VGetParentSchoolRosterFieldIndex.CanteenContactPhone, 50, 0, 0);
			// FirstName and LastName have the same type and 100-character limits as the matching
			// fields of VolunteerRosterEntity. Here, though, no field carries a key flag.
			AddElementFieldInfo("VGetParentSchoolRosterEntity", "FirstName", typeof(System.String), false, false, false, false,  (int)VGetParentSchoolRosterFieldIndex.FirstName, 100, 0, 0);
			AddElementFieldInfo("VGetParentSchoolRosterEntity", "LastName", typeof(System.String), false, false, false, false,  (int)VGetParentSchoolRosterFieldIndex.LastName, 100, 0, 0);
			AddElementFieldInfo("VGetParentSchoolRosterEntity", "RosterDt", typeof(System.DateTime), false, false, false, false,  (int)VGetParentSchoolRosterFieldIndex.RosterDt, 0, 0, 0);
		}
		/// <summary>Method which initializes the lookup array used by this provider</summary>
		private void InitVInvoiceAndSettlementEntityInfos()
		{
			// This entity has two Int32 identifiers, SchoolId and ShopId, followed by three string
			// fields and one decimal amount.
			AddElementFieldInfo("VInvoiceAndSettlementEntity", "SchoolId", typeof(System.Int32), false, false, false, false,  (int)VInvoiceAndSettlementFieldIndex.SchoolId, 0, 0, 10);
			AddElementFieldInfo("VInvoiceAndSettlementEntity", "ShopId", typeof(System.Int32), false, false, false, false,  (int)VInvoiceAndSettlementFieldIndex.ShopId, 0, 0, 10);
			// Bsb holds at most 7 characters and AccountNumber, next, at most 9. These are the
			// shortest string limits in the file. Storing them as strings keeps any leading zeros
			// that a numeric type would drop.
			AddElementFieldInfo("VInvoiceAndSettlementEntity", "Bsb", typeof(System.String), false, false, false, false,  (int)VInvoiceAndSettlementFieldIndex.Bsb, 7, 0, 0);
			AddElementFieldInfo("VInvoiceAndSettlementEntity", "AccountNumber", typeof(System.String), false, false, false, false,  (int)VInvoiceAndSettlementFieldIndex.AccountNumber, 9, 0, 0);
			// AccountName is capped at 100 characters, the same limit used for school names and
			// roster names in this file.
			AddElementFieldInfo("VInvoiceAndSettlementEntity", "AccountName", typeof(System.String), false, false, false, false,  (int)VInvoiceAndSettlementFieldIndex.AccountName, 100, 0, 0);
			// NetSettlementAmt uses scale 2 with precision 10, which leaves 8 digits before the
			// point. The largest value is 99999999.99. This is the only decimal amount here with
			// scale 2 and precision 10.
			AddElementFieldInfo("VInvoiceAndSettlementEntity", "NetSettlementAmt", typeof(System.Decimal), false, false, false, false,  (int)VInvoiceAndSettlementFieldIndex.NetSettlementAmt, 0, 2, 10);
		}
		/// <summary>Method which initializes the lookup array used by this provider</summary>
		private void InitVLatestVoteEntityInfos()
		{
			// This entity pairs a question with an answer. Each side has an Int32 id, a content
			// string and a description string, and QuestionType is a plain Int32.
			AddElementFieldInfo("VLatestVoteEntity", "QuestionId", typeof(System.Int32), false, false, false, false,  (int)VLatestVoteFieldIndex.QuestionId, 0, 0, 10);
			// QuestionContent allows 1000 characters and AnswerContent, further down, allows 500.
			// Both description fields stop at 100.
			AddElementFieldInfo("VLatestVoteEntity", "QuestionContent", typeof(System.String), false, false, false, false,  (int)VLatestVoteFieldIndex.QuestionContent, 1000, 0, 0);
			AddElementFieldInfo("VLatestVoteEntity", "QuestionDesc", typeof(System.String), false, false, false, false,  (int)VLatestVoteFieldIndex.QuestionDesc, 100, 0, 0);
			// QuestionType is registered exactly like the id fields: Int32, precision 10, no
			// length and no flags.
			AddElementFieldInfo("VLatestVoteEntity", "QuestionType", typeof(System.Int32), false, false, false, false,  (int)VLatestVoteFieldIndex.QuestionType, 0, 0, 10);
			AddElementFieldInfo("VLatestVoteEntity", "AnswerId", typeof(System.Int32), false, false, false, false,  (int)VLatestVoteFieldIndex.AnswerId, 0, 0, 10);
			AddElementFieldInfo("VLatestVoteEntity", "AnswerContent", typeof(System.String), false, false, false, false,  (int)VLatestVoteFieldIndex.AnswerContent, 500, 0, 0);
			AddElementFieldInfo("VLatestVoteEntity", "AnswerDesc", typeof(System.String), false, false, false, false,  (int)VLatestVoteFieldIndex.AnswerDesc, 100, 0, 0);
		}
		/// <summary>Method which initializes the lookup array used by this provider</summary>
		private void InitVLostTopupTransactionReceiptEntityInfos()
		{
			// This entity has nine fields covering a user, a transaction detail, a merchant
			// reference string, an amount, a Dlu date, the MerchantAccountId and two Boolean
			// flags.
			AddElementFieldInfo("VLostTopupTransactionReceiptEntity", "UserId", typeof(System.Int32), false, false, false, false,  (int)VLostTopupTransactionReceiptFieldIndex.UserId, 0, 0, 10);
			AddElementFieldInfo("VLostTopupTransactionReceiptEntity", "UserName", typeof(System.String), false, false, false, false,  (int)VLostTopupTransactionReceiptFieldIndex.UserName, 100, 0, 0);
			AddElementFieldInfo("VLostTopupTransactionReceiptEntity", "TransactionDetailId", typeof(System.Int32), false, false, false, false,  (int)VLostTopupTransactionReceiptFieldIndex.TransactionDetailId, 0, 0, 10);
			AddElementFieldInfo("VLostTopupTransactionReceiptEntity", "MerchTxnRef", typeof(System.String), false, false, false, false,  (int)VLostTopupTransactionReceiptFieldIndex.MerchTxnRef, 50, 0, 0);
			// Amount uses scale 4 and precision 19, the same shape as the balances and fees of the
			// other entities.
			AddElementFieldInfo("VLostTopupTransactionReceiptEntity", "Amount", typeof(System.Decimal), false, false, false, false,  (int)VLostTopupTransactionReceiptFieldIndex.Amount, 0, 4, 19);
			AddElementFieldInfo("VLostTopupTransactionReceiptEntity", "Dlu", typeof(System.DateTime), false, false, false, false,  (int)VLostTopupTransactionReceiptFieldIndex.Dlu, 0, 0, 0);
			// Boolean fields pass 0 for length, scale and precision, just as DateTime fields do,
			// because none of the three limits applies.
			AddElementFieldInfo("VLostTopupTransactionReceiptEntity", "IsHasTransactionReceipt", typeof(System.Boolean), false, false, false, false,  (int)VLostTopupTransactionReceiptFieldIndex.IsHasTransactionReceipt, 0, 0, 0);
			AddElementFieldInfo("VLostTopupTransactionReceiptEntity", "MerchantAccountId", typeof(System.Int32), false, false, false, false,  (int)VLostTopupTransactionReceiptFieldIndex.MerchantAccountId, 0, 0, 10);
			AddElementFieldInfo("VLostTopupTransactionReceiptEntity", "IsCompleted", typeof(System.Boolean), false, false, false, false,  (int)VLostTopupTransactionReceiptFieldIndex.IsCompleted, 0, 0, 0);
		}
		/// <summary>Method which initializes the lookup array used by this provider</summary>
		private void InitVLostTopupTransactionReceiptIgnoreEntityInfos()
		{
			// This entity shares the first six fields of VLostTopupTransactionReceiptEntity and
			// its MerchantAccountId, with identical types and limits. It lacks
			// IsHasTransactionReceipt and IsCompleted, so it has seven fields instead of nine. Its
			// slots come from VLostTopupTransactionReceiptIgnoreFieldIndex, so MerchantAccountId's
			// index need not equal the one in the other entity.
			AddElementFieldInfo("VLostTopupTransactionReceiptIgnoreEntity", "UserId", typeof(System.Int32), false, false, false, false,  (int)VLostTopupTransactionReceiptIgnoreFieldIndex.UserId, 0, 0, 10);
			AddElementFieldInfo("VLostTopupTransactionReceiptIgnoreEntity", "UserName", typeof(System.String), false, false, false, false,  (int)VLostTopupTransactionReceiptIgnoreFieldIndex.UserName, 100, 0, 0);
			AddElementFieldInfo("VLostTopupTransactionReceiptIgnoreEntity", "TransactionDetailId", typeof(System.Int32), false, false, false, false,  (int)VLostTopupTransactionReceiptIgnoreFieldIndex.TransactionDetailId, 0, 0, 10);
			AddElementFieldInfo("VLostTopupTransactionReceiptIgnoreEntity", "MerchTxnRef", typeof(System.String), false, false, false, false,  (int)VLostTopupTransactionReceiptIgnoreFieldIndex.MerchTxnRef, 50, 0, 0);
			AddElementFieldInfo("VLostTopupTransactionReceiptIgnoreEntity", "Amount", typeof(System.Decimal), false, false, false, false,  (int)VLostTopupTransactionReceiptIgnoreFieldIndex.Amount, 0, 4, 19);
			AddElementFieldInfo("VLostTopupTransactionReceiptIgnoreEntity", "Dlu", typeof(System.DateTime), false, false, false, false,  (int)VLostTopupTransactionReceiptIgnoreFieldIndex.Dlu, 0, 0, 0);
			AddElementFieldInfo("VLostTopupTransactionReceiptIgnoreEntity", "MerchantAccountId", typeof(System.Int32), false, false, false, false,  (int)VLostTopupTransactionReceiptIgnoreFieldIndex.MerchantAccountId, 0, 0, 10);
		}
		/// <summary>Method which initializes the lookup array used by this provider</summary>
		private void InitVolunteerRosterEntityInfos()
		{
			// This is the only entity in the file with a flag set. RosterId is registered as the
			// primary key and as read-only, yet, like every other field here, not as nullable.
			AddElementFieldInfo("VolunteerRosterEntity", "RosterId", typeof(System.Int32), true, false, true, false,  (int)VolunteerRosterFieldIndex.RosterId, 0, 0, 10);
			// RosterDt, FirstName and LastName carry no flags. They match the roster fields of
			// VGetParentSchoolRosterEntity in type and limits.
			AddElementFieldInfo("VolunteerRosterEntity", "RosterDt", typeof(System.DateTime), false, false, false, false,  (int)VolunteerRosterFieldIndex.RosterDt, 0, 0, 0);
			AddElementFieldInfo("VolunteerRosterEntity", "FirstName", typeof(System.String), false, false, false, false,  (int)VolunteerRosterFieldIndex.FirstName, 100, 0, 0);
			AddElementFieldInfo("VolunteerRosterEntity", "LastName", typeof(System.String), false, false, false, false,  (int)VolunteerRosterFieldIndex.LastName, 100, 0, 0);
			// SchoolId is flagged as a foreign key, the only foreign-key field in this file. Every
			// other SchoolId registered here has all four flags false.
			AddElementFieldInfo("VolunteerRosterEntity", "SchoolId", typeof(System.Int32), false, true, false, false,  (int)VolunteerRosterFieldIndex.SchoolId, 0, 0, 10);
		}
		/// <summary>Method which initializes the lookup array used by this provider</summary>
		private void InitVParentAccountSchoolEntityInfos()
		{
			// This entity has ten fields: account, parent and school ids, an AccountBalance, a Dlu
			// date, an AllowTopups flag, a start and end date, the school name and a
			// MerchantAccountId.
			AddElementFieldInfo("VParentAccountSchoolEntity", "AccountId", typeof(System.Int32), false, false, false, false,  (int)VParentAccountSchoolFieldIndex.AccountId, 0, 0, 10);
			AddElementFieldInfo("VParentAccountSchoolEntity", "ParentId", typeof(System.Int32), false, false, false, false,  (int)VParentAccountSchoolFieldIndex.ParentId, 0, 0, 10);
			// AccountBalance uses scale 4 and precision 19, leaving 15 digits before the point.
			// The same shape is used for every AccountBalance field in this file.
			AddElementFieldInfo("VParentAccountSchoolEntity", "AccountBalance", typeof(System.Decimal), false, false, false, false,  (int)VParentAccountSchoolFieldIndex.AccountBalance, 0, 4, 19);
			AddElementFieldInfo("VParentAccountSchoolEntity", "Dlu", typeof(System.DateTime), false, false, false, false,  (int)VParentAccountSchoolFieldIndex.Dlu, 0, 0, 0);
			AddElementFieldInfo("VParentAccountSchoolEntity", "SchoolId", typeof(System.Int32), false, false, false, false,  (int)VParentAccountSchoolFieldIndex.SchoolId, 0, 0, 10);
			AddElementFieldInfo("VParentAccountSchoolEntity", "AllowTopups", typeof(System.Boolean), false, false, false, false,  (int)VParentAccountSchoolFieldIndex.AllowTopups, 0, 0, 0);
			// EndDate is registered before StartDate here, while VParentAccountSchoolTopupEntity
			// registers them the other way round. Because each slot comes from the enum member,
			// the order of these calls does not decide the index.
			AddElementFieldInfo("VParentAccountSchoolEntity", "EndDate", typeof(System.DateTime), false, false, false, false,  (int)VParentAccountSchoolFieldIndex.EndDate, 0, 0, 0);
			AddElementFieldInfo("VParentAccountSchoolEntity", "StartDate", typeof(System.DateTime), false, false, false, false,  (int)VParentAccountSchoolFieldIndex.StartDate, 0, 0, 0);
			AddElementFieldInfo("VParentAccountSchoolEntity", "SchoolName", typeof(System.String), false, false, false, false,  (int)VParentAccountSchoolFieldIndex.SchoolName, 100, 0, 0);
			AddElementFieldInfo("VParentAccountSchoolEntity", "MerchantAccountId", typeof(System.Int32), false, false, false, false,  (int)VParentAccountSchoolFieldIndex.MerchantAccountId, 0, 0, 10);
		}
		/// <summary>Method which initializes the lookup array used by this provider</summary>
		private void InitVParentAccountSchoolTopupEntityInfos()
		{
			// This entity registers the same ten field names with the same types and limits as
			// VParentAccountSchoolEntity, in a slightly different order. Each field's slot is
			// taken from VParentAccountSchoolTopupFieldIndex.
			AddElementFieldInfo("VParentAccountSchoolTopupEntity", "AccountId", typeof(System.Int32), false, false, false, false,  (int)VParentAccountSchoolTopupFieldIndex.AccountId, 0, 0, 10);
			AddElementFieldInfo("VParentAccountSchoolTopupEntity", "ParentId", typeof(System.Int32), false, false, false, false,  (int)VParentAccountSchoolTopupFieldIndex.ParentId, 0, 0, 10);
			AddElementFieldInfo("VParentAccountSchoolTopupEntity", "AccountBalance", typeof(System.Decimal), false, false, false, false,  (int)VParentAccountSchoolTopupFieldIndex.AccountBalance, 0, 4, 19);
			AddElementFieldInfo("VParentAccountSchoolTopupEntity", "Dlu", typeof(System.DateTime), false, false, false, false,  (int)VParentAccountSchoolTopupFieldIndex.Dlu, 0, 0, 0);
			AddElementFieldInfo("VParentAccountSchoolTopupEntity", "SchoolId", typeof(System.Int32), false, false, false, false,  (int)VParentAccountSchoolTopupFieldIndex.SchoolId, 0, 0, 10);
			AddElementFieldInfo("VParentAccountSchoolTopupEntity", "AllowTopups", typeof(System.Boolean), false, false, false, false,  (int)VParentAccountSchoolTopupFieldIndex.AllowTopups, 0, 0, 0);
			AddElementFieldInfo("VParentAccountSchoolTopupEntity", "SchoolName", typeof(System.String), false, false, false, false,  (int)VParentAccountSchoolTopupFieldIndex.SchoolName, 100, 0, 0);
			AddElementFieldInfo("VParentAccountSchoolTopupEntity", "StartDate", typeof(System.DateTime), false, false, false, false,  (int)VParentAccountSchoolTopupFieldIndex.StartDate, 0, 0, 0);
			AddElementFieldInfo("VParentAccountSchoolTopupEntity", "EndDate", typeof(System.DateTime), false, false, false, false,  (int)VParentAccountSchoolTopupFieldIndex.EndDate, 0, 0, 0);
			AddElementFieldInfo("VParentAccountSchoolTopupEntity", "MerchantAccountId", typeof(System.Int32), false, false, false, false,  (int)VParentAccountSchoolTopupFieldIndex.MerchantAccountId, 0, 0, 10);
		}
		/// <summary>Method which initializes the lookup array used by this provider</summary>
		private void InitVParentSchoolNoticeEntityInfos()
		{
			// This entity carries a ParentId, the school name, a notice header and body, and a
			// Boolean display flag.
			AddElementFieldInfo("VParentSchoolNoticeEntity", "ParentId", typeof(System.Int32), false, false, false, false,  (int)VParentSchoolNoticeFieldIndex.ParentId, 0, 0, 10);
			AddElementFieldInfo("VParentSchoolNoticeEntity", "SchoolName", typeof(System.String), false, false, false, false,  (int)VParentSchoolNoticeFieldIndex.SchoolName, 100, 0, 0);
			// NoticeHeader allows 200 characters, the only 200 limit in the file.
			AddElementFieldInfo("VParentSchoolNoticeEntity", "NoticeHeader", typeof(System.String), false, false, false, false,  (int)VParentSchoolNoticeFieldIndex.NoticeHeader, 200, 0, 0);
			// NoticeText passes 2147483647 as its length, which is int.MaxValue and the largest
			// length an int argument can hold. MySchoolText is the only other field here given
			// that length.
			AddElementFieldInfo("VParentSchoolNoticeEntity", "NoticeText", typeof(System.String), false, false, false, false,  (int)VParentSchoolNoticeFieldIndex.NoticeText, 2147483647, 0, 0);
			AddElementFieldInfo("VParentSchoolNoticeEntity", "IsShowSchoolNotice", typeof(System.Boolean), false, false, false, false,  (int)VParentSchoolNoticeFieldIndex.IsShowSchoolNotice, 0, 0, 0);
		}
		/// <summary>Method which initializes the lookup array used by this provider</summary>
		private void InitVParentStudentAccountEntityInfos()
		{
			// With thirteen fields, this is the second largest registration in the file. It covers
			// account, parent, student and school ids, two deletion flags, an AllowTopups flag,
			// start and end dates, the school name, a MerchantAccountId and the student's names.
			AddElementFieldInfo("VParentStudentAccountEntity", "AccountId", typeof(System.Int32), false, false, false, false,  (int)VParentStudentAccountFieldIndex.AccountId, 0, 0, 10);
			AddElementFieldInfo("VParentStudentAccountEntity", "ParentId", typeof(System.Int32), false, false, false, false,  (int)VParentStudentAccountFieldIndex.ParentId, 0, 0, 10);
			AddElementFieldInfo("VParentStudentAccountEntity", "StudentId", typeof(System.Int32), false, false, false, false,  (int)VParentStudentAccountFieldIndex.StudentId, 0, 0, 10);
			// StudentIsDeleted and AccountIsDeleted are separate Boolean fields, each with its own
			// slot. Nothing in this registration links one to the other.
			AddElementFieldInfo("VParentStudentAccountEntity", "StudentIsDeleted", typeof(System.Boolean), false, false, false, false,  (int)VParentStudentAccountFieldIndex.StudentIsDeleted, 0, 0, 0);
			AddElementFieldInfo("VParentStudentAccountEntity", "SchoolId", typeof(System.Int32), false, false, false, false,  (int)VParentStudentAccountFieldIndex.SchoolId, 0, 0, 10);
			AddElementFieldInfo("VParentStudentAccountEntity", "AccountIsDeleted", typeof(System.Boolean), false, false, false, false,  (int)VParentStudentAccountFieldIndex.AccountIsDeleted, 0, 0, 0);
			AddElementFieldInfo("VParentStudentAccountEntity", "AllowTopups", typeof(System.Boolean), false, false, false, false,  (int)VParentStudentAccountFieldIndex.AllowTopups, 0, 0, 0);
			AddElementFieldInfo("VParentStudentAccountEntity", "StartDate", typeof(System.DateTime), false, false, false, false,  (int)VParentStudentAccountFieldIndex.StartDate, 0, 0, 0);
			AddElementFieldInfo("VParentStudentAccountEntity", "EndDate", typeof(System.DateTime), false, false, false, false,  (int)VParentStudentAccountFieldIndex.EndDate, 0, 0, 0);
			AddElementFieldInfo("VParentStudentAccountEntity", "SchoolName", typeof(System.String), false, false, false, false,  (int)VParentStudentAccountFieldIndex.SchoolName, 100, 0, 0);
			AddElementFieldInfo("VParentStudentAccountEntity", "MerchantAccountId", typeof(System.Int32), false, false, false, false,  (int)VParentStudentAccountFieldIndex.MerchantAccountId, 0, 0, 10);
			// FirstName and, next, Surname are capped at 50 characters here. The roster entities
			// allow 100 for FirstName and LastName.
			AddElementFieldInfo("VParentStudentAccountEntity", "FirstName", typeof(System.String), false, false, false, false,  (int)VParentStudentAccountFieldIndex.FirstName, 50, 0, 0);
			AddElementFieldInfo("VParentStudentAccountEntity", "Surname", typeof(System.String), false, false, false, false,  (int)VParentStudentAccountFieldIndex.Surname, 50, 0, 0);
		}
		/// <summary>Method which initializes the lookup array used by this provider</summary>
		private void InitVParentStudentActiveSchoolEntityInfos()
		{
			// This entity has ParentId, StudentId and SchoolId, then SchoolName (100), StudentName
			// (101) and a MySchoolText body.
			AddElementFieldInfo("VParentStudentActiveSchoolEntity", "ParentId", typeof(System.Int32), false, false, false, false,  (int)VParentStudentActiveSchoolFieldIndex.ParentId, 0, 0, 10);
			AddElementFieldInfo("VParentStudentActiveSchoolEntity", "StudentId", typeof(System.Int32), false, false, false, false,  (int)VParentStudentActiveSchoolFieldIndex.StudentId, 0, 0, 10);
			AddElementFieldInfo("VParentStudentActiveSchoolEntity", "SchoolId", typeof(System.Int32), false, false, false, false,  (int)VParentStudentActiveSchoolFieldIndex.SchoolId, 0, 0, 10);
			AddElementFieldInfo("VParentStudentActiveSchoolEntity", "SchoolName", typeof(System.String), false, false, false, false,  (int)VParentStudentActiveSchoolFieldIndex.SchoolName, 100, 0, 0);
			AddElementFieldInfo("VParentStudentActiveSchoolEntity", "StudentName", typeof(System.String), false, false, false, false,  (int)VParentStudentActiveSchoolFieldIndex.StudentName, 101, 0, 0);
			// MySchoolText uses int.MaxValue (2147483647) as its length, matching NoticeText in
			// VParentSchoolNoticeEntity.
			AddElementFieldInfo("VParentStudentActiveSchoolEntity", "MySchoolText", typeof(System.String), false, false, false, false,  (int)VParentStudentActiveSchoolFieldIndex.MySchoolText, 2147483647, 0, 0);
		}
		/// <summary>Method which initializes the lookup array used by this provider</summary>
		private void InitVParentStudentSchoolEntityInfos()
		{
			// This entity shares its first five fields with VParentStudentActiveSchoolEntity. In
			// place of MySchoolText it ends with MerchantAccountId, an Int32 of precision 10.
			AddElementFieldInfo("VParentStudentSchoolEntity", "ParentId", typeof(System.Int32), false, false, false, false,  (int)VParentStudentSchoolFieldIndex.ParentId, 0, 0, 10);
			AddElementFieldInfo("VParentStudentSchoolEntity", "StudentId", typeof(System.Int32), false, false, false, false,  (int)VParentStudentSchoolFieldIndex.StudentId, 0, 0, 10);
			AddElementFieldInfo("VParentStudentSchoolEntity", "SchoolId", typeof(System.Int32), false, false, false, false,  (int)VParentStudentSchoolFieldIndex.SchoolId, 0, 0, 10);
			AddElementFieldInfo("VParentStudentSchoolEntity", "SchoolName", typeof(System.String), false, false, false, false,  (int)VParentStudentSchoolFieldIndex.SchoolName, 100, 0, 0);
			AddElementFieldInfo("VParentStudentSchoolEntity", "StudentName", typeof(System.String), false, false, false, false,  (int)VParentStudentSchoolFieldIndex.StudentName, 101, 0, 0);
			AddElementFieldInfo("VParentStudentSchoolEntity", "MerchantAccountId", typeof(System.Int32), false, false, false, false,  (int)VParentStudentSchoolFieldIndex.MerchantAccountId, 0, 0, 10);
		}
		/// <summary>Method which initializes the lookup array used by this provider</summary>
		private void InitVParentTotalAccountSchoolEntityInfos()
		{
			// This entity has five fields and, unlike the other account entities here, no
			// AccountId or StudentId. It has a ParentId, the school's id and name, an
			// AccountBalance and a MerchantAccountId.
			AddElementFieldInfo("VParentTotalAccountSchoolEntity", "ParentId", typeof(System.Int32), false, false, false, false,  (int)VParentTotalAccountSchoolFieldIndex.ParentId, 0, 0, 10);
			AddElementFieldInfo("VParentTotalAccountSchoolEntity", "SchoolId", typeof(System.Int32), false, false, false, false,  (int)VParentTotalAccountSchoolFieldIndex.SchoolId, 0, 0, 10);
			AddElementFieldInfo("VParentTotalAccountSchoolEntity", "SchoolName", typeof(System.String), false, false, false, false,  (int)VParentTotalAccountSchoolFieldIndex.SchoolName, 100, 0, 0);
			// AccountBalance has the same 4/19 shape as the AccountBalance of the per-account
			// entities.
			AddElementFieldInfo("VParentTotalAccountSchoolEntity", "AccountBalance", typeof(System.Decimal), false, false, false, false,  (int)VParentTotalAccountSchoolFieldIndex.AccountBalance, 0, 4, 19);
			AddElementFieldInfo("VParentTotalAccountSchoolEntity", "MerchantAccountId", typeof(System.Int32), false, false, false, false,  (int)VParentTotalAccountSchoolFieldIndex.MerchantAccountId, 0, 0, 10);
		}
		/// <summary>Method which initializes the lookup array used by this provider</summary>
		private void InitVReportMenuNutritionalEntityInfos()
		{
			// This entity registers a ServeDt date, four nutrition amounts, student, school and
			// parent ids, and a Status string.
			AddElementFieldInfo("VReportMenuNutritionalEntity", "ServeDt", typeof(System.DateTime), false, false, false, false,  (int)VReportMenuNutritionalFieldIndex.ServeDt, 0, 0, 0);
			// FatAmount uses scale 2 with precision 38, leaving 36 digits before the point.
			// SugarAmount, SodiumAmount and FoodEnergyAmount use the same shape. This differs from
			// EachAmount in VGetMenuNutritionalEntity, which uses scale 0 and keeps no fraction.
			AddElementFieldInfo("VReportMenuNutritionalEntity", "FatAmount", typeof(System.Decimal), false, false, false, false,  (int)VReportMenuNutritionalFieldIndex.FatAmount, 0, 2, 38);
			AddElementFieldInfo("VReportMenuNutritionalEntity", "SugarAmount", typeof(System.Decimal), false, false, false, false,  (int)VReportMenuNutritionalFieldIndex.SugarAmount, 0, 2, 38);
			AddElementFieldInfo("VReportMenuNutritionalEntity", "SodiumAmount", typeof(System.Decimal), false, false, false, false,  (int)VReportMenuNutritionalFieldIndex.SodiumAmount, 0, 2, 38);
			AddElementFieldInfo("VReportMenuNutritionalEntity", "FoodEnergyAmount", typeof(System.Decimal), false, false, false, false,  (int)VReportMenuNutritionalFieldIndex.FoodEnergyAmount, 0, 2, 38);
			AddElementFieldInfo("VReportMenuNutritionalEntity", "StudentId", typeof(System.Int32), false, false, false, false,  (int)VReportMenuNutritionalFieldIndex.StudentId, 0, 0, 10);
			AddElementFieldInfo("VReportMenuNutritionalEntity", "SchoolId", typeof(System.Int32), false, false, false, false,  (int)VReportMenuNutritionalFieldIndex.SchoolId, 0, 0, 10);
			AddElementFieldInfo("VReportMenuNutritionalEntity", "ParentId", typeof(System.Int32), false, false, false, false,  (int)VReportMenuNutritionalFieldIndex.ParentId, 0, 0, 10);
			// Status is a 50-character string, the same limit as Status in
			// VStudentOrderMenuItemEntity.
			AddElementFieldInfo("VReportMenuNutritionalEntity", "Status", typeof(System.String), false, false, false, false,  (int)VReportMenuNutritionalFieldIndex.Status, 50, 0, 0);
		}
		/// <summary>Method which initializes the lookup array used by this provider</summary>
		private void InitVStudentAcountParentEntityInfos()
		{
			// This entity registers account, student, school and parent ids, two Boolean deletion
			// flags, a Dlu date, a Ulu string and an AccountBalance.
			AddElementFieldInfo("VStudentAcountParentEntity", "AccountId", typeof(System.Int32), false, false, false, false,  (int)VStudentAcountParentFieldIndex.AccountId, 0, 0, 10);
			AddElementFieldInfo("VStudentAcountParentEntity", "StudentId", typeof(System.Int32), false, false, false, false,  (int)VStudentAcountParentFieldIndex.StudentId, 0, 0, 10);
			AddElementFieldInfo("VStudentAcountParentEntity", "SchoolId", typeof(System.Int32), false, false, false, false,  (int)VStudentAcountParentFieldIndex.SchoolId, 0, 0, 10);
			// StudentAccountIsDeleted and AccountIsDeleted, a few lines below, are independent
			// Boolean fields. As everywhere in this file, neither is nullable.
			AddElementFieldInfo("VStudentAcountParentEntity", "StudentAccountIsDeleted", typeof(System.Boolean), false, false, false, false,  (int)VStudentAcountParentFieldIndex.StudentAccountIsDeleted, 0, 0, 0);
			AddElementFieldInfo("VStudentAcountParentEntity", "ParentId", typeof(System.Int32), false, false, false, false,  (int)VStudentAcountParentFieldIndex.ParentId, 0, 0, 10);
			AddElementFieldInfo("VStudentAcountParentEntity", "AccountIsDeleted", typeof(System.Boolean), false, false, false, false,  (int)VStudentAcountParentFieldIndex.AccountIsDeleted, 0, 0, 0);
			AddElementFieldInfo("VStudentAcountParentEntity", "Dlu", typeof(System.DateTime), false, false, false, false,  (int)VStudentAcountParentFieldIndex.Dlu, 0, 0, 0);
			// Ulu is a string of up to 100 characters, registered alongside the Dlu DateTime above
			// it.
			AddElementFieldInfo("VStudentAcountParentEntity", "Ulu", typeof(System.String), false, false, false, false,  (int)VStudentAcountParentFieldIndex.Ulu, 100, 0, 0);
			AddElementFieldInfo("VStudentAcountParentEntity", "AccountBalance", typeof(System.Decimal), false, false, false, false,  (int)VStudentAcountParentFieldIndex.AccountBalance, 0, 4, 19);
		}
		/// <summary>Method which initializes the lookup array used by this provider</summary>
		private void InitVStudentOrderMenuItemEntityInfos()
		{
			// With 26 fields, this is the largest registration in the file. It covers item, order
			// and student ids, serving and update dates, three 4/19 decimal amounts, a quantity,
			// status and meal-period data, several Boolean flags and seven day-of-week flags.
			AddElementFieldInfo("VStudentOrderMenuItemEntity", "ItemDescription", typeof(System.String), false, false, false, false,  (int)VStudentOrderMenuItemFieldIndex.ItemDescription, 100, 0, 0);
			AddElementFieldInfo("VStudentOrderMenuItemEntity", "MenuItemId", typeof(System.Int32), false, false, false, false,  (int)VStudentOrderMenuItemFieldIndex.MenuItemId, 0, 0, 10);
			AddElementFieldInfo("VStudentOrderMenuItemEntity", "OrderId", typeof(System.Int32), false, false, false, false,  (int)VStudentOrderMenuItemFieldIndex.OrderId, 0, 0, 10);
			AddElementFieldInfo("VStudentOrderMenuItemEntity", "StudentId", typeof(System.Int32), false, false, false, false,  (int)VStudentOrderMenuItemFieldIndex.StudentId, 0, 0, 10);
			AddElementFieldInfo("VStudentOrderMenuItemEntity", "ServeDt", typeof(System.DateTime), false, false, false, false,  (int)VStudentOrderMenuItemFieldIndex.ServeDt, 0, 0, 0);
			// MenuItemAmt, SubTotalAmt and AcfeeAmt each use scale 4 and precision 19. Each one is
			// registered as a field of its own, and nothing here derives one from another or from
			// MenuItemQty.
			AddElementFieldInfo("VStudentOrderMenuItemEntity", "MenuItemAmt", typeof(System.Decimal), false, false, false, false,  (int)VStudentOrderMenuItemFieldIndex.MenuItemAmt, 0, 4, 19);
			AddElementFieldInfo("VStudentOrderMenuItemEntity", "SubTotalAmt", typeof(System.Decimal), false, false, false, false,  (int)VStudentOrderMenuItemFieldIndex.SubTotalAmt, 0, 4, 19);
			AddElementFieldInfo("VStudentOrderMenuItemEntity", "SchoolId", typeof(System.Int32), false, false, false, false,  (int)VStudentOrderMenuItemFieldIndex.SchoolId, 0, 0, 10);
			AddElementFieldInfo("VStudentOrderMenuItemEntity", "Status", typeof(System.String), false, false, false, false,  (int)VStudentOrderMenuItemFieldIndex.Status, 50, 0, 0);
			AddElementFieldInfo("VStudentOrderMenuItemEntity", "MealPeriodId", typeof(System.Int32), false, false, false, false,  (int)VStudentOrderMenuItemFieldIndex.MealPeriodId, 0, 0, 10);
			AddElementFieldInfo("VStudentOrderMenuItemEntity", "IsPreOrder", typeof(System.Boolean), false, false, false, false,  (int)VStudentOrderMenuItemFieldIndex.IsPreOrder, 0, 0, 0);
			// MenuItemQty is an Int32 with precision 10, so it covers the full Int32 range.
			AddElementFieldInfo("VStudentOrderMenuItemEntity", "MenuItemQty", typeof(System.Int32), false, false, false, false,  (int)VStudentOrderMenuItemFieldIndex.MenuItemQty, 0, 0, 10);
			AddElementFieldInfo("VStudentOrderMenuItemEntity", "AcfeeAmt", typeof(System.Decimal), false, false, false, false,  (int)VStudentOrderMenuItemFieldIndex.AcfeeAmt, 0, 4, 19);
			AddElementFieldInfo("VStudentOrderMenuItemEntity", "Dlu", typeof(System.DateTime), false, false, false, false,  (int)VStudentOrderMenuItemFieldIndex.Dlu, 0, 0, 0);
			// OrderDetId is registered after OrderId and the other fields, but its slot comes from
			// VStudentOrderMenuItemFieldIndex.OrderDetId, not from where the call appears.
			AddElementFieldInfo("VStudentOrderMenuItemEntity", "OrderDetId", typeof(System.Int32), false, false, false, false,  (int)VStudentOrderMenuItemFieldIndex.OrderDetId, 0, 0, 10);
			AddElementFieldInfo("VStudentOrderMenuItemEntity", "IsShowOnWeb", typeof(System.Boolean), false, false, false, false,  (int)VStudentOrderMenuItemFieldIndex.IsShowOnWeb, 0, 0, 0);
			AddElementFieldInfo("VStudentOrderMenuItemEntity", "IsDeleted", typeof(System.Boolean), false, false, false, false,  (int)VStudentOrderMenuItemFieldIndex.IsDeleted, 0, 0, 0);
			// IsAllWeek and the seven day flags that follow (IsMon through IsSun) are separate
			// Boolean fields, each with its own slot. This registration does not tie IsAllWeek to
			// the individual days.
			AddElementFieldInfo("VStudentOrderMenuItemEntity", "IsAllWeek", typeof(System.Boolean), false, false, false, false,  (int)VStudentOrderMenuItemFieldIndex.IsAllWeek, 0, 0, 0);
			AddElementFieldInfo("VStudentOrderMenuItemEntity", "IsMon", typeof(System.Boolean), false, false, false, false,  (int)VStudentOrderMenuItemFieldIndex.IsMon, 0, 0, 0);
			AddElementFieldInfo("VStudentOrderMenuItemEntity", "IsTue", typeof(System.Boolean), false, false, false, false,  (int)VStudentOrderMenuItemFieldIndex.IsTue, 0, 0, 0);
			AddElementFieldInfo("VStudentOrderMenuItemEntity", "IsWed", typeof(System.Boolean), false, false, false, false,  (int)VStudentOrderMenuItemFieldIndex.IsWed, 0, 0, 0);
			AddElementFieldInfo("VStudentOrderMenuItemEntity", "IsThu", typeof(System.Boolean), false, false, false, false,  (int)VStudentOrderMenuItemFieldIndex.IsThu, 0, 0, 0);
			AddElementFieldInfo("VStudentOrderMenuItemEntity", "IsFri", typeof(System.Boolean), false, false, false, false,  (int)VStudentOrderMenuItemFieldIndex.IsFri, 0, 0, 0);
			AddElementFieldInfo("VStudentOrderMenuItemEntity", "IsSat", typeof(System.Boolean), false, false, false, false,  (int)VStudentOrderMenuItemFieldIndex.IsSat, 0, 0, 0);
			AddElementFieldInfo("VStudentOrderMenuItemEntity", "IsSun", typeof(System.Boolean), false, false, false, false,  (int)VStudentOrderMenuItemFieldIndex.IsSun, 0, 0, 0);
			// MealPeriodName is a 50-character string. It is registered apart from the Int32
			// MealPeriodId above, and each has its own slot.
			AddElementFieldInfo("VStudentOrderMenuItemEntity", "MealPeriodName", typeof(System.String), false, false, false, false,  (int)VStudentOrderMenuItemFieldIndex.MealPeriodName, 50, 0, 0);
		}
		#endregion
	}
}
