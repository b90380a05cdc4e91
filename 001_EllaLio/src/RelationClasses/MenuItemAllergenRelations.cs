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
	/// <summary>Implements the relations factory for the entity: MenuItemAllergen. </summary>
	public partial class MenuItemAllergenRelations
	{
		/// <summary>CTor</summary>
		public MenuItemAllergenRelations()
		{
		}

		/// <summary>Gets all relations of the MenuItemAllergenEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.AllergenEntityUsingAllergenId);
			toReturn.Add(this.MenuItemEntityUsingMenuItemId);
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between MenuItemAllergenEntity and AllergenEntity over the m:1 relation they have, using the relation between the fields:
		/// MenuItemAllergen.AllergenId - Allergen.AllergenId
		/// </summary>
		public virtual IEntityRelation AllergenEntityUsingAllergenId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Allergen", false);
				relation.AddEntityFieldPair(AllergenFields.AllergenId, MenuItemAllergenFields.AllergenId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AllergenEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MenuItemAllergenEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between MenuItemAllergenEntity and MenuItemEntity over the m:1 relation they have, using the relation between the fields:
		/// MenuItemAllergen.MenuItemId - MenuItem.MenuItemId
		/// </summary>
		public virtual IEntityRelation MenuItemEntityUsingMenuItemId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "MenuItem", false);
				relation.AddEntityFieldPair(MenuItemFields.MenuItemId, MenuItemAllergenFields.MenuItemId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MenuItemEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MenuItemAllergenEntity", true);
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
