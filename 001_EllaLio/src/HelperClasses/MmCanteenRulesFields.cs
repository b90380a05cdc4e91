using EllaLio.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EllaLio.HelperClasses
{
    ///<summary>
    /// Factory class for entity- and queryable field objects of the MmCanteenRules Entity.
    ///</summary>
    public class MmCanteenRulesFields
    {
        /// <summary>Factory method to create IEntityField2 instances for the entity field corresponding to field MmCanteenRulesFieldIndex.CanteenRuleId.</summary>
        /// <returns>A new IEntityField2 instance.</returns>
        public static EntityField2 CanteenRuleId { get { return (EntityField2)EntityFieldFactory.Create(MmCanteenRulesFieldIndex.CanteenRuleId);}}
        /// <summary>Factory method to create IEntityField2 instances for the entity field corresponding to field MmCanteenRulesFieldIndex.CanteenRule.</summary>
        /// <returns>A new IEntityField2 instance.</returns>
        public static EntityField2 CanteenRule { get { return (EntityField2)EntityFieldFactory.Create(MmCanteenRulesFieldIndex.CanteenRule);}}
        /// <summary>Factory method to create IEntityField2 instances for the entity field corresponding to field MmCanteenRulesFieldIndex.SchoolId.</summary>
        /// <returns>A new IEntityField2 instance.</returns>
        public static EntityField2 SchoolId { get { return (EntityField2)EntityFieldFactory.Create(MmCanteenRulesFieldIndex.SchoolId);}}
        /// <summary>Factory method to create IEntityField2 instances for the entity field corresponding to field MmCanteenRulesFieldIndex.Dlu.</summary>
        /// <returns>A new IEntityField2 instance.</returns>
        public static EntityField2 Dlu { get { return (EntityField2)EntityFieldFactory.Create(MmCanteenRulesFieldIndex.Dlu);}}
        /// <summary>Factory method to create IEntityField2 instances for the entity field corresponding to field MmCanteenRulesFieldIndex.Ulu.</summary>
        /// <returns>A new IEntityField2 instance.</returns>
        public static EntityField2 Ulu { get { return (EntityField2)EntityFieldFactory.Create(MmCanteenRulesFieldIndex.Ulu);}}
        /// <summary>Factory method to create IEntityField2 instances for the entity field corresponding to field MmCanteenRulesFieldIndex.IsDeleted.</summary>
        /// <returns>A new IEntityField2 instance.</returns>
        public static EntityField2 IsDeleted { get { return (EntityField2)EntityFieldFactory.Create(MmCanteenRulesFieldIndex.IsDeleted);}}
    }
}
