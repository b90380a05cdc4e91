using System.Collections.Generic;

namespace EllaLio.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: VLatestVote. 
	/// </summary>
	public class VLatestVoteRelations
	{
		/// <summary>CTor</summary>
		public VLatestVoteRelations()
		{
		}

		/// <summary>Gets all relations of the VLatestVoteEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// No relations are defined, so the result is always an empty list and never null. Each
			// call builds a new list.
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			return toReturn;
		}

		/// <summary>Gets the relation to the subtype with the given name; this entity has no subtypes, so null is returned.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Null is returned for every name because this entity has no subtypes.
			return null;
		}

		/// <summary>Gets the relation to the supertype; this entity has no supertype, so null is returned.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
}
