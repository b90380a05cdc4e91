using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SD.LLBLGen.Pro.LinqSupportClasses;
using EllaLio.HelperClasses;

namespace EllaLio.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: Supplier. </summary>
	public class SupplierRelations
	{
		/// <summary>CTor</summary>
		public SupplierRelations()
		{
		}
		
		/// <summary>Gets all relations of the SupplierEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Only the one-to-many link to SupplierAddress is listed; it mirrors the many-to-one
			// link in SupplierAddressRelations.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.SupplierAddressEntityUsingSupplierId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between SupplierEntity and SupplierAddressEntity over the 1:n relation they have, using the relation between the fields:
		/// Supplier.SupplierId - SupplierAddress.SupplierId
		/// </summary>
		public virtual IEntityRelation SupplierAddressEntityUsingSupplierId
		{
			get
			{
				// OneToMany with the flag true puts Supplier on the primary key side; one supplier
				// may have many addresses.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "SupplierAddress", true);
				// The same field pair as the SupplierAddress side, in the same order: the Supplier
				// key first and the address foreign key second.
				relation.AddEntityFieldPair(SupplierFields.SupplierId, SupplierAddressFields.SupplierId);
				// The flags are true for Supplier and false for SupplierAddress, the reverse of
				// the mirrored relation.
				relation.InheritanceInfoPkSideEntity = EllaLio.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SupplierEntity", true);
				relation.InheritanceInfoFkSideEntity = EllaLio.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SupplierAddressEntity", false);
				return relation;
			}
		}
		#endregion

		/// <summary>Generic function which returns the inheritance info for the entity piece which is related to the type entityName, when the current entity (SupplierEntity) is the super type.</summary>
		/// <returns>The IEntityRelation implementation for the sub type or null if entityName references an unknown subtype.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Supplier has no subtypes, so every name returns null.
			switch(subTypeEntityName)
			{
				default:
					return null;
			}
		}
		
		/// <summary>Generic function which returns the inheritance info of the entity pieces which are the super types of the current entity (SupplierEntity). This current entity is
		/// the sub type of the super type(s) returned. Will return null if this entity has no super type(s).</summary>
		/// <returns>A List with IEntityRelation objects which form the super type relations, or null if this entity has no supertype(s).</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Supplier has no supertype, so null is always returned.
			return null;
		}
        
	}
}
