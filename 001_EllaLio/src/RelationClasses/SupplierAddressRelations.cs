using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SD.LLBLGen.Pro.LinqSupportClasses;
using EllaLio.HelperClasses;

namespace EllaLio.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: SupplierAddress. </summary>
	public class SupplierAddressRelations
	{
		/// <summary>CTor</summary>
		public SupplierAddressRelations()
		{
		}
		
		/// <summary>Gets all relations of the SupplierAddressEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Only the many-to-one link to Supplier is listed, so joins from this entity can reach
			// nothing else through this factory.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.SupplierEntityUsingSupplierId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between SupplierAddressEntity and SupplierEntity over the m:1 relation they have, using the relation between the fields:
		/// SupplierAddress.SupplierId - Supplier.SupplierId
		/// </summary>
		public virtual IEntityRelation SupplierEntityUsingSupplierId
		{
			get
			{
				// ManyToOne with the final flag false marks SupplierAddress as the foreign key
				// side, so a join starts at the address and resolves one supplier.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Supplier", false);
				// The primary key field comes first and the foreign key field second; swapping
				// them would reverse the join direction the ORM builds.
				relation.AddEntityFieldPair(SupplierFields.SupplierId, SupplierAddressFields.SupplierId);
				// The flag passed here is false for the primary key side and true for the foreign
				// key side, matching this entity's place in the relation.
				relation.InheritanceInfoPkSideEntity = EllaLio.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SupplierEntity", false);
				relation.InheritanceInfoFkSideEntity = EllaLio.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SupplierAddressEntity", true);
				return relation;
			}
		}
		#endregion

		/// <summary>Generic function which returns the inheritance info for the entity piece which is related to the type entityName, when the current entity (SupplierAddressEntity) is the super type.</summary>
		/// <returns>The IEntityRelation implementation for the sub type or null if entityName references an unknown subtype.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtypes exist, so every name, including null, falls through to null.
			switch(subTypeEntityName)
			{
				default:
					return null;
			}
		}
		
		/// <summary>Generic function which returns the inheritance info of the entity pieces which are the super types of the current entity (SupplierAddressEntity). This current entity is
		/// the sub type of the super type(s) returned. Will return null if this entity has no super type(s).</summary>
		/// <returns>A List with IEntityRelation objects which form the super type relations, or null if this entity has no supertype(s).</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// SupplierAddress has no supertype, so callers must handle a null result.
			return null;
		}
        
	}
}
