using EllaLio;

using EllaLio.FactoryClasses;
using EllaLio.RelationClasses;
using EllaLio.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EllaLio.HelperClasses
{
	/// <summary>Field Creation Class for entity MmProcessLogEntity</summary>
	public class MmProcessLogFields
	{
		/// <summary>Creates a new MmProcessLogEntity.LogId field instance</summary>
		public static EntityField2 LogId
		{
			// This is the row identifier handle for process logs. Each read returns a new field
			// from the factory.
			get { return (EntityField2)EntityFieldFactory.Create(MmProcessLogFieldIndex.LogId);}
		}

		/// <summary>Creates a new MmProcessLogEntity.SchoolId field instance</summary>
		public static EntityField2 SchoolId
		{
			get { return (EntityField2)EntityFieldFactory.Create(MmProcessLogFieldIndex.SchoolId);}
		}

		/// <summary>Creates a new MmProcessLogEntity.LogType field instance</summary>
		public static EntityField2 LogType
		{
			// LogType and LogMsg are separate indexes, so keep their getters in the same order as
			// the enum entries they name.
			get { return (EntityField2)EntityFieldFactory.Create(MmProcessLogFieldIndex.LogType);}
		}

		/// <summary>Creates a new MmProcessLogEntity.LogMsg field instance</summary>
		public static EntityField2 LogMsg
		{
			get { return (EntityField2)EntityFieldFactory.Create(MmProcessLogFieldIndex.LogMsg);}
		}

		/// <summary>Creates a new MmProcessLogEntity.Dlu field instance</summary>
		public static EntityField2 Dlu
		{
			get { return (EntityField2)EntityFieldFactory.Create(MmProcessLogFieldIndex.Dlu);}
		}

		/// <summary>Creates a new MmProcessLogEntity.Ulu field instance</summary>
		public static EntityField2 Ulu
		{
			// The cast to EntityField2 ties this handle to the adapter-style query API, like every
			// other getter here.
			get { return (EntityField2)EntityFieldFactory.Create(MmProcessLogFieldIndex.Ulu);}
		}
	}
}
