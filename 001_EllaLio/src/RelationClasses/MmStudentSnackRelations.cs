///////////////////////////////////////////////////////////////
// This is generated code.
//////////////////////////////////////////////////////////////
// Code is generated from the entity metadata in HelperClasses/FieldInfoProviderCore*.cs
// and the relations the other generated classes name.
//////////////////////////////////////////////////////////////
using System;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EllaLio;
using EllaLio.FactoryClasses;
using EllaLio.HelperClasses;

namespace EllaLio.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: MmStudentSnack. </summary>
	public partial class MmStudentSnackRelations
	{
		/// <summary>CTor</summary>
		public MmStudentSnackRelations()
		{
		}

		/// <summary>Gets all relations of the MmStudentSnackEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.StudentEntityUsingStudentId);
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between MmStudentSnackEntity and StudentEntity over the m:1 relation they have, using the relation between the fields:
		/// MmStudentSnack.StudentId - Student.StudentId
		/// </summary>
		public virtual IEntityRelation StudentEntityUsingStudentId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Student", false);
				relation.AddEntityFieldPair(StudentFields.StudentId, MmStudentSnackFields.StudentId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("StudentEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MmStudentSnackEntity", true);
				return relation;
			}
		}

		#endregion

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null;}
	}
}
