using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SD.LLBLGen.Pro.LinqSupportClasses;
using EllaLio.HelperClasses;

namespace EllaLio.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: Account. </summary>
	public class AccountRelations
	{
		/// <summary>CTor</summary>
		public AccountRelations()
		{
		}
		
		/// <summary>Gets all relations of the AccountEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The single relation listed is the one-to-many link to StudentAccount.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.StudentAccountEntityUsingAccountId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between AccountEntity and StudentAccountEntity over the 1:n relation they have, using the relation between the fields:
		/// Account.AccountId - StudentAccount.AccountId
		/// </summary>
		public virtual IEntityRelation StudentAccountEntityUsingAccountId
		{
			get
			{
				// OneToMany with the flag true puts AccountEntity on the primary key side; one
				// account may have many student account rows.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "StudentAccount", true);
				// Account.AccountId is the primary key field and StudentAccount.AccountId the
				// foreign key; the order of the pair sets the join direction.
				relation.AddEntityFieldPair(AccountFields.AccountId, StudentAccountFields.AccountId);
				// The PK side gets the flag true and the FK side false, consistent with the other
				// one-to-many factories here.
				relation.InheritanceInfoPkSideEntity = EllaLio.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountEntity", true);
				relation.InheritanceInfoFkSideEntity = EllaLio.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("StudentAccountEntity", false);
				return relation;
			}
		}
		#endregion

		/// <summary>Generic function which returns the inheritance info for the entity piece which is related to the type entityName, when the current entity (AccountEntity) is the super type.</summary>
		/// <returns>The IEntityRelation implementation for the sub type or null if entityName references an unknown subtype.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Every subtype name returns null, since Account has no subtypes.
			switch(subTypeEntityName)
			{
				default:
					return null;
			}
		}
		
		/// <summary>Generic function which returns the inheritance info of the entity pieces which are the super types of the current entity (AccountEntity). This current entity is
		/// the sub type of the super type(s) returned. Will return null if this entity has no super type(s).</summary>
		/// <returns>A List with IEntityRelation objects which form the super type relations, or null if this entity has no supertype(s).</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Account has no supertype, so null is always returned.
			return null;
		}
        
	}
}
