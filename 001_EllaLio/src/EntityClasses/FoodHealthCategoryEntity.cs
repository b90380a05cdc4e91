using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EllaLio.HelperClasses;
using EllaLio.FactoryClasses;
using EllaLio.RelationClasses;

namespace EllaLio.EntityClasses
{
	/// <summary>Entity class which represents the entity 'FoodHealthCategory'.<br/><br/></summary>
	[Serializable]
	public class FoodHealthCategoryEntity : CommonEntityBase, ISerializable
		{
		private EntityCollection<MenuItemEntity> _menuItem;
		private EntityCollection<MenuCategoryEntity> _menuCategoryCollectionViaMenuItem;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		static FoodHealthCategoryEntity()
		{
			// The static tables are built once per type, before any instance or static property
			// reads them.
			SetupCustomPropertyHashtables();
		}
		
		/// <summary>CTor without parameters. Used by DataAccessAdapter when it has to create an empty instance for refetching for example.<br/><br/>Creates by default a new and empty Fields object. Use CTor with IEntityFields if you want to supply your own IEntityFields implementation.</summary>
		public FoodHealthCategoryEntity():base("FoodHealthCategoryEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary>CTor
		/// </summary>
		/// <param name="fields">Fields object to use for this entity.</param>
		/// <remarks>Only use this CTor if you have your own implementation of IEntityFields.</remarks>
		public FoodHealthCategoryEntity(IEntityFields2 fields):base("FoodHealthCategoryEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary>CTor
		/// </summary>
		/// <param name="validator">The custom validator object for this FoodHealthCategoryEntity</param>
		public FoodHealthCategoryEntity(IValidator validator):base("FoodHealthCategoryEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary>CTor
		/// </summary>
		/// <param name="foodHealthCategoryId">PK value for FoodHealthCategory which data should be fetched into this FoodHealthCategory object</param>
		public FoodHealthCategoryEntity(System.Int32 foodHealthCategoryId):base("FoodHealthCategoryEntity")
		{
			InitClassEmpty(null, CreateFields());
			// Setting the key after InitClassEmpty goes through SetValue on the fresh fields, so
			// the value is marked as changed on a new entity.
			this.FoodHealthCategoryId = foodHealthCategoryId;
		}

		/// <summary>CTor
		/// </summary>
		/// <param name="foodHealthCategoryId">PK value for FoodHealthCategory which data should be fetched into this FoodHealthCategory object</param>
		/// <param name="validator">The custom validator object for this FoodHealthCategoryEntity</param>
		public FoodHealthCategoryEntity(System.Int32 foodHealthCategoryId, IValidator validator):base("FoodHealthCategoryEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.FoodHealthCategoryId = foodHealthCategoryId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected FoodHealthCategoryEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Under Fast optimization the collections are not written as named values, so reading
			// them here would fail; in that mode they are restored through the member collection
			// queue methods.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast) 
			{
				_menuItem = (EntityCollection<MenuItemEntity>)info.GetValue("_menuItem", typeof(EntityCollection<MenuItemEntity>));
				_menuCategoryCollectionViaMenuItem = (EntityCollection<MenuCategoryEntity>)info.GetValue("_menuCategoryCollectionViaMenuItem", typeof(EntityCollection<MenuCategoryEntity>));
				// Fixup runs after both collections are read, so it sees the whole restored graph.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
				}
			}

		/// <summary>Performs the desync setup when a FK field change has been made.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			// The cast result is not used; only the base call has an effect.
			FoodHealthCategoryFieldIndex fieldIndexEnum = (FoodHealthCategoryFieldIndex)fieldIndex;
			base.PerformDesyncSetupFKFieldChange(fieldIndex);
		}

		/// <summary> Gets the inheritance info provider instance of the project this entity instance is located in.</summary>
		/// <returns>Inheritance info provider instance of the project this entity instance is located in</returns>
		protected override IInheritanceInfoProvider GetInheritanceInfoProvider()
		{
			return InheritanceInfoProviderSingleton.GetInstance();
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				case "MenuItem":
					// Prefetch results for the one-to-many side are added straight away because
					// that collection is not read-only.
					this.MenuItem.Add((MenuItemEntity)entity);
					break;
				case "MenuCategoryCollectionViaMenuItem":
					// The many-to-many collection is created read-only by its getter, so prefetch
					// must lift the flag to add the fetched entity and set it back so callers
					// still cannot add or remove members directly.
					this.MenuCategoryCollectionViaMenuItem.IsReadOnly = false;
					this.MenuCategoryCollectionViaMenuItem.Add((MenuCategoryEntity)entity);
					// Restoring read-only after the add keeps the collection a view that only the
					// persistence layer fills; if the cast or add throws, the flag stays false.
					this.MenuCategoryCollectionViaMenuItem.IsReadOnly = true;
					break;
				// Unknown property names are ignored without error, so a misspelled name loses the
				// data silently.
				default:
					break;
			}
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on.</summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is mapped on</returns>
		public override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on.</summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is mapped on</returns>
		public static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				case "MenuItem":
					relations.Add(FoodHealthCategoryEntity.Relations.MenuItemEntityUsingFoodHealthCategoryId);
					break;
				case "MenuCategoryCollectionViaMenuItem":
					// The join from this entity to MenuItem uses the aliases
					// "FoodHealthCategoryEntity__" and "MenuItem_"; the filter in
					// GetRelationInfoMenuCategoryCollectionViaMenuItem relies on the first alias,
					// so the names must stay in step.
					relations.Add(FoodHealthCategoryEntity.Relations.MenuItemEntityUsingFoodHealthCategoryId, "FoodHealthCategoryEntity__", "MenuItem_", JoinHint.None);
					// The second hop starts from the same "MenuItem_" alias so both joins go
					// through one MenuItem instance; an empty end alias leaves MenuCategory
					// unaliased.
					relations.Add(MenuItemEntity.Relations.MenuCategoryEntityUsingMenuCategoryId, "MenuItem_", string.Empty, JoinHint.None);
					break;
				default:
					break;
			}
			return relations;
		}

