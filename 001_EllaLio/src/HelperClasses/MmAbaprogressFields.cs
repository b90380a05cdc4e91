namespace EllaLio.HelperClasses
{
	/// <summary>Field Creation Class for entity MmAbaprogressEntity</summary>
	public class MmAbaprogressFields
	{
		/// <summary>Creates a new MmAbaprogressEntity.Percentage field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Percentage { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MmAbaprogressFieldIndex.Percentage);}}
		/// <summary>Creates a new MmAbaprogressEntity.RunDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RunDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(MmAbaprogressFieldIndex.RunDate);}}
	}
}
