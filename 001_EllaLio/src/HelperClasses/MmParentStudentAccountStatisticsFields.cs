using EllaLio;

using EllaLio.FactoryClasses;
using EllaLio.RelationClasses;
using EllaLio.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EllaLio.HelperClasses
{
	/// <summary>Field Creation Class for entity MmParentStudentAccountStatisticsEntity</summary>
	public class MmParentStudentAccountStatisticsFields
	{
		/// <summary>Creates a new MmParentStudentAccountStatisticsEntity.ParentStudentStatId field instance</summary>
		public static EntityField2 ParentStudentStatId
		{
			// The cast to EntityField2 assumes the factory returns the adapter-style field type
			// for this index. A different return type would throw InvalidCastException on the
			// first read.
			get { return (EntityField2)EntityFieldFactory.Create(MmParentStudentAccountStatisticsFieldIndex.ParentStudentStatId);}
		}

		/// <summary>Creates a new MmParentStudentAccountStatisticsEntity.SchoolId field instance</summary>
		public static EntityField2 SchoolId
		{
			get { return (EntityField2)EntityFieldFactory.Create(MmParentStudentAccountStatisticsFieldIndex.SchoolId);}
		}

		/// <summary>Creates a new MmParentStudentAccountStatisticsEntity.CountparentAccount field instance</summary>
		public static EntityField2 CountparentAccount
		{
			// This handle is built by the factory on every access. Comparing two reads by
			// reference is therefore always false, so compare their names or indexes instead.
			get { return (EntityField2)EntityFieldFactory.Create(MmParentStudentAccountStatisticsFieldIndex.CountparentAccount);}
		}

		/// <summary>Creates a new MmParentStudentAccountStatisticsEntity.CountparentAccountGreaterThanZero field instance</summary>
		public static EntityField2 CountparentAccountGreaterThanZero
		{
			// This is a separate field from CountparentAccount and has its own index. Swapping the
			// two indexes would return the wrong column without any error.
			get { return (EntityField2)EntityFieldFactory.Create(MmParentStudentAccountStatisticsFieldIndex.CountparentAccountGreaterThanZero);}
		}

		/// <summary>Creates a new MmParentStudentAccountStatisticsEntity.Countstudent field instance</summary>
		public static EntityField2 Countstudent
		{
			// The name is used exactly as it is cased in the field index enum. The property and
			// enum names must stay in step.
			get { return (EntityField2)EntityFieldFactory.Create(MmParentStudentAccountStatisticsFieldIndex.Countstudent);}
		}

		/// <summary>Creates a new MmParentStudentAccountStatisticsEntity.Dlu field instance</summary>
		public static EntityField2 Dlu
		{
			get { return (EntityField2)EntityFieldFactory.Create(MmParentStudentAccountStatisticsFieldIndex.Dlu);}
		}

		/// <summary>Creates a new MmParentStudentAccountStatisticsEntity.Ulu field instance</summary>
		public static EntityField2 Ulu
		{
			get { return (EntityField2)EntityFieldFactory.Create(MmParentStudentAccountStatisticsFieldIndex.Ulu);}
		}
	}
}
