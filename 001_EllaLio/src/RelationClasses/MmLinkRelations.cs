using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SD.LLBLGen.Pro.LinqSupportClasses;

namespace EllaLio.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: MmLink. </summary>
	public class MmLinkRelations
	{
		/// <summary>CTor</summary>
		public MmLinkRelations()
		{
		}
		
		/// <summary>Gets all relations of the MmLinkEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// MmLink has no relations, so the list is always empty.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			return toReturn;
		}

		/// <summary>Generic function which returns the inheritance info for the entity piece which is related to the type entityName, when the current entity (MmLinkEntity) is the super type.</summary>
		/// <returns>The IEntityRelation implementation for the sub type or null if entityName references an unknown subtype.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No cases exist, so every subtype name yields null.
			switch(subTypeEntityName)
			{
				default:
					return null;
			}
		}
		
		/// <summary>Generic function which returns the inheritance info of the entity pieces which are the super types of the current entity (MmLinkEntity). This current entity is
		/// the sub type of the super type(s) returned. Will return null if this entity has no super type(s).</summary>
		/// <returns>A List with IEntityRelation objects which form the super type relations, or null if this entity has no supertype(s).</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// There is no supertype, so this always returns null.
			return null;
		}
        
	}
}
