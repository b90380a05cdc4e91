using EllaLio.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EllaLio.HelperClasses
{
    ///<summary>
    /// Factory class for entity- and queryable field objects of the MmDeleteOrderHistory Entity.
    ///</summary>
    public class MmDeleteOrderHistoryFields
    {
        /// <summary>Factory method to create IEntityField2 instances for the entity field corresponding to field MmDeleteOrderHistoryFieldIndex.DeleteOrderHistoryId.</summary>
        /// <returns>A new IEntityField2 instance.</returns>
        public static EntityField2 DeleteOrderHistoryId { get { return (EntityField2)EntityFieldFactory.Create(MmDeleteOrderHistoryFieldIndex.DeleteOrderHistoryId);}}
        /// <summary>Factory method to create IEntityField2 instances for the entity field corresponding to field MmDeleteOrderHistoryFieldIndex.ParentId.</summary>
        /// <returns>A new IEntityField2 instance.</returns>
        public static EntityField2 ParentId { get { return (EntityField2)EntityFieldFactory.Create(MmDeleteOrderHistoryFieldIndex.ParentId);}}
        /// <summary>Factory method to create IEntityField2 instances for the entity field corresponding to field MmDeleteOrderHistoryFieldIndex.DeleteOrderTotalItemAmount.</summary>
        /// <returns>A new IEntityField2 instance.</returns>
        public static EntityField2 DeleteOrderTotalItemAmount { get { return (EntityField2)EntityFieldFactory.Create(MmDeleteOrderHistoryFieldIndex.DeleteOrderTotalItemAmount);}}
        /// <summary>Factory method to create IEntityField2 instances for the entity field corresponding to field MmDeleteOrderHistoryFieldIndex.DeleteOrderTotalMmfeeAmount.</summary>
        /// <returns>A new IEntityField2 instance.</returns>
        public static EntityField2 DeleteOrderTotalMmfeeAmount { get { return (EntityField2)EntityFieldFactory.Create(MmDeleteOrderHistoryFieldIndex.DeleteOrderTotalMmfeeAmount);}}
        /// <summary>Factory method to create IEntityField2 instances for the entity field corresponding to field MmDeleteOrderHistoryFieldIndex.DeleteOrderTotalAmount.</summary>
        /// <returns>A new IEntityField2 instance.</returns>
        public static EntityField2 DeleteOrderTotalAmount { get { return (EntityField2)EntityFieldFactory.Create(MmDeleteOrderHistoryFieldIndex.DeleteOrderTotalAmount);}}
        /// <summary>Factory method to create IEntityField2 instances for the entity field corresponding to field MmDeleteOrderHistoryFieldIndex.AmountBalanceAfterDeleteOrder.</summary>
        /// <returns>A new IEntityField2 instance.</returns>
        public static EntityField2 AmountBalanceAfterDeleteOrder { get { return (EntityField2)EntityFieldFactory.Create(MmDeleteOrderHistoryFieldIndex.AmountBalanceAfterDeleteOrder);}}
        /// <summary>Factory method to create IEntityField2 instances for the entity field corresponding to field MmDeleteOrderHistoryFieldIndex.Dlu.</summary>
        /// <returns>A new IEntityField2 instance.</returns>
        public static EntityField2 Dlu { get { return (EntityField2)EntityFieldFactory.Create(MmDeleteOrderHistoryFieldIndex.Dlu);}}
        /// <summary>Factory method to create IEntityField2 instances for the entity field corresponding to field MmDeleteOrderHistoryFieldIndex.OrderId.</summary>
        /// <returns>A new IEntityField2 instance.</returns>
        public static EntityField2 OrderId { get { return (EntityField2)EntityFieldFactory.Create(MmDeleteOrderHistoryFieldIndex.OrderId);}}
        /// <summary>Factory method to create IEntityField2 instances for the entity field corresponding to field MmDeleteOrderHistoryFieldIndex.ShopId.</summary>
        /// <returns>A new IEntityField2 instance.</returns>
        public static EntityField2 ShopId { get { return (EntityField2)EntityFieldFactory.Create(MmDeleteOrderHistoryFieldIndex.ShopId);}}
    }
}
