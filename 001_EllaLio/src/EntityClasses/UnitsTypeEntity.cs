using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using EllaLio.FactoryClasses;
using EllaLio.HelperClasses;
using EllaLio.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EllaLio.EntityClasses {
	/// <summary>Entity class which represents the entity 'UnitsType'.<br /><br /></summary>
	[Serializable]
	public class UnitsTypeEntity : CommonEntityBase, ISerializable
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END
	{
		private EllaLio.HelperClasses.EntityCollection<StockItemEntity> _stockItem_;
		private EllaLio.HelperClasses.EntityCollection<StockItemEntity> _stockItem;
		private EllaLio.HelperClasses.EntityCollection<StockItemGroupEntity> _stockItemGroupCollectionViaStockItem_;
		private EllaLio.HelperClasses.EntityCollection<StockItemGroupEntity> _stockItemGroupCollectionViaStockItem;
		private static Dictionary<string, string>	_customProperties;

		private static Dictionary<string, Dictionary<string, string>>	_fieldsCustomProperties;




		/// <summary> Static CTor for setting up custom property hashtables. 
		/// Is executed before the first instance of this entity class or a derived class is constructed. </summary>
		static UnitsTypeEntity()
		{
			SetupCustomPropertyHashtables();
		}



		/// <summary> CTor</summary>
		public UnitsTypeEntity() : base("UnitsTypeEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to use.</param>
		public UnitsTypeEntity(IEntityFields2 fields) : base("UnitsTypeEntity")
		{
			InitClassEmpty(null, fields);
		}


		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this UnitsTypeEntity</param>
		public UnitsTypeEntity(IValidator validator) : base("UnitsTypeEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}
		
		/// <summary> CTor</summary>
		/// <param name="unitTypeId">PK value for UnitsType which data should be fetched into this UnitsType object</param>
		public UnitsTypeEntity(System.Int32 unitTypeId) : base("UnitsTypeEntity")
		{
			InitClassEmpty(null, CreateFields());
			this.UnitTypeId = unitTypeId;
		}
		
		/// <summary> CTor</summary>
		/// <param name="unitTypeId">PK value for UnitsType which data should be fetched into this UnitsType object</param>
		/// <param name="validator">The custom validator object for this UnitsTypeEntity</param>
		public UnitsTypeEntity(System.Int32 unitTypeId, IValidator validator) : base("UnitsTypeEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.UnitTypeId = unitTypeId;
		}


#region Constructors, placed in seperate regions to enable easy enable/disable

		/// <summary> CTOR needed for dependency injection hydration</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected UnitsTypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_stockItem_ = (EllaLio.HelperClasses.EntityCollection<StockItemEntity>)info.GetValue("_stockItem_", typeof(EllaLio.HelperClasses.EntityCollection<StockItemEntity>));
				_stockItem = (EllaLio.HelperClasses.EntityCollection<StockItemEntity>)info.GetValue("_stockItem", typeof(EllaLio.HelperClasses.EntityCollection<StockItemEntity>));
				_stockItemGroupCollectionViaStockItem_ = (EllaLio.HelperClasses.EntityCollection<StockItemGroupEntity>)info.GetValue("_stockItemGroupCollectionViaStockItem_", typeof(EllaLio.HelperClasses.EntityCollection<StockItemGroupEntity>));
				_stockItemGroupCollectionViaStockItem = (EllaLio.HelperClasses.EntityCollection<StockItemGroupEntity>)info.GetValue("_stockItemGroupCollectionViaStockItem", typeof(EllaLio.HelperClasses.EntityCollection<StockItemGroupEntity>));	
			
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
#endregion


		/// <summary>Performs the desync setup when a FK field has been changed. The entity referenced by this FK field is disconnected from its PK collection/singleton 
		/// then reconnected to keep the data model in sync.</summary>
		/// <param name="fieldIndex">The field index.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			UnitsTypeFieldIndex fieldIndexEnum = (UnitsTypeFieldIndex)fieldIndex;
			switch(fieldIndexEnum)
			{
				default:
					break;
			}
			base.PerformDesyncSetupFKFieldChange(fieldIndex);
		}
		
		/// <summary>Gets the inheritance info provider instance of the project this entity instance is located in.</summary>
		/// <returns>Inheritance info provider instance of the project this entity instance is located in.</returns>
		protected override IInheritanceInfoProvider GetInheritanceInfoProvider()
		{
			return InheritanceInfoProviderSingleton.GetInstance();
		}




		/// <summary>Sets a related entity property directly. Should only be used for developing efficient end-user code (so not for quick prototyping). The related entity is first disconnected from any entity
		/// it was connected to, using the proper referential integrity rules.</summary>
		/// <param name="propertyName">Name of the property which has to be set.</param>
		/// <param name="entity">Entity to set</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				case "StockItem_":
					this.StockItem_.Add((StockItemEntity)entity);
					break;
				case "StockItem":
					this.StockItem.Add((StockItemEntity)entity);
					break;
				case "StockItemGroupCollectionViaStockItem_":
					this.StockItemGroupCollectionViaStockItem_.IsReadOnly = false;
					this.StockItemGroupCollectionViaStockItem_.Add((StockItemGroupEntity)entity);
					this.StockItemGroupCollectionViaStockItem_.IsReadOnly = true;
					break;
				case "StockItemGroupCollectionViaStockItem":
					this.StockItemGroupCollectionViaStockItem.IsReadOnly = false;
					this.StockItemGroupCollectionViaStockItem.Add((StockItemGroupEntity)entity);
					this.StockItemGroupCollectionViaStockItem.IsReadOnly = true;
					break;
				default:
					break;
			}
		}
	
		/// <summary>Gets the relations this entity has for the field fieldName which represents a fkfield. Used by the DataAccessAdapter to be able to dynamically construct filters
		/// for related entity retrieval.</summary>
		/// <param name="fieldName">Name of the field mapped onto the FK field to get the related entity relations for.</param>
		/// <returns>A RelationCollection with the relations to use to retrieve the related entity. If the field has no FK semantics, an empty collection is returned.</returns>
		public override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		public static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "StockItem_":
					toReturn.Add(Relations.StockItemEntityUsingPortionUnitsTypeId);
					break;
				case "StockItem":
					toReturn.Add(Relations.StockItemEntityUsingItemUnitsTypeId);
					break;
				case "StockItemGroupCollectionViaStockItem_":
					toReturn.Add(Relations.StockItemEntityUsingPortionUnitsTypeId, "UnitsTypeEntity__", "StockItem_", JoinHint.None);
					toReturn.Add(StockItemEntity.Relations.StockItemGroupEntityUsingStockItemGroupId, "StockItem_", string.Empty, JoinHint.None);
					break;
				case "StockItemGroupCollectionViaStockItem":
					toReturn.Add(Relations.StockItemEntityUsingItemUnitsTypeId, "UnitsTypeEntity__", "StockItem_", JoinHint.None);
					toReturn.Add(StockItemEntity.Relations.StockItemGroupEntityUsingStockItemGroupId, "StockItem_", string.Empty, JoinHint.None);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary> ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_stockItem_", ((_stockItem_!=null) && (_stockItem_.Count>0) && !this.MarkedForDeletion)?_stockItem_:null);
				info.AddValue("_stockItem", ((_stockItem!=null) && (_stockItem.Count>0) && !this.MarkedForDeletion)?_stockItem:null);
				info.AddValue("_stockItemGroupCollectionViaStockItem_", ((_stockItemGroupCollectionViaStockItem_!=null) && (_stockItemGroupCollectionViaStockItem_.Count>0) && !this.MarkedForDeletion)?_stockItemGroupCollectionViaStockItem_:null);
				info.AddValue("_stockItemGroupCollectionViaStockItem", ((_stockItemGroupCollectionViaStockItem!=null) && (_stockItemGroupCollectionViaStockItem.Count>0) && !this.MarkedForDeletion)?_stockItemGroupCollectionViaStockItem:null);
			}
			base.GetObjectData(info, context);
		}

		/// <summary> Method which will construct a filter (predicate expression) for the unique constraint defined on the fields, checking whether the original value of the field is null.</summary>
		/// <param name="fieldIndex">Index of the field to test</param>
		/// <returns>true if the original value of the field was null</returns>
		public bool TestOriginalFieldValueForNull(UnitsTypeFieldIndex fieldIndex)
		{
			return base.Fields[(int)fieldIndex].IsNull;
		}

		/// <summary>Returns true if the current value for the field is NULL.</summary>
		/// <param name="fieldIndex">Index of the field to test</param>
		/// <returns>true if the current value of the field is null</returns>
		public bool TestCurrentFieldValueForNull(UnitsTypeFieldIndex fieldIndex)
		{
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has.</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new UnitsTypeRelations().GetAllRelations();
		}

		/// <summary>Creates the fields object for this entity.</summary>
		/// <returns>Fields object for UnitsType</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(EntityType.UnitsTypeEntity);
		}

		/// <summary>Creates a new instance of the type default value provider.</summary>
		/// <returns>ITypeDefaultValue instance</returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}

		/// <summary>Creates the entity factory for this entity.</summary>
		/// <returns>IEntityFactory2 instance for UnitsType</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(UnitsTypeEntityFactory));
		}

		#region Custom Property Hashtable Setup
		/// <summary> Fills the custom properties hashtables. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UnitTypeId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UnitTypeCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UnitTypeDesc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FatUnitRatio", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SugarUnitRatio", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SodiumUnitRatio", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnergyUnitRatio", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SchoolId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Dlu", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Ulu", fieldHashtable);
		}
		#endregion

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this UnitsTypeEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			this.Fields = fields;
			this.IsNew = true;
			this.Validator = validator;

			InitClassMembers();

			OnInitialized();
		}


		/// <summary> Initializes the member collections/arrays/etc</summary>
		protected virtual void InitClassMembers()
		{
			_stockItem_ = null;
			_stockItem = null;
			_stockItemGroupCollectionViaStockItem_ = null;
			_stockItemGroupCollectionViaStockItem = null;
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}





		/// <summary> Gets a List of all member Entity Collections (as IEntityCollection2 references).</summary>
		/// <returns></returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.StockItem_);
			toReturn.Add(this.StockItem);
			return toReturn;
		}

