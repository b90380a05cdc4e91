using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SD.LLBLGen.Pro.LinqSupportClasses;
using EllaLio.HelperClasses;

namespace EllaLio.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: MmTopUpTransactionDetailDet. </summary>
	public class MmTopUpTransactionDetailDetRelations
	{
		/// <summary>CTor</summary>
		public MmTopUpTransactionDetailDetRelations()
		{
		}
		
		/// <summary>Gets all relations of the MmTopUpTransactionDetailDetEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Two many-to-one relations are listed, to the detail row first and to the POS
			// transaction second, each over its own key.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.MmTopUpTransactionDetailEntityUsingTransactionDetailId);
			toReturn.Add(this.PostransactionEntityUsingTransactionId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between MmTopUpTransactionDetailDetEntity and MmTopUpTransactionDetailEntity over the m:1 relation they have, using the relation between the fields:
		/// MmTopUpTransactionDetailDet.TransactionDetailId - MmTopUpTransactionDetail.TransactionDetailId
		/// </summary>
		public virtual IEntityRelation MmTopUpTransactionDetailEntityUsingTransactionDetailId
		{
			get
			{
				// ManyToOne with the flag false puts this entity on the foreign key side of
				// MmTopUpTransactionDetail; many rows here may share one detail row.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "MmTopUpTransactionDetail", false);
				// Both sides use a field named TransactionDetailId; the detail's key comes first
				// and this entity's foreign key second.
				relation.AddEntityFieldPair(MmTopUpTransactionDetailFields.TransactionDetailId, MmTopUpTransactionDetailDetFields.TransactionDetailId);
				// The flag is false for the detail entity and true for this entity, matching the
				// foreign key side.
				relation.InheritanceInfoPkSideEntity = EllaLio.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MmTopUpTransactionDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = EllaLio.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MmTopUpTransactionDetailDetEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between MmTopUpTransactionDetailDetEntity and PostransactionEntity over the m:1 relation they have, using the relation between the fields:
		/// MmTopUpTransactionDetailDet.TransactionId - Postransaction.TransactionId
		/// </summary>
		public virtual IEntityRelation PostransactionEntityUsingTransactionId
		{
			get
			{
				// A separate ManyToOne links the same row to Postransaction, so one row here
				// points both to a top-up detail and to a POS transaction.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Postransaction", false);
				// This pairs on TransactionId, not TransactionDetailId; the two relations use
				// different foreign key fields and are not interchangeable.
				relation.AddEntityFieldPair(PostransactionFields.TransactionId, MmTopUpTransactionDetailDetFields.TransactionId);
				// The flag is false for Postransaction and true for this entity, as in the
				// relation above.
				relation.InheritanceInfoPkSideEntity = EllaLio.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PostransactionEntity", false);
				relation.InheritanceInfoFkSideEntity = EllaLio.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MmTopUpTransactionDetailDetEntity", true);
				return relation;
			}
		}
		#endregion

		/// <summary>Generic function which returns the inheritance info for the entity piece which is related to the type entityName, when the current entity (MmTopUpTransactionDetailDetEntity) is the super type.</summary>
		/// <returns>The IEntityRelation implementation for the sub type or null if entityName references an unknown subtype.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtypes exist, so every name, including null, returns null.
			switch(subTypeEntityName)
			{
				default:
					return null;
			}
		}
		
		/// <summary>Generic function which returns the inheritance info of the entity pieces which are the super types of the current entity (MmTopUpTransactionDetailDetEntity). This current entity is
		/// the sub type of the super type(s) returned. Will return null if this entity has no super type(s).</summary>
		/// <returns>A List with IEntityRelation objects which form the super type relations, or null if this entity has no supertype(s).</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// This entity has no supertype, so the result is always null.
			return null;
		}
        
	}
}
