using System.Collections.Generic;

namespace EllaLio.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: MmAbatransactionsErrorLog. 
	/// </summary>
	public class MmAbatransactionsErrorLogRelations
	{
		/// <summary>CTor</summary>
		public MmAbatransactionsErrorLogRelations()
		{
		}

		/// <summary>Gets all relations of the MmAbatransactionsErrorLogEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// No relation to MmAbatransactions is defined, so the list is always empty and never
			// null. Any link to transactions must be joined by hand.
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			return toReturn;
		}

		/// <summary>Gets the relation to the subtype with the given name; this entity has no subtypes, so null is returned.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Null is returned for any name because nothing inherits from this entity.
			return null;
		}

		/// <summary>Gets the relation to the supertype; this entity has no supertype, so null is returned.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
}
