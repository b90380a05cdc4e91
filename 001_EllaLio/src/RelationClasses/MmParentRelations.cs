using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EllaLio.HelperClasses;
using EllaLio.FactoryClasses;
using EllaLio.RelationClasses;

namespace EllaLio.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: MmParent. 
	/// </summary>
	public partial class MmParentRelations
	{
		/// <summary>Creates the relations collection to the entity passed</summary>
		/// <returns>IEntityRelation object for all the used relations of this factory</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// MmParent is the primary key side of all three relations, and each child table joins
			// back on its ParentId column.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.MmParentStudentEntityUsingParentId);
			toReturn.Add(this.MmPreOrderHistoryEntityUsingParentId);
			toReturn.Add(this.StudentSchoolTransferEntityUsingParentId);

			return toReturn;
		}



		/// <summary>Returns an IEntityRelation for the relation between the source entity mapped onto the 'DestinationFieldName' field and the target entity (1-N)</summary>
		/// <returns>IEntityRelation for the relation between the source entity mapped onto the 'DestinationFieldName' field and the target entity (1-N)</returns>
		public virtual IEntityRelation MmParentStudentEntityUsingParentId
		{
			get
			{
				// The true flag marks MmParent as holding the primary key; "MmParentStudent" names
				// the collection field on the parent.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "MmParentStudent", true);
				// MmParentFields.ParentId is the key and MmParentStudentFields.ParentId the
				// foreign key; the order sets the join direction.
				relation.AddEntityFieldPair(EllaLio.HelperClasses.MmParentFields.ParentId, EllaLio.HelperClasses.MmParentStudentFields.ParentId);
				// Here the PK side gets true and the FK side false, the reverse of the many-to-one
				// factories, because the direction is flipped.
				relation.InheritanceInfoPkSideEntity = EllaLio.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MmParentEntity", true);
				relation.InheritanceInfoFkSideEntity = EllaLio.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MmParentStudentEntity", false);
				return relation;
			}
		}


		/// <summary>Returns an IEntityRelation for the relation between the source entity mapped onto the 'DestinationFieldName' field and the target entity (1-N)</summary>
		/// <returns>IEntityRelation for the relation between the source entity mapped onto the 'DestinationFieldName' field and the target entity (1-N)</returns>
		public virtual IEntityRelation MmPreOrderHistoryEntityUsingParentId
		{
			get
			{
				// Pre-order history rows hang off the parent through the same ParentId key.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "MmPreOrderHistory", true);
				relation.AddEntityFieldPair(EllaLio.HelperClasses.MmParentFields.ParentId, EllaLio.HelperClasses.MmPreOrderHistoryFields.ParentId);
				relation.InheritanceInfoPkSideEntity = EllaLio.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MmParentEntity", true);
				relation.InheritanceInfoFkSideEntity = EllaLio.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MmPreOrderHistoryEntity", false);
				return relation;
			}
		}


		/// <summary>Returns an IEntityRelation for the relation between the source entity mapped onto the 'DestinationFieldName' field and the target entity (1-N)</summary>
		/// <returns>IEntityRelation for the relation between the source entity mapped onto the 'DestinationFieldName' field and the target entity (1-N)</returns>
		public virtual IEntityRelation StudentSchoolTransferEntityUsingParentId
		{
			get
			{
				// School transfer rows are tied to the parent who asked for them, through
				// ParentId.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "StudentSchoolTransfer", true);
				// The key comes first, the foreign key second, as in the other two relations.
				relation.AddEntityFieldPair(EllaLio.HelperClasses.MmParentFields.ParentId, EllaLio.HelperClasses.StudentSchoolTransferFields.ParentId);
				relation.InheritanceInfoPkSideEntity = EllaLio.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MmParentEntity", true);
				relation.InheritanceInfoFkSideEntity = EllaLio.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("StudentSchoolTransferEntity", false);
				return relation;
			}
		}

		/// <summary>Gets the SubType relation object for the specified direct subtype</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns></returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// MmParent has no subtypes, so every name yields null.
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
