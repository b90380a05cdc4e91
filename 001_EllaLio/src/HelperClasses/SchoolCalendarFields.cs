using SD.LLBLGen.Pro.ORMSupportClasses;
using EllaLio.FactoryClasses;

namespace EllaLio.HelperClasses
{
	/// <summary>Field Creation Class for entity SchoolCalendarEntity</summary>
	public class SchoolCalendarFields
	{
		/// <summary>Creates a new CalendarDateField instance</summary>
		public static EntityField2 CalendarDate
		{
			// CalendarDate and SchoolId are separate fields; a filter on a single school's days
			// needs both of them in the predicate.
			get { return (EntityField2)EntityFieldFactory.Create(SchoolCalendarFieldIndex.CalendarDate); }
		}
		/// <summary>Creates a new SchoolIdField instance</summary>
		public static EntityField2 SchoolId
		{
			get { return (EntityField2)EntityFieldFactory.Create(SchoolCalendarFieldIndex.SchoolId); }
		}
		/// <summary>Creates a new IsSchoolDayField instance</summary>
		public static EntityField2 IsSchoolDay
		{
			// IsSchoolDay is an ordinary column descriptor, so filtering on it takes a predicate
			// built against this field.
			get { return (EntityField2)EntityFieldFactory.Create(SchoolCalendarFieldIndex.IsSchoolDay); }
		}
		/// <summary>Creates a new DluField instance</summary>
		public static EntityField2 Dlu
		{
			get { return (EntityField2)EntityFieldFactory.Create(SchoolCalendarFieldIndex.Dlu); }
		}
		/// <summary>Creates a new UluField instance</summary>
		public static EntityField2 Ulu
		{
			get { return (EntityField2)EntityFieldFactory.Create(SchoolCalendarFieldIndex.Ulu); }
		}

	}
}
