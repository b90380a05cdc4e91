using SD.LLBLGen.Pro.ORMSupportClasses;
using EllaLio.FactoryClasses;

namespace EllaLio.HelperClasses
{
	/// <summary>Field Creation Class for entity SchoolEntity</summary>
	public class SchoolFields
	{
		/// <summary>Creates a new SchoolIdField instance</summary>
		public static EntityField2 SchoolId
		{
			// Every getter here creates a fresh field through the factory; keep a reference to a
			// single result when one alias or expression must be shared across a filter and a
			// sort.
			get { return (EntityField2)EntityFieldFactory.Create(SchoolFieldIndex.SchoolId); }
		}
		/// <summary>Creates a new MMIdentityField instance</summary>
		public static EntityField2 Mmidentity
		{
			// Mmidentity keeps the casing of its index member SchoolFieldIndex.Mmidentity, so
			// renaming this property alone breaks no lookup, but renaming the index member breaks
			// this line.
			get { return (EntityField2)EntityFieldFactory.Create(SchoolFieldIndex.Mmidentity); }
		}
		/// <summary>Creates a new SchoolNameField instance</summary>
		public static EntityField2 SchoolName
		{
			get { return (EntityField2)EntityFieldFactory.Create(SchoolFieldIndex.SchoolName); }
		}
		/// <summary>Creates a new SchoolLogoField instance</summary>
		public static EntityField2 SchoolLogo
		{
			get { return (EntityField2)EntityFieldFactory.Create(SchoolFieldIndex.SchoolLogo); }
		}
		/// <summary>Creates a new Address1Field instance</summary>
		public static EntityField2 Address1
		{
			get { return (EntityField2)EntityFieldFactory.Create(SchoolFieldIndex.Address1); }
		}
		/// <summary>Creates a new Address2Field instance</summary>
		public static EntityField2 Address2
		{
			get { return (EntityField2)EntityFieldFactory.Create(SchoolFieldIndex.Address2); }
		}
		/// <summary>Creates a new Address3Field instance</summary>
		public static EntityField2 Address3
		{
			get { return (EntityField2)EntityFieldFactory.Create(SchoolFieldIndex.Address3); }
		}
		/// <summary>Creates a new PostCodeField instance</summary>
		public static EntityField2 PostCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(SchoolFieldIndex.PostCode); }
		}
		/// <summary>Creates a new SchoolContactNameField instance</summary>
		public static EntityField2 SchoolContactName
		{
			get { return (EntityField2)EntityFieldFactory.Create(SchoolFieldIndex.SchoolContactName); }
		}
		/// <summary>Creates a new SchoolContactPhoneField instance</summary>
		public static EntityField2 SchoolContactPhone
		{
			get { return (EntityField2)EntityFieldFactory.Create(SchoolFieldIndex.SchoolContactPhone); }
		}
		/// <summary>Creates a new SchoolContactFaxField instance</summary>
		public static EntityField2 SchoolContactFax
		{
			get { return (EntityField2)EntityFieldFactory.Create(SchoolFieldIndex.SchoolContactFax); }
		}
		/// <summary>Creates a new SchoolContactEmailField instance</summary>
		public static EntityField2 SchoolContactEmail
		{
			get { return (EntityField2)EntityFieldFactory.Create(SchoolFieldIndex.SchoolContactEmail); }
		}
		/// <summary>Creates a new CanteenContactNameField instance</summary>
		public static EntityField2 CanteenContactName
		{
			get { return (EntityField2)EntityFieldFactory.Create(SchoolFieldIndex.CanteenContactName); }
		}
		/// <summary>Creates a new CanteenContactPhoneField instance</summary>
		public static EntityField2 CanteenContactPhone
		{
			get { return (EntityField2)EntityFieldFactory.Create(SchoolFieldIndex.CanteenContactPhone); }
		}
		/// <summary>Creates a new CanteenContactFaxField instance</summary>
		public static EntityField2 CanteenContactFax
		{
			get { return (EntityField2)EntityFieldFactory.Create(SchoolFieldIndex.CanteenContactFax); }
		}
		/// <summary>Creates a new CanteenContactEmailField instance</summary>
		public static EntityField2 CanteenContactEmail
		{
			get { return (EntityField2)EntityFieldFactory.Create(SchoolFieldIndex.CanteenContactEmail); }
		}
		/// <summary>Creates a new DluField instance</summary>
		public static EntityField2 Dlu
		{
			get { return (EntityField2)EntityFieldFactory.Create(SchoolFieldIndex.Dlu); }
		}
		/// <summary>Creates a new UluField instance</summary>
		public static EntityField2 Ulu
		{
			get { return (EntityField2)EntityFieldFactory.Create(SchoolFieldIndex.Ulu); }
		}
		/// <summary>Creates a new UserNameField instance</summary>
		public static EntityField2 UserName
		{
			get { return (EntityField2)EntityFieldFactory.Create(SchoolFieldIndex.UserName); }
		}
		/// <summary>Creates a new PassWordField instance</summary>
		public static EntityField2 PassWord
		{
			// This accessor only describes the PassWord column; the shown code gives no rule for
			// how the stored value is written or read.
			get { return (EntityField2)EntityFieldFactory.Create(SchoolFieldIndex.PassWord); }
		}
		/// <summary>Creates a new IsAllowPreOrderField instance</summary>
		public static EntityField2 IsAllowPreOrder
		{
			get { return (EntityField2)EntityFieldFactory.Create(SchoolFieldIndex.IsAllowPreOrder); }
		}
		/// <summary>Creates a new StartDateField instance</summary>
		public static EntityField2 StartDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(SchoolFieldIndex.StartDate); }
		}
		/// <summary>Creates a new EndDateField instance</summary>
		public static EntityField2 EndDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(SchoolFieldIndex.EndDate); }
		}
		/// <summary>Creates a new AcadjFeeField instance</summary>
		public static EntityField2 AcadjFee
		{
			// AcadjFee, CashAdjFee and MenuPriceAdj are separate columns, each built from its own
			// index, so a filter on one never touches the others.
			get { return (EntityField2)EntityFieldFactory.Create(SchoolFieldIndex.AcadjFee); }
		}
		/// <summary>Creates a new CashAdjFeeField instance</summary>
		public static EntityField2 CashAdjFee
		{
			get { return (EntityField2)EntityFieldFactory.Create(SchoolFieldIndex.CashAdjFee); }
		}
		/// <summary>Creates a new MenuPriceAdjField instance</summary>
		public static EntityField2 MenuPriceAdj
		{
			get { return (EntityField2)EntityFieldFactory.Create(SchoolFieldIndex.MenuPriceAdj); }
		}
		/// <summary>Creates a new AllowTopupsField instance</summary>
		public static EntityField2 AllowTopups
		{
			get { return (EntityField2)EntityFieldFactory.Create(SchoolFieldIndex.AllowTopups); }
		}
		/// <summary>Creates a new MySchoolTextField instance</summary>
		public static EntityField2 MySchoolText
		{
			get { return (EntityField2)EntityFieldFactory.Create(SchoolFieldIndex.MySchoolText); }
		}
		/// <summary>Creates a new TransferDtField instance</summary>
		public static EntityField2 TransferDt
		{
			get { return (EntityField2)EntityFieldFactory.Create(SchoolFieldIndex.TransferDt); }
		}
		/// <summary>Creates a new AccFeePerTermField instance</summary>
		public static EntityField2 AccFeePerTerm
		{
			// AccFeePerTerm and AccFeePayableBySchool come from separate indexes; the shown code
			// does not link their values.
			get { return (EntityField2)EntityFieldFactory.Create(SchoolFieldIndex.AccFeePerTerm); }
		}
		/// <summary>Creates a new AccFeePayableBySchoolField instance</summary>
		public static EntityField2 AccFeePayableBySchool
		{
			get { return (EntityField2)EntityFieldFactory.Create(SchoolFieldIndex.AccFeePayableBySchool); }
		}
		/// <summary>Creates a new SchoolGroupIdField instance</summary>
		public static EntityField2 SchoolGroupId
		{
			// SchoolGroupId here comes from SchoolFieldIndex, while
			// SchoolGroupFields.SchoolGroupId comes from SchoolGroupFieldIndex; to join the two
			// tables, use one field from each class.
			get { return (EntityField2)EntityFieldFactory.Create(SchoolFieldIndex.SchoolGroupId); }
		}
		/// <summary>Creates a new MerchantAccountIdField instance</summary>
		public static EntityField2 MerchantAccountId
		{
			get { return (EntityField2)EntityFieldFactory.Create(SchoolFieldIndex.MerchantAccountId); }
		}
		/// <summary>Creates a new IsIncWebSyncReportField instance</summary>
		public static EntityField2 IsIncWebSyncReport
		{
			get { return (EntityField2)EntityFieldFactory.Create(SchoolFieldIndex.IsIncWebSyncReport); }
		}
		/// <summary>Creates a new ServiceTypeIdField instance</summary>
		public static EntityField2 ServiceTypeId
		{
			get { return (EntityField2)EntityFieldFactory.Create(SchoolFieldIndex.ServiceTypeId); }
		}
		/// <summary>Creates a new DefaultMealPeriodIdField instance</summary>
		public static EntityField2 DefaultMealPeriodId
		{
			// Adding a column means adding its member to SchoolFieldIndex first, because this
			// class only forwards index values to the factory.
			get { return (EntityField2)EntityFieldFactory.Create(SchoolFieldIndex.DefaultMealPeriodId); }
		}

	}
}
