using EllaLio.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EllaLio.HelperClasses
{
    ///<summary>
    /// Factory class for entity- and queryable field objects of the MmChargeParentAccountProgress Entity.
    ///</summary>
    public class MmChargeParentAccountProgressFields
    {
        /// <summary>Factory method to create IEntityField2 instances for the entity field corresponding to field MmChargeParentAccountProgressFieldIndex.Percentage.</summary>
        /// <returns>A new IEntityField2 instance.</returns>
        public static EntityField2 Percentage { get { return (EntityField2)EntityFieldFactory.Create(MmChargeParentAccountProgressFieldIndex.Percentage);}}
        /// <summary>Factory method to create IEntityField2 instances for the entity field corresponding to field MmChargeParentAccountProgressFieldIndex.RunDate.</summary>
        /// <returns>A new IEntityField2 instance.</returns>
        public static EntityField2 RunDate { get { return (EntityField2)EntityFieldFactory.Create(MmChargeParentAccountProgressFieldIndex.RunDate);}}
    }
}
