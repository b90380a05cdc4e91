using SD.LLBLGen.Pro.ORMSupportClasses;


using EllaLio.FactoryClasses;
using EllaLio.HelperClasses;


namespace EllaLio.HelperClasses
{ 
	/// <summary>static class which is used for providing information about entity inheritance structures.</summary>
	internal class InheritanceInfoProviderCore : InheritanceInfoProviderBase
	{
		#region Class Constructor

		/// <summary>Initializes a new instance of the InheritanceInfoProviderCore class.</summary>
		internal InheritanceInfoProviderCore() : base()
		{
			// The hierarchy store must be built here in the constructor, because the singleton
			// exposes this object right after construction.
			Init();
		}
		#endregion


		/// <summary>
		/// Initializes this hierarchy info provider with the available hierarchy type info. 
		/// </summary>
		private void Init()
		{
			BuildHierarchyInfoStore();
		}


		/// <summary>Retrieves the fields of an entity as IEntityField2 implementations. Used for creating hierarchies and for polymorphic entity queries.</summary>
		/// <param name="entityName">Name of the entity.</param>
		/// <returns>An array with IEntityField2 implementations, containing the fields of the passed in entity. The IEntityField2 implementations will be independent of the targeted ORM.</returns>
		public override IEntityFieldCore[] GetEntityFields(string entityName)
		{
			// Fields come from the factory by entity name, so the name must match one the factory
			// knows.
			return EntityFieldsFactory.CreateFields(entityName);
		}
	}
}
