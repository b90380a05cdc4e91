// Stand-in for the LLBLGen Pro runtime (SD.LLBLGen.Pro.ORMSupportClasses), written for this program:
// the base of every generated entity. It keeps the field values, the hooks the generated code
// overrides or calls, and the XML write/read of an entity (EntityXml.cs). There is no persistence
// and no FK synchronisation: OBVIVAN only uses entities to carry data as XML.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace SD.LLBLGen.Pro.ORMSupportClasses
{
	[Serializable]
	public abstract class EntityBase2 : IEntity2, ISerializable, INotifyPropertyChanged
	{
		private readonly string _entityName;
		private IEntityFields2 _fields;
		private object[] _deserializedValues;
		[NonSerialized] private ITypeDefaultValue _typeDefaultValueProvider;
		[NonSerialized] private Context _activeContext;
		[NonSerialized] private bool _isDeserializing;

		[field: NonSerialized]
		public event EventHandler AfterSave;
		[field: NonSerialized]
		public event PropertyChangedEventHandler PropertyChanged;

		protected EntityBase2() : this(string.Empty)
		{
		}

		protected EntityBase2(string entityName)
		{
			_entityName = entityName ?? string.Empty;
		}

		protected EntityBase2(SerializationInfo info, StreamingContext context)
		{
			_entityName = info.GetString("_entityName");
			_deserializedValues = (object[])info.GetValue("_fieldValues", typeof(object[]));
			IsNew = info.GetBoolean("_isNew");
			_isDeserializing = true;
		}

		public string LLBLGenProEntityName => _entityName;
		public IEntityFields2 Fields { get { return _fields; } set { _fields = value; } }
		public bool IsNew { get; set; }
		public bool IsDirty
		{
			get
			{
				if(_fields == null) return false;
				foreach(var f in _fields) { if(f != null && f.IsChanged) return true; }
				return false;
			}
		}
		public IValidator Validator { get; set; }
		public bool MarkedForDeletion { get; set; }
		public bool IsDeserializing { get { return _isDeserializing; } internal set { _isDeserializing = value; } }

		public Context ActiveContext
		{
			get { return _activeContext; }
			set
			{
				if(ReferenceEquals(_activeContext, value)) return;
				_activeContext = value;
				AddInternalsToContext();
			}
		}

		#region field values
		protected object GetValue(int fieldIndex, bool returnDefaultIfNull)
		{
			IEntityField2 field = _fields[fieldIndex];
			object value = field.CurrentValue;
			if(value == null && returnDefaultIfNull)
			{
				if(_typeDefaultValueProvider == null) _typeDefaultValueProvider = CreateTypeDefaultValueProvider();
				if(_typeDefaultValueProvider != null) value = _typeDefaultValueProvider.DefaultValue(field.DataType);
				if(value == null && field.DataType.IsValueType) value = Activator.CreateInstance(field.DataType);
			}
			return value;
		}

		/// <summary>
		/// Stores the value with no check of its type against the field's DataType and no Validator
		/// call, whereas LLBLGen's SetValue throws on a value of the wrong type and runs validation
		/// first.
		/// </summary>
		protected bool SetValue(int fieldIndex, object value)
		{
			var field = (EntityField2)_fields[fieldIndex];
			if(Equals(field.CurrentValue, value) && !(value is byte[])) return false;
			field.CurrentValue = value;
			OnPropertyChanged(field.Name);
			return true;
		}

		protected bool CheckIfCurrentFieldValueIsNull(int fieldIndex)
		{
			return _fields[fieldIndex].IsNull;
		}

		protected void FixupDeserialization(IFieldInfoProvider fieldInfoProvider)
		{
			if(_deserializedValues != null && fieldInfoProvider != null)
			{
				_fields = fieldInfoProvider.GetEntityFields(GetInheritanceInfoProvider(), _entityName);
				for(int i = 0; i < _deserializedValues.Length && i < _fields.Count; i++)
				{
					((EntityField2)_fields[i]).CurrentValue = _deserializedValues[i];
					((EntityField2)_fields[i]).IsChanged = false;
				}
				_deserializedValues = null;
			}
			_isDeserializing = false;
		}

		public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			var values = new object[_fields == null ? 0 : _fields.Count];
			for(int i = 0; i < values.Length; i++)
			{
				values[i] = _fields[i].CurrentValue;
			}
			info.AddValue("_entityName", _entityName);
			info.AddValue("_fieldValues", values, typeof(object[]));
			info.AddValue("_isNew", IsNew);
		}
		#endregion

		#region XML
		/// <summary>Writes this entity, its set fields and its related entities/collections, as XML (see EntityXml).</summary>
		public void WriteXml(out string xml)
		{
			xml = EntityXml.WriteEntity(this);
		}

		/// <summary>Reads the fields and related data written by WriteXml into this entity.</summary>
		public void ReadXml(string xml)
		{
			EntityXml.ReadEntity(this, xml);
		}
		#endregion

		#region hooks called by the generated code
		/// <summary>
		/// Empty in this stub, so Validator and the other injectable members stay as they were set;
		/// LLBLGen's version fills them from DependencyInjectionInfo types.
		/// </summary>
		protected void PerformDependencyInjection() { }
		protected virtual void OnInitializing() { }
		protected virtual void OnInitialized() { }
		protected virtual void OnInitClassMembersComplete() { }

		protected virtual void OnPropertyChanged(string propertyName)
		{
			PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
		}

		protected virtual void OnEntityAfterSave(object sender, EventArgs e) { }

		protected void OnAfterSave()
		{
			AfterSave?.Invoke(this, EventArgs.Empty);
		}

		/// <summary>
		/// Only subscribes the handler; fieldName, relation, forwardSet and forfFieldNames are
		/// ignored, where LLBLGen uses them to copy the related entity's key values into this
		/// entity's FK fields.
		/// </summary>
		protected void PerformSetupSyncRelatedEntity(IEntity2 relatedEntity, PropertyChangedEventHandler handler, string fieldName, IEntityRelation relation, bool forwardSet, string[] forfFieldNames)
		{
			var notifier = relatedEntity as INotifyPropertyChanged;
			if(notifier != null && handler != null) notifier.PropertyChanged += handler;
		}

		/// <summary>
		/// resetFKFields and fkFieldIndexes are ignored, so the FK fields keep their values;
		/// LLBLGen sets those fields to null when resetFKFields is true.
		/// </summary>
		protected void PerformDesetupSyncRelatedEntity(IEntity2 relatedEntity, PropertyChangedEventHandler handler, string fieldName, IEntityRelation relation, bool forwardSet,
			bool signalRelatedEntity, string relatedFieldName, bool resetFKFields, int[] fkFieldIndexes)
		{
			if(relatedEntity == null) return;
			var notifier = relatedEntity as INotifyPropertyChanged;
			if(notifier != null && handler != null) notifier.PropertyChanged -= handler;
			if(signalRelatedEntity)
			{
				relatedEntity.UnsetRelatedEntity(this, relatedFieldName, false);
			}
		}

		protected void PerformRelatedEntityRemoval(IEntityCollection2 collection, IEntity2 relatedEntity, bool signalRelatedEntityManyToOne)
		{
			if(collection == null || relatedEntity == null || !collection.Contains(relatedEntity)) return;
			collection.Remove(relatedEntity);
			var withInfo = collection as IContainingEntityInfo;
			if(signalRelatedEntityManyToOne && withInfo != null && !string.IsNullOrEmpty(withInfo.ContainingEntityFieldName))
			{
				relatedEntity.UnsetRelatedEntity(this, withInfo.ContainingEntityFieldName, false);
			}
		}

		public void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			UnsetRelatedEntity(relatedEntity, fieldName, true);
		}

		public IEntityFactory2 GetEntityFactory()
		{
			return CreateEntityFactory();
		}
		#endregion

		#region overridden by the generated entities
		protected virtual void PerformDesyncSetupFKFieldChange(int fieldIndex) { }
		protected virtual IInheritanceInfoProvider GetInheritanceInfoProvider() { return null; }
		public virtual void SetRelatedEntityProperty(string propertyName, IEntity2 entity) { }
		public virtual RelationCollection GetRelationsForFieldOfType(string fieldName) { return new RelationCollection(); }
		protected virtual bool CheckOneWayRelations(string propertyName) { return false; }
		public virtual void SetRelatedEntity(IEntity2 relatedEntity, string fieldName) { }
		public virtual void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) { }
		public virtual List<IEntity2> GetDependingRelatedEntities() { return new List<IEntity2>(); }
		public virtual List<IEntity2> GetDependentRelatedEntities() { return new List<IEntity2>(); }
		public virtual List<IEntityCollection2> GetMemberEntityCollections() { return new List<IEntityCollection2>(); }
		public virtual List<IEntityRelation> GetAllRelations() { return new List<IEntityRelation>(); }
		protected virtual ITypeDefaultValue CreateTypeDefaultValueProvider() { return null; }
		protected virtual IEntityFactory2 CreateEntityFactory() { return null; }
		protected virtual void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) { }
		protected virtual void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) { }
		protected virtual bool HasPopulatedMemberEntityCollections() { return false; }
		protected virtual void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) { }
		public virtual Dictionary<string, object> GetRelatedData() { return new Dictionary<string, object>(); }
		protected virtual void AddInternalsToContext() { }
		public virtual Dictionary<string, string> CustomPropertiesOfType => new Dictionary<string, string>();
		public virtual Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType => new Dictionary<string, Dictionary<string, string>>();
		protected virtual InheritanceHierarchyType LLBLGenProIsInHierarchyOfType => InheritanceHierarchyType.None;
		protected virtual bool LLBLGenProIsSubType => false;
		public virtual int LLBLGenProEntityTypeValue => 0;
		#endregion

		public override string ToString()
		{
			return _entityName;
		}
	}
}