#region Custom Methods

#endregion
		/// <summary> Gets the depending related entities for this entity.</summary>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets the dependent related entities for this entity.</summary>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}





#if !PocketPC && !WindowsCE && !SILVERLIGHT && !WINDOWS_PHONE

		/// <summary>Sets the related entity property to the entity specified. For internal use only.</summary>
		/// <param name="fieldName">Name of the field where the property is maintained.</param>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "StockItem_":
					this.StockItem_.Add((StockItemEntity)relatedEntity);
					break;
				case "StockItem":
					this.StockItem.Add((StockItemEntity)relatedEntity);
					break;
				default:
					break;
			}
		}


		/// <summary>Unsets the related entity property to the entity specified. If the property holds other entities, they are removed from that property.</summary>
		/// <param name="relatedEntity">Entity to unset as the related entity of this entity</param>
		/// <param name="fieldName">Name of the field where the property is maintained.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "StockItem_":
					base.PerformRelatedEntityRemoval(this.StockItem_, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "StockItem":
					base.PerformRelatedEntityRemoval(this.StockItem, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets all related data objects, which are referenced by this entity (they are the 'targets' of this relations). </summary>
		/// <returns>A Dictionary, with per String (the member name of the related data) the related data object.</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();	
			toReturn.Add("StockItem_", _stockItem_);
			toReturn.Add("StockItem", _stockItem);
			toReturn.Add("StockItemGroupCollectionViaStockItem_", _stockItemGroupCollectionViaStockItem_);
			toReturn.Add("StockItemGroupCollectionViaStockItem", _stockItemGroupCollectionViaStockItem);
			return toReturn;
		}
		/// <summary>Adds the internal entities to the context used by this entity.</summary>
		protected override void AddInternalsToContext()
		{
			if(_stockItem_!=null)
			{
				_stockItem_.ActiveContext = base.ActiveContext;
			}
			if(_stockItem!=null)
			{
				_stockItem.ActiveContext = base.ActiveContext;
			}
			if(_stockItemGroupCollectionViaStockItem_!=null)
			{
				_stockItemGroupCollectionViaStockItem_.ActiveContext = base.ActiveContext;
			}
			if(_stockItemGroupCollectionViaStockItem!=null)
			{
				_stockItemGroupCollectionViaStockItem.ActiveContext = base.ActiveContext;
			}
		}
		
#endif
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_stockItem_);
			collectionsQueue.Enqueue(_stockItem);
			collectionsQueue.Enqueue(_stockItemGroupCollectionViaStockItem_);
			collectionsQueue.Enqueue(_stockItemGroupCollectionViaStockItem);
		}
		
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_stockItem_ = (EllaLio.HelperClasses.EntityCollection<StockItemEntity>)collectionsQueue.Dequeue();
			_stockItem = (EllaLio.HelperClasses.EntityCollection<StockItemEntity>)collectionsQueue.Dequeue();
			_stockItemGroupCollectionViaStockItem_ = (EllaLio.HelperClasses.EntityCollection<StockItemGroupEntity>)collectionsQueue.Dequeue();
			_stockItemGroupCollectionViaStockItem = (EllaLio.HelperClasses.EntityCollection<StockItemGroupEntity>)collectionsQueue.Dequeue();
		}
		
		/// <returns>true if there are populated member entity collections, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			if(_stockItem_ != null)
			{
				return true;
			}
			if(_stockItem != null)
			{
				return true;
			}
			if(_stockItemGroupCollectionViaStockItem_ != null)
			{
				return true;
			}
			if(_stockItemGroupCollectionViaStockItem != null)
			{
				return true;
			}
			return base.HasPopulatedMemberEntityCollections();
		}
		
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EllaLio.HelperClasses.EntityCollection<StockItemEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.StockItemEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EllaLio.HelperClasses.EntityCollection<StockItemEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.StockItemEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EllaLio.HelperClasses.EntityCollection<StockItemGroupEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.StockItemGroupEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EllaLio.HelperClasses.EntityCollection<StockItemGroupEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.StockItemGroupEntityFactory))) : null);
		}
		
		/// <summary>Checks whether the relation with the name specified is one-way. If the relation is one-way, it returns false.</summary>
		/// <param name="propertyName">Name of the relation.</param>
		/// <returns>True if the relation is 2-way, false if it's a one-way relation</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Gets the type of the inheritance hierarchy this entity instance is in</summary>
		/// <value>The inheritance hierarchy type of this entity instance.</value>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}

		/// <summary>Gets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}

		/// <summary>Returns the EllaLio.EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		public override int LLBLGenProEntityTypeValue { get { return (int)EntityType.UnitsTypeEntity; }}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'StockItem' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoStockItem_()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(StockItemFields.PortionUnitsTypeId, null, ComparisonOperator.Equal, this.UnitTypeId));
			return bucket;
		}


		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'StockItem' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoStockItem()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(StockItemFields.ItemUnitsTypeId, null, ComparisonOperator.Equal, this.UnitTypeId));
			return bucket;
		}


		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'StockItemGroup' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoStockItemGroupCollectionViaStockItem_()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.Relations.AddRange(GetRelationsForFieldOfType("StockItemGroupCollectionViaStockItem_"));
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(UnitsTypeFields.UnitTypeId, null, ComparisonOperator.Equal, this.UnitTypeId, "UnitsTypeEntity__"));
			return bucket;
		}


		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'StockItemGroup' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoStockItemGroupCollectionViaStockItem()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.Relations.AddRange(GetRelationsForFieldOfType("StockItemGroupCollectionViaStockItem"));
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(UnitsTypeFields.UnitTypeId, null, ComparisonOperator.Equal, this.UnitTypeId, "UnitsTypeEntity__"));
			return bucket;
		}

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static UnitsTypeRelations Relations
		{
			get	{ return new UnitsTypeRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'StockItem' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathStockItem_
		{
			get
			{
				return new PrefetchPathElement2( new EllaLio.HelperClasses.EntityCollection<StockItemEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.StockItemEntityFactory))),
					(IEntityRelation)GetRelationsForField("StockItem_")[0], (int)EntityType.UnitsTypeEntity, (int)EntityType.StockItemEntity, 0, null, null, null, null, "StockItem_", RelationType.OneToMany);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'StockItem' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathStockItem
		{
			get
			{
				return new PrefetchPathElement2( new EllaLio.HelperClasses.EntityCollection<StockItemEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.StockItemEntityFactory))),
					(IEntityRelation)GetRelationsForField("StockItem")[0], (int)EntityType.UnitsTypeEntity, (int)EntityType.StockItemEntity, 0, null, null, null, null, "StockItem", RelationType.OneToMany);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'StockItemGroup' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathStockItemGroupCollectionViaStockItem_
		{
			get
			{
				IEntityRelation intermediateRelation = Relations.StockItemEntityUsingPortionUnitsTypeId;
				intermediateRelation.SetAliases(string.Empty, "StockItem_");
				return new PrefetchPathElement2(new EllaLio.HelperClasses.EntityCollection<StockItemGroupEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.StockItemGroupEntityFactory))), intermediateRelation,
					(int)EntityType.UnitsTypeEntity, (int)EntityType.StockItemGroupEntity, 0, null, null, GetRelationsForField("StockItemGroupCollectionViaStockItem_"), null, "StockItemGroupCollectionViaStockItem_", RelationType.ManyToMany);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'StockItemGroup' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathStockItemGroupCollectionViaStockItem
		{
			get
			{
				IEntityRelation intermediateRelation = Relations.StockItemEntityUsingItemUnitsTypeId;
				intermediateRelation.SetAliases(string.Empty, "StockItem_");
				return new PrefetchPathElement2(new EllaLio.HelperClasses.EntityCollection<StockItemGroupEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.StockItemGroupEntityFactory))), intermediateRelation,
					(int)EntityType.UnitsTypeEntity, (int)EntityType.StockItemGroupEntity, 0, null, null, GetRelationsForField("StockItemGroupCollectionViaStockItem"), null, "StockItemGroupCollectionViaStockItem", RelationType.ManyToMany);
			}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary> The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary> The UnitTypeId property of the Entity UnitsType</summary>
		public virtual System.Int32 UnitTypeId
		{
			get { return (System.Int32)GetValue((int)UnitsTypeFieldIndex.UnitTypeId, true); }
			set	{ SetValue((int)UnitsTypeFieldIndex.UnitTypeId, value); }
		}

		/// <summary> The UnitTypeCode property of the Entity UnitsType</summary>
		public virtual System.String UnitTypeCode
		{
			get { return (System.String)GetValue((int)UnitsTypeFieldIndex.UnitTypeCode, true); }
			set	{ SetValue((int)UnitsTypeFieldIndex.UnitTypeCode, value); }
		}

		/// <summary> The UnitTypeDesc property of the Entity UnitsType</summary>
		public virtual System.String UnitTypeDesc
		{
			get { return (System.String)GetValue((int)UnitsTypeFieldIndex.UnitTypeDesc, true); }
			set	{ SetValue((int)UnitsTypeFieldIndex.UnitTypeDesc, value); }
		}

		/// <summary> The FatUnitRatio property of the Entity UnitsType</summary>
		public virtual System.Decimal FatUnitRatio
		{
			get { return (System.Decimal)GetValue((int)UnitsTypeFieldIndex.FatUnitRatio, true); }
			set	{ SetValue((int)UnitsTypeFieldIndex.FatUnitRatio, value); }
		}

		/// <summary> The SugarUnitRatio property of the Entity UnitsType</summary>
		public virtual System.Decimal SugarUnitRatio
		{
			get { return (System.Decimal)GetValue((int)UnitsTypeFieldIndex.SugarUnitRatio, true); }
			set	{ SetValue((int)UnitsTypeFieldIndex.SugarUnitRatio, value); }
		}

		/// <summary> The SodiumUnitRatio property of the Entity UnitsType</summary>
		public virtual System.Decimal SodiumUnitRatio
		{
			get { return (System.Decimal)GetValue((int)UnitsTypeFieldIndex.SodiumUnitRatio, true); }
			set	{ SetValue((int)UnitsTypeFieldIndex.SodiumUnitRatio, value); }
		}

		/// <summary> The EnergyUnitRatio property of the Entity UnitsType</summary>
		public virtual System.Decimal EnergyUnitRatio
		{
			get { return (System.Decimal)GetValue((int)UnitsTypeFieldIndex.EnergyUnitRatio, true); }
			set	{ SetValue((int)UnitsTypeFieldIndex.EnergyUnitRatio, value); }
		}

		/// <summary> The SchoolId property of the Entity UnitsType</summary>
		public virtual System.Int32 SchoolId
		{
			get { return (System.Int32)GetValue((int)UnitsTypeFieldIndex.SchoolId, true); }
			set	{ SetValue((int)UnitsTypeFieldIndex.SchoolId, value); }
		}

		/// <summary> The Dlu property of the Entity UnitsType</summary>
		public virtual System.DateTime Dlu
		{
			get { return (System.DateTime)GetValue((int)UnitsTypeFieldIndex.Dlu, true); }
			set	{ SetValue((int)UnitsTypeFieldIndex.Dlu, value); }
		}

		/// <summary> The Ulu property of the Entity UnitsType</summary>
		public virtual System.String Ulu
		{
			get { return (System.String)GetValue((int)UnitsTypeFieldIndex.Ulu, true); }
			set	{ SetValue((int)UnitsTypeFieldIndex.Ulu, value); }
		}


		/// <summary>Retrieves the related entities of type 'StockItems', using a relation of type '1:n'</summary>
		/// <returns>A collection of 'related' StockItemEntity objects.</returns>
		[TypeContainedAttribute(typeof(StockItemEntity))]
		public virtual EllaLio.HelperClasses.EntityCollection<StockItemEntity> StockItem_
		{
			get
			{
				if (_stockItem_==null)
				{
					_stockItem_ = new EllaLio.HelperClasses.EntityCollection<StockItemEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.StockItemEntityFactory)));
					_stockItem_.SetContainingEntityInfo(this, "UnitsType_");
				}
				return _stockItem_;
			}
		}


		/// <summary>Retrieves the related entities of type 'StockItems', using a relation of type '1:n'</summary>
		/// <returns>A collection of 'related' StockItemEntity objects.</returns>
		[TypeContainedAttribute(typeof(StockItemEntity))]
		public virtual EllaLio.HelperClasses.EntityCollection<StockItemEntity> StockItem
		{
			get
			{
				if (_stockItem==null)
				{
					_stockItem = new EllaLio.HelperClasses.EntityCollection<StockItemEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.StockItemEntityFactory)));
					_stockItem.SetContainingEntityInfo(this, "UnitsType");
				}
				return _stockItem;
			}
		}


		/// <summary>Retrieves the related entities of type 'StockItemGroup', using a relation of type 'm:n'</summary>
		/// <returns>A collection of 'related' StockItemGroupEntity objects.</returns>
		[TypeContainedAttribute(typeof(StockItemGroupEntity))]
		public virtual EllaLio.HelperClasses.EntityCollection<StockItemGroupEntity> StockItemGroupCollectionViaStockItem_
		{
			get
			{
				if(_stockItemGroupCollectionViaStockItem_ == null)
				{
					_stockItemGroupCollectionViaStockItem_ = new EllaLio.HelperClasses.EntityCollection<StockItemGroupEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.StockItemGroupEntityFactory)));
					_stockItemGroupCollectionViaStockItem_.IsReadOnly=true;
				}
				return _stockItemGroupCollectionViaStockItem_;
			}
		}


		/// <summary>Retrieves the related entities of type 'StockItemGroup', using a relation of type 'm:n'</summary>
		/// <returns>A collection of 'related' StockItemGroupEntity objects.</returns>
		[TypeContainedAttribute(typeof(StockItemGroupEntity))]
		public virtual EllaLio.HelperClasses.EntityCollection<StockItemGroupEntity> StockItemGroupCollectionViaStockItem
		{
			get
			{
				if(_stockItemGroupCollectionViaStockItem == null)
				{
					_stockItemGroupCollectionViaStockItem = new EllaLio.HelperClasses.EntityCollection<StockItemGroupEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.StockItemGroupEntityFactory)));
					_stockItemGroupCollectionViaStockItem.IsReadOnly=true;
				}
				return _stockItemGroupCollectionViaStockItem;
			}
		}

#region Custom Entity properties

#endregion //Custom Entity properties

		#region Custom Property Hashtables Setup and Accessors

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static class MemberNames
		{
			/// <summary>Member name StockItem_</summary>
			public static readonly string StockItem_ = "StockItem_";
			/// <summary>Member name StockItem</summary>
			public static readonly string StockItem = "StockItem";
			/// <summary>Member name StockItemGroupCollectionViaStockItem_</summary>
			public static readonly string StockItemGroupCollectionViaStockItem_ = "StockItemGroupCollectionViaStockItem_";
			/// <summary>Member name StockItemGroupCollectionViaStockItem</summary>
			public static readonly string StockItemGroupCollectionViaStockItem = "StockItemGroupCollectionViaStockItem";
		}
		#endregion

		#region Included Code

		#endregion
	}
}
