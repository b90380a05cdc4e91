namespace EllaLio
{
	/// <summary>
	/// Enumeration which defines all the fieldindices of the Fields of all types of EntityType: 'MmDuplicateReversalsBySchool'
	/// </summary>
	public enum MmDuplicateReversalsBySchoolFieldIndex
	{
		///<summary>TransactionDt</summary>
		TransactionDt,
		///<summary>TransactionDetId</summary>
		TransactionDetId,
		///<summary>PostransactionId</summary>
		PostransactionId,
		///<summary>Qty</summary>
		Qty,
		///<summary>ItemAmt</summary>
		ItemAmt,
		///<summary>AcfeeAmt</summary>
		AcfeeAmt,
		///<summary>SubTotalAmt</summary>
		SubTotalAmt,
		///<summary>ItemId</summary>
		ItemId,
		///<summary>ItemDescription</summary>
		ItemDescription,
		///<summary>Duplicate</summary>
		Duplicate,
		///<summary>SchoolId</summary>
		SchoolId,
		///<summary>SchoolName</summary>
		SchoolName,
		/// <summary>
		/// No member sets a value, so each index starts at zero and counts up in the listed order.
		/// This last member is therefore the field count, 12 here, and can size per-field arrays.
		/// Inserting, removing or reordering a member above shifts every later index and changes
		/// this count. This enum has the same twelve members in the same order as
		/// VDuplicateReversalsBySchoolFieldIndex, so an index taken from one lands on the
		/// same-named field in the other. That holds only while both lists stay in step.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enumeration which defines all the fieldindices of the Fields of all types of EntityType: 'MmErrorLog'
	/// </summary>
	public enum MmErrorLogFieldIndex
	{
		///<summary>ErrorLogId</summary>
		ErrorLogId,
		///<summary>UserNo</summary>
		UserNo,
		///<summary>LogTime</summary>
		LogTime,
		///<summary>Catalog</summary>
		Catalog,
		///<summary>Message</summary>
		Message,
		///<summary>Stack</summary>
		Stack,
		///<summary>InsertTime</summary>
		InsertTime,
		/// <summary>
		/// Field count for MmErrorLog: 7, one past the highest index (InsertTime = 6). It counts as
		/// a member of the enum but names no field, so a loop over the fields should stop before it
		/// rather than include it.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enumeration which defines all the fieldindices of the Fields of all types of EntityType: 'MmExceptionReports'
	/// </summary>
	public enum MmExceptionReportsFieldIndex
	{
		///<summary>ParentId</summary>
		ParentId,
		///<summary>RecordedAccountBalance</summary>
		RecordedAccountBalance,
		///<summary>TotalTransactions</summary>
		TotalTransactions,
		///<summary>TotalTopups</summary>
		TotalTopups,
		///<summary>TotalOrders</summary>
		TotalOrders,
		///<summary>AccountKeepingFee</summary>
		AccountKeepingFee,
		///<summary>CardReplacementFee</summary>
		CardReplacementFee,
		///<summary>ManualAccountAdjustment</summary>
		ManualAccountAdjustment,
		///<summary>RunningTotal</summary>
		RunningTotal,
		///<summary>HistAccountBalance</summary>
		HistAccountBalance,
		///<summary>HistPlacedOrders</summary>
		HistPlacedOrders,
		///<summary>HistDeletedOrders</summary>
		HistDeletedOrders,
		///<summary>HistSnackMoneyOrderMeal</summary>
		HistSnackMoneyOrderMeal,
		///<summary>HistMmfee</summary>
		HistMmfee,
		///<summary>UserName</summary>
		UserName,
		///<summary>RecResult</summary>
		RecResult,
		///<summary>ActualTransBal</summary>
		ActualTransBal,
		///<summary>CurrentAccBal</summary>
		CurrentAccBal,
		///<summary>Rc</summary>
		Rc,
		///<summary>AccId</summary>
		AccId,
		///<summary>MerchantAccountId</summary>
		MerchantAccountId,
		/// <summary>
		/// Count is 21, so valid indices run from 0 (ParentId) to 20 (MerchantAccountId). The
		/// balance and history members sit in a fixed order. Code that walks a range of indices,
		/// such as RecordedAccountBalance through RunningTotal, depends on that order staying as
		/// listed.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enumeration which defines all the fieldindices of the Fields of all types of EntityType: 'MmFaq'
	/// </summary>
	public enum MmFaqFieldIndex
	{
		///<summary>Faqid</summary>
		Faqid,
		///<summary>Question</summary>
		Question,
		///<summary>Answer</summary>
		Answer,
		///<summary>IsActive</summary>
		IsActive,
		/// <summary>
		/// Field count for MmFaq: 4 (Faqid 0 through IsActive 3).
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enumeration which defines all the fieldindices of the Fields of all types of EntityType: 'MmGeneralAccount'
	/// </summary>
	public enum MmGeneralAccountFieldIndex
	{
		///<summary>Id</summary>
		Id,
		///<summary>BankBsb</summary>
		BankBsb,
		///<summary>BankAccountNumber</summary>
		BankAccountNumber,
		///<summary>BankAccountName</summary>
		BankAccountName,
		///<summary>Ulu</summary>
		Ulu,
		///<summary>Dlu</summary>
		Dlu,
		/// <summary>
		/// Field count for MmGeneralAccount: 6. Ulu comes before Dlu here, which is the reverse of
		/// several other enums in this file. Code must use the named member and never assume either
		/// one has the same index in every enum.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enumeration which defines all the fieldindices of the Fields of all types of EntityType: 'MmLink'
	/// </summary>
	public enum MmLinkFieldIndex
	{
		///<summary>LinkId</summary>
		LinkId,
		///<summary>LinkUrl</summary>
		LinkUrl,
		///<summary>LinkName</summary>
		LinkName,
		///<summary>LinkSort</summary>
		LinkSort,
		///<summary>LinkDesc</summary>
		LinkDesc,
		///<summary>Dlu</summary>
		Dlu,
		///<summary>Ulu</summary>
		Ulu,
		/// <summary>
		/// Field count for MmLink: 7. Here Dlu is 5 and Ulu is 6.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enumeration which defines all the fieldindices of the Fields of all types of EntityType: 'MmMasterSso'
	/// </summary>
	public enum MmMasterSsoFieldIndex
	{
		///<summary>Id</summary>
		Id,
		///<summary>UserName</summary>
		UserName,
		///<summary>PasswordHash</summary>
		PasswordHash,
		///<summary>PasswordSalt</summary>
		PasswordSalt,
		///<summary>Dlu</summary>
		Dlu,
		/// <summary>
		/// Field count for MmMasterSso: 5 (Id 0 through Dlu 4). There is no Ulu member in this
		/// enum.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enumeration which defines all the fieldindices of the Fields of all types of EntityType: 'MmMerchantAccount'
	/// </summary>
	public enum MmMerchantAccountFieldIndex
	{
		///<summary>MerchantAccountId</summary>
		MerchantAccountId,
		///<summary>MerchantDescription</summary>
		MerchantDescription,
		///<summary>MerchantId</summary>
		MerchantId,
		///<summary>Password</summary>
		Password,
		///<summary>Ulu</summary>
		Ulu,
		///<summary>Dlu</summary>
		Dlu,
		///<summary>Bsb</summary>
		Bsb,
		///<summary>AccountNumber</summary>
		AccountNumber,
		///<summary>AccountName</summary>
		AccountName,
		/// <summary>
		/// Field count for MmMerchantAccount: 9. Bsb, AccountNumber and AccountName sit after Ulu
		/// and Dlu at indices 6 to 8.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enumeration which defines all the fieldindices of the Fields of all types of EntityType: 'MmParent'
	/// </summary>
	public enum MmParentFieldIndex
	{
		///<summary>ParentId</summary>
		ParentId,
		///<summary>UserName</summary>
		UserName,
		///<summary>QuestionId</summary>
		QuestionId,
		///<summary>SecurityAnswer</summary>
		SecurityAnswer,
		///<summary>SurName</summary>
		SurName,
		///<summary>FirstName</summary>
		FirstName,
		///<summary>Address1</summary>
		Address1,
		///<summary>Address2</summary>
		Address2,
		///<summary>City</summary>
		City,
		///<summary>State</summary>
		State,
		///<summary>Postcode</summary>
		Postcode,
		///<summary>CountryCode</summary>
		CountryCode,
		///<summary>Email</summary>
		Email,
		///<summary>HomePhone</summary>
		HomePhone,
		///<summary>WorkPhone</summary>
		WorkPhone,
		///<summary>Mobile</summary>
		Mobile,
		///<summary>MinimumAccountLimit</summary>
		MinimumAccountLimit,
		///<summary>Dlu</summary>
		Dlu,
		///<summary>Ulu</summary>
		Ulu,
		///<summary>IsActive</summary>
		IsActive,
		///<summary>ActivationKey</summary>
		ActivationKey,
		///<summary>LowBalanceEmailDt</summary>
		LowBalanceEmailDt,
		///<summary>IsShowSchoolNotice</summary>
		IsShowSchoolNotice,
		///<summary>PassWord</summary>
		PassWord,
		///<summary>PasswordHash</summary>
		PasswordHash,
		///<summary>PasswordSalt</summary>
		PasswordSalt,
		///<summary>IsForceChangePassword</summary>
		IsForceChangePassword,
		///<summary>IsForceAcceptTou</summary>
		IsForceAcceptTou,
		///<summary>IsClassChangeReminder</summary>
		IsClassChangeReminder,
		///<summary>IsRegisteredNabCustomer</summary>
		IsRegisteredNabCustomer,
		/// <summary>
		/// Field count for MmParent: 30, so the indices run from 0 to 29. PassWord (23) and the
		/// PasswordHash and PasswordSalt pair (24, 25) are separate members with separate indices.
		/// Anything placed between them shifts both of the later two.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enumeration which defines all the fieldindices of the Fields of all types of EntityType: 'MmParentStudentAccountStatistics'
	/// </summary>
	public enum MmParentStudentAccountStatisticsFieldIndex
	{
		///<summary>ParentStudentStatId</summary>
		ParentStudentStatId,
		///<summary>SchoolId</summary>
		SchoolId,
		///<summary>CountparentAccount</summary>
		CountparentAccount,
		///<summary>CountparentAccountGreaterThanZero</summary>
		CountparentAccountGreaterThanZero,
		///<summary>Countstudent</summary>
		Countstudent,
		///<summary>Dlu</summary>
		Dlu,
		///<summary>Ulu</summary>
		Ulu,
		/// <summary>
		/// Field count for MmParentStudentAccountStatistics: 7. The three count members sit at 2, 3
		/// and 4, right after SchoolId. MmTotalSignupsStatistics has no SchoolId, so the same count
		/// members sit one index lower there.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enumeration which defines all the fieldindices of the Fields of all types of EntityType: 'MmParentStudent'
	/// </summary>
	public enum MmParentStudentFieldIndex
	{
		///<summary>RecordId</summary>
		RecordId,
		///<summary>ParentId</summary>
		ParentId,
		///<summary>StudentId</summary>
		StudentId,
		///<summary>Dlu</summary>
		Dlu,
		///<summary>Ulu</summary>
		Ulu,
		///<summary>IsDeleted</summary>
		IsDeleted,
		/// <summary>
		/// Field count for MmParentStudent: 6 (RecordId 0 through IsDeleted 5).
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enumeration which defines all the fieldindices of the Fields of all types of EntityType: 'MmPreOrderHistory'
	/// </summary>
	public enum MmPreOrderHistoryFieldIndex
	{
		///<summary>PreOrderHistoryId</summary>
		PreOrderHistoryId,
		///<summary>ParentId</summary>
		ParentId,
		///<summary>PreOrderTotalItemAmount</summary>
		PreOrderTotalItemAmount,
		///<summary>PreOrderTotalMmfeeAmount</summary>
		PreOrderTotalMmfeeAmount,
		///<summary>PreOrderTotalAmount</summary>
		PreOrderTotalAmount,
		///<summary>AmountBalanceAfterPreOrder</summary>
		AmountBalanceAfterPreOrder,
		///<summary>Dlu</summary>
		Dlu,
		///<summary>OrderId</summary>
		OrderId,
		///<summary>ShopId</summary>
		ShopId,
		///<summary>IsOneOffPurchase</summary>
		IsOneOffPurchase,
		///<summary>MenuTabId</summary>
		MenuTabId,
		///<summary>AccountAdjustFreeText</summary>
		AccountAdjustFreeText,
		/// <summary>
		/// Field count for MmPreOrderHistory: 12. The three amount members come in the order item,
		/// fee, total (2, 3, 4), followed by AmountBalanceAfterPreOrder at 5.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enumeration which defines all the fieldindices of the Fields of all types of EntityType: 'MmProcessLog'
	/// </summary>
	public enum MmProcessLogFieldIndex
	{
		///<summary>LogId</summary>
		LogId,
		///<summary>SchoolId</summary>
		SchoolId,
		///<summary>LogType</summary>
		LogType,
		///<summary>LogMsg</summary>
		LogMsg,
		///<summary>Dlu</summary>
		Dlu,
		///<summary>Ulu</summary>
		Ulu,
		/// <summary>
		/// Field count for MmProcessLog: 6.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enumeration which defines all the fieldindices of the Fields of all types of EntityType: 'MmQuestion'
	/// </summary>
	public enum MmQuestionFieldIndex
	{
		///<summary>QuestionId</summary>
		QuestionId,
		///<summary>QuestionContent</summary>
		QuestionContent,
		///<summary>QuestionDesc</summary>
		QuestionDesc,
		///<summary>QuestionType</summary>
		QuestionType,
		///<summary>Dlu</summary>
		Dlu,
		///<summary>Ulu</summary>
		Ulu,
		/// <summary>
		/// Field count for MmQuestion: 6. The first four members match the first four of
		/// VLatestVoteFieldIndex in name and position.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enumeration which defines all the fieldindices of the Fields of all types of EntityType: 'MmQuestionAnswerUser'
	/// </summary>
	public enum MmQuestionAnswerUserFieldIndex
	{
		///<summary>RecordId</summary>
		RecordId,
		///<summary>AnswerId</summary>
		AnswerId,
		///<summary>UserId</summary>
		UserId,
		///<summary>Dlu</summary>
		Dlu,
		/// <summary>
		/// Field count for MmQuestionAnswerUser: 4.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enumeration which defines all the fieldindices of the Fields of all types of EntityType: 'MmReferralFriend'
	/// </summary>
	public enum MmReferralFriendFieldIndex
	{
		///<summary>ReferralId</summary>
		ReferralId,
		///<summary>Email</summary>
		Email,
		///<summary>FriendEmail1</summary>
		FriendEmail1,
		///<summary>FriendEmail2</summary>
		FriendEmail2,
		///<summary>FriendEmail3</summary>
		FriendEmail3,
		///<summary>DefaultMessage</summary>
		DefaultMessage,
		///<summary>CustomMessage</summary>
		CustomMessage,
		///<summary>Dlu</summary>
		Dlu,
		///<summary>Ulu</summary>
		Ulu,
		/// <summary>
		/// Field count for MmReferralFriend: 9. FriendEmail1 to FriendEmail3 take the consecutive
		/// indices 2 to 4.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enumeration which defines all the fieldindices of the Fields of all types of EntityType: 'MmReferralSchool'
	/// </summary>
	public enum MmReferralSchoolFieldIndex
	{
		///<summary>ReferralId</summary>
		ReferralId,
		///<summary>SchoolName</summary>
		SchoolName,
		///<summary>Suburb</summary>
		Suburb,
		///<summary>State</summary>
		State,
		///<summary>Reason</summary>
		Reason,
		///<summary>Title</summary>
		Title,
		///<summary>Surname</summary>
		Surname,
		///<summary>PhoneNumber</summary>
		PhoneNumber,
		///<summary>Dlu</summary>
		Dlu,
		///<summary>Ulu</summary>
		Ulu,
		/// <summary>
		/// Field count for MmReferralSchool: 10.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enumeration which defines all the fieldindices of the Fields of all types of EntityType: 'MmSchoolNotice'
	/// </summary>
	public enum MmSchoolNoticeFieldIndex
	{
		///<summary>SchoolId</summary>
		SchoolId,
		///<summary>NoticeHeader</summary>
		NoticeHeader,
		///<summary>NoticeText</summary>
		NoticeText,
		///<summary>Dlu</summary>
		Dlu,
		///<summary>Ulu</summary>
		Ulu,
		/// <summary>
		/// Field count for MmSchoolNotice: 5. SchoolId is index 0 here.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enumeration which defines all the fieldindices of the Fields of all types of EntityType: 'MmSchoolRules'
	/// </summary>
	public enum MmSchoolRulesFieldIndex
	{
		///<summary>RulesId</summary>
		RulesId,
		///<summary>SchoolId</summary>
		SchoolId,
		///<summary>RulesText</summary>
		RulesText,
		///<summary>RulesDesc</summary>
		RulesDesc,
		///<summary>Dlu</summary>
		Dlu,
		///<summary>Ulu</summary>
		Ulu,
		/// <summary>
		/// Field count for MmSchoolRules: 6.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enumeration which defines all the fieldindices of the Fields of all types of EntityType: 'MmSchoolTerm'
	/// </summary>
	public enum MmSchoolTermFieldIndex
	{
		///<summary>SchoolTermId</summary>
		SchoolTermId,
		///<summary>SchoolTermYear</summary>
		SchoolTermYear,
		///<summary>SchoolTermNumber</summary>
		SchoolTermNumber,
		///<summary>StartDt</summary>
		StartDt,
		///<summary>EndDt</summary>
		EndDt,
		/// <summary>
		/// Field count for MmSchoolTerm: 5 (StartDt 3, EndDt 4).
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enumeration which defines all the fieldindices of the Fields of all types of EntityType: 'SelveTixType'
	/// </summary>
	public enum SelveTixTypeFieldIndex
	{
		///<summary>ServiceTypeId</summary>
		ServiceTypeId,
		///<summary>ServiceDesc</summary>
		ServiceDesc,
		///<summary>Dlu</summary>
		Dlu,
		///<summary>Ulu</summary>
		Ulu,
		/// <summary>
		/// Field count for SelveTixType: 4.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enumeration which defines all the fieldindices of the Fields of all types of EntityType: 'MmSnackMoneyOrderMeal'
	/// </summary>
	public enum MmSnackMoneyOrderMealFieldIndex
	{
		///<summary>Id</summary>
		Id,
		///<summary>StudentId</summary>
		StudentId,
		///<summary>ParentId</summary>
		ParentId,
		///<summary>MenuItemId</summary>
		MenuItemId,
		///<summary>ItemQty</summary>
		ItemQty,
		///<summary>ItemAmt</summary>
		ItemAmt,
		///<summary>AcfeeAmt</summary>
		AcfeeAmt,
		///<summary>SubItemAmt</summary>
		SubItemAmt,
		///<summary>ServedDate</summary>
		ServedDate,
		///<summary>Dlu</summary>
		Dlu,
		/// <summary>
		/// Field count for MmSnackMoneyOrderMeal: 10. ItemAmt, AcfeeAmt and SubItemAmt take indices
		/// 5 to 7.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enumeration which defines all the fieldindices of the Fields of all types of EntityType: 'MmState'
	/// </summary>
	public enum MmStateFieldIndex
	{
		///<summary>StateId</summary>
		StateId,
		///<summary>CountryCode</summary>
		CountryCode,
		///<summary>StateName</summary>
		StateName,
		///<summary>StateDesc</summary>
		StateDesc,
		/// <summary>
		/// Field count for MmState: 4.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enumeration which defines all the fieldindices of the Fields of all types of EntityType: 'MmStudentSnack'
	/// </summary>
	public enum MmStudentSnackFieldIndex
	{
		///<summary>StudentSnackId</summary>
		StudentSnackId,
		///<summary>StudentId</summary>
		StudentId,
		///<summary>SnackMoney</summary>
		SnackMoney,
		///<summary>IsMon</summary>
		IsMon,
		///<summary>IsTue</summary>
		IsTue,
		///<summary>IsWed</summary>
		IsWed,
		///<summary>IsThu</summary>
		IsThu,
		///<summary>IsFri</summary>
		IsFri,
		///<summary>IsSat</summary>
		IsSat,
		///<summary>IsSun</summary>
		IsSun,
		///<summary>Ulu</summary>
		Ulu,
		///<summary>Dlu</summary>
		Dlu,
		///<summary>AllowSnackMoney</summary>
		AllowSnackMoney,
		///<summary>IsWeek</summary>
		IsWeek,
		/// <summary>
		/// Field count for MmStudentSnack: 14. The weekday flags run from IsMon at 3 to IsSun at 9
		/// in calendar order, so IsMon + n reaches the nth day after Monday while the order holds.
		/// IsWeek is last, at 13, not beside them.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enumeration which defines all the fieldindices of the Fields of all types of EntityType: 'MmTopUpRetrieveLostTransactionLog'
	/// </summary>
	public enum MmTopUpRetrieveLostTransactionLogFieldIndex
	{
		///<summary>LogId</summary>
		LogId,
		///<summary>TransactionDetailId</summary>
		TransactionDetailId,
		///<summary>LogType</summary>
		LogType,
		///<summary>LogMsg</summary>
		LogMsg,
		///<summary>Dlu</summary>
		Dlu,
		///<summary>Ulu</summary>
		Ulu,
		/// <summary>
		/// Field count for MmTopUpRetrieveLostTransactionLog: 6.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enumeration which defines all the fieldindices of the Fields of all types of EntityType: 'MmTopUpTransactionDetail'
	/// </summary>
	public enum MmTopUpTransactionDetailFieldIndex
	{
		///<summary>TransactionDetailId</summary>
		TransactionDetailId,
		///<summary>UserId</summary>
		UserId,
		///<summary>MerchTxnRef</summary>
		MerchTxnRef,
		///<summary>Command</summary>
		Command,
		///<summary>IsCompleted</summary>
		IsCompleted,
		///<summary>Amount</summary>
		Amount,
		///<summary>Dlu</summary>
		Dlu,
		///<summary>TxnResponseCode</summary>
		TxnResponseCode,
		///<summary>ServerTransactionNo</summary>
		ServerTransactionNo,
		///<summary>Message</summary>
		Message,
		///<summary>ReceiptNo</summary>
		ReceiptNo,
		///<summary>BatchNo</summary>
		BatchNo,
		///<summary>TotalAccountBalanceAfterTopUp</summary>
		TotalAccountBalanceAfterTopUp,
		///<summary>IsHasTransactionReceipt</summary>
		IsHasTransactionReceipt,
		///<summary>MerchantAccountId</summary>
		MerchantAccountId,
		/// <summary>
		/// Field count for MmTopUpTransactionDetail: 15, so the indices run from 0 to 14 with
		/// MerchantAccountId last.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enumeration which defines all the fieldindices of the Fields of all types of EntityType: 'MmTopUpTransactionDetailDet'
	/// </summary>
	public enum MmTopUpTransactionDetailDetFieldIndex
	{
		///<summary>TransactionDetailDetId</summary>
		TransactionDetailDetId,
		///<summary>TransactionDetailId</summary>
		TransactionDetailId,
		///<summary>TransactionId</summary>
		TransactionId,
		/// <summary>
		/// Field count for MmTopUpTransactionDetailDet: 3.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enumeration which defines all the fieldindices of the Fields of all types of EntityType: 'MmTotalSignupsStatistics'
	/// </summary>
	public enum MmTotalSignupsStatisticsFieldIndex
	{
		///<summary>TotalSignupsStatId</summary>
		TotalSignupsStatId,
		///<summary>CountparentAccount</summary>
		CountparentAccount,
		///<summary>CountparentAccountGreaterThanZero</summary>
		CountparentAccountGreaterThanZero,
		///<summary>Countstudent</summary>
		Countstudent,
		///<summary>Dlu</summary>
		Dlu,
		///<summary>Ulu</summary>
		Ulu,
		/// <summary>
		/// Field count for MmTotalSignupsStatistics: 6.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enumeration which defines all the fieldindices of the Fields of all types of EntityType: 'MmUseSnackMoneyHistory'
	/// </summary>
	public enum MmUseSnackMoneyHistoryFieldIndex
	{
		///<summary>Id</summary>
		Id,
		///<summary>ParentId</summary>
		ParentId,
		///<summary>StudentId</summary>
		StudentId,
		///<summary>UsedSnackMoneyItemAmount</summary>
		UsedSnackMoneyItemAmount,
		///<summary>UsedSnackMoneyMmfeeAmount</summary>
		UsedSnackMoneyMmfeeAmount,
		///<summary>UsedSnackMoneyAmount</summary>
		UsedSnackMoneyAmount,
		///<summary>AmountBalanceAfterUseSnackMoney</summary>
		AmountBalanceAfterUseSnackMoney,
		///<summary>Dlu</summary>
		Dlu,
		/// <summary>
		/// Field count for MmUseSnackMoneyHistory: 8. The amount members follow the order item,
		/// fee, total, then balance (3 to 6).
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enumeration which defines all the fieldindices of the Fields of all types of EntityType: 'Notice'
	/// </summary>
	public enum NoticeFieldIndex
	{
		///<summary>NoticeId</summary>
		NoticeId,
		///<summary>NoticeText</summary>
		NoticeText,
		///<summary>SchoolId</summary>
		SchoolId,
		///<summary>Dlu</summary>
		Dlu,
		///<summary>Ulu</summary>
		Ulu,
		/// <summary>
		/// Field count for Notice: 5. SchoolId is index 2 here, not 0 as in MmSchoolNotice.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enumeration which defines all the fieldindices of the Fields of all types of EntityType: 'Order'
	/// </summary>
	public enum OrderFieldIndex
	{
		///<summary>OrderId</summary>
		OrderId,
		///<summary>OrderCode</summary>
		OrderCode,
		///<summary>StudentId</summary>
		StudentId,
		///<summary>SchoolId</summary>
		SchoolId,
		///<summary>MealPeriodId</summary>
		MealPeriodId,
		///<summary>PlacedDt</summary>
		PlacedDt,
		///<summary>ServeDt</summary>
		ServeDt,
		///<summary>ReceivedDt</summary>
		ReceivedDt,
		///<summary>ActualServedDt</summary>
		ActualServedDt,
		///<summary>OperatorName</summary>
		OperatorName,
		///<summary>Status</summary>
		Status,
		///<summary>AccountBalance</summary>
		AccountBalance,
		///<summary>TransferDt</summary>
		TransferDt,
		///<summary>RefTransactionId</summary>
		RefTransactionId,
		///<summary>Dlu</summary>
		Dlu,
		///<summary>Ulu</summary>
		Ulu,
		///<summary>IsPreOrder</summary>
		IsPreOrder,
		///<summary>StudentCode</summary>
		StudentCode,
		///<summary>ShopId</summary>
		ShopId,
		///<summary>ReferenceNumber</summary>
		ReferenceNumber,
		/// <summary>
		/// Field count for Order: 20, with ReferenceNumber as the last index, 19.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enumeration which defines all the fieldindices of the Fields of all types of EntityType: 'OrderDet'
	/// </summary>
	public enum OrderDetFieldIndex
	{
		///<summary>OrderDetId</summary>
		OrderDetId,
		///<summary>OrderDetCode</summary>
		OrderDetCode,
		///<summary>OrderId</summary>
		OrderId,
		///<summary>MenuItemId</summary>
		MenuItemId,
		///<summary>MenuItemQty</summary>
		MenuItemQty,
		///<summary>MenuItemAmt</summary>
		MenuItemAmt,
		///<summary>AcfeeAmt</summary>
		AcfeeAmt,
		///<summary>SubTotalAmt</summary>
		SubTotalAmt,
		///<summary>ServedDt</summary>
		ServedDt,
		///<summary>Status</summary>
		Status,
		///<summary>RefTransactionDetId</summary>
		RefTransactionDetId,
		///<summary>SchoolId</summary>
		SchoolId,
		///<summary>Dlu</summary>
		Dlu,
		///<summary>Ulu</summary>
		Ulu,
		///<summary>OrderCode</summary>
		OrderCode,
		/// <summary>
		/// Field count for OrderDet: 15. OrderCode is the last index here, 14, while in Order it is
		/// 1.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enumeration which defines all the fieldindices of the Fields of all types of EntityType: 'PaymentTerms'
	/// </summary>
	public enum PaymentTermsFieldIndex
	{
		///<summary>PaymentTermsId</summary>
		PaymentTermsId,
		///<summary>PaymentTermsDesc</summary>
		PaymentTermsDesc,
		/// <summary>
		/// Field count for PaymentTerms: 2.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enumeration which defines all the fieldindices of the Fields of all types of EntityType: 'PosdbRestoreLog'
	/// </summary>
	public enum PosdbRestoreLogFieldIndex
	{
		///<summary>SchoolId</summary>
		SchoolId,
		///<summary>BackupDate</summary>
		BackupDate,
		///<summary>RestoreDate</summary>
		RestoreDate,
		/// <summary>
		/// Field count for PosdbRestoreLog: 3.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enumeration which defines all the fieldindices of the Fields of all types of EntityType: 'Postransaction'
	/// </summary>
	public enum PostransactionFieldIndex
	{
		///<summary>TransactionId</summary>
		TransactionId,
		///<summary>TransactionTypeId</summary>
		TransactionTypeId,
		///<summary>StudentId</summary>
		StudentId,
		///<summary>AccountId</summary>
		AccountId,
		///<summary>SchoolId</summary>
		SchoolId,
		///<summary>SystemUserId</summary>
		SystemUserId,
		///<summary>MealPeriodId</summary>
		MealPeriodId,
		///<summary>OrderId</summary>
		OrderId,
		///<summary>RefTransactionId</summary>
		RefTransactionId,
		///<summary>TransactionDt</summary>
		TransactionDt,
		///<summary>TransferDt</summary>
		TransferDt,
		///<summary>Dlu</summary>
		Dlu,
		///<summary>Ulu</summary>
		Ulu,
		///<summary>StudentCode</summary>
		StudentCode,
		///<summary>OrderCode</summary>
		OrderCode,
		///<summary>PostransactionId</summary>
		PostransactionId,
		///<summary>ShopId</summary>
		ShopId,
		/// <summary>
		/// Field count for Postransaction: 17. TransactionId is 0 and PostransactionId is 15. They
		/// are separate members with separate indices.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enumeration which defines all the fieldindices of the Fields of all types of EntityType: 'PostransactionDet'
	/// </summary>
	public enum PostransactionDetFieldIndex
	{
		///<summary>TransactionDetId</summary>
		TransactionDetId,
		///<summary>TransactionId</summary>
		TransactionId,
		///<summary>AccountId</summary>
		AccountId,
		///<summary>StudentId</summary>
		StudentId,
		///<summary>OrderId</summary>
		OrderId,
		///<summary>OrderDetId</summary>
		OrderDetId,
		///<summary>ItemId</summary>
		ItemId,
		///<summary>Qty</summary>
		Qty,
		///<summary>ItemAmt</summary>
		ItemAmt,
		///<summary>AcfeeAmt</summary>
		AcfeeAmt,
		///<summary>SubTotalAmt</summary>
		SubTotalAmt,
		///<summary>TransactionDetDt</summary>
		TransactionDetDt,
		///<summary>QtyReversed</summary>
		QtyReversed,
		///<summary>RefTransactionDetId</summary>
		RefTransactionDetId,
		///<summary>IsPartOfMeal</summary>
		IsPartOfMeal,
		///<summary>SchoolId</summary>
		SchoolId,
		///<summary>Dlu</summary>
		Dlu,
		///<summary>Ulu</summary>
		Ulu,
		///<summary>StudentCode</summary>
		StudentCode,
		///<summary>OrderCode</summary>
		OrderCode,
		///<summary>OrderDetCode</summary>
		OrderDetCode,
		///<summary>PostransactionDetId</summary>
		PostransactionDetId,
		/// <summary>
		/// Field count for PostransactionDet: 22. TransactionDetId is 0 and PostransactionDetId is
		/// 21.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enumeration which defines all the fieldindices of the Fields of all types of EntityType: 'PostransactionDetFixReverseOrdersHis'
	/// </summary>
	public enum PostransactionDetFixReverseOrdersHisFieldIndex
	{
		///<summary>ReconcileDt</summary>
		ReconcileDt,
		///<summary>TransactionDetId</summary>
		TransactionDetId,
		///<summary>TransactionDt</summary>
		TransactionDt,
		///<summary>PostransactionId</summary>
		PostransactionId,
		///<summary>Qty</summary>
		Qty,
		///<summary>ItemAmt</summary>
		ItemAmt,
		///<summary>AcfeeAmt</summary>
		AcfeeAmt,
		///<summary>SubTotalAmt</summary>
		SubTotalAmt,
		///<summary>ItemId</summary>
		ItemId,
		///<summary>ItemDescription</summary>
		ItemDescription,
		///<summary>Duplicate</summary>
		Duplicate,
		///<summary>SchoolId</summary>
		SchoolId,
		///<summary>SchoolName</summary>
		SchoolName,
		/// <summary>
		/// Field count is 13. ReconcileDt at index 0 pushes the other twelve members up by one
		/// compared with VDuplicateReversalsBySchoolFieldIndex. Here TransactionDetId is 1, where
		/// it is 1 there too only because TransactionDt moved to 2. An index taken from that enum
		/// can't be used here.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enumeration which defines all the fieldindices of the Fields of all types of EntityType: 'PostransactionType'
	/// </summary>
	public enum PostransactionTypeFieldIndex
	{
		///<summary>TransactionTypeId</summary>
		TransactionTypeId,
		///<summary>TransactionTypeDesc</summary>
		TransactionTypeDesc,
		///<summary>TransactionTypeShortDesc</summary>
		TransactionTypeShortDesc,
		///<summary>Dlu</summary>
		Dlu,
		///<summary>Ulu</summary>
		Ulu,
		/// <summary>
		/// Field count for PostransactionType: 5.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enumeration which defines all the fieldindices of the Fields of all types of EntityType: 'SchoolCalendar'
	/// </summary>
	public enum SchoolCalendarFieldIndex
	{
		///<summary>CalendarDate</summary>
		CalendarDate,
		///<summary>SchoolId</summary>
		SchoolId,
		///<summary>IsSchoolDay</summary>
		IsSchoolDay,
		///<summary>Dlu</summary>
		Dlu,
		///<summary>Ulu</summary>
		Ulu,
		/// <summary>
		/// Field count for SchoolCalendar: 5.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enumeration which defines all the fieldindices of the Fields of all types of EntityType: 'SchoolEmail'
	/// </summary>
	public enum SchoolEmailFieldIndex
	{
		///<summary>SchoolId</summary>
		SchoolId,
		///<summary>IsTo</summary>
		IsTo,
		///<summary>IsCc</summary>
		IsCc,
		///<summary>IsBcc</summary>
		IsBcc,
		///<summary>ToEmail</summary>
		ToEmail,
		///<summary>CcEmail</summary>
		CcEmail,
		///<summary>BccEmail</summary>
		BccEmail,
		///<summary>IsEmailReport</summary>
		IsEmailReport,
		/// <summary>
		/// Field count for SchoolEmail: 8. The flags IsTo, IsCc and IsBcc take indices 1 to 3, and
		/// the matching address members take 4 to 6 in the same order.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enumeration which defines all the fieldindices of the Fields of all types of EntityType: 'SchoolEmailBody'
	/// </summary>
	public enum SchoolEmailBodyFieldIndex
	{
		///<summary>Id</summary>
		Id,
		///<summary>EmailBody</summary>
		EmailBody,
		///<summary>Ulu</summary>
		Ulu,
		///<summary>Dlu</summary>
		Dlu,
		/// <summary>
		/// Field count for SchoolEmailBody: 4.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enumeration which defines all the fieldindices of the Fields of all types of EntityType: 'School'
	/// </summary>
	public enum SchoolFieldIndex
	{
		///<summary>SchoolId</summary>
		SchoolId,
		///<summary>Mmidentity</summary>
		Mmidentity,
		///<summary>SchoolName</summary>
		SchoolName,
		///<summary>SchoolLogo</summary>
		SchoolLogo,
		///<summary>Address1</summary>
		Address1,
		///<summary>Address2</summary>
		Address2,
		///<summary>Address3</summary>
		Address3,
		///<summary>PostCode</summary>
		PostCode,
		///<summary>SchoolContactName</summary>
		SchoolContactName,
		///<summary>SchoolContactPhone</summary>
		SchoolContactPhone,
		///<summary>SchoolContactFax</summary>
		SchoolContactFax,
		///<summary>SchoolContactEmail</summary>
		SchoolContactEmail,
		///<summary>CanteenContactName</summary>
		CanteenContactName,
		///<summary>CanteenContactPhone</summary>
		CanteenContactPhone,
		///<summary>CanteenContactFax</summary>
		CanteenContactFax,
		///<summary>CanteenContactEmail</summary>
		CanteenContactEmail,
		///<summary>Dlu</summary>
		Dlu,
		///<summary>Ulu</summary>
		Ulu,
		///<summary>UserName</summary>
		UserName,
		///<summary>PassWord</summary>
		PassWord,
		///<summary>IsAllowPreOrder</summary>
		IsAllowPreOrder,
		///<summary>StartDate</summary>
		StartDate,
		///<summary>EndDate</summary>
		EndDate,
		///<summary>AcadjFee</summary>
		AcadjFee,
		///<summary>CashAdjFee</summary>
		CashAdjFee,
		///<summary>MenuPriceAdj</summary>
		MenuPriceAdj,
		///<summary>AllowTopups</summary>
		AllowTopups,
		///<summary>MySchoolText</summary>
		MySchoolText,
		///<summary>TransferDt</summary>
		TransferDt,
		///<summary>AccFeePerTerm</summary>
		AccFeePerTerm,
		///<summary>AccFeePayableBySchool</summary>
		AccFeePayableBySchool,
		///<summary>SchoolGroupId</summary>
		SchoolGroupId,
		///<summary>MerchantAccountId</summary>
		MerchantAccountId,
		///<summary>IsIncWebSyncReport</summary>
		IsIncWebSyncReport,
		///<summary>ServiceTypeId</summary>
		ServiceTypeId,
		///<summary>DefaultMealPeriodId</summary>
		DefaultMealPeriodId,
		/// <summary>
		/// Field count for School: 36, the widest enum in this file apart from Supplier. Fee
		/// members AcadjFee, CashAdjFee and MenuPriceAdj sit at 23 to 25.
		/// VGetParentSchoolFeeFieldIndex uses the same names at different indices.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enumeration which defines all the fieldindices of the Fields of all types of EntityType: 'SchoolGroup'
	/// </summary>
	public enum SchoolGroupFieldIndex
	{
		///<summary>SchoolGroupId</summary>
		SchoolGroupId,
		///<summary>SchoolGroupName</summary>
		SchoolGroupName,
		///<summary>SchoolGroupAddr1</summary>
		SchoolGroupAddr1,
		///<summary>SchoolGroupAddr2</summary>
		SchoolGroupAddr2,
		///<summary>SchoolGroupPostCode</summary>
		SchoolGroupPostCode,
		///<summary>SchoolGroupState</summary>
		SchoolGroupState,
		///<summary>SchoolGroupPhone</summary>
		SchoolGroupPhone,
		///<summary>SchoolGroupFax</summary>
		SchoolGroupFax,
		///<summary>SchoolGroupAbn</summary>
		SchoolGroupAbn,
		///<summary>SchoolGroupAcn</summary>
		SchoolGroupAcn,
		///<summary>IsDeleted</summary>
		IsDeleted,
		///<summary>IsActive</summary>
		IsActive,
		///<summary>Dlu</summary>
		Dlu,
		///<summary>Ulu</summary>
		Ulu,
		/// <summary>
		/// Field count for SchoolGroup: 14.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enumeration which defines all the fieldindices of the Fields of all types of EntityType: 'SchoolShopBankDetails'
	/// </summary>
	public enum SchoolShopBankDetailsFieldIndex
	{
		///<summary>SchoolId</summary>
		SchoolId,
		///<summary>ShopId</summary>
		ShopId,
		///<summary>Bsb</summary>
		Bsb,
		///<summary>AccountNumber</summary>
		AccountNumber,
		///<summary>AccountName</summary>
		AccountName,
		///<summary>CashFeePerc</summary>
		CashFeePerc,
		///<summary>OnlineFeePerc</summary>
		OnlineFeePerc,
		///<summary>QbschoolId</summary>
		QbschoolId,
		///<summary>WeeklyFeeDesc</summary>
		WeeklyFeeDesc,
		///<summary>WeeklyFeeAmt</summary>
		WeeklyFeeAmt,
		///<summary>OneOffFeeDesc</summary>
		OneOffFeeDesc,
		///<summary>OneOffFeeAmt</summary>
		OneOffFeeAmt,
		///<summary>Email</summary>
		Email,
		///<summary>EmailCc</summary>
		EmailCc,
		///<summary>EmailBcc</summary>
		EmailBcc,
		///<summary>EmailBody</summary>
		EmailBody,
		///<summary>Ulu</summary>
		Ulu,
		///<summary>Dlu</summary>
		Dlu,
		/// <summary>
		/// Field count for SchoolShopBankDetails: 18. The first five members line up by name and
		/// position with VInvoiceAndSettlementFieldIndex.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enumeration which defines all the fieldindices of the Fields of all types of EntityType: 'Shop'
	/// </summary>
	public enum ShopFieldIndex
	{
		///<summary>ShopId</summary>
		ShopId,
		///<summary>ShopDesc</summary>
		ShopDesc,
		/// <summary>
		/// Field count for Shop: 2.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enumeration which defines all the fieldindices of the Fields of all types of EntityType: 'StockItem'
	/// </summary>
	public enum StockItemFieldIndex
	{
		///<summary>StockItemId</summary>
		StockItemId,
		///<summary>StockItemGroupId</summary>
		StockItemGroupId,
		///<summary>PrefSupplierId</summary>
		PrefSupplierId,
		///<summary>ItemCode</summary>
		ItemCode,
		///<summary>Upc</summary>
		Upc,
		///<summary>ItemDescription</summary>
		ItemDescription,
		///<summary>ItemUnitsTypeId</summary>
		ItemUnitsTypeId,
		///<summary>ItemQty</summary>
		ItemQty,
		///<summary>ItemCost</summary>
		ItemCost,
		///<summary>BulkQty</summary>
		BulkQty,
		///<summary>BulkCost</summary>
		BulkCost,
		///<summary>PortionUnitsTypeId</summary>
		PortionUnitsTypeId,
		///<summary>PortionQty</summary>
		PortionQty,
		///<summary>PortionCost</summary>
		PortionCost,
		///<summary>NumberOfPortions</summary>
		NumberOfPortions,
		///<summary>NutrientFat</summary>
		NutrientFat,
		///<summary>NutrientSugar</summary>
		NutrientSugar,
		///<summary>NutrientSodium</summary>
		NutrientSodium,
		///<summary>NutrientEnergy</summary>
		NutrientEnergy,
		///<summary>SchoolId</summary>
		SchoolId,
		///<summary>Dlu</summary>
		Dlu,
		///<summary>Ulu</summary>
		Ulu,
		/// <summary>
		/// Field count for StockItem: 22. The four nutrient members take indices 15 to 18 in the
		/// order fat, sugar, sodium, energy. UnitsType lists its ratio members in the same order.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enumeration which defines all the fieldindices of the Fields of all types of EntityType: 'StockItemGroup'
	/// </summary>
	public enum StockItemGroupFieldIndex
	{
		///<summary>ItemGroupId</summary>
		ItemGroupId,
		///<summary>ItemGroupName</summary>
		ItemGroupName,
		///<summary>SchoolId</summary>
		SchoolId,
		///<summary>IsDeleted</summary>
		IsDeleted,
		///<summary>Dlu</summary>
		Dlu,
		///<summary>Ulu</summary>
		Ulu,
		/// <summary>
		/// Field count for StockItemGroup: 6.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enumeration which defines all the fieldindices of the Fields of all types of EntityType: 'Student'
	/// </summary>
	public enum StudentFieldIndex
	{
		///<summary>StudentId</summary>
		StudentId,
		///<summary>StudentCode</summary>
		StudentCode,
		///<summary>FirstName</summary>
		FirstName,
		///<summary>Surname</summary>
		Surname,
		///<summary>ClassId</summary>
		ClassId,
		///<summary>Dob</summary>
		Dob,
		///<summary>Gender</summary>
		Gender,
		///<summary>MaxDailyAmt</summary>
		MaxDailyAmt,
		///<summary>AllowAlAcart</summary>
		AllowAlAcart,
		///<summary>EmergencyContact</summary>
		EmergencyContact,
		///<summary>EmergencyContactPhone</summary>
		EmergencyContactPhone,
		///<summary>Allergy</summary>
		Allergy,
		///<summary>SchoolId</summary>
		SchoolId,
		///<summary>IsDeleted</summary>
		IsDeleted,
		///<summary>Dlu</summary>
		Dlu,
		///<summary>Ulu</summary>
		Ulu,
		///<summary>SchoolLibraryCode</summary>
		SchoolLibraryCode,
		///<summary>SchoolStudentCode</summary>
		SchoolStudentCode,
		///<summary>Ssi</summary>
		Ssi,
		///<summary>TransferDt</summary>
		TransferDt,
		///<summary>SchoolStudentNumber</summary>
		SchoolStudentNumber,
		///<summary>SchoolFamilyNumber</summary>
		SchoolFamilyNumber,
		///<summary>IsDeleteRequest</summary>
		IsDeleteRequest,
		/// <summary>
		/// Field count for Student: 23, with IsDeleteRequest last at 22.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enumeration which defines all the fieldindices of the Fields of all types of EntityType: 'StudentAccount'
	/// </summary>
	public enum StudentAccountFieldIndex
	{
		///<summary>AccountId</summary>
		AccountId,
		///<summary>StudentId</summary>
		StudentId,
		///<summary>SchoolId</summary>
		SchoolId,
		///<summary>IsDeleted</summary>
		IsDeleted,
		///<summary>Dlu</summary>
		Dlu,
		///<summary>Ulu</summary>
		Ulu,
		///<summary>StudentCode</summary>
		StudentCode,
		/// <summary>
		/// Field count for StudentAccount: 7.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enumeration which defines all the fieldindices of the Fields of all types of EntityType: 'StudentAllergy'
	/// </summary>
	public enum StudentAllergyFieldIndex
	{
		///<summary>AllergyDetId</summary>
		AllergyDetId,
		///<summary>StudentId</summary>
		StudentId,
		///<summary>AllergenId</summary>
		AllergenId,
		/// <summary>
		/// Field count for StudentAllergy: 3.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enumeration which defines all the fieldindices of the Fields of all types of EntityType: 'StudentBannedItems'
	/// </summary>
	public enum StudentBannedItemsFieldIndex
	{
		///<summary>StudentBannedItemId</summary>
		StudentBannedItemId,
		///<summary>StudentId</summary>
		StudentId,
		///<summary>MenuItemId</summary>
		MenuItemId,
		///<summary>SchoolId</summary>
		SchoolId,
		///<summary>IsDeleted</summary>
		IsDeleted,
		///<summary>Dlu</summary>
		Dlu,
		///<summary>Ulu</summary>
		Ulu,
		/// <summary>
		/// Field count for StudentBannedItems: 7.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enumeration which defines all the fieldindices of the Fields of all types of EntityType: 'StudentDet'
	/// </summary>
	public enum StudentDetFieldIndex
	{
		///<summary>StudentDetId</summary>
		StudentDetId,
		///<summary>StudentId</summary>
		StudentId,
		///<summary>Photo</summary>
		Photo,
		///<summary>Dlu</summary>
		Dlu,
		///<summary>Ulu</summary>
		Ulu,
		/// <summary>
		/// Field count for StudentDet: 5.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enumeration which defines all the fieldindices of the Fields of all types of EntityType: 'StudentSchoolTransfer'
	/// </summary>
	public enum StudentSchoolTransferFieldIndex
	{
		///<summary>StudentSchoolTransferId</summary>
		StudentSchoolTransferId,
		///<summary>StudentId</summary>
		StudentId,
		///<summary>StudentCode</summary>
		StudentCode,
		///<summary>FromSchoolId</summary>
		FromSchoolId,
		///<summary>ToSchoolId</summary>
		ToSchoolId,
		///<summary>TransferDateTime</summary>
		TransferDateTime,
		///<summary>ParentId</summary>
		ParentId,
		///<summary>TransferDt</summary>
		TransferDt,
		/// <summary>
		/// Field count for StudentSchoolTransfer: 8. TransferDateTime (5) and TransferDt (7) are
		/// separate members.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enumeration which defines all the fieldindices of the Fields of all types of EntityType: 'Supplier'
	/// </summary>
	public enum SupplierFieldIndex
	{
		///<summary>SupplierId</summary>
		SupplierId,
		///<summary>SupplierName</summary>
		SupplierName,
		///<summary>SupplierAbn</summary>
		SupplierAbn,
		///<summary>Phone</summary>
		Phone,
		///<summary>Fax</summary>
		Fax,
		///<summary>Email</summary>
		Email,
		///<summary>Address1</summary>
		Address1,
		///<summary>City1</summary>
		City1,
		///<summary>State1</summary>
		State1,
		///<summary>Pcode1</summary>
		Pcode1,
		///<summary>Address2</summary>
		Address2,
		///<summary>City2</summary>
		City2,
		///<summary>State2</summary>
		State2,
		///<summary>Pcode2</summary>
		Pcode2,
		///<summary>ContactTitle1</summary>
		ContactTitle1,
		///<summary>ContactFirstName1</summary>
		ContactFirstName1,
		///<summary>ContactSurname1</summary>
		ContactSurname1,
		///<summary>ContactPhone1</summary>
		ContactPhone1,
		///<summary>ContactFax1</summary>
		ContactFax1,
		///<summary>ContactEmail1</summary>
		ContactEmail1,
		///<summary>ContactMobile1</summary>
		ContactMobile1,
		///<summary>ContactTitle2</summary>
		ContactTitle2,
		///<summary>ContactFirstName2</summary>
		ContactFirstName2,
		///<summary>ContactSurname2</summary>
		ContactSurname2,
		///<summary>ContactPhone2</summary>
		ContactPhone2,
		///<summary>ContactFax2</summary>
		ContactFax2,
		///<summary>ContactEmail2</summary>
		ContactEmail2,
		///<summary>ContactMobile2</summary>
		ContactMobile2,
		///<summary>PaymentTermsId</summary>
		PaymentTermsId,
		///<summary>Notes</summary>
		Notes,
		///<summary>Dlu</summary>
		Dlu,
		///<summary>Ulu</summary>
		Ulu,
		/// <summary>
		/// Field count for Supplier: 32, the widest enum here. The two address blocks and the two
		/// contact blocks repeat the same member order. For example, City2 is City1 + 4 and
		/// ContactEmail2 is ContactEmail1 + 7, but only while both blocks keep matching lengths.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enumeration which defines all the fieldindices of the Fields of all types of EntityType: 'SupplierAddress'
	/// </summary>
	public enum SupplierAddressFieldIndex
	{
		///<summary>SupplierIddressId</summary>
		SupplierIddressId,
		///<summary>AddressTypeId</summary>
		AddressTypeId,
		///<summary>SupplierId</summary>
		SupplierId,
		///<summary>AddressId</summary>
		AddressId,
		///<summary>Dlu</summary>
		Dlu,
		///<summary>Ulu</summary>
		Ulu,
		/// <summary>
		/// Field count for SupplierAddress: 6.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enumeration which defines all the fieldindices of the Fields of all types of EntityType: 'SupplierContact'
	/// </summary>
	public enum SupplierContactFieldIndex
	{
		///<summary>SupplierContactId</summary>
		SupplierContactId,
		///<summary>SupplierId</summary>
		SupplierId,
		///<summary>ContactTitle</summary>
		ContactTitle,
		///<summary>ContactFirstName</summary>
		ContactFirstName,
		///<summary>ContactSurname</summary>
		ContactSurname,
		///<summary>ContactPhone</summary>
		ContactPhone,
		///<summary>ContactFax</summary>
		ContactFax,
		///<summary>ContactEmail</summary>
		ContactEmail,
		///<summary>ContactMobile</summary>
		ContactMobile,
		///<summary>Dlu</summary>
		Dlu,
		///<summary>Ulu</summary>
		Ulu,
		/// <summary>
		/// Field count for SupplierContact: 11.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enumeration which defines all the fieldindices of the Fields of all types of EntityType: 'SystemUser'
	/// </summary>
	public enum SystemUserFieldIndex
	{
		///<summary>SystemUserId</summary>
		SystemUserId,
		///<summary>SystemUserTypeId</summary>
		SystemUserTypeId,
		///<summary>UserName</summary>
		UserName,
		///<summary>UserPassword</summary>
		UserPassword,
		///<summary>SchoolId</summary>
		SchoolId,
		///<summary>IsDeleted</summary>
		IsDeleted,
		///<summary>Ulu</summary>
		Ulu,
		///<summary>Dlu</summary>
		Dlu,
		/// <summary>
		/// Field count for SystemUser: 8. Ulu is 6 and Dlu is 7.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enumeration which defines all the fieldindices of the Fields of all types of EntityType: 'SystemUserType'
	/// </summary>
	public enum SystemUserTypeFieldIndex
	{
		///<summary>SystemUserTypeId</summary>
		SystemUserTypeId,
		///<summary>SystemUserTypeDesc</summary>
		SystemUserTypeDesc,
		/// <summary>
		/// Field count for SystemUserType: 2.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enumeration which defines all the fieldindices of the Fields of all types of EntityType: 'UnitsType'
	/// </summary>
	public enum UnitsTypeFieldIndex
	{
		///<summary>UnitTypeId</summary>
		UnitTypeId,
		///<summary>UnitTypeCode</summary>
		UnitTypeCode,
		///<summary>UnitTypeDesc</summary>
		UnitTypeDesc,
		///<summary>FatUnitRatio</summary>
		FatUnitRatio,
		///<summary>SugarUnitRatio</summary>
		SugarUnitRatio,
		///<summary>SodiumUnitRatio</summary>
		SodiumUnitRatio,
		///<summary>EnergyUnitRatio</summary>
		EnergyUnitRatio,
		///<summary>SchoolId</summary>
		SchoolId,
		///<summary>Dlu</summary>
		Dlu,
		///<summary>Ulu</summary>
		Ulu,
		/// <summary>
		/// Field count for UnitsType: 10.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enumeration which defines all the fieldindices of the Fields of all types of EntityType: 'VCanteenRuleSchool'
	/// </summary>
	public enum VCanteenRuleSchoolFieldIndex
	{
		///<summary>CanteenRuleId</summary>
		CanteenRuleId,
		///<summary>CanteenRule</summary>
		CanteenRule,
		///<summary>SchoolId</summary>
		SchoolId,
		///<summary>Dlu</summary>
		Dlu,
		///<summary>Ulu</summary>
		Ulu,
		///<summary>SchoolName</summary>
		SchoolName,
		/// <summary>
		/// Field count for VCanteenRuleSchool: 6.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enumeration which defines all the fieldindices of the Fields of all types of EntityType: 'VDuplicateReversalsBySchool'
	/// </summary>
	public enum VDuplicateReversalsBySchoolFieldIndex
	{
		///<summary>TransactionDt</summary>
		TransactionDt,
		///<summary>TransactionDetId</summary>
		TransactionDetId,
		///<summary>PostransactionId</summary>
		PostransactionId,
		///<summary>Qty</summary>
		Qty,
		///<summary>ItemAmt</summary>
		ItemAmt,
		///<summary>AcfeeAmt</summary>
		AcfeeAmt,
		///<summary>SubTotalAmt</summary>
		SubTotalAmt,
		///<summary>ItemId</summary>
		ItemId,
		///<summary>ItemDescription</summary>
		ItemDescription,
		///<summary>Duplicate</summary>
		Duplicate,
		///<summary>SchoolId</summary>
		SchoolId,
		///<summary>SchoolName</summary>
		SchoolName,
		/// <summary>
		/// Field count for VDuplicateReversalsBySchool: 12. Its layout matches
		/// MmDuplicateReversalsBySchoolFieldIndex member for member.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enumeration which defines all the fieldindices of the Fields of all types of EntityType: 'VGetMenuNutritional'
	/// </summary>
	public enum VGetMenuNutritionalFieldIndex
	{
		///<summary>EachAmount</summary>
		EachAmount,
		///<summary>NutritionalItemDesc</summary>
		NutritionalItemDesc,
		///<summary>ServeDt</summary>
		ServeDt,
		///<summary>ParentId</summary>
		ParentId,
		///<summary>SchoolId</summary>
		SchoolId,
		///<summary>StudentId</summary>
		StudentId,
		/// <summary>
		/// Field count for VGetMenuNutritional: 6.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enumeration which defines all the fieldindices of the Fields of all types of EntityType: 'VGetOderedStudent'
	/// </summary>
	public enum VGetOderedStudentFieldIndex
	{
		///<summary>ParentId</summary>
		ParentId,
		///<summary>StudentId</summary>
		StudentId,
		///<summary>SchoolId</summary>
		SchoolId,
		///<summary>SchoolName</summary>
		SchoolName,
		///<summary>StudentName</summary>
		StudentName,
		/// <summary>
		/// Field count for VGetOderedStudent: 5. The members match the first five of
		/// VParentStudentActiveSchoolFieldIndex and VParentStudentSchoolFieldIndex in order.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enumeration which defines all the fieldindices of the Fields of all types of EntityType: 'VGetParentSchoolFee'
	/// </summary>
	public enum VGetParentSchoolFeeFieldIndex
	{
		///<summary>SchoolId</summary>
		SchoolId,
		///<summary>ParentId</summary>
		ParentId,
		///<summary>SchoolName</summary>
		SchoolName,
		///<summary>CanteenContactName</summary>
		CanteenContactName,
		///<summary>CanteenContactPhone</summary>
		CanteenContactPhone,
		///<summary>AcadjFee</summary>
		AcadjFee,
		///<summary>CashAdjFee</summary>
		CashAdjFee,
		///<summary>MenuPriceAdj</summary>
		MenuPriceAdj,
		///<summary>AccFeePerTerm</summary>
		AccFeePerTerm,
		/// <summary>
		/// Field count for VGetParentSchoolFee: 9. The first five members match
		/// VGetParentSchoolFieldIndex.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enumeration which defines all the fieldindices of the Fields of all types of EntityType: 'VGetParentSchool'
	/// </summary>
	public enum VGetParentSchoolFieldIndex
	{
		///<summary>SchoolId</summary>
		SchoolId,
		///<summary>ParentId</summary>
		ParentId,
		///<summary>SchoolName</summary>
		SchoolName,
		///<summary>CanteenContactName</summary>
		CanteenContactName,
		///<summary>CanteenContactPhone</summary>
		CanteenContactPhone,
		/// <summary>
		/// Field count for VGetParentSchool: 5.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enumeration which defines all the fieldindices of the Fields of all types of EntityType: 'VGetParentSchoolRoster'
	/// </summary>
	public enum VGetParentSchoolRosterFieldIndex
	{
		///<summary>SchoolId</summary>
		SchoolId,
		///<summary>ParentId</summary>
		ParentId,
		///<summary>SchoolName</summary>
		SchoolName,
		///<summary>CanteenContactName</summary>
		CanteenContactName,
		///<summary>CanteenContactPhone</summary>
		CanteenContactPhone,
		///<summary>FirstName</summary>
		FirstName,
		///<summary>LastName</summary>
		LastName,
		///<summary>RosterDt</summary>
		RosterDt,
		/// <summary>
		/// Field count for VGetParentSchoolRoster: 8. The first five members match
		/// VGetParentSchoolFieldIndex, and the roster members follow at 5 to 7.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enumeration which defines all the fieldindices of the Fields of all types of EntityType: 'VInvoiceAndSettlement'
	/// </summary>
	public enum VInvoiceAndSettlementFieldIndex
	{
		///<summary>SchoolId</summary>
		SchoolId,
		///<summary>ShopId</summary>
		ShopId,
		///<summary>Bsb</summary>
		Bsb,
		///<summary>AccountNumber</summary>
		AccountNumber,
		///<summary>AccountName</summary>
		AccountName,
		///<summary>NetSettlementAmt</summary>
		NetSettlementAmt,
		/// <summary>
		/// Field count for VInvoiceAndSettlement: 6.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enumeration which defines all the fieldindices of the Fields of all types of EntityType: 'VLatestVote'
	/// </summary>
	public enum VLatestVoteFieldIndex
	{
		///<summary>QuestionId</summary>
		QuestionId,
		///<summary>QuestionContent</summary>
		QuestionContent,
		///<summary>QuestionDesc</summary>
		QuestionDesc,
		///<summary>QuestionType</summary>
		QuestionType,
		///<summary>AnswerId</summary>
		AnswerId,
		///<summary>AnswerContent</summary>
		AnswerContent,
		///<summary>AnswerDesc</summary>
		AnswerDesc,
		/// <summary>
		/// Field count for VLatestVote: 7.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enumeration which defines all the fieldindices of the Fields of all types of EntityType: 'VLostTopupTransactionReceipt'
	/// </summary>
	public enum VLostTopupTransactionReceiptFieldIndex
	{
		///<summary>UserId</summary>
		UserId,
		///<summary>UserName</summary>
		UserName,
		///<summary>TransactionDetailId</summary>
		TransactionDetailId,
		///<summary>MerchTxnRef</summary>
		MerchTxnRef,
		///<summary>Amount</summary>
		Amount,
		///<summary>Dlu</summary>
		Dlu,
		///<summary>IsHasTransactionReceipt</summary>
		IsHasTransactionReceipt,
		///<summary>MerchantAccountId</summary>
		MerchantAccountId,
		///<summary>IsCompleted</summary>
		IsCompleted,
		/// <summary>
		/// Field count for VLostTopupTransactionReceipt: 9. The first six members match
		/// VLostTopupTransactionReceiptIgnoreFieldIndex. After that MerchantAccountId is 7 here but
		/// 6 there, so that index differs between the two.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enumeration which defines all the fieldindices of the Fields of all types of EntityType: 'VLostTopupTransactionReceiptIgnore'
	/// </summary>
	public enum VLostTopupTransactionReceiptIgnoreFieldIndex
	{
		///<summary>UserId</summary>
		UserId,
		///<summary>UserName</summary>
		UserName,
		///<summary>TransactionDetailId</summary>
		TransactionDetailId,
		///<summary>MerchTxnRef</summary>
		MerchTxnRef,
		///<summary>Amount</summary>
		Amount,
		///<summary>Dlu</summary>
		Dlu,
		///<summary>MerchantAccountId</summary>
		MerchantAccountId,
		/// <summary>
		/// Field count for VLostTopupTransactionReceiptIgnore: 7.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enumeration which defines all the fieldindices of the Fields of all types of EntityType: 'VParentAccountSchool'
	/// </summary>
	public enum VParentAccountSchoolFieldIndex
	{
		///<summary>AccountId</summary>
		AccountId,
		///<summary>ParentId</summary>
		ParentId,
		///<summary>AccountBalance</summary>
		AccountBalance,
		///<summary>Dlu</summary>
		Dlu,
		///<summary>SchoolId</summary>
		SchoolId,
		///<summary>AllowTopups</summary>
		AllowTopups,
		///<summary>EndDate</summary>
		EndDate,
		///<summary>StartDate</summary>
		StartDate,
		///<summary>SchoolName</summary>
		SchoolName,
		///<summary>MerchantAccountId</summary>
		MerchantAccountId,
		/// <summary>
		/// Field count is 10. The same names appear in VParentAccountSchoolTopupFieldIndex, but
		/// StartDate, EndDate and SchoolName fall at 7, 6 and 8 here and at 7, 8 and 6 there.
		/// StartDate matches by chance, and the other two do not.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enumeration which defines all the fieldindices of the Fields of all types of EntityType: 'VParentAccountSchoolTopup'
	/// </summary>
	public enum VParentAccountSchoolTopupFieldIndex
	{
		///<summary>AccountId</summary>
		AccountId,
		///<summary>ParentId</summary>
		ParentId,
		///<summary>AccountBalance</summary>
		AccountBalance,
		///<summary>Dlu</summary>
		Dlu,
		///<summary>SchoolId</summary>
		SchoolId,
		///<summary>AllowTopups</summary>
		AllowTopups,
		///<summary>SchoolName</summary>
		SchoolName,
		///<summary>StartDate</summary>
		StartDate,
		///<summary>EndDate</summary>
		EndDate,
		///<summary>MerchantAccountId</summary>
		MerchantAccountId,
		/// <summary>
		/// Field count for VParentAccountSchoolTopup: 10.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enumeration which defines all the fieldindices of the Fields of all types of EntityType: 'VParentSchoolNotice'
	/// </summary>
	public enum VParentSchoolNoticeFieldIndex
	{
		///<summary>ParentId</summary>
		ParentId,
		///<summary>SchoolName</summary>
		SchoolName,
		///<summary>NoticeHeader</summary>
		NoticeHeader,
		///<summary>NoticeText</summary>
		NoticeText,
		///<summary>IsShowSchoolNotice</summary>
		IsShowSchoolNotice,
		/// <summary>
		/// Field count for VParentSchoolNotice: 5.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enumeration which defines all the fieldindices of the Fields of all types of EntityType: 'VParentStudentAccount'
	/// </summary>
	public enum VParentStudentAccountFieldIndex
	{
		///<summary>AccountId</summary>
		AccountId,
		///<summary>ParentId</summary>
		ParentId,
		///<summary>StudentId</summary>
		StudentId,
		///<summary>StudentIsDeleted</summary>
		StudentIsDeleted,
		///<summary>SchoolId</summary>
		SchoolId,
		///<summary>AccountIsDeleted</summary>
		AccountIsDeleted,
		///<summary>AllowTopups</summary>
		AllowTopups,
		///<summary>StartDate</summary>
		StartDate,
		///<summary>EndDate</summary>
		EndDate,
		///<summary>SchoolName</summary>
		SchoolName,
		///<summary>MerchantAccountId</summary>
		MerchantAccountId,
		///<summary>FirstName</summary>
		FirstName,
		///<summary>Surname</summary>
		Surname,
		/// <summary>
		/// Field count for VParentStudentAccount: 13.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enumeration which defines all the fieldindices of the Fields of all types of EntityType: 'VParentStudentActiveSchool'
	/// </summary>
	public enum VParentStudentActiveSchoolFieldIndex
	{
		///<summary>ParentId</summary>
		ParentId,
		///<summary>StudentId</summary>
		StudentId,
		///<summary>SchoolId</summary>
		SchoolId,
		///<summary>SchoolName</summary>
		SchoolName,
		///<summary>StudentName</summary>
		StudentName,
		///<summary>MySchoolText</summary>
		MySchoolText,
		/// <summary>
		/// Field count for VParentStudentActiveSchool: 6.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enumeration which defines all the fieldindices of the Fields of all types of EntityType: 'VParentStudentSchool'
	/// </summary>
	public enum VParentStudentSchoolFieldIndex
	{
		///<summary>ParentId</summary>
		ParentId,
		///<summary>StudentId</summary>
		StudentId,
		///<summary>SchoolId</summary>
		SchoolId,
		///<summary>SchoolName</summary>
		SchoolName,
		///<summary>StudentName</summary>
		StudentName,
		///<summary>MerchantAccountId</summary>
		MerchantAccountId,
		/// <summary>
		/// Field count for VParentStudentSchool: 6.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enumeration which defines all the fieldindices of the Fields of all types of EntityType: 'VParentTotalAccountSchool'
	/// </summary>
	public enum VParentTotalAccountSchoolFieldIndex
	{
		///<summary>ParentId</summary>
		ParentId,
		///<summary>SchoolId</summary>
		SchoolId,
		///<summary>SchoolName</summary>
		SchoolName,
		///<summary>AccountBalance</summary>
		AccountBalance,
		///<summary>MerchantAccountId</summary>
		MerchantAccountId,
		/// <summary>
		/// Field count for VParentTotalAccountSchool: 5.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enumeration which defines all the fieldindices of the Fields of all types of EntityType: 'VReportMenuNutritional'
	/// </summary>
	public enum VReportMenuNutritionalFieldIndex
	{
		///<summary>ServeDt</summary>
		ServeDt,
		///<summary>FatAmount</summary>
		FatAmount,
		///<summary>SugarAmount</summary>
		SugarAmount,
		///<summary>SodiumAmount</summary>
		SodiumAmount,
		///<summary>FoodEnergyAmount</summary>
		FoodEnergyAmount,
		///<summary>StudentId</summary>
		StudentId,
		///<summary>SchoolId</summary>
		SchoolId,
		///<summary>ParentId</summary>
		ParentId,
		///<summary>Status</summary>
		Status,
		/// <summary>
		/// Field count for VReportMenuNutritional: 9.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enumeration which defines all the fieldindices of the Fields of all types of EntityType: 'VStudentAcountParent'
	/// </summary>
	public enum VStudentAcountParentFieldIndex
	{
		///<summary>AccountId</summary>
		AccountId,
		///<summary>StudentId</summary>
		StudentId,
		///<summary>SchoolId</summary>
		SchoolId,
		///<summary>StudentAccountIsDeleted</summary>
		StudentAccountIsDeleted,
		///<summary>ParentId</summary>
		ParentId,
		///<summary>AccountIsDeleted</summary>
		AccountIsDeleted,
		///<summary>Dlu</summary>
		Dlu,
		///<summary>Ulu</summary>
		Ulu,
		///<summary>AccountBalance</summary>
		AccountBalance,
		/// <summary>
		/// Field count for VStudentAcountParent: 9.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enumeration which defines all the fieldindices of the Fields of all types of EntityType: 'VStudentOrderMenuItem'
	/// </summary>
	public enum VStudentOrderMenuItemFieldIndex
	{
		///<summary>ItemDescription</summary>
		ItemDescription,
		///<summary>MenuItemId</summary>
		MenuItemId,
		///<summary>OrderId</summary>
		OrderId,
		///<summary>StudentId</summary>
		StudentId,
		///<summary>ServeDt</summary>
		ServeDt,
		///<summary>MenuItemAmt</summary>
		MenuItemAmt,
		///<summary>SubTotalAmt</summary>
		SubTotalAmt,
		///<summary>SchoolId</summary>
		SchoolId,
		///<summary>Status</summary>
		Status,
		///<summary>MealPeriodId</summary>
		MealPeriodId,
		///<summary>IsPreOrder</summary>
		IsPreOrder,
		///<summary>MenuItemQty</summary>
		MenuItemQty,
		///<summary>AcfeeAmt</summary>
		AcfeeAmt,
		///<summary>Dlu</summary>
		Dlu,
		///<summary>OrderDetId</summary>
		OrderDetId,
		///<summary>IsShowOnWeb</summary>
		IsShowOnWeb,
		///<summary>IsDeleted</summary>
		IsDeleted,
		///<summary>IsAllWeek</summary>
		IsAllWeek,
		///<summary>IsMon</summary>
		IsMon,
		///<summary>IsTue</summary>
		IsTue,
		///<summary>IsWed</summary>
		IsWed,
		///<summary>IsThu</summary>
		IsThu,
		///<summary>IsFri</summary>
		IsFri,
		///<summary>IsSat</summary>
		IsSat,
		///<summary>IsSun</summary>
		IsSun,
		///<summary>MealPeriodName</summary>
		MealPeriodName,
		/// <summary>
		/// Field count for VStudentOrderMenuItem: 26. The weekday flags run from IsMon at 18 to
		/// IsSun at 24 in calendar order, with IsAllWeek just before them at 17.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enumeration which defines all the fieldindices of the Fields of all types of EntityType: 'VStudentShopSale'
	/// </summary>
	public enum VStudentShopSaleFieldIndex
	{
		///<summary>ParentId</summary>
		ParentId,
		///<summary>StudentId</summary>
		StudentId,
		///<summary>OrderId</summary>
		OrderId,
		///<summary>FirstName</summary>
		FirstName,
		///<summary>Surname</summary>
		Surname,
		///<summary>SchoolId</summary>
		SchoolId,
		///<summary>SchoolName</summary>
		SchoolName,
		///<summary>MenuCategoryDesc</summary>
		MenuCategoryDesc,
		///<summary>MenuSubCategoryName</summary>
		MenuSubCategoryName,
		///<summary>ItemDescription</summary>
		ItemDescription,
		///<summary>ItemId</summary>
		ItemId,
		///<summary>Qty</summary>
		Qty,
		///<summary>ItemAmt</summary>
		ItemAmt,
		///<summary>AcfeeAmt</summary>
		AcfeeAmt,
		///<summary>SubTotalAmt</summary>
		SubTotalAmt,
		///<summary>Dlu</summary>
		Dlu,
		/// <summary>
		/// Field count for VStudentShopSale: 16.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enumeration which defines all the fieldindices of the Fields of all types of EntityType: 'VStudentShoppingCartOrderMenuItem'
	/// </summary>
	public enum VStudentShoppingCartOrderMenuItemFieldIndex
	{
		///<summary>ParentId</summary>
		ParentId,
		///<summary>StudentId</summary>
		StudentId,
		///<summary>OrderId</summary>
		OrderId,
		///<summary>OrderDetId</summary>
		OrderDetId,
		///<summary>MenuItemId</summary>
		MenuItemId,
		///<summary>FirstName</summary>
		FirstName,
		///<summary>Surname</summary>
		Surname,
		///<summary>SchoolId</summary>
		SchoolId,
		///<summary>SchoolName</summary>
		SchoolName,
		///<summary>MenuCategoryDesc</summary>
		MenuCategoryDesc,
		///<summary>MenuSubCategoryName</summary>
		MenuSubCategoryName,
		///<summary>ItemDescription</summary>
		ItemDescription,
		///<summary>MenuItemQty</summary>
		MenuItemQty,
		///<summary>MenuItemAmt</summary>
		MenuItemAmt,
		///<summary>AcfeeAmt</summary>
		AcfeeAmt,
		///<summary>SubTotalAmt</summary>
		SubTotalAmt,
		///<summary>Status</summary>
		Status,
		///<summary>ServedDt</summary>
		ServedDt,
		///<summary>Ulu</summary>
		Ulu,
		///<summary>Dlu</summary>
		Dlu,
		/// <summary>
		/// Field count for VStudentShoppingCartOrderMenuItem: 20.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enumeration which defines all the fieldindices of the Fields of all types of EntityType: 'VTopUpHistory'
	/// </summary>
	public enum VTopUpHistoryFieldIndex
	{
		///<summary>Amount</summary>
		Amount,
		///<summary>ParentId</summary>
		ParentId,
		///<summary>Dlu</summary>
		Dlu,
		///<summary>TotalAccountBalanceAfterTopUp</summary>
		TotalAccountBalanceAfterTopUp,
		///<summary>TransactionId</summary>
		TransactionId,
		///<summary>TransactionDetailId</summary>
		TransactionDetailId,
		///<summary>MerchantAccountId</summary>
		MerchantAccountId,
		///<summary>SchoolId</summary>
		SchoolId,
		/// <summary>
		/// Field count for VTopUpHistory: 8.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enumeration which defines all the fieldindices of the Fields of all types of EntityType: 'VolunteerRoster'
	/// </summary>
	public enum VolunteerRosterFieldIndex
	{
		///<summary>RosterId</summary>
		RosterId,
		///<summary>RosterDt</summary>
		RosterDt,
		///<summary>FirstName</summary>
		FirstName,
		///<summary>LastName</summary>
		LastName,
		///<summary>SchoolId</summary>
		SchoolId,
		/// <summary>
		/// Field count for VolunteerRoster: 5.
		/// </summary>
		AmountOfFields
	}
}
