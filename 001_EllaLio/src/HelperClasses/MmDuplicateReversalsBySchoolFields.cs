using EllaLio.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EllaLio.HelperClasses
{
    ///<summary>
    /// Factory class for entity- and queryable field objects of the MmDuplicateReversalsBySchool Entity.
    ///</summary>
    public class MmDuplicateReversalsBySchoolFields
    {
        /// <summary>Factory method to create IEntityField2 instances for the entity field corresponding to field MmDuplicateReversalsBySchoolFieldIndex.TransactionDt.</summary>
        /// <returns>A new IEntityField2 instance.</returns>
        public static EntityField2 TransactionDt { get { return (EntityField2)EntityFieldFactory.Create(MmDuplicateReversalsBySchoolFieldIndex.TransactionDt);}}
        /// <summary>Factory method to create IEntityField2 instances for the entity field corresponding to field MmDuplicateReversalsBySchoolFieldIndex.TransactionDetId.</summary>
        /// <returns>A new IEntityField2 instance.</returns>
        public static EntityField2 TransactionDetId { get { return (EntityField2)EntityFieldFactory.Create(MmDuplicateReversalsBySchoolFieldIndex.TransactionDetId);}}
        /// <summary>Factory method to create IEntityField2 instances for the entity field corresponding to field MmDuplicateReversalsBySchoolFieldIndex.PostransactionId.</summary>
        /// <returns>A new IEntityField2 instance.</returns>
        public static EntityField2 PostransactionId { get { return (EntityField2)EntityFieldFactory.Create(MmDuplicateReversalsBySchoolFieldIndex.PostransactionId);}}
        /// <summary>Factory method to create IEntityField2 instances for the entity field corresponding to field MmDuplicateReversalsBySchoolFieldIndex.Qty.</summary>
        /// <returns>A new IEntityField2 instance.</returns>
        public static EntityField2 Qty { get { return (EntityField2)EntityFieldFactory.Create(MmDuplicateReversalsBySchoolFieldIndex.Qty);}}
        /// <summary>Factory method to create IEntityField2 instances for the entity field corresponding to field MmDuplicateReversalsBySchoolFieldIndex.ItemAmt.</summary>
        /// <returns>A new IEntityField2 instance.</returns>
        public static EntityField2 ItemAmt { get { return (EntityField2)EntityFieldFactory.Create(MmDuplicateReversalsBySchoolFieldIndex.ItemAmt);}}
        /// <summary>Factory method to create IEntityField2 instances for the entity field corresponding to field MmDuplicateReversalsBySchoolFieldIndex.AcfeeAmt.</summary>
        /// <returns>A new IEntityField2 instance.</returns>
        public static EntityField2 AcfeeAmt { get { return (EntityField2)EntityFieldFactory.Create(MmDuplicateReversalsBySchoolFieldIndex.AcfeeAmt);}}
        /// <summary>Factory method to create IEntityField2 instances for the entity field corresponding to field MmDuplicateReversalsBySchoolFieldIndex.SubTotalAmt.</summary>
        /// <returns>A new IEntityField2 instance.</returns>
        public static EntityField2 SubTotalAmt { get { return (EntityField2)EntityFieldFactory.Create(MmDuplicateReversalsBySchoolFieldIndex.SubTotalAmt);}}
        /// <summary>Factory method to create IEntityField2 instances for the entity field corresponding to field MmDuplicateReversalsBySchoolFieldIndex.ItemId.</summary>
        /// <returns>A new IEntityField2 instance.</returns>
        public static EntityField2 ItemId { get { return (EntityField2)EntityFieldFactory.Create(MmDuplicateReversalsBySchoolFieldIndex.ItemId);}}
        /// <summary>Factory method to create IEntityField2 instances for the entity field corresponding to field MmDuplicateReversalsBySchoolFieldIndex.ItemDescription.</summary>
        /// <returns>A new IEntityField2 instance.</returns>
        public static EntityField2 ItemDescription { get { return (EntityField2)EntityFieldFactory.Create(MmDuplicateReversalsBySchoolFieldIndex.ItemDescription);}}
        /// <summary>Factory method to create IEntityField2 instances for the entity field corresponding to field MmDuplicateReversalsBySchoolFieldIndex.Duplicate.</summary>
        /// <returns>A new IEntityField2 instance.</returns>
        public static EntityField2 Duplicate { get { return (EntityField2)EntityFieldFactory.Create(MmDuplicateReversalsBySchoolFieldIndex.Duplicate);}}
        /// <summary>Factory method to create IEntityField2 instances for the entity field corresponding to field MmDuplicateReversalsBySchoolFieldIndex.SchoolId.</summary>
        /// <returns>A new IEntityField2 instance.</returns>
        public static EntityField2 SchoolId { get { return (EntityField2)EntityFieldFactory.Create(MmDuplicateReversalsBySchoolFieldIndex.SchoolId);}}
        /// <summary>Factory method to create IEntityField2 instances for the entity field corresponding to field MmDuplicateReversalsBySchoolFieldIndex.SchoolName.</summary>
        /// <returns>A new IEntityField2 instance.</returns>
        public static EntityField2 SchoolName { get { return (EntityField2)EntityFieldFactory.Create(MmDuplicateReversalsBySchoolFieldIndex.SchoolName);}}
    }
}
