using EllaLio.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EllaLio.HelperClasses
{
    ///<summary>
    /// Factory class for entity- and queryable field objects of the MmAuthentication Entity.
    ///</summary>
    public class MmAuthenticationFields
    {
        /// <summary>Factory method to create IEntityField2 instances for the entity field corresponding to field MmAuthenticationFieldIndex.AuthId.</summary>
        /// <returns>A new IEntityField2 instance.</returns>
        public static EntityField2 AuthId { get { return (EntityField2)EntityFieldFactory.Create(MmAuthenticationFieldIndex.AuthId);}}
        /// <summary>Factory method to create IEntityField2 instances for the entity field corresponding to field MmAuthenticationFieldIndex.UserId.</summary>
        /// <returns>A new IEntityField2 instance.</returns>
        public static EntityField2 UserId { get { return (EntityField2)EntityFieldFactory.Create(MmAuthenticationFieldIndex.UserId);}}
        /// <summary>Factory method to create IEntityField2 instances for the entity field corresponding to field MmAuthenticationFieldIndex.UserType.</summary>
        /// <returns>A new IEntityField2 instance.</returns>
        public static EntityField2 UserType { get { return (EntityField2)EntityFieldFactory.Create(MmAuthenticationFieldIndex.UserType);}}
        /// <summary>Factory method to create IEntityField2 instances for the entity field corresponding to field MmAuthenticationFieldIndex.AuthKey.</summary>
        /// <returns>A new IEntityField2 instance.</returns>
        public static EntityField2 AuthKey { get { return (EntityField2)EntityFieldFactory.Create(MmAuthenticationFieldIndex.AuthKey);}}
        /// <summary>Factory method to create IEntityField2 instances for the entity field corresponding to field MmAuthenticationFieldIndex.AuthDesc.</summary>
        /// <returns>A new IEntityField2 instance.</returns>
        public static EntityField2 AuthDesc { get { return (EntityField2)EntityFieldFactory.Create(MmAuthenticationFieldIndex.AuthDesc);}}
        /// <summary>Factory method to create IEntityField2 instances for the entity field corresponding to field MmAuthenticationFieldIndex.Dlu.</summary>
        /// <returns>A new IEntityField2 instance.</returns>
        public static EntityField2 Dlu { get { return (EntityField2)EntityFieldFactory.Create(MmAuthenticationFieldIndex.Dlu);}}
    }
}
