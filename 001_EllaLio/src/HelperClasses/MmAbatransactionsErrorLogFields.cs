using EllaLio.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EllaLio.HelperClasses
{
    ///<summary>
    /// Factory class for entity- and queryable field objects of the MmAbatransactionsErrorLog Entity.
    ///</summary>
    public class MmAbatransactionsErrorLogFields
    {
        /// <summary>Factory method to create IEntityField2 instances for the entity field corresponding to field MmAbatransactionsErrorLogFieldIndex.SchoolId.</summary>
        /// <returns>A new IEntityField2 instance.</returns>
        public static EntityField2 SchoolId { get { return (EntityField2)EntityFieldFactory.Create(MmAbatransactionsErrorLogFieldIndex.SchoolId);}}
        /// <summary>Factory method to create IEntityField2 instances for the entity field corresponding to field MmAbatransactionsErrorLogFieldIndex.ErrorMessage.</summary>
        /// <returns>A new IEntityField2 instance.</returns>
        public static EntityField2 ErrorMessage { get { return (EntityField2)EntityFieldFactory.Create(MmAbatransactionsErrorLogFieldIndex.ErrorMessage);}}
        /// <summary>Factory method to create IEntityField2 instances for the entity field corresponding to field MmAbatransactionsErrorLogFieldIndex.Dlu.</summary>
        /// <returns>A new IEntityField2 instance.</returns>
        public static EntityField2 Dlu { get { return (EntityField2)EntityFieldFactory.Create(MmAbatransactionsErrorLogFieldIndex.Dlu);}}
    }
}
