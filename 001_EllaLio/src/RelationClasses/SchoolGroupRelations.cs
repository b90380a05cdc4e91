using System.Collections.Generic;

namespace EllaLio.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: SchoolGroup. 
	/// </summary>
	public class SchoolGroupRelations
	{
		/// <summary>CTor</summary>
		public SchoolGroupRelations()
		{
		}

		/// <summary>Gets all relations of the SchoolGroupEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// SchoolGroup has no relations here, so the list is always empty but never null. It is
			// safe to enumerate without a check.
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
