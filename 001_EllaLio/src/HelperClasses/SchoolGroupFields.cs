using SD.LLBLGen.Pro.ORMSupportClasses;
using EllaLio.FactoryClasses;

namespace EllaLio.HelperClasses
{
	/// <summary>Field Creation Class for entity SchoolGroupEntity</summary>
	public class SchoolGroupFields
	{
		/// <summary>Creates a new SchoolGroupIdField instance</summary>
		public static EntityField2 SchoolGroupId
		{
			// SchoolGroupId in this class comes from SchoolGroupFieldIndex; for a join with
			// SchoolFields.SchoolGroupId, each side has to use its own class's field.
			get { return (EntityField2)EntityFieldFactory.Create(SchoolGroupFieldIndex.SchoolGroupId); }
		}
		/// <summary>Creates a new SchoolGroupNameField instance</summary>
		public static EntityField2 SchoolGroupName
		{
			get { return (EntityField2)EntityFieldFactory.Create(SchoolGroupFieldIndex.SchoolGroupName); }
		}
		/// <summary>Creates a new SchoolGroupAddr1Field instance</summary>
		public static EntityField2 SchoolGroupAddr1
		{
			get { return (EntityField2)EntityFieldFactory.Create(SchoolGroupFieldIndex.SchoolGroupAddr1); }
		}
		/// <summary>Creates a new SchoolGroupAddr2Field instance</summary>
		public static EntityField2 SchoolGroupAddr2
		{
			get { return (EntityField2)EntityFieldFactory.Create(SchoolGroupFieldIndex.SchoolGroupAddr2); }
		}
		/// <summary>Creates a new SchoolGroupPostCodeField instance</summary>
		public static EntityField2 SchoolGroupPostCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(SchoolGroupFieldIndex.SchoolGroupPostCode); }
		}
		/// <summary>Creates a new SchoolGroupStateField instance</summary>
		public static EntityField2 SchoolGroupState
		{
			get { return (EntityField2)EntityFieldFactory.Create(SchoolGroupFieldIndex.SchoolGroupState); }
		}
		/// <summary>Creates a new SchoolGroupPhoneField instance</summary>
		public static EntityField2 SchoolGroupPhone
		{
			get { return (EntityField2)EntityFieldFactory.Create(SchoolGroupFieldIndex.SchoolGroupPhone); }
		}
		/// <summary>Creates a new SchoolGroupFaxField instance</summary>
		public static EntityField2 SchoolGroupFax
		{
			get { return (EntityField2)EntityFieldFactory.Create(SchoolGroupFieldIndex.SchoolGroupFax); }
		}
		/// <summary>Creates a new SchoolGroupAbnField instance</summary>
		public static EntityField2 SchoolGroupAbn
		{
			// SchoolGroupAbn and SchoolGroupAcn are different columns with different indexes;
			// swapping them in a filter still compiles but matches the wrong data.
			get { return (EntityField2)EntityFieldFactory.Create(SchoolGroupFieldIndex.SchoolGroupAbn); }
		}
		/// <summary>Creates a new SchoolGroupAcnField instance</summary>
		public static EntityField2 SchoolGroupAcn
		{
			get { return (EntityField2)EntityFieldFactory.Create(SchoolGroupFieldIndex.SchoolGroupAcn); }
		}
		/// <summary>Creates a new IsDeletedField instance</summary>
		public static EntityField2 IsDeleted
		{
			// IsDeleted and IsActive are two separate columns; a query that needs only live groups
			// must filter on each one it relies on.
			get { return (EntityField2)EntityFieldFactory.Create(SchoolGroupFieldIndex.IsDeleted); }
		}
		/// <summary>Creates a new IsActiveField instance</summary>
		public static EntityField2 IsActive
		{
			get { return (EntityField2)EntityFieldFactory.Create(SchoolGroupFieldIndex.IsActive); }
		}
		/// <summary>Creates a new DluField instance</summary>
		public static EntityField2 Dlu
		{
			get { return (EntityField2)EntityFieldFactory.Create(SchoolGroupFieldIndex.Dlu); }
		}
		/// <summary>Creates a new UluField instance</summary>
		public static EntityField2 Ulu
		{
			get { return (EntityField2)EntityFieldFactory.Create(SchoolGroupFieldIndex.Ulu); }
		}

	}
}
