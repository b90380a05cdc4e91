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
	/// <summary>Implements the relations factory for the entity: Allergen. </summary>
	public partial class AllergenRelations
	{
		/// <summary>CTor</summary>
		public AllergenRelations()
		{
		}

		/// <summary>Gets all relations of the AllergenEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.MenuItemAllergenEntityUsingAllergenId);
			toReturn.Add(this.StudentAllergyEntityUsingAllergenId);
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between AllergenEntity and MenuItemAllergenEntity over the 1:n relation they have, using the relation between the fields:
		/// Allergen.AllergenId - MenuItemAllergen.AllergenId
		/// </summary>
		public virtual IEntityRelation MenuItemAllergenEntityUsingAllergenId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "MenuItemAllergen", true);
				relation.AddEntityFieldPair(AllergenFields.AllergenId, MenuItemAllergenFields.AllergenId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AllergenEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MenuItemAllergenEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between AllergenEntity and StudentAllergyEntity over the 1:n relation they have, using the relation between the fields:
		/// Allergen.AllergenId - StudentAllergy.AllergenId
		/// </summary>
		public virtual IEntityRelation StudentAllergyEntityUsingAllergenId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "StudentAllergy", true);
				relation.AddEntityFieldPair(AllergenFields.AllergenId, StudentAllergyFields.AllergenId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AllergenEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("StudentAllergyEntity", false);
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