		/// <summary> Checks if for the given propertyname a value has to be serialized or not.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if the property should be serialized, false otherwise</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			// No case adds to the count, so the result always comes from the base class.
			return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName);
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the relation which has to be used to set the related entity.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				// Only the direct MenuItem relation can be set here; the many-to-many view is
				// filled through SetRelatedEntityProperty instead.
				case "MenuItem":
					this.MenuItem.Add((MenuItemEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to unset as an related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the relation which has to be used to unset the related entity.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "MenuItem":
					// The removal goes through the base helper so the many-to-one side can be told
					// when signalRelatedEntityManyToOne is true.
					base.PerformRelatedEntityRemoval(this.MenuItem, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets the list with referenced (depending) entities, entites that have to be saved FIRST because this entity has an FK relation to them.</summary>
		/// <returns>List with referenced entities</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// This entity has no foreign keys, so nothing has to be saved before it.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets the list with referencing (dependent) entities, entities that have to be saved AFTER this entity because they have an FK relation to this entity</summary>
		/// <returns>List with referencing entities</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			// The list is empty even though menu items point at this entity; their save order is
			// then left to the member collections.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets the list with referencing (dependent) entity collections, collections which reference this entity</summary>
		/// <returns>List with referencing entity collections</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// Only the one-to-many collection is listed; the many-to-many collection is a
			// read-only view and is not treated as a member collection here.
			toReturn.Add(this.MenuItem);
			return toReturn;
		}
		
#region Custom Serialization

		/// <summary> Method which is called when the containing object was serialized. It serializes this entity if <see cref="SerializationHelper.Optimization"/> is set to by-value</summary>
		/// <param name="info">info</param>
		/// <param name="context">context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast) 
			{
				// An empty collection, or any collection of an entity marked for deletion, is
				// written as null, so after deserialization the field is null and the getter
				// builds a fresh empty collection on first access.
				info.AddValue("_menuItem", ((_menuItem!=null) && (((ICollection<MenuItemEntity>)_menuItem).Count>0) && !this.MarkedForDeletion) ? _menuItem : null);
				info.AddValue("_menuCategoryCollectionViaMenuItem", ((_menuCategoryCollectionViaMenuItem!=null) && (((ICollection<MenuCategoryEntity>)_menuCategoryCollectionViaMenuItem).Count>0) && !this.MarkedForDeletion) ? _menuCategoryCollectionViaMenuItem : null);
			}
			// The base data is written after this entity's own values, and only in the non-Fast
			// mode are the named collection values present.
			base.GetObjectData(info, context);
		}

#region NO - Custom Code

		/// <summary>
		/// <para>Determines whether the original value of the field with the specified index is null.</para>
		/// <para>Exception: IndexOutOfRangeException if the specified field index is greater than total fields count.</para>
		/// </summary>
		public bool TestOriginalFieldValueForNull(FoodHealthCategoryFieldIndex fieldIndex)
		{
			// This reads the field's IsNull flag, which reflects the value as fetched, not any
			// later change.
			return base.Fields[(int)fieldIndex].IsNull;
		}
		
		/// <summary>
		/// <para>Determines whether the current value of the field with the specified index is null.</para>
		/// <para>Exception: IndexOutOfRangeException if the specified field index is greater than total fields count.</para>
		/// </summary>
		public bool TestCurrentFieldValueForNull(FoodHealthCategoryFieldIndex fieldIndex)
		{
			// An index outside the field range throws IndexOutOfRangeException.
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		#endregion

		/// <summary> Gets the relations of this entity. Is not static, because this entity instantiates it's own relation collection instance. 
		/// Otherwise it's overlapping with other relationcollections for different entities.
		/// This is a dynamic list of relations.
		/// <remarks>If for some reason the here defined relations aren't sufficient, use the GetAllRelations() Method. </remarks>
		/// <remarks>Don't use the staticly typed relations for FieldCompareRangePredicate relations as the wanted values aren't enterable. It will most likely result in an exception.</remarks></summary>
		/// <returns>"IEntityRelation" </returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			// A new relations object is built on each call so callers that change the list do not
			// affect other entities.
			return new FoodHealthCategoryRelations().GetAllRelations();
		}
		
		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'MenuItem' to this entity.</summary>
		/// <returns>IRelationPredicateBucket with the relation and filter information for the MenuItem member</returns>
		public virtual IRelationPredicateBucket GetRelationInfoMenuItem()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// A one-to-many fetch needs no join: filtering MenuItem on its own
			// FoodHealthCategoryId equal to this key is enough.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(MenuItemFields.FoodHealthCategoryId, null, ComparisonOperator.Equal, this.FoodHealthCategoryId));
			return bucket;
		}
		
		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'MenuCategory' to this entity.</summary>
		/// <returns>IRelationPredicateBucket with the relation and filter information for the MenuCategoryCollectionViaMenuItem member</returns>
		public virtual IRelationPredicateBucket GetRelationInfoMenuCategoryCollectionViaMenuItem()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.Relations.AddRange(this.GetRelationsForFieldOfType("MenuCategoryCollectionViaMenuItem"));
			// The predicate names the "FoodHealthCategoryEntity__" alias from the relation setup;
			// without it the field would not match the aliased table in the join.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FoodHealthCategoryFields.FoodHealthCategoryId, null, ComparisonOperator.Equal, this.FoodHealthCategoryId, "FoodHealthCategoryEntity__"));
			return bucket;
		}
		
		/// <summary> Creates new fields container instance, filled with the fields for this entity object.</summary>
		/// <returns>Fields object.</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(EllaLio.EntityType.FoodHealthCategoryEntity);
		}

		/// <summary> Creats a new type default value instance, used for default value retrieval of fields of this entity</summary>
		/// <returns>Instance of type default provider</returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}

		/// <summary> Creats a new entity factory instance, used to create entity instances of the same type as this one.</summary>
		/// <returns>Entity factory instance for entity of same type as this one.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(FoodHealthCategoryEntityFactory));
		}

		/// <summary> Adds the member entity collections to the collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The order here must match GetFromMemberEntityCollectionsQueue and
			// CreateMemberEntityCollectionsQueue: base members first, then MenuItem, then the
			// many-to-many collection. Null fields are queued as they are to keep positions
			// aligned.
			collectionsQueue.Enqueue(_menuItem);
			collectionsQueue.Enqueue(_menuCategoryCollectionViaMenuItem);
		}

		/// <summary> Gets from the collections queue the collections with the member entities.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// The casts assume the queue holds exactly what AddToMemberEntityCollectionsQueue put
			// in, in the same order; any mismatch throws InvalidCastException.
			_menuItem = (EntityCollection<MenuItemEntity>)(collectionsQueue.Dequeue());
			_menuCategoryCollectionViaMenuItem = (EntityCollection<MenuCategoryEntity>)(collectionsQueue.Dequeue());
		}

		/// <summary> Determines whether this entity has populated member entity collections.</summary>
		/// <returns>true if this entity has populated member entity collections, false otherwise.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// A collection counts as populated as soon as it exists, even when it is empty,
			// because the getters create it lazily on access.
			if (_menuItem != null)
				return true;
			if (_menuCategoryCollectionViaMenuItem != null)
				return true;
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Creates the member entity collections queue with all the empty populated member collections which have to be fetched,
		/// according to the passed in bool array, which requires a bool for every member collection, true if the collection has to
		/// be fetched.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">Bool array which specifies which collections have to be fetched.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each Dequeue takes one flag per member collection in the same order as above; a null
			// is queued when a collection is not required, so the slot is still used.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<MenuItemEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MenuItemEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<MenuCategoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MenuCategoryEntityFactory))) : null);
		}

		/// <summary>Private method for filling a new instance of System.Collections.Generic.Dictionary(of string, object) with all the related entities currently in memory.</summary>
		/// <returns>Dictionary with only related entities to the entity of this class.</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			// Null entries are kept for collections that were never built, so both keys are always
			// present.
			toReturn.Add("MenuItem", _menuItem);
			toReturn.Add("MenuCategoryCollectionViaMenuItem", _menuCategoryCollectionViaMenuItem);
			return toReturn;
		}

		/// <summary> Performs custom actions to add the class internals to the context if not present yet. </summary>
		protected override void AddInternalsToContext()
		{
			if(_menuItem!=null)
			{
				// Collections that have not been created yet are skipped; the getters do not set
				// the context when they create them later.
				this._menuItem.ActiveContext = this.ActiveContext;
			}
			if(_menuCategoryCollectionViaMenuItem!=null)
			{
				this._menuCategoryCollectionViaMenuItem.ActiveContext = this.ActiveContext;
			}
		}
		
		/// <summary> Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			_menuItem = null;
			_menuCategoryCollectionViaMenuItem = null;
			// The two fields are reset to null before the hooks run, so any injected code or
			// OnInitClassMembersComplete override sees the collections not yet built.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		
		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable = null;
			fieldHashtable = new Dictionary<string, string>();
			// Each mapped field gets its own empty dictionary so the lookup by field name never
			// misses for these four names.
			_fieldsCustomProperties.Add("FoodHealthCategoryId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FoodHealthCategoryName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Dlu", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Ulu", fieldHashtable);
		}
		
		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this FoodHealthCategoryEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			this.OnInitializing();
			// Fields must be set before IsNew and the validator, because the later steps and the
			// init hooks read the field values.
			this.Fields = fields;
			// Every constructor goes through here, so even an instance built with a key value
			// starts as new until a fetch fills it.
			this.IsNew = true;
			this.Validator = validator;
			InitClassMembers();
			this.OnInitialized();
		}
