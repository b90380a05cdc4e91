using EllaLio;

using EllaLio.FactoryClasses;
using EllaLio.RelationClasses;
using EllaLio.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EllaLio.HelperClasses
{
	/// <summary>Field Creation Class for entity MmSchoolRulesEntity</summary>
	public class MmSchoolRulesFields
	{
		/// <summary>Creates a new MmSchoolRulesEntity.RulesId field instance</summary>
		public static EntityField2 RulesId
		{
			// This is the rules identifier, separate from SchoolId. The two are distinct indexes.
			get { return (EntityField2)EntityFieldFactory.Create(MmSchoolRulesFieldIndex.RulesId);}
		}

		/// <summary>Creates a new MmSchoolRulesEntity.SchoolId field instance</summary>
		public static EntityField2 SchoolId
		{
			get { return (EntityField2)EntityFieldFactory.Create(MmSchoolRulesFieldIndex.SchoolId);}
		}

		/// <summary>Creates a new MmSchoolRulesEntity.RulesText field instance</summary>
		public static EntityField2 RulesText
		{
			// RulesText and RulesDesc are different columns. Each getter must keep its own enum
			// entry.
			get { return (EntityField2)EntityFieldFactory.Create(MmSchoolRulesFieldIndex.RulesText);}
		}

		/// <summary>Creates a new MmSchoolRulesEntity.RulesDesc field instance</summary>
		public static EntityField2 RulesDesc
		{
			get { return (EntityField2)EntityFieldFactory.Create(MmSchoolRulesFieldIndex.RulesDesc);}
		}

		/// <summary>Creates a new MmSchoolRulesEntity.Dlu field instance</summary>
		public static EntityField2 Dlu
		{
			get { return (EntityField2)EntityFieldFactory.Create(MmSchoolRulesFieldIndex.Dlu);}
		}

		/// <summary>Creates a new MmSchoolRulesEntity.Ulu field instance</summary>
		public static EntityField2 Ulu
		{
			// This follows the same factory pattern as the other getters, with this entity's
			// index.
			get { return (EntityField2)EntityFieldFactory.Create(MmSchoolRulesFieldIndex.Ulu);}
		}
	}
}
