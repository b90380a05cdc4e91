namespace EllaLio.HelperClasses
{
	/// <summary>Field Creation Class for entity PaymentTermsEntity</summary>
	public class PaymentTermsFields
	{
		/// <summary>Creates a new PaymentTermsEntity.PaymentTermsId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PaymentTermsId
		{
			// Both fields use PaymentTermsFieldIndex; a column added to the entity needs an index
			// entry and a property here.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(PaymentTermsFieldIndex.PaymentTermsId); }
		}
		/// <summary>Creates a new PaymentTermsEntity.PaymentTermsDesc field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PaymentTermsDesc
		{
			// Like the others, each read returns a new field instance.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(PaymentTermsFieldIndex.PaymentTermsDesc); }
		}
	}
}
