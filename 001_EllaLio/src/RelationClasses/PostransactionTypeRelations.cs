using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EllaLio.HelperClasses;
using EllaLio.FactoryClasses;
using EllaLio.RelationClasses;

namespace EllaLio.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: PostransactionType. 
	/// </summary>
	public partial class PostransactionTypeRelations
	{
		/// <summary>Creates the relations collection to the entity passed</summary>
		/// <returns>IEntityRelation object for all the used relations of this factory</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Transactions are reached from their type, so one type row is the key for many
			// transaction rows.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.PostransactionEntityUsingTransactionTypeId);

			return toReturn;
		}



		/// <summary>Returns an IEntityRelation for the relation between the source entity mapped onto the 'DestinationFieldName' field and the target entity (1-N)</summary>
		/// <returns>IEntityRelation for the relation between the source entity mapped onto the 'DestinationFieldName' field and the target entity (1-N)</returns>
		public virtual IEntityRelation PostransactionEntityUsingTransactionTypeId
		{
			get
			{
				// The true flag marks PostransactionType as holding the primary key;
				// "Postransaction" names the collection field on it.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Postransaction", true);
				// TransactionTypeId on the type is the key, and the same-named column on
				// Postransaction is the foreign key; keep the key first.
				relation.AddEntityFieldPair(EllaLio.HelperClasses.PostransactionTypeFields.TransactionTypeId, EllaLio.HelperClasses.PostransactionFields.TransactionTypeId);
				relation.InheritanceInfoPkSideEntity = EllaLio.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PostransactionTypeEntity", true);
				// False here and true on the type line match the one-to-many direction.
				relation.InheritanceInfoFkSideEntity = EllaLio.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PostransactionEntity", false);
				return relation;
			}
		}

		/// <summary>Gets the SubType relation object for the specified direct subtype</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns></returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// PostransactionType has no subtypes, so every name yields null.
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
