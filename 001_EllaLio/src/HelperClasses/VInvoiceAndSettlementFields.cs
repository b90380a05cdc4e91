using EllaLio;
using EllaLio.FactoryClasses;
using EllaLio.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

using EllaLio.RelationClasses;
namespace EllaLio.HelperClasses
{
	/// <summary>Field Creation Class for entity VInvoiceAndSettlementEntity</summary>
	public class VInvoiceAndSettlementFields
	{
		/// <summary>Creates a new EntityField2 object which ... 
		public static EntityField2 SchoolId { get { return (EntityField2)EntityFieldFactory.Create(VInvoiceAndSettlementFieldIndex.SchoolId);}}
		/// <summary>Creates a new EntityField2 object which ... 
		public static EntityField2 ShopId { get { return (EntityField2)EntityFieldFactory.Create(VInvoiceAndSettlementFieldIndex.ShopId);}}
		/// <summary>Creates a new EntityField2 object which ... 
		public static EntityField2 Bsb { get { return (EntityField2)EntityFieldFactory.Create(VInvoiceAndSettlementFieldIndex.Bsb);}}
		/// <summary>Creates a new EntityField2 object which ... 
		public static EntityField2 AccountNumber { get { return (EntityField2)EntityFieldFactory.Create(VInvoiceAndSettlementFieldIndex.AccountNumber);}}
		/// <summary>Creates a new EntityField2 object which ... 
		public static EntityField2 AccountName { get { return (EntityField2)EntityFieldFactory.Create(VInvoiceAndSettlementFieldIndex.AccountName);}}
		/// <summary>Creates a new EntityField2 object which ... 
		public static EntityField2 NetSettlementAmt { get { return (EntityField2)EntityFieldFactory.Create(VInvoiceAndSettlementFieldIndex.NetSettlementAmt);}}
	}
}