#endregion
		
		#region Class Property Declarations
		/// <summary>Returns a new, empty object which implements the RelationCollection class, which is the type of object to return if you're accessing related entities from a back-reference in a prefetch path.</summary>
		public static FoodHealthCategoryRelations Relations { get { return new FoodHealthCategoryRelations();}}
		
		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, string> CustomProperties {get { return _customProperties;}}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'MenuItemEntity'</summary>
		/// <returns>Prefetch path element (2) which will fetch all MenuItemEntity objects related to this entity</returns>
		public static IPrefetchPathElement2 PrefetchPathMenuItem
		{
			get
			{
				// Element zero is taken because the "MenuItem" case adds exactly one relation.
				return new PrefetchPathElement2(new EntityCollection<MenuItemEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MenuItemEntityFactory))), (IEntityRelation)GetRelationsForField("MenuItem")[0], (int)EllaLio.EntityType.FoodHealthCategoryEntity, (int)EllaLio.EntityType.MenuItemEntity, 0, null, null, null, null, "MenuItem", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); 
			}
		}
		
		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'MenuCategoryEntity'</summary>
		/// <returns>Prefetch path element (2) which will fetch all MenuCategoryEntity objects related to this entity</returns>
		public static IPrefetchPathElement2 PrefetchPathMenuCategoryCollectionViaMenuItem
		{
			get
			{
				// Relations returns a new object on every call, so setting aliases here changes
				// only this relation and not any shared instance.
				IEntityRelation intermediateRelation = FoodHealthCategoryEntity.Relations.MenuItemEntityUsingFoodHealthCategoryId;
				// The start side is left unaliased while the far side takes "MenuItem_", matching
				// the alias the second hop in GetRelationsForField joins from.
				intermediateRelation.SetAliases(string.Empty, "MenuItem_");
				return new PrefetchPathElement2(new EntityCollection<MenuCategoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MenuCategoryEntityFactory))), intermediateRelation, (int)EllaLio.EntityType.FoodHealthCategoryEntity, (int)EllaLio.EntityType.MenuCategoryEntity, 0, null, null, GetRelationsForField("MenuCategoryCollectionViaMenuItem"), null, "MenuCategoryCollectionViaMenuItem", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany); }
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType { get { return FoodHealthCategoryEntity.CustomProperties;}}

		/// <summary>The custom properties for the fields of this entity type. The returned Dictionary contains per fieldname a dictionary of name-value pairs. Currently the following name-value pairs are defined: 
		/// MaxLength= The maximum length of the field in the database. Not available for all field types.<br/></summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;}}

		/// <summary>The custom properties for the fields of this entity type. The returned Dictionary contains per fieldname a dictionary of name-value pairs. Currently the following name-value pairs are defined: 
		/// MaxLength= The maximum length of the field in the database. Not available for all field types.<br/></summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FoodHealthCategoryEntity.FieldsCustomProperties;}}
	
		/// <summary>The FoodHealthCategoryId property of the Entity FoodHealthCategory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FoodHealthCategory"."FoodHealthCategoryId".<br/>Table field type characteristics (type, precision, scale, length): Int, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, true</remarks>
		public virtual System.Int32 FoodHealthCategoryId
		{
			// GetValue is given true, which asks the base for the type default when the field
			// holds no value, so the cast to Int32 does not fail on a new entity.
			get { return (System.Int32)GetValue((int)FoodHealthCategoryFieldIndex.FoodHealthCategoryId, true); }
			set	{ SetValue((int)FoodHealthCategoryFieldIndex.FoodHealthCategoryId, value); }
		}

		/// <summary>The FoodHealthCategoryName property of the Entity FoodHealthCategory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FoodHealthCategory"."FoodHealthCategoryName".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String FoodHealthCategoryName
		{
			get { return (System.String)GetValue((int)FoodHealthCategoryFieldIndex.FoodHealthCategoryName, true); }
			set	{ SetValue((int)FoodHealthCategoryFieldIndex.FoodHealthCategoryName, value); }
		}

		/// <summary>The Dlu property of the Entity FoodHealthCategory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FoodHealthCategory"."dlu".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime Dlu
		{
			// The column is not nullable, so the DateTime cast relies on the base supplying a
			// default when no value is set.
			get { return (System.DateTime)GetValue((int)FoodHealthCategoryFieldIndex.Dlu, true); }
			set	{ SetValue((int)FoodHealthCategoryFieldIndex.Dlu, value); }
		}

		/// <summary>The Ulu property of the Entity FoodHealthCategory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FoodHealthCategory"."ulu".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String Ulu
		{
			get { return (System.String)GetValue((int)FoodHealthCategoryFieldIndex.Ulu, true); }
			set	{ SetValue((int)FoodHealthCategoryFieldIndex.Ulu, value); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'MenuItemEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet and IsNew is false (the entity is persisted) it will attempt to fetch the collection from the persistent storage.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(MenuItemEntity))]		public virtual EntityCollection<MenuItemEntity> MenuItem
		{
			get
			{
				if(_menuItem==null)
				{
					_menuItem = new EntityCollection<MenuItemEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MenuItemEntityFactory)));
					// Linking the collection to this entity under the name "FoodHealthCategory"
					// lets added menu items be tied back to this category; the many-to-many
					// collection gets no such link.
					_menuItem.SetContainingEntityInfo(this, "FoodHealthCategory");
				}
				return _menuItem;
			}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'MenuCategoryEntity' which are related to this entity via a relation of type 'm:n'. If the EntityCollection hasn't been fetched yet and IsNew is false (the entity is persisted) it will attempt to fetch the collection from the persistent storage.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(MenuCategoryEntity))]		public virtual EntityCollection<MenuCategoryEntity> MenuCategoryCollectionViaMenuItem
		{
			get
			{
				if(_menuCategoryCollectionViaMenuItem==null)
				{
					_menuCategoryCollectionViaMenuItem = new EntityCollection<MenuCategoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MenuCategoryEntityFactory)));
					// Members reach this collection only through the menu items, so it is exposed
					// read-only; only the prefetch code in SetRelatedEntityProperty lifts the
					// flag.
					_menuCategoryCollectionViaMenuItem.IsReadOnly = true;
				}
				return _menuCategoryCollectionViaMenuItem;
			}
		}
		
		/// <summary>Gets the type of the hierarchy this entity is in. This property is only valid if the entity this property is located in is in an hierarchy (so IsInHierarchy equals true).</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}

		/// <summary>Gets a value indicating if this entity instance is a subtype or an entity which mater entity type is a subtype of this entity type.<br/><br/>Is always false for entities which aren't in an inheritance hierarchy.</summary>
		/// <remarks>Is always false for entities which are are located in an hierarchy of the type: None</remarks>
		protected override bool LLBLGenProIsSubType { get { return false;}}

		/// <summary>Gets the EllaLio.EntityType of this entity instance.<br/><br/></summary>
		/// <remarks>This property shouldn't be used in databound grids!</remarks>
		[Browsable(false), XmlIgnore]
		public override int LLBLGenProEntityTypeValue
		{
			get { return (int)EllaLio.EntityType.FoodHealthCategoryEntity; }
		}
		#endregion

		/// <summary>Names of the members of this entity which are mapped onto a relation.</summary>
		public static class MemberNames
		{
			/// <summary>Member name MenuItem</summary>
			public static readonly string MenuItem = "MenuItem";
			/// <summary>Member name MenuCategoryCollectionViaMenuItem</summary>
			public static readonly string MenuCategoryCollectionViaMenuItem = "MenuCategoryCollectionViaMenuItem";
		}
		

		#region Included code

		#endregion
	}
}
