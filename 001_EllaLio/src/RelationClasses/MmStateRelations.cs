using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SD.LLBLGen.Pro.LinqSupportClasses;

namespace EllaLio.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: MmState. </summary>
	public class MmStateRelations
	{
		/// <summary>CTor</summary>
		public MmStateRelations()
		{
		}
		
		/// <summary>Gets all relations of the MmStateEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// MmState takes part in no relations, so the list is always empty and never null.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			return toReturn;
		}

		/// <summary>Generic function which returns the inheritance info for the entity piece which is related to the type entityName, when the current entity (MmStateEntity) is the super type.</summary>
		/// <returns>The IEntityRelation implementation for the sub type or null if entityName references an unknown subtype.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtype cases exist, so every input, null included, gives null.
			switch(subTypeEntityName)
			{
				default:
					return null;
			}
		}
		
		/// <summary>Generic function which returns the inheritance info of the entity pieces which are the super types of the current entity (MmStateEntity). This current entity is
		/// the sub type of the super type(s) returned. Will return null if this entity has no super type(s).</summary>
		/// <returns>A List with IEntityRelation objects which form the super type relations, or null if this entity has no supertype(s).</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// There is no supertype, so callers always receive null.
			return null;
		}
        
	}
}
