using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SD.LLBLGen.Pro.LinqSupportClasses;
using EllaLio.HelperClasses;

namespace EllaLio.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PostransactionDet. </summary>
	public class PostransactionDetRelations
	{
		/// <summary>CTor</summary>
		public PostransactionDetRelations()
		{
		}
		
		/// <summary>Gets all relations of the PostransactionDetEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The only relation listed links each detail row to its transaction.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.PostransactionEntityUsingTransactionId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between PostransactionDetEntity and PostransactionEntity over the m:1 relation they have, using the relation between the fields:
		/// PostransactionDet.TransactionId - Postransaction.TransactionId
		/// </summary>
		public virtual IEntityRelation PostransactionEntityUsingTransactionId
		{
			get
			{
				// ManyToOne with the flag false puts PostransactionDet on the foreign key side;
				// one transaction has many detail rows.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Postransaction", false);
				// Postransaction.TransactionId is the key and PostransactionDet.TransactionId
				// refers to it; keep the key field first.
				relation.AddEntityFieldPair(PostransactionFields.TransactionId, PostransactionDetFields.TransactionId);
				// The flag is false for the transaction and true for the detail row, matching the
				// foreign key side.
				relation.InheritanceInfoPkSideEntity = EllaLio.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PostransactionEntity", false);
				relation.InheritanceInfoFkSideEntity = EllaLio.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PostransactionDetEntity", true);
				return relation;
			}
		}
		#endregion

		/// <summary>Generic function which returns the inheritance info for the entity piece which is related to the type entityName, when the current entity (PostransactionDetEntity) is the super type.</summary>
		/// <returns>The IEntityRelation implementation for the sub type or null if entityName references an unknown subtype.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// PostransactionDet has no subtypes, so every name returns null.
			switch(subTypeEntityName)
			{
				default:
					return null;
			}
		}
		
		/// <summary>Generic function which returns the inheritance info of the entity pieces which are the super types of the current entity (PostransactionDetEntity). This current entity is
		/// the sub type of the super type(s) returned. Will return null if this entity has no super type(s).</summary>
		/// <returns>A List with IEntityRelation objects which form the super type relations, or null if this entity has no supertype(s).</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// No supertype exists, so this always returns null.
			return null;
		}
        
	}
}
