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
	/// <summary>Implements the relations factory for the entity: MenuItemNutritionalDet. </summary>
	public partial class MenuItemNutritionalDetRelations
	{
		/// <summary>CTor</summary>
		public MenuItemNutritionalDetRelations()
		{
		}

		/// <summary>Gets all relations of the MenuItemNutritionalDetEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.MenuItemEntityUsingMenuItemId);
			toReturn.Add(this.MenuNutritionalItemEntityUsingNutritionalItemId);
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between MenuItemNutritionalDetEntity and MenuItemEntity over the m:1 relation they have, using the relation between the fields:
		/// MenuItemNutritionalDet.MenuItemId - MenuItem.MenuItemId
		/// </summary>
		public virtual IEntityRelation MenuItemEntityUsingMenuItemId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "MenuItem", false);
				relation.AddEntityFieldPair(MenuItemFields.MenuItemId, MenuItemNutritionalDetFields.MenuItemId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MenuItemEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MenuItemNutritionalDetEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between MenuItemNutritionalDetEntity and MenuNutritionalItemEntity over the m:1 relation they have, using the relation between the fields:
		/// MenuItemNutritionalDet.NutritionalItemId - MenuNutritionalItem.NutiritionalItemId
		/// </summary>
		public virtual IEntityRelation MenuNutritionalItemEntityUsingNutritionalItemId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "MenuNutritionalItem", false);
				relation.AddEntityFieldPair(MenuNutritionalItemFields.NutiritionalItemId, MenuItemNutritionalDetFields.NutritionalItemId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MenuNutritionalItemEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MenuItemNutritionalDetEntity", true);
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
