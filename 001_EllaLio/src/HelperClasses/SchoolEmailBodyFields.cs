using SD.LLBLGen.Pro.ORMSupportClasses;
using EllaLio.FactoryClasses;

namespace EllaLio.HelperClasses
{
	/// <summary>Field Creation Class for entity SchoolEmailBodyEntity</summary>
	public class SchoolEmailBodyFields
	{
		/// <summary>Creates a new IdField instance</summary>
		public static EntityField2 Id
		{
			// Id here comes from SchoolEmailBodyFieldIndex, and the shown code gives no relation
			// to any school key.
			get { return (EntityField2)EntityFieldFactory.Create(SchoolEmailBodyFieldIndex.Id); }
		}
		/// <summary>Creates a new EmailBodyField instance</summary>
		public static EntityField2 EmailBody
		{
			get { return (EntityField2)EntityFieldFactory.Create(SchoolEmailBodyFieldIndex.EmailBody); }
		}
		/// <summary>Creates a new UluField instance</summary>
		public static EntityField2 Ulu
		{
			get { return (EntityField2)EntityFieldFactory.Create(SchoolEmailBodyFieldIndex.Ulu); }
		}
		/// <summary>Creates a new DluField instance</summary>
		public static EntityField2 Dlu
		{
			// Ulu is declared before Dlu in this class, the reverse of several other classes; the
			// order of properties has no effect on the index each getter passes.
			get { return (EntityField2)EntityFieldFactory.Create(SchoolEmailBodyFieldIndex.Dlu); }
		}

	}
}
