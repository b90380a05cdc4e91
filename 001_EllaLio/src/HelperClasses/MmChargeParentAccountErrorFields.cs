using EllaLio.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EllaLio.HelperClasses
{
    ///<summary>
    /// Factory class for entity- and queryable field objects of the MmChargeParentAccountError Entity.
    ///</summary>
    public class MmChargeParentAccountErrorFields
    {
        /// <summary>Factory method to create IEntityField2 instances for the entity field corresponding to field MmChargeParentAccountErrorFieldIndex.SchoolId.</summary>
        /// <returns>A new IEntityField2 instance.</returns>
        public static EntityField2 SchoolId { get { return (EntityField2)EntityFieldFactory.Create(MmChargeParentAccountErrorFieldIndex.SchoolId);}}
        /// <summary>Factory method to create IEntityField2 instances for the entity field corresponding to field MmChargeParentAccountErrorFieldIndex.ErrorMessage.</summary>
        /// <returns>A new IEntityField2 instance.</returns>
        public static EntityField2 ErrorMessage { get { return (EntityField2)EntityFieldFactory.Create(MmChargeParentAccountErrorFieldIndex.ErrorMessage);}}
        /// <summary>Factory method to create IEntityField2 instances for the entity field corresponding to field MmChargeParentAccountErrorFieldIndex.Dlu.</summary>
        /// <returns>A new IEntityField2 instance.</returns>
        public static EntityField2 Dlu { get { return (EntityField2)EntityFieldFactory.Create(MmChargeParentAccountErrorFieldIndex.Dlu);}}
    }
}
