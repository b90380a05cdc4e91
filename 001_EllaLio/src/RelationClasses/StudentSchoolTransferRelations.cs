namespace EllaLio.RelationClasses
{
	///<summary>
	///Implements the relations factory for the entity: StudentSchoolTransfer. 
	///</summary>
	public class StudentSchoolTransferRelations
	{
		/// <summary>CTor</summary>
		public StudentSchoolTransferRelations()
		{
		}

		/// <summary>Gets all relations of the StudentSchoolTransferEntity as a list of IEntityRelation objects.</summary>
		/// <returns>List of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// A new list on each call, holding two m:1 relations: first to the parent, then to the
			// student.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.MmParentEntityUsingParentId);
			toReturn.Add(this.StudentEntityUsingStudentId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between StudentSchoolTransferEntity and MmParentEntity over the m:1 relation they have, using the relation between the fields: StudentSchoolTransfer.ParentId - MmParent.ParentId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MmParentEntityUsingParentId
		{
			get
			{
				// ManyToOne with the parent as the primary-key side; "MmParent" is the field name
				// the relation fills on the transfer.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "MmParent", false);
				// Primary-key field first, then the foreign key; both sides use the same ParentId
				// field name.
				relation.AddEntityFieldPair(EllaLio.HelperClasses.MmParentFields.ParentId, EllaLio.HelperClasses.StudentSchoolTransferFields.ParentId);
				relation.InheritanceInfoPkSideEntity = EllaLio.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MmParentEntity", false);
				relation.InheritanceInfoFkSideEntity = EllaLio.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("StudentSchoolTransferEntity", true);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between StudentSchoolTransferEntity and StudentEntity over the m:1 relation they have, using the relation between the fields: StudentSchoolTransfer.StudentId - Student.StudentId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation StudentEntityUsingStudentId
		{
			get
			{
				// The field name "Student_" ends in an underscore, unlike "MmParent" above;
				// queries that refer to this relation by name must use that spelling.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Student_", false);
				// The join is Student.StudentId = StudentSchoolTransfer.StudentId.
				relation.AddEntityFieldPair(EllaLio.HelperClasses.StudentFields.StudentId, EllaLio.HelperClasses.StudentSchoolTransferFields.StudentId);
				relation.InheritanceInfoPkSideEntity = EllaLio.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("StudentEntity", false);
				// True on the transfer side, which holds the foreign key, as in the parent
				// relation above.
				relation.InheritanceInfoFkSideEntity = EllaLio.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("StudentSchoolTransferEntity", true);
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
