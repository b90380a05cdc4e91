using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EllaLio.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: SelveTixType. 
	/// </summary>
	public class SelveTixTypeRelations
	{
		/// <summary>CTor</summary>
		public SelveTixTypeRelations()
		{
		}

		/// <summary>Gets all relations of the SelveTixTypeEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// A fresh list is built on each call. Both entries are one-to-many, from the service
			// type out to its dependents.
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// Each property read builds a new relation object, so the list never shares instances
			// with other calls.
			toReturn.Add(this.MmAbatransactionsEntityUsingServiceTypeId);
			toReturn.Add(this.SchoolEntityUsingServiceTypeId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between SelveTixTypeEntity and MmAbatransactionsEntity over the 1:n relation they have, using the relation between the fields: SelveTixType.ServiceTypeId - MmAbatransactions.ServiceTypeId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MmAbatransactionsEntityUsingServiceTypeId
		{
			get
			{
				// Flag true: SelveTixType is the start entity and holds the primary key. This is
				// the reverse of MmAbatransactionsRelations.SelveTixTypeEntityUsingServiceTypeId.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "MmAbatransactions", true);
				// The primary-key field comes first. Swapping the two fields would reverse the
				// join direction.
				relation.AddEntityFieldPair(EllaLio.HelperClasses.SelveTixTypeFields.ServiceTypeId, EllaLio.HelperClasses.MmAbatransactionsFields.ServiceTypeId);
				// True here and false on the next line match the constructor flag for the start
				// and far entities.
				relation.InheritanceInfoPkSideEntity = EllaLio.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SelveTixTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = EllaLio.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MmAbatransactionsEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between SelveTixTypeEntity and SchoolEntity over the 1:n relation they have, using the relation between the fields: SelveTixType.ServiceTypeId - School.ServiceTypeId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation SchoolEntityUsingServiceTypeId
		{
			get
			{
				// School also carries a ServiceTypeId, so one service type can be shared by many
				// schools.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "School", true);
				// School.ServiceTypeId is the foreign key, listed second after the service type's
				// primary key.
				relation.AddEntityFieldPair(EllaLio.HelperClasses.SelveTixTypeFields.ServiceTypeId, EllaLio.HelperClasses.SchoolFields.ServiceTypeId);
				relation.InheritanceInfoPkSideEntity = EllaLio.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SelveTixTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = EllaLio.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SchoolEntity", false);
				return relation;
			}
		}

		/// <summary>Gets the relation to the subtype with the given name; this entity has no subtypes, so null is returned.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This entity has no subtypes, so null is returned for any name.
			return null;
		}

		/// <summary>Gets the relation to the supertype; this entity has no supertype, so null is returned.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
}
