using EllaLio;

using EllaLio.FactoryClasses;
using EllaLio.RelationClasses;
using EllaLio.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EllaLio.HelperClasses
{
	/// <summary>Field Creation Class for entity MmSchoolTermEntity</summary>
	public class MmSchoolTermFields
	{
		/// <summary>Creates a new MmSchoolTermEntity.SchoolTermId field instance</summary>
		public static EntityField2 SchoolTermId
		{
			// This is the identifier handle for school terms, rebuilt on every read.
			get { return (EntityField2)EntityFieldFactory.Create(MmSchoolTermFieldIndex.SchoolTermId);}
		}

		/// <summary>Creates a new MmSchoolTermEntity.SchoolTermYear field instance</summary>
		public static EntityField2 SchoolTermYear
		{
			get { return (EntityField2)EntityFieldFactory.Create(MmSchoolTermFieldIndex.SchoolTermYear);}
		}

		/// <summary>Creates a new MmSchoolTermEntity.SchoolTermNumber field instance</summary>
		public static EntityField2 SchoolTermNumber
		{
			// Year and number are separate columns. A filter for one term has to combine both
			// handles.
			get { return (EntityField2)EntityFieldFactory.Create(MmSchoolTermFieldIndex.SchoolTermNumber);}
		}

		/// <summary>Creates a new MmSchoolTermEntity.StartDt field instance</summary>
		public static EntityField2 StartDt
		{
			get { return (EntityField2)EntityFieldFactory.Create(MmSchoolTermFieldIndex.StartDt);}
		}

		/// <summary>Creates a new MmSchoolTermEntity.EndDt field instance</summary>
		public static EntityField2 EndDt
		{
			// StartDt and EndDt are distinct indexes. A range filter needs a fresh handle for each
			// bound.
			get { return (EntityField2)EntityFieldFactory.Create(MmSchoolTermFieldIndex.EndDt);}
		}
	}
}
