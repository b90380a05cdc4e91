///////////////////////////////////////////////////////////////
// This is generated code.
//////////////////////////////////////////////////////////////
// Code is generated from the entity metadata in HelperClasses/FieldInfoProviderCore*.cs
// and the relations the other generated classes name.
//////////////////////////////////////////////////////////////
using System;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EllaLio;
using EllaLio.FactoryClasses;
using EllaLio.HelperClasses;

namespace EllaLio.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: Postransaction. </summary>
	public partial class PostransactionRelations
	{
		/// <summary>CTor</summary>
		public PostransactionRelations()
		{
		}

		/// <summary>Gets all relations of the PostransactionEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.MmTopUpTransactionDetailDetEntityUsingTransactionId);
			toReturn.Add(this.PostransactionDetEntityUsingTransactionId);
			toReturn.Add(this.PostransactionTypeEntityUsingTransactionTypeId);
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between PostransactionEntity and MmTopUpTransactionDetailDetEntity over the 1:n relation they have, using the relation between the fields:
		/// Postransaction.TransactionId - MmTopUpTransactionDetailDet.TransactionId
		/// </summary>
		public virtual IEntityRelation MmTopUpTransactionDetailDetEntityUsingTransactionId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "MmTopUpTransactionDetailDet", true);
				relation.AddEntityFieldPair(PostransactionFields.TransactionId, MmTopUpTransactionDetailDetFields.TransactionId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PostransactionEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MmTopUpTransactionDetailDetEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PostransactionEntity and PostransactionDetEntity over the 1:n relation they have, using the relation between the fields:
		/// Postransaction.TransactionId - PostransactionDet.TransactionId
		/// </summary>
		public virtual IEntityRelation PostransactionDetEntityUsingTransactionId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PostransactionDet", true);
				relation.AddEntityFieldPair(PostransactionFields.TransactionId, PostransactionDetFields.TransactionId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PostransactionEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PostransactionDetEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PostransactionEntity and PostransactionTypeEntity over the m:1 relation they have, using the relation between the fields:
		/// Postransaction.TransactionTypeId - PostransactionType.TransactionTypeId
		/// </summary>
		public virtual IEntityRelation PostransactionTypeEntityUsingTransactionTypeId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PostransactionType", false);
				relation.AddEntityFieldPair(PostransactionTypeFields.TransactionTypeId, PostransactionFields.TransactionTypeId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PostransactionTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PostransactionEntity", true);
				return relation;
			}
		}

		#endregion

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null;}
	}
}
