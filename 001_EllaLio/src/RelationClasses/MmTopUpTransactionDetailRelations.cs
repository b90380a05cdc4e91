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
	/// <summary>Implements the relations factory for the entity: MmTopUpTransactionDetail. </summary>
	public partial class MmTopUpTransactionDetailRelations
	{
		/// <summary>CTor</summary>
		public MmTopUpTransactionDetailRelations()
		{
		}

		/// <summary>Gets all relations of the MmTopUpTransactionDetailEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.MmTopUpTransactionDetailDetEntityUsingTransactionDetailId);
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between MmTopUpTransactionDetailEntity and MmTopUpTransactionDetailDetEntity over the 1:n relation they have, using the relation between the fields:
		/// MmTopUpTransactionDetail.TransactionDetailId - MmTopUpTransactionDetailDet.TransactionDetailId
		/// </summary>
		public virtual IEntityRelation MmTopUpTransactionDetailDetEntityUsingTransactionDetailId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "MmTopUpTransactionDetailDet", true);
				relation.AddEntityFieldPair(MmTopUpTransactionDetailFields.TransactionDetailId, MmTopUpTransactionDetailDetFields.TransactionDetailId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MmTopUpTransactionDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MmTopUpTransactionDetailDetEntity", false);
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
