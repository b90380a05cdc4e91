using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EllaLio.HelperClasses;
using EllaLio.FactoryClasses;
using EllaLio.RelationClasses;

namespace EllaLio.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: Notice. 
	/// </summary>
	public partial class NoticeRelations
	{
		/// <summary>Creates the relations collection to the entity passed</summary>
		/// <returns>IEntityRelation object for all the used relations of this factory</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Only the relation to School is listed, so a prefetch or join built from this list
			// can reach School and nothing else from Notice.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.SchoolEntityUsingSchoolId);

			return toReturn;
		}



		/// <summary>Returns an IEntityRelation for the relation between the source entity mapped onto the 'DestinationFieldName' field and the target entity (N-1)</summary>
		/// <returns>IEntityRelation for the relation between the source entity mapped onto the 'DestinationFieldName' field and the target entity (N-1)</returns>
		public virtual IEntityRelation SchoolEntityUsingSchoolId
		{
			get
			{
				// The "School" name is the field mapped on NoticeEntity for this side; the false
				// flag marks Notice as holding the foreign key, not the primary key.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "School", false);
				// The primary key side is given first, then the foreign key side; swapping them
				// would make the join read Notice.SchoolId as the key.
				relation.AddEntityFieldPair(EllaLio.HelperClasses.SchoolFields.SchoolId, EllaLio.HelperClasses.NoticeFields.SchoolId);
				relation.InheritanceInfoPkSideEntity = EllaLio.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SchoolEntity", false);
				// The true flag here and false on the School line match Notice being the foreign
				// key side of this many-to-one.
				relation.InheritanceInfoFkSideEntity = EllaLio.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("NoticeEntity", true);
				return relation;
			}
		}

		/// <summary>Gets the SubType relation object for the specified direct subtype</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns></returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Notice has no subtypes, so every name yields null.
			return null;
		}

		/// <summary>Gets the super type relation.</summary>
		/// <returns></returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Notice has no supertype, so there is never a relation to return.
			return null;
		}
	}
}
