using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EllaLio.HelperClasses;
using EllaLio.FactoryClasses;
using EllaLio.RelationClasses;

namespace EllaLio.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: StudentAccount. 
	/// </summary>
	public partial class StudentAccountRelations
	{
		/// <summary>Creates the relations collection to the entity passed</summary>
		/// <returns>IEntityRelation object for all the used relations of this factory</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// StudentAccount links one Account to one Student; both relations are many-to-one from
			// here, which makes this entity a link table between the two.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// The list order sets the order in which callers that walk it meet the relations;
			// Account comes before Student.
			toReturn.Add(this.AccountEntityUsingAccountId);
			toReturn.Add(this.StudentEntityUsingStudentId);

			return toReturn;
		}



		/// <summary>Returns an IEntityRelation for the relation between the source entity mapped onto the 'DestinationFieldName' field and the target entity (N-1)</summary>
		/// <returns>IEntityRelation for the relation between the source entity mapped onto the 'DestinationFieldName' field and the target entity (N-1)</returns>
		public virtual IEntityRelation AccountEntityUsingAccountId
		{
			get
			{
				// The false flag puts the foreign key on StudentAccount; "Account" names the field
				// mapped on it.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Account", false);
				// AccountFields.AccountId is the primary key side and
				// StudentAccountFields.AccountId the foreign key; keep this order.
				relation.AddEntityFieldPair(EllaLio.HelperClasses.AccountFields.AccountId, EllaLio.HelperClasses.StudentAccountFields.AccountId);
				relation.InheritanceInfoPkSideEntity = EllaLio.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountEntity", false);
				// True marks StudentAccount as the foreign key side, the mirror of the false flag
				// on the Account line.
				relation.InheritanceInfoFkSideEntity = EllaLio.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("StudentAccountEntity", true);
				return relation;
			}
		}

		/// <summary>Returns an IEntityRelation for the relation between the source entity mapped onto the 'DestinationFieldName' field and the target entity (N-1)</summary>
		/// <returns>IEntityRelation for the relation between the source entity mapped onto the 'DestinationFieldName' field and the target entity (N-1)</returns>
		public virtual IEntityRelation StudentEntityUsingStudentId
		{
			get
			{
				// Same shape as the Account relation, keyed on StudentId instead.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Student", false);
				// The primary key side comes first; swapping the fields would reverse the join.
				relation.AddEntityFieldPair(EllaLio.HelperClasses.StudentFields.StudentId, EllaLio.HelperClasses.StudentAccountFields.StudentId);
				relation.InheritanceInfoPkSideEntity = EllaLio.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("StudentEntity", false);
				relation.InheritanceInfoFkSideEntity = EllaLio.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("StudentAccountEntity", true);
				return relation;
			}
		}

		/// <summary>Gets the SubType relation object for the specified direct subtype</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns></returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// StudentAccount has no subtypes, so every name yields null.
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
