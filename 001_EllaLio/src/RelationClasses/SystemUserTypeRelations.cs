using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EllaLio.HelperClasses;
using EllaLio.FactoryClasses;
using EllaLio.RelationClasses;

namespace EllaLio.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: SystemUserType. 
	/// </summary>
	public partial class SystemUserTypeRelations
	{
		/// <summary>Creates the relations collection to the entity passed</summary>
		/// <returns>IEntityRelation object for all the used relations of this factory</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// SystemUserType is the key side; each SystemUser points to one type through
			// SystemUserTypeId.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.SystemUserEntityUsingSystemUserTypeId);

			return toReturn;
		}



		/// <summary>Returns an IEntityRelation for the relation between the source entity mapped onto the 'DestinationFieldName' field and the target entity (1-N)</summary>
		/// <returns>IEntityRelation for the relation between the source entity mapped onto the 'DestinationFieldName' field and the target entity (1-N)</returns>
		public virtual IEntityRelation SystemUserEntityUsingSystemUserTypeId
		{
			get
			{
				// The true flag marks the type as holding the primary key; "SystemUser" names the
				// collection field.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "SystemUser", true);
				// The key field comes first, then the foreign key on SystemUser; swapping them
				// would reverse the join.
				relation.AddEntityFieldPair(EllaLio.HelperClasses.SystemUserTypeFields.SystemUserTypeId, EllaLio.HelperClasses.SystemUserFields.SystemUserTypeId);
				relation.InheritanceInfoPkSideEntity = EllaLio.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SystemUserTypeEntity", true);
				// False marks SystemUser as the foreign key side in this one-to-many.
				relation.InheritanceInfoFkSideEntity = EllaLio.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SystemUserEntity", false);
				return relation;
			}
		}

		/// <summary>Gets the SubType relation object for the specified direct subtype</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns></returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// SystemUserType has no subtypes, so every name yields null.
			return null;
		}

		/// <summary>Gets the super type relation.</summary>
		/// <returns></returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// No supertype exists, so this is always null.
			return null;
		}
	}
}
