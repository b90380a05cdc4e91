/*
 * Keeps a single inheritance info provider, created once by the static constructor, and returns
 * that same instance from every GetInstance call. The private constructor prevents creating
 * instances of this class.
 */
namespace EllaLio.HelperClasses
{
	/// <summary>singleton instance of the inheritance info provider</summary>
	public sealed class InheritanceInfoProviderSingleton
	{
		private static readonly SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider _providerInstance;
		
		static InheritanceInfoProviderSingleton()
		{
			_providerInstance = new InheritanceInfoProviderCore();
		}


		private InheritanceInfoProviderSingleton()
		{
			// empty
		}
		
		public static SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider GetInstance()
		{ 
			return _providerInstance; 
		}
	}
}
