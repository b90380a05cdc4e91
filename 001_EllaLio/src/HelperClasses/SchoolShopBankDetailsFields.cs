using SD.LLBLGen.Pro.ORMSupportClasses;
using EllaLio.FactoryClasses;

namespace EllaLio.HelperClasses
{
	/// <summary>Field Creation Class for entity SchoolShopBankDetailsEntity</summary>
	public class SchoolShopBankDetailsFields
	{
		/// <summary>Creates a new SchoolIdField instance</summary>
		public static EntityField2 SchoolId
		{
			// SchoolId and ShopId are separate fields, so a lookup for one shop's bank details at
			// one school needs both in the predicate.
			get { return (EntityField2)EntityFieldFactory.Create(SchoolShopBankDetailsFieldIndex.SchoolId); }
		}
		/// <summary>Creates a new ShopIdField instance</summary>
		public static EntityField2 ShopId
		{
			get { return (EntityField2)EntityFieldFactory.Create(SchoolShopBankDetailsFieldIndex.ShopId); }
		}
		/// <summary>Creates a new BsbField instance</summary>
		public static EntityField2 Bsb
		{
			get { return (EntityField2)EntityFieldFactory.Create(SchoolShopBankDetailsFieldIndex.Bsb); }
		}
		/// <summary>Creates a new AccountNumberField instance</summary>
		public static EntityField2 AccountNumber
		{
			get { return (EntityField2)EntityFieldFactory.Create(SchoolShopBankDetailsFieldIndex.AccountNumber); }
		}
		/// <summary>Creates a new AccountNameField instance</summary>
		public static EntityField2 AccountName
		{
			get { return (EntityField2)EntityFieldFactory.Create(SchoolShopBankDetailsFieldIndex.AccountName); }
		}
		/// <summary>Creates a new CashFeePercField instance</summary>
		public static EntityField2 CashFeePerc
		{
			// CashFeePerc and OnlineFeePerc are separate columns from their own indexes; their
			// units and range are set by the mapped schema, not here.
			get { return (EntityField2)EntityFieldFactory.Create(SchoolShopBankDetailsFieldIndex.CashFeePerc); }
		}
		/// <summary>Creates a new OnlineFeePercField instance</summary>
		public static EntityField2 OnlineFeePerc
		{
			get { return (EntityField2)EntityFieldFactory.Create(SchoolShopBankDetailsFieldIndex.OnlineFeePerc); }
		}
		/// <summary>Creates a new QbschoolIdField instance</summary>
		public static EntityField2 QbschoolId
		{
			get { return (EntityField2)EntityFieldFactory.Create(SchoolShopBankDetailsFieldIndex.QbschoolId); }
		}
		/// <summary>Creates a new WeeklyFeeDescField instance</summary>
		public static EntityField2 WeeklyFeeDesc
		{
			get { return (EntityField2)EntityFieldFactory.Create(SchoolShopBankDetailsFieldIndex.WeeklyFeeDesc); }
		}
		/// <summary>Creates a new WeeklyFeeAmtField instance</summary>
		public static EntityField2 WeeklyFeeAmt
		{
			// WeeklyFeeAmt and OneOffFeeAmt each have a matching description field; read them in
			// pairs to show the fee alongside its text.
			get { return (EntityField2)EntityFieldFactory.Create(SchoolShopBankDetailsFieldIndex.WeeklyFeeAmt); }
		}
		/// <summary>Creates a new OneOffFeeDescField instance</summary>
		public static EntityField2 OneOffFeeDesc
		{
			get { return (EntityField2)EntityFieldFactory.Create(SchoolShopBankDetailsFieldIndex.OneOffFeeDesc); }
		}
		/// <summary>Creates a new OneOffFeeAmtField instance</summary>
		public static EntityField2 OneOffFeeAmt
		{
			get { return (EntityField2)EntityFieldFactory.Create(SchoolShopBankDetailsFieldIndex.OneOffFeeAmt); }
		}
		/// <summary>Creates a new EmailField instance</summary>
		public static EntityField2 Email
		{
			// Email, EmailCc and EmailBcc hold the addresses for this shop row and are separate
			// from the recipient rows described by SchoolEmailFields.
			get { return (EntityField2)EntityFieldFactory.Create(SchoolShopBankDetailsFieldIndex.Email); }
		}
		/// <summary>Creates a new EmailCcField instance</summary>
		public static EntityField2 EmailCc
		{
			get { return (EntityField2)EntityFieldFactory.Create(SchoolShopBankDetailsFieldIndex.EmailCc); }
		}
		/// <summary>Creates a new EmailBccField instance</summary>
		public static EntityField2 EmailBcc
		{
			get { return (EntityField2)EntityFieldFactory.Create(SchoolShopBankDetailsFieldIndex.EmailBcc); }
		}
		/// <summary>Creates a new EmailBodyField instance</summary>
		public static EntityField2 EmailBody
		{
			// EmailBody here is a column of this entity, distinct from
			// SchoolEmailBodyFields.EmailBody, which comes from a different index enum.
			get { return (EntityField2)EntityFieldFactory.Create(SchoolShopBankDetailsFieldIndex.EmailBody); }
		}
		/// <summary>Creates a new UluField instance</summary>
		public static EntityField2 Ulu
		{
			get { return (EntityField2)EntityFieldFactory.Create(SchoolShopBankDetailsFieldIndex.Ulu); }
		}
		/// <summary>Creates a new DluField instance</summary>
		public static EntityField2 Dlu
		{
			get { return (EntityField2)EntityFieldFactory.Create(SchoolShopBankDetailsFieldIndex.Dlu); }
		}

	}
}
