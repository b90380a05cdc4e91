namespace EllaLio.RelationClasses
{
	///<summary>
	///Implements the relations factory for the entity: VParentAccountSchool. 
	///</summary>
	public class VParentAccountSchoolRelations
	{
		/// <summary>CTor</summary>
		public VParentAccountSchoolRelations()
		{
		}

		/// <summary>Gets all relations of the VParentAccountSchoolEntity as a list of IEntityRelation objects.</summary>
		/// <returns>List of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Always empty: this view has no relations, so joins to it must be built by hand.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			return toReturn;
		}

		#region Custom Relations
		/// <summary>Gets all relations of type 'SubType' which have the TypeDefinition passed in as the supertype (so the righthandside of the relation this object's part of)</summary>
		/// <param name='subTypeEntityName'>Name of the subType</param>
		/// <returns>IEntityRelation for the requested sub type relation, or null if it wasn't found</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null: this view has no subtypes.
			return null;
		}

		/// <summary>Gets the supertype relation for this entity object.</summary>
		/// <returns>IEntityRelation for the supertype relation, or null if it wasn't found</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// Always null: this view has no supertype.
			return null;
		}
		#endregion
	}
}
