using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SD.LLBLGen.Pro.LinqSupportClasses;
using EllaLio.HelperClasses;

namespace EllaLio.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: SystemUser. </summary>
	public class SystemUserRelations
	{
		/// <summary>CTor</summary>
		public SystemUserRelations()
		{
		}
		
		/// <summary>Gets all relations of the SystemUserEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Only the many-to-one link to the user type is listed.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.SystemUserTypeEntityUsingSystemUserTypeId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between SystemUserEntity and SystemUserTypeEntity over the m:1 relation they have, using the relation between the fields:
		/// SystemUser.SystemUserTypeId - SystemUserType.SystemUserTypeId
		/// </summary>
		public virtual IEntityRelation SystemUserTypeEntityUsingSystemUserTypeId
		{
			get
			{
				// ManyToOne with the flag false places SystemUser on the foreign key side; many
				// users share one type.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "SystemUserType", false);
				// The SystemUserType key is listed first, then the user's foreign key; the order
				// fixes which side is the primary key.
				relation.AddEntityFieldPair(SystemUserTypeFields.SystemUserTypeId, SystemUserFields.SystemUserTypeId);
				// The flag is false for the type and true for the user, as on every many-to-one
				// relation here.
				relation.InheritanceInfoPkSideEntity = EllaLio.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SystemUserTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = EllaLio.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SystemUserEntity", true);
				return relation;
			}
		}
		#endregion

		/// <summary>Generic function which returns the inheritance info for the entity piece which is related to the type entityName, when the current entity (SystemUserEntity) is the super type.</summary>
		/// <returns>The IEntityRelation implementation for the sub type or null if entityName references an unknown subtype.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// SystemUser has no subtypes, so every name returns null.
			switch(subTypeEntityName)
			{
				default:
					return null;
			}
		}
		
		/// <summary>Generic function which returns the inheritance info of the entity pieces which are the super types of the current entity (SystemUserEntity). This current entity is
		/// the sub type of the super type(s) returned. Will return null if this entity has no super type(s).</summary>
		/// <returns>A List with IEntityRelation objects which form the super type relations, or null if this entity has no supertype(s).</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// SystemUser has no supertype, so null is returned.
			return null;
		}
        
	}
}
