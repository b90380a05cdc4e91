namespace EllaLio.HelperClasses
{
	/// <summary>Field Creation Class for entity PosdbRestoreLogEntity</summary>
	public class PosdbRestoreLogFields
	{
		/// <summary>Creates a new PosdbRestoreLogEntity.SchoolId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SchoolId
		{
			// These three are the only fields this entity exposes, each built on demand from
			// PosdbRestoreLogFieldIndex.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(PosdbRestoreLogFieldIndex.SchoolId); }
		}
		/// <summary>Creates a new PosdbRestoreLogEntity.BackupDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BackupDate
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(PosdbRestoreLogFieldIndex.BackupDate); }
		}
		/// <summary>Creates a new PosdbRestoreLogEntity.RestoreDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RestoreDate
		{
			// BackupDate and RestoreDate are separate columns, so a query can compare or filter
			// them on their own.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(PosdbRestoreLogFieldIndex.RestoreDate); }
		}
	}
}
