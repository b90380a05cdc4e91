using System.Collections.Generic;

namespace EllaLio.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: MmSchoolTerm. 
	/// </summary>
	public class MmSchoolTermRelations
	{
		/// <summary>CTor</summary>
		public MmSchoolTermRelations()
		{
		}

		/// <summary>Gets all relations of the MmSchoolTermEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// This entity takes part in no relations, so callers get an empty list, never null.
			// The list is new on each call and can be changed freely.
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
