using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SD.LLBLGen.Pro.LinqSupportClasses;
using EllaLio.HelperClasses;

namespace EllaLio.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: StudentBannedItems. </summary>
	public class StudentBannedItemsRelations
	{
		/// <summary>CTor</summary>
		public StudentBannedItemsRelations()
		{
		}
		
		/// <summary>Gets all relations of the StudentBannedItemsEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The only relation listed leads from a banned item row to its student.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.StudentEntityUsingStudentId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between StudentBannedItemsEntity and StudentEntity over the m:1 relation they have, using the relation between the fields:
		/// StudentBannedItems.StudentId - Student.StudentId
		/// </summary>
		public virtual IEntityRelation StudentEntityUsingStudentId
		{
			get
			{
				// ManyToOne with the flag false puts StudentBannedItems on the foreign key side; a
				// student may have many banned item rows.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Student", false);
				// Student.StudentId is the key and StudentBannedItems.StudentId the foreign key;
				// the key field stays first.
				relation.AddEntityFieldPair(StudentFields.StudentId, StudentBannedItemsFields.StudentId);
				// The flag is false for the student and true for the banned items entity, matching
				// the foreign key side.
				relation.InheritanceInfoPkSideEntity = EllaLio.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("StudentEntity", false);
				relation.InheritanceInfoFkSideEntity = EllaLio.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("StudentBannedItemsEntity", true);
				return relation;
			}
		}
		#endregion

		/// <summary>Generic function which returns the inheritance info for the entity piece which is related to the type entityName, when the current entity (StudentBannedItemsEntity) is the super type.</summary>
		/// <returns>The IEntityRelation implementation for the sub type or null if entityName references an unknown subtype.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtypes exist, so any name returns null.
			switch(subTypeEntityName)
			{
				default:
					return null;
			}
		}
		
		/// <summary>Generic function which returns the inheritance info of the entity pieces which are the super types of the current entity (StudentBannedItemsEntity). This current entity is
		/// the sub type of the super type(s) returned. Will return null if this entity has no super type(s).</summary>
		/// <returns>A List with IEntityRelation objects which form the super type relations, or null if this entity has no supertype(s).</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// StudentBannedItems has no supertype, so this always returns null.
			return null;
		}
        
	}
}
