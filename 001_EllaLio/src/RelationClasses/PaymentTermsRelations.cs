using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EllaLio.HelperClasses;
using EllaLio.FactoryClasses;
using EllaLio.RelationClasses;

namespace EllaLio.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: PaymentTerms. 
	/// </summary>
	public partial class PaymentTermsRelations
	{
		/// <summary>Creates the relations collection to the entity passed</summary>
		/// <returns>IEntityRelation object for all the used relations of this factory</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// PaymentTerms has no relations, so this always returns an empty list, never null, and
			// callers can loop over it safely.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();

			return toReturn;
		}

		/// <summary>Gets the SubType relation object for the specified direct subtype</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns></returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtypes exist, so any name yields null.
			return null;
		}

		/// <summary>Gets the super type relation.</summary>
		/// <returns></returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// No supertype exists, so this is always null.
			return null;
		}
	}
}
