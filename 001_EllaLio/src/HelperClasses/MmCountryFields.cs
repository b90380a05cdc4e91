using EllaLio.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EllaLio.HelperClasses
{
    ///<summary>
    /// Factory class for entity- and queryable field objects of the MmCountry Entity.
    ///</summary>
    public class MmCountryFields
    {
        /// <summary>Factory method to create IEntityField2 instances for the entity field corresponding to field MmCountryFieldIndex.CountryCode.</summary>
        /// <returns>A new IEntityField2 instance.</returns>
        public static EntityField2 CountryCode { get { return (EntityField2)EntityFieldFactory.Create(MmCountryFieldIndex.CountryCode);}}
        /// <summary>Factory method to create IEntityField2 instances for the entity field corresponding to field MmCountryFieldIndex.CountryName.</summary>
        /// <returns>A new IEntityField2 instance.</returns>
        public static EntityField2 CountryName { get { return (EntityField2)EntityFieldFactory.Create(MmCountryFieldIndex.CountryName);}}
    }
}
