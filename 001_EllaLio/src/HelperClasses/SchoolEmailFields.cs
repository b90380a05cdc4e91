using SD.LLBLGen.Pro.ORMSupportClasses;
using EllaLio.FactoryClasses;

namespace EllaLio.HelperClasses
{
	/// <summary>Field Creation Class for entity SchoolEmailEntity</summary>
	public class SchoolEmailFields
	{
		/// <summary>Creates a new SchoolIdField instance</summary>
		public static EntityField2 SchoolId
		{
			// SchoolId in this class comes from SchoolEmailFieldIndex, and it is not
			// interchangeable with SchoolFields.SchoolId when building a relation.
			get { return (EntityField2)EntityFieldFactory.Create(SchoolEmailFieldIndex.SchoolId); }
		}
		/// <summary>Creates a new IsToField instance</summary>
		public static EntityField2 IsTo
		{
			// IsTo, IsCc and IsBcc are three independent columns, and nothing here forces exactly
			// one of them to be set for a row.
			get { return (EntityField2)EntityFieldFactory.Create(SchoolEmailFieldIndex.IsTo); }
		}
		/// <summary>Creates a new IsCcField instance</summary>
		public static EntityField2 IsCc
		{
			get { return (EntityField2)EntityFieldFactory.Create(SchoolEmailFieldIndex.IsCc); }
		}
		/// <summary>Creates a new IsBccField instance</summary>
		public static EntityField2 IsBcc
		{
			get { return (EntityField2)EntityFieldFactory.Create(SchoolEmailFieldIndex.IsBcc); }
		}
		/// <summary>Creates a new ToEmailField instance</summary>
		public static EntityField2 ToEmail
		{
			// ToEmail, CcEmail and BccEmail are separate address columns, so choosing recipients
			// by kind needs the flag field and its matching address field together.
			get { return (EntityField2)EntityFieldFactory.Create(SchoolEmailFieldIndex.ToEmail); }
		}
		/// <summary>Creates a new CcEmailField instance</summary>
		public static EntityField2 CcEmail
		{
			get { return (EntityField2)EntityFieldFactory.Create(SchoolEmailFieldIndex.CcEmail); }
		}
		/// <summary>Creates a new BccEmailField instance</summary>
		public static EntityField2 BccEmail
		{
			get { return (EntityField2)EntityFieldFactory.Create(SchoolEmailFieldIndex.BccEmail); }
		}
		/// <summary>Creates a new IsEmailReportField instance</summary>
		public static EntityField2 IsEmailReport
		{
			// IsEmailReport is its own column, apart from the recipient flags above, so it has to
			// be filtered separately from them.
			get { return (EntityField2)EntityFieldFactory.Create(SchoolEmailFieldIndex.IsEmailReport); }
		}

	}
}
