using EllaLio.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EllaLio.HelperClasses
{
    ///<summary>
    /// Factory class for entity- and queryable field objects of the MmAccountTermStatus Entity.
    ///</summary>
    public class MmAccountTermStatusFields
    {
        /// <summary>Factory method to create IEntityField2 instances for the entity field corresponding to field MmAccountTermStatusFieldIndex.AccountStatusId.</summary>
        /// <returns>A new IEntityField2 instance.</returns>
        public static EntityField2 AccountStatusId { get { return (EntityField2)EntityFieldFactory.Create(MmAccountTermStatusFieldIndex.AccountStatusId);}}
        /// <summary>Factory method to create IEntityField2 instances for the entity field corresponding to field MmAccountTermStatusFieldIndex.SchoolId.</summary>
        /// <returns>A new IEntityField2 instance.</returns>
        public static EntityField2 SchoolId { get { return (EntityField2)EntityFieldFactory.Create(MmAccountTermStatusFieldIndex.SchoolId);}}
        /// <summary>Factory method to create IEntityField2 instances for the entity field corresponding to field MmAccountTermStatusFieldIndex.ParentId.</summary>
        /// <returns>A new IEntityField2 instance.</returns>
        public static EntityField2 ParentId { get { return (EntityField2)EntityFieldFactory.Create(MmAccountTermStatusFieldIndex.ParentId);}}
        /// <summary>Factory method to create IEntityField2 instances for the entity field corresponding to field MmAccountTermStatusFieldIndex.SchoolTermId.</summary>
        /// <returns>A new IEntityField2 instance.</returns>
        public static EntityField2 SchoolTermId { get { return (EntityField2)EntityFieldFactory.Create(MmAccountTermStatusFieldIndex.SchoolTermId);}}
        /// <summary>Factory method to create IEntityField2 instances for the entity field corresponding to field MmAccountTermStatusFieldIndex.AccFeePerTerm.</summary>
        /// <returns>A new IEntityField2 instance.</returns>
        public static EntityField2 AccFeePerTerm { get { return (EntityField2)EntityFieldFactory.Create(MmAccountTermStatusFieldIndex.AccFeePerTerm);}}
        /// <summary>Factory method to create IEntityField2 instances for the entity field corresponding to field MmAccountTermStatusFieldIndex.ActiveFlag.</summary>
        /// <returns>A new IEntityField2 instance.</returns>
        public static EntityField2 ActiveFlag { get { return (EntityField2)EntityFieldFactory.Create(MmAccountTermStatusFieldIndex.ActiveFlag);}}
        /// <summary>Factory method to create IEntityField2 instances for the entity field corresponding to field MmAccountTermStatusFieldIndex.ActiveFlagSetDt.</summary>
        /// <returns>A new IEntityField2 instance.</returns>
        public static EntityField2 ActiveFlagSetDt { get { return (EntityField2)EntityFieldFactory.Create(MmAccountTermStatusFieldIndex.ActiveFlagSetDt);}}
        /// <summary>Factory method to create IEntityField2 instances for the entity field corresponding to field MmAccountTermStatusFieldIndex.ChargedParentDt.</summary>
        /// <returns>A new IEntityField2 instance.</returns>
        public static EntityField2 ChargedParentDt { get { return (EntityField2)EntityFieldFactory.Create(MmAccountTermStatusFieldIndex.ChargedParentDt);}}
        /// <summary>Factory method to create IEntityField2 instances for the entity field corresponding to field MmAccountTermStatusFieldIndex.ChargedSchoolDt.</summary>
        /// <returns>A new IEntityField2 instance.</returns>
        public static EntityField2 ChargedSchoolDt { get { return (EntityField2)EntityFieldFactory.Create(MmAccountTermStatusFieldIndex.ChargedSchoolDt);}}
        /// <summary>Factory method to create IEntityField2 instances for the entity field corresponding to field MmAccountTermStatusFieldIndex.ChargedAmount.</summary>
        /// <returns>A new IEntityField2 instance.</returns>
        public static EntityField2 ChargedAmount { get { return (EntityField2)EntityFieldFactory.Create(MmAccountTermStatusFieldIndex.ChargedAmount);}}
    }
}
