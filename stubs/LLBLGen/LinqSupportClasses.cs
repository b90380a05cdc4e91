// Stand-in for the LLBLGen Pro runtime (SD.LLBLGen.Pro.LinqSupportClasses), written for this program:
// only the types EllaLio's LinqMetaData names. The program runs no LINQ queries through it.
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace SD.LLBLGen.Pro.LinqSupportClasses
{
	public interface IDataSource { }

	public interface ILinqMetaData
	{
		IDataSource GetQueryableForEntity(int typeOfEntity);
	}

	public class DataSource2<TEntity> : IDataSource
		where TEntity : class, IEntity2
	{
		public DataSource2(IDataAccessAdapter adapter, IElementCreator2 elementCreator, FunctionMappingStore customFunctionMappings, Context contextToUse)
		{
			AdapterToUse = adapter;
			ElementCreator = elementCreator;
			CustomFunctionMappings = customFunctionMappings;
			ContextToUse = contextToUse;
		}

		public IDataAccessAdapter AdapterToUse { get; }
		public IElementCreator2 ElementCreator { get; }
		public FunctionMappingStore CustomFunctionMappings { get; }
		public Context ContextToUse { get; }
	}
}
