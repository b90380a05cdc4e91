///////////////////////////////////////////////////////////////
// This is generated code.
//////////////////////////////////////////////////////////////
using System.Data.Common;
using SD.LLBLGen.Pro.ORMSupportClasses;

using EllaLio;
using EllaLio.FactoryClasses;
using EllaLio.RelationClasses;
using EllaLio.HelperClasses;

namespace EllaLio.HelperClasses
{
	/// <summary>Field Creation Class for entity VCanteenRuleSchoolEntity</summary>
	public partial class VCanteenRuleSchoolFields
	{
		/// <summary>Creates a new VCanteenRuleSchoolEntity.CanteenRuleId field instance</summary>
		public static EntityField2 CanteenRuleId
		{
			// This entity is read through the same EntityField2 factory as a table entity. The
			// fields below come from the school join, such as SchoolName.
			get { return (EntityField2)EntityFieldFactory.Create(VCanteenRuleSchoolFieldIndex.CanteenRuleId);}
		}

		/// <summary>Creates a new VCanteenRuleSchoolEntity.CanteenRule field instance</summary>
		public static EntityField2 CanteenRule
		{
			get { return (EntityField2)EntityFieldFactory.Create(VCanteenRuleSchoolFieldIndex.CanteenRule);}
		}

		/// <summary>Creates a new VCanteenRuleSchoolEntity.SchoolId field instance</summary>
		public static EntityField2 SchoolId
		{
			// Filter on this field to get the rules of one school. Leaving it out returns the
			// rules of all schools together.
			get { return (EntityField2)EntityFieldFactory.Create(VCanteenRuleSchoolFieldIndex.SchoolId);}
		}

		/// <summary>Creates a new VCanteenRuleSchoolEntity.Dlu field instance</summary>
		public static EntityField2 Dlu
		{
			get { return (EntityField2)EntityFieldFactory.Create(VCanteenRuleSchoolFieldIndex.Dlu);}
		}

		/// <summary>Creates a new VCanteenRuleSchoolEntity.Ulu field instance</summary>
		public static EntityField2 Ulu
		{
			get { return (EntityField2)EntityFieldFactory.Create(VCanteenRuleSchoolFieldIndex.Ulu);}
		}

		/// <summary>Creates a new VCanteenRuleSchoolEntity.SchoolName field instance</summary>
		public static EntityField2 SchoolName
		{
			// The name is carried on each row, so no separate school lookup is needed for display.
			// It repeats for every rule of the same school.
			get { return (EntityField2)EntityFieldFactory.Create(VCanteenRuleSchoolFieldIndex.SchoolName);}
		}
	}
}
