using EllaLio.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EllaLio.HelperClasses
{
    ///<summary>
    /// Factory class for entity- and queryable field objects of the MmAbatransactions Entity.
    ///</summary>
    public class MmAbatransactionsFields
    {
        /// <summary>Factory method to create IEntityField2 instances for the entity field corresponding to field MmAbatransactionsFieldIndex.SchoolId.</summary>
        /// <returns>A new IEntityField2 instance.</returns>
        public static EntityField2 SchoolId { get { return (EntityField2)EntityFieldFactory.Create(MmAbatransactionsFieldIndex.SchoolId);}}
        /// <summary>Factory method to create IEntityField2 instances for the entity field corresponding to field MmAbatransactionsFieldIndex.ShopId.</summary>
        /// <returns>A new IEntityField2 instance.</returns>
        public static EntityField2 ShopId { get { return (EntityField2)EntityFieldFactory.Create(MmAbatransactionsFieldIndex.ShopId);}}
        /// <summary>Factory method to create IEntityField2 instances for the entity field corresponding to field MmAbatransactionsFieldIndex.FromDate.</summary>
        /// <returns>A new IEntityField2 instance.</returns>
        public static EntityField2 FromDate { get { return (EntityField2)EntityFieldFactory.Create(MmAbatransactionsFieldIndex.FromDate);}}
        /// <summary>Factory method to create IEntityField2 instances for the entity field corresponding to field MmAbatransactionsFieldIndex.ToDate.</summary>
        /// <returns>A new IEntityField2 instance.</returns>
        public static EntityField2 ToDate { get { return (EntityField2)EntityFieldFactory.Create(MmAbatransactionsFieldIndex.ToDate);}}
        /// <summary>Factory method to create IEntityField2 instances for the entity field corresponding to field MmAbatransactionsFieldIndex.ServiceTypeId.</summary>
        /// <returns>A new IEntityField2 instance.</returns>
        public static EntityField2 ServiceTypeId { get { return (EntityField2)EntityFieldFactory.Create(MmAbatransactionsFieldIndex.ServiceTypeId);}}
        /// <summary>Factory method to create IEntityField2 instances for the entity field corresponding to field MmAbatransactionsFieldIndex.TopupsPos.</summary>
        /// <returns>A new IEntityField2 instance.</returns>
        public static EntityField2 TopupsPos { get { return (EntityField2)EntityFieldFactory.Create(MmAbatransactionsFieldIndex.TopupsPos);}}
        /// <summary>Factory method to create IEntityField2 instances for the entity field corresponding to field MmAbatransactionsFieldIndex.TopupsWeb.</summary>
        /// <returns>A new IEntityField2 instance.</returns>
        public static EntityField2 TopupsWeb { get { return (EntityField2)EntityFieldFactory.Create(MmAbatransactionsFieldIndex.TopupsWeb);}}
        /// <summary>Factory method to create IEntityField2 instances for the entity field corresponding to field MmAbatransactionsFieldIndex.CashSalesAmt.</summary>
        /// <returns>A new IEntityField2 instance.</returns>
        public static EntityField2 CashSalesAmt { get { return (EntityField2)EntityFieldFactory.Create(MmAbatransactionsFieldIndex.CashSalesAmt);}}
        /// <summary>Factory method to create IEntityField2 instances for the entity field corresponding to field MmAbatransactionsFieldIndex.CashSalesAmtWeb.</summary>
        /// <returns>A new IEntityField2 instance.</returns>
        public static EntityField2 CashSalesAmtWeb { get { return (EntityField2)EntityFieldFactory.Create(MmAbatransactionsFieldIndex.CashSalesAmtWeb);}}
        /// <summary>Factory method to create IEntityField2 instances for the entity field corresponding to field MmAbatransactionsFieldIndex.OnlineSalesAmt.</summary>
        /// <returns>A new IEntityField2 instance.</returns>
        public static EntityField2 OnlineSalesAmt { get { return (EntityField2)EntityFieldFactory.Create(MmAbatransactionsFieldIndex.OnlineSalesAmt);}}
        /// <summary>Factory method to create IEntityField2 instances for the entity field corresponding to field MmAbatransactionsFieldIndex.OnlineSalesAmtWeb.</summary>
        /// <returns>A new IEntityField2 instance.</returns>
        public static EntityField2 OnlineSalesAmtWeb { get { return (EntityField2)EntityFieldFactory.Create(MmAbatransactionsFieldIndex.OnlineSalesAmtWeb);}}
        /// <summary>Factory method to create IEntityField2 instances for the entity field corresponding to field MmAbatransactionsFieldIndex.CashFeePerc.</summary>
        /// <returns>A new IEntityField2 instance.</returns>
        public static EntityField2 CashFeePerc { get { return (EntityField2)EntityFieldFactory.Create(MmAbatransactionsFieldIndex.CashFeePerc);}}
        /// <summary>Factory method to create IEntityField2 instances for the entity field corresponding to field MmAbatransactionsFieldIndex.OnlineFeePerc.</summary>
        /// <returns>A new IEntityField2 instance.</returns>
        public static EntityField2 OnlineFeePerc { get { return (EntityField2)EntityFieldFactory.Create(MmAbatransactionsFieldIndex.OnlineFeePerc);}}
        /// <summary>Factory method to create IEntityField2 instances for the entity field corresponding to field MmAbatransactionsFieldIndex.CashFeeAmt.</summary>
        /// <returns>A new IEntityField2 instance.</returns>
        public static EntityField2 CashFeeAmt { get { return (EntityField2)EntityFieldFactory.Create(MmAbatransactionsFieldIndex.CashFeeAmt);}}
        /// <summary>Factory method to create IEntityField2 instances for the entity field corresponding to field MmAbatransactionsFieldIndex.OnlineFeeAmt.</summary>
        /// <returns>A new IEntityField2 instance.</returns>
        public static EntityField2 OnlineFeeAmt { get { return (EntityField2)EntityFieldFactory.Create(MmAbatransactionsFieldIndex.OnlineFeeAmt);}}
        /// <summary>Factory method to create IEntityField2 instances for the entity field corresponding to field MmAbatransactionsFieldIndex.WeeklyFeeAmt.</summary>
        /// <returns>A new IEntityField2 instance.</returns>
        public static EntityField2 WeeklyFeeAmt { get { return (EntityField2)EntityFieldFactory.Create(MmAbatransactionsFieldIndex.WeeklyFeeAmt);}}
        /// <summary>Factory method to create IEntityField2 instances for the entity field corresponding to field MmAbatransactionsFieldIndex.OneOffFeeAmt.</summary>
        /// <returns>A new IEntityField2 instance.</returns>
        public static EntityField2 OneOffFeeAmt { get { return (EntityField2)EntityFieldFactory.Create(MmAbatransactionsFieldIndex.OneOffFeeAmt);}}
        /// <summary>Factory method to create IEntityField2 instances for the entity field corresponding to field MmAbatransactionsFieldIndex.TotalFeeAmt.</summary>
        /// <returns>A new IEntityField2 instance.</returns>
        public static EntityField2 TotalFeeAmt { get { return (EntityField2)EntityFieldFactory.Create(MmAbatransactionsFieldIndex.TotalFeeAmt);}}
        /// <summary>Factory method to create IEntityField2 instances for the entity field corresponding to field MmAbatransactionsFieldIndex.RecDiff.</summary>
        /// <returns>A new IEntityField2 instance.</returns>
        public static EntityField2 RecDiff { get { return (EntityField2)EntityFieldFactory.Create(MmAbatransactionsFieldIndex.RecDiff);}}
        /// <summary>Factory method to create IEntityField2 instances for the entity field corresponding to field MmAbatransactionsFieldIndex.NetSettlementAmt.</summary>
        /// <returns>A new IEntityField2 instance.</returns>
        public static EntityField2 NetSettlementAmt { get { return (EntityField2)EntityFieldFactory.Create(MmAbatransactionsFieldIndex.NetSettlementAmt);}}
        /// <summary>Factory method to create IEntityField2 instances for the entity field corresponding to field MmAbatransactionsFieldIndex.InvoiceNumber.</summary>
        /// <returns>A new IEntityField2 instance.</returns>
        public static EntityField2 InvoiceNumber { get { return (EntityField2)EntityFieldFactory.Create(MmAbatransactionsFieldIndex.InvoiceNumber);}}
        /// <summary>Factory method to create IEntityField2 instances for the entity field corresponding to field MmAbatransactionsFieldIndex.IsEmailInvPdf.</summary>
        /// <returns>A new IEntityField2 instance.</returns>
        public static EntityField2 IsEmailInvPdf { get { return (EntityField2)EntityFieldFactory.Create(MmAbatransactionsFieldIndex.IsEmailInvPdf);}}
        /// <summary>Factory method to create IEntityField2 instances for the entity field corresponding to field MmAbatransactionsFieldIndex.IsExported.</summary>
        /// <returns>A new IEntityField2 instance.</returns>
        public static EntityField2 IsExported { get { return (EntityField2)EntityFieldFactory.Create(MmAbatransactionsFieldIndex.IsExported);}}
        /// <summary>Factory method to create IEntityField2 instances for the entity field corresponding to field MmAbatransactionsFieldIndex.RunDate.</summary>
        /// <returns>A new IEntityField2 instance.</returns>
        public static EntityField2 RunDate { get { return (EntityField2)EntityFieldFactory.Create(MmAbatransactionsFieldIndex.RunDate);}}
    }
}
