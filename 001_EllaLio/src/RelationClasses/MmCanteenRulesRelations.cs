namespace EllaLio.RelationClasses
{
	///<summary>
	///Implements the relations factory for the entity: MmCanteenRules. 
	///</summary>
	public class MmCanteenRulesRelations
	{
		/// <summary>CTor</summary>
		public MmCanteenRulesRelations()
		{
		}

		/// <summary>Gets all relations of the MmCanteenRulesEntity as a list of IEntityRelation objects.</summary>
		/// <returns>List of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Built fresh on every call, so callers may add to or reorder the list without
			// touching this factory or any other caller.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.SchoolEntityUsingSchoolId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between MmCanteenRulesEntity and SchoolEntity over the m:1 relation they have, using the relation between the fields: MmCanteenRules.SchoolId - School.SchoolId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation SchoolEntityUsingSchoolId
		{
			get
			{
				// A new relation object on each get, so adding aliases or changing it never
				// touches another query. ManyToOne with the school as the primary-key side;
				// "School" is the field name the relation fills on the rules entity.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "School", false);
				// Primary-key field first, foreign-key field second; swapping them reverses the
				// join direction.
				relation.AddEntityFieldPair(EllaLio.HelperClasses.SchoolFields.SchoolId, EllaLio.HelperClasses.MmCanteenRulesFields.SchoolId);
				// The flag is false here and true on the next line, matching which side this
				// relation starts from.
				relation.InheritanceInfoPkSideEntity = EllaLio.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SchoolEntity", false);
				relation.InheritanceInfoFkSideEntity = EllaLio.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MmCanteenRulesEntity", true);
				return relation;
			}
		}
		#endregion
		
		#region Custom Relations
		/// <summary>Gets all relations of type 'SubType' which have the TypeDefinition passed in as the supertype (so the righthandside of the relation this object's part of)</summary>
		/// <param name='subTypeEntityName'>Name of the subType</param>
		/// <returns>IEntityRelation for the requested sub type relation, or null if it wasn't found</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null: this entity has no subtypes.
			return null;
		}

		/// <summary>Gets the supertype relation for this entity object.</summary>
		/// <returns>IEntityRelation for the supertype relation, or null if it wasn't found</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// Always null: this entity has no supertype.
			return null;
		}
		#endregion
	}
}
