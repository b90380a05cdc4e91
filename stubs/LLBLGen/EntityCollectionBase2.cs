// Stand-in for the LLBLGen Pro runtime (SD.LLBLGen.Pro.ORMSupportClasses), written for this program:
// the base of EllaLio's generated EntityCollection<T>: an in-memory list of entities that knows the
// entity it belongs to (for the back reference of a 1:n relation) and writes/reads itself as XML.
using System;
using System.Collections;
using System.Collections.Generic;

namespace SD.LLBLGen.Pro.ORMSupportClasses
{
	internal interface IContainingEntityInfo
	{
		IEntity2 ContainingEntity { get; }
		string ContainingEntityFieldName { get; }
	}

	[Serializable]
	public abstract class CollectionCore<T> : IList<T>
	{
		private readonly List<T> _items = new List<T>();

		public bool IsReadOnly { get; set; }
		public int Count => _items.Count;

		public T this[int index]
		{
			get { return _items[index]; }
			set
			{
				CheckWritable();
				_items[index] = value;
			}
		}

		public void Add(T item)
		{
			CheckWritable();
			if(item == null) throw new ArgumentNullException(nameof(item));
			if(_items.Contains(item)) return;
			_items.Add(item);
			OnItemAdded(item);
		}

		public void Insert(int index, T item)
		{
			CheckWritable();
			if(_items.Contains(item)) return;
			_items.Insert(index, item);
			OnItemAdded(item);
		}

		public bool Remove(T item)
		{
			CheckWritable();
			return _items.Remove(item);
		}

		public void RemoveAt(int index)
		{
			CheckWritable();
			_items.RemoveAt(index);
		}

		public void Clear()
		{
			CheckWritable();
			_items.Clear();
		}

		public bool Contains(T item) { return _items.Contains(item); }
		public int IndexOf(T item) { return _items.IndexOf(item); }
		public void CopyTo(T[] array, int arrayIndex) { _items.CopyTo(array, arrayIndex); }
		public IEnumerator<T> GetEnumerator() { return _items.GetEnumerator(); }
		IEnumerator IEnumerable.GetEnumerator() { return _items.GetEnumerator(); }

		/// <summary>A copy of the items, safe to walk while the collection changes.</summary>
		public List<T> GetList() { return new List<T>(_items); }

		protected virtual void OnItemAdded(T item) { }

		private void CheckWritable()
		{
			if(IsReadOnly) throw new NotSupportedException("This collection is read-only.");
		}
	}

	[Serializable]
	public abstract class EntityCollectionBase2<TEntity> : CollectionCore<TEntity>, IEntityCollection2, IContainingEntityInfo
		where TEntity : EntityBase2, IEntity2
	{
		private IEntity2 _containingEntity;
		private string _containingEntityFieldName;
		[NonSerialized] private Context _activeContext;

		protected EntityCollectionBase2() { }

		protected EntityCollectionBase2(IEntityFactory2 entityFactoryToUse)
		{
			EntityFactoryToUse = entityFactoryToUse;
		}

		public IEntityFactory2 EntityFactoryToUse { get; set; }
		public Type EntityType => typeof(TEntity);
		IEntity2 IContainingEntityInfo.ContainingEntity => _containingEntity;
		string IContainingEntityInfo.ContainingEntityFieldName => _containingEntityFieldName;

		public Context ActiveContext
		{
			get { return _activeContext; }
			set
			{
				_activeContext = value;
				foreach(var entity in this) entity.ActiveContext = value;
			}
		}

		/// <summary>Sets the entity this collection belongs to and the name of the property on the
		/// entities in here that points back to it. Entities added later get that property set.</summary>
		public void SetContainingEntityInfo(IEntity2 containingEntity, string fieldName)
		{
			_containingEntity = containingEntity;
			_containingEntityFieldName = fieldName;
		}

		protected override void OnItemAdded(TEntity item)
		{
			if(_containingEntity != null && !string.IsNullOrEmpty(_containingEntityFieldName))
			{
				item.SetRelatedEntity(_containingEntity, _containingEntityFieldName);
			}
		}

		internal TEntity CreateEntity()
		{
			if(EntityFactoryToUse != null) return (TEntity)EntityFactoryToUse.Create();
			return (TEntity)Activator.CreateInstance(typeof(TEntity));
		}

		void IEntityCollection2.Add(IEntity2 entity) { Add((TEntity)entity); }
		void IEntityCollection2.Remove(IEntity2 entity) { Remove(entity as TEntity); }
		bool IEntityCollection2.Contains(IEntity2 entity) { return Contains(entity as TEntity); }

		/// <summary>Writes the entities of this collection, with their related data, as XML (see EntityXml).</summary>
		public void WriteXml(out string xml)
		{
			xml = EntityXml.WriteCollection(this, typeof(TEntity));
		}

		/// <summary>Adds to this collection the entities in XML written by WriteXml.</summary>
		public void ReadXml(string xml)
		{
			EntityXml.ReadCollection(xml, () => CreateEntity(), e => Add((TEntity)e));
		}
	}
}
