using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EllaLio;
using EllaLio.FactoryClasses;
using EllaLio.HelperClasses;
using EllaLio.RelationClasses;

namespace EllaLio.EntityClasses
{
	/// <summary>Entity class which represents the entity 'MenuNutritionalItem'.<br/><br/></summary>
	[Serializable]
	public class MenuNutritionalItemEntity : CommonEntityBase, ISerializable
	{
		private EllaLio.HelperClasses.EntityCollection<MenuItemNutritionalDetEntity> _menuItemNutritionalDet;
		private EllaLio.HelperClasses.EntityCollection<MenuItemEntity> _menuItemCollectionViaMenuItemNutritionalDet;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		static MenuNutritionalItemEntity()
		{
			// This runs once per AppDomain, before any instance exists. The CustomProperties and
			// FieldsCustomProperties accessors therefore never return null.
			SetupCustomPropertyHashtables();
		}
		
		/// <summary> CTor</summary>
		public MenuNutritionalItemEntity()
			:base("MenuNutritionalItemEntity")
		{
			this.InitClassEmpty(null, this.CreateFields());
		}

		/// <summary> CTor</summary>
		public MenuNutritionalItemEntity(IEntityFields2 fields)
			:base("MenuNutritionalItemEntity")
		{
			this.InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this MenuNutritionalItemEntity</param>
		public MenuNutritionalItemEntity(IValidator validator)
			:base("MenuNutritionalItemEntity")
		{
			this.InitClassEmpty(validator, this.CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="nutiritionalItemId">PK value for MenuNutritionalItem which data should be fetched into this MenuNutritionalItem object</param>
		public MenuNutritionalItemEntity(System.Int32 nutiritionalItemId):base("MenuNutritionalItemEntity")
		{
			this.InitClassEmpty(null, this.CreateFields());
			// This only sets the key on a new entity. Nothing is read from the database until the
			// entity is fetched through an adapter.
			this.NutiritionalItemId = nutiritionalItemId;
		}

		/// <summary> CTor</summary>
		/// <param name="nutiritionalItemId">PK value for MenuNutritionalItem which data should be fetched into this MenuNutritionalItem object</param>
		/// <param name="validator">The custom validator object for this MenuNutritionalItemEntity</param>
		public MenuNutritionalItemEntity(System.Int32 nutiritionalItemId, IValidator validator):base("MenuNutritionalItemEntity")
		{
			this.InitClassEmpty(validator, this.CreateFields());
			this.NutiritionalItemId = nutiritionalItemId;
		}

		/// <summary> Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected MenuNutritionalItemEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With Fast optimization the base constructor restores the whole entity, so the two
			// collection fields are read here only for the other mode. The keys and their order
			// must match what GetObjectData writes.
			if(SerializationHelper.Optimization == SerializationOptimization.Fast)
			{
				return;
			}
			// GetObjectData writes null for an empty collection or for an entity marked for
			// deletion. This field can therefore come back null, and the MenuItemNutritionalDet
			// getter then recreates it lazily.
			this._menuItemNutritionalDet = (EllaLio.HelperClasses.EntityCollection<MenuItemNutritionalDetEntity>)info.GetValue("_menuItemNutritionalDet", typeof(EllaLio.HelperClasses.EntityCollection<MenuItemNutritionalDetEntity>));
			this._menuItemCollectionViaMenuItemNutritionalDet = (EllaLio.HelperClasses.EntityCollection<MenuItemEntity>)info.GetValue("_menuItemCollectionViaMenuItemNutritionalDet", typeof(EllaLio.HelperClasses.EntityCollection<MenuItemEntity>));

			// This runs only after both collections have been restored, so the fixup sees the
			// related rows that were deserialized with this entity.
			this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}

		/// <summary>Performs any operation after the desync setup field data has changed</summary>
		/// <param name="fieldIndex">Index of the field for which data is changed</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// No foreign key fields of this entity need resync handling, so every index goes
			// straight to the base class.
			MenuNutritionalItemFieldIndex fieldIndexEnum = (MenuNutritionalItemFieldIndex)fieldIndex;
			switch(fieldIndexEnum)
			{
				default:
					break;
			}
			base.PerformDesyncSetupFKFieldChange(fieldIndex);
		}

		/// <summary> Gets the inheritance info provider instance of the project this entity instance is located in. </summary>
		/// <returns>Inheritance info provider instance of the project this entity instance is located in</returns>
		protected override IInheritanceInfoProvider GetInheritanceInfoProvider()
		{
			return InheritanceInfoProviderSingleton.GetInstance();
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			// Names that are not matched are ignored without any error. Only
			// "MenuItemNutritionalDet" and "MenuItemCollectionViaMenuItemNutritionalDet" are
			// handled here.
			switch(propertyName)
			{
				case "MenuItemNutritionalDet":
				{
					this.MenuItemNutritionalDet.Add((MenuItemNutritionalDetEntity)entity);
					break;
				}
				case "MenuItemCollectionViaMenuItemNutritionalDet":
				{
					// The m:n collection is read-only by design. It is opened only for the
					// duration of this single Add and then locked again. If Add throws, the
					// collection stays writable.
					this.MenuItemCollectionViaMenuItemNutritionalDet.IsReadOnly = false;
					this.MenuItemCollectionViaMenuItemNutritionalDet.Add((MenuItemEntity)entity);
					this.MenuItemCollectionViaMenuItemNutritionalDet.IsReadOnly = true;
					break;
				}
				default:
				{
					break;
				}
			}
		}
	
		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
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
				case "MenuItemNutritionalDet":
				{
					toReturn.Add(MenuNutritionalItemEntity.Relations.MenuItemNutritionalDetEntityUsingNutritionalItemId);
					break;
				}
				case "MenuItemCollectionViaMenuItemNutritionalDet":
				{
					// The m:n path is a two-hop join: nutritional item to detail row to menu item.
					// The aliases chain the hops together: "MenuNutritionalItemEntity__" on the
					// start entity, "MenuItemNutritionalDet_" on the intermediate detail rows, and
					// no alias on the target menu items.
					toReturn.Add(MenuNutritionalItemEntity.Relations.MenuItemNutritionalDetEntityUsingNutritionalItemId, "MenuNutritionalItemEntity__", "MenuItemNutritionalDet_", JoinHint.None);
					toReturn.Add(MenuItemNutritionalDetEntity.Relations.MenuItemEntityUsingMenuItemId, "MenuItemNutritionalDet_", string.Empty, JoinHint.None);
					break;
				}
				default:
				{
					break;
				}
			}
			return toReturn;
		}

		/// <summary> Some entities which use optimistic concurrency or have logic in the isDirty() methods might overgenerate one-way relations
		/// (e.g. setting related entity twice, causing unnessary queries). The ones marked true are not overgenerated. We expect you to know
		/// what you are doing if you alter this method.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No property overrides the base decision about one-way relations.
			bool toReturn = false;
			switch(propertyName)
			{
				default:
					toReturn = base.CheckOneWayRelations(propertyName);
					break;
			}
			return toReturn;
		}
		
		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the property which relatedEntity maps onto, in the entity to set the related entity to</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				// Only the 1:n detail rows can be set from the related side. The m:n menu item
				// collection is filled by fetches, or through SetRelatedEntityProperty.
				case "MenuItemNutritionalDet":
				{
					this.MenuItemNutritionalDet.Add((MenuItemNutritionalDetEntity)relatedEntity);
					break;
				}
				default:
				{
					break;
				}
			}
		}

		/// <summary> Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as an related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the property which relatedEntity maps onto, in the entity to unset the related entity from</param>
		/// <param name="signalRelatedEntityManyToOne">Flag to signal if manytoone has to be removed as well if incase relatedEntity is of the type EntityBase</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "MenuItemNutritionalDet":
				{
					// Only the detail collection supports removal. Removal requests for any other
					// field name are ignored.
					this.PerformRelatedEntityRemoval(this.MenuItemNutritionalDet, relatedEntity, signalRelatedEntityManyToOne);
					break;
				}
				default:
				{
					break;
				}
			}
		}

		/// <summary>Returns all entities (across 1:n relations) referenced by this entity. Recursive members included</summary>
		/// <returns>A list of all entities this entity depends on</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// This entity has no n:1 relations in this class, so both dependency lists are always
			// empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Returns all entities (across n:1 relations) referenced by this entity. Recursive members included</summary>
		/// <returns>A list of all entities this entity has a dependency on</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
			
		/// <summary>Returns all related entities of this entity. Recursive members included</summary>
		/// <returns>A list of all related entities of this entity</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// Only the 1:n collection is reported. The read-only m:n collection is left out of
			// this list.
			toReturn.Add(this.MenuItemNutritionalDet);
			return toReturn;
		}

		/// <summary> Gets the data of this entity as a serializable object. Which properties are serialized depends on the optimization strategy setting</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// The Fast branch must stay in step with the deserialization constructor. Neither side
			// writes or reads the collection keys in that mode.
			if(SerializationHelper.Optimization == SerializationOptimization.Fast)
			{
				base.GetObjectData(info, context);
				return;
			}
			// An empty collection, or any collection on an entity marked for deletion, is sent as
			// null. For example, an entity with 3 detail rows that is marked for deletion sends no
			// detail rows at all.
			info.AddValue("_menuItemNutritionalDet", ((this._menuItemNutritionalDet!=null) && (this._menuItemNutritionalDet.Count>0) && !this.MarkedForDeletion)?this._menuItemNutritionalDet:null);
			info.AddValue("_menuItemCollectionViaMenuItemNutritionalDet", ((_menuItemCollectionViaMenuItemNutritionalDet!=null) && (_menuItemCollectionViaMenuItemNutritionalDet.Count > 0) && (!this.MarkedForDeletion))?this._menuItemCollectionViaMenuItemNutritionalDet:null);
			
			base.GetObjectData(info, context);
		}
				
		/// <summary> Determines whether this entity has the given field's original value evaluate to null. Used by the fetch logic.</summary>
		/// <param name="fieldIndex">Field index.</param>
		/// <returns>true if the field has its original value evaluate to null, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(MenuNutritionalItemFieldIndex fieldIndex)
		{
			// This reads Fields[index].IsNull directly. The current-value test instead goes
			// through the base class check.
			return base.Fields[(int)fieldIndex].IsNull;
		}

		/// <summary> Determines whether the given field has it's current value evaluate to null. Used by the fetch logic.</summary>
		/// <param name="fieldIndex">Field index.</param>
		/// <returns>true if the field has it's current value evaluate to null, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(MenuNutritionalItemFieldIndex fieldIndex)
		{
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Gets all relations of this entity, optionally returns them as well</summary>
		/// <returns>List with all relations objects which relate this entity to other entities.</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new MenuNutritionalItemRelations().GetAllRelations();
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'MenuItemNutritionalDet' to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoMenuItemNutritionalDet()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// No relations are added here, because the filter is on the detail table's own foreign
			// key column, which holds this entity's key value.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(MenuItemNutritionalDetFields.NutritionalItemId, null, ComparisonOperator.Equal, this.NutiritionalItemId));
			
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'MenuItemCollectionViaMenuItemNutritionalDet'</summary>
		public virtual IRelationPredicateBucket GetRelationInfoMenuItemCollectionViaMenuItemNutritionalDet()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.Relations.AddRange(GetRelationsForFieldOfType("MenuItemCollectionViaMenuItemNutritionalDet"));
			// The predicate uses the "MenuNutritionalItemEntity__" alias that GetRelationsForField
			// gives the start entity. Renaming either alias alone leaves this filter matching
			// nothing that is joined.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(MenuNutritionalItemFields.NutiritionalItemId, null, ComparisonOperator.Equal, this.NutiritionalItemId, "MenuNutritionalItemEntity__"));
			
			return bucket;
		}

				/// <summary> Creates the EntityFields object for this entity. </summary>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(EllaLio.EntityType.MenuNutritionalItemEntity);
		}

		/// <summary> Creates a new ITypeDefaultValue instance </summary>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			// The cast is to the framework interface. The helper class supplies the defaults used
			// when a getter is asked to substitute one for null.
			return (ITypeDefaultValue) new EllaLio.HelperClasses.TypeDefaultValue();
		}

		/// <summary> Creates a new IEntityFactory instance </summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// The factory comes from a shared cache rather than being created per entity.
			return EntityFactoryCache2.GetEntityFactory(typeof(MenuNutritionalItemEntityFactory));
		}

		/// <summary> Adds the member collections to the collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The enqueue order here must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue and the order in
			// CreateMemberEntityCollectionsQueue. The detail rows come first, then the menu items.
			// The base class comes before both.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(this._menuItemNutritionalDet);
			collectionsQueue.Enqueue(this._menuItemCollectionViaMenuItemNutritionalDet);
		}

		/// <summary> Gets the member collections from the collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Dequeue in exactly the order AddToMemberEntityCollectionsQueue enqueued. A swap
			// would make these casts throw InvalidCastException.
			this._menuItemNutritionalDet = (EllaLio.HelperClasses.EntityCollection<MenuItemNutritionalDetEntity>)collectionsQueue.Dequeue();
			this._menuItemCollectionViaMenuItemNutritionalDet = (EllaLio.HelperClasses.EntityCollection<MenuItemEntity>)collectionsQueue.Dequeue();
		}

		/// <summary> Determines whether this entity has populated member entity collections.</summary>
		/// <returns>true if this instance has populated member entity collections; otherwise, <c>false</c>.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// Any collection field that has been created counts, even an empty one, because only
			// null is tested.
			if(this._menuItemNutritionalDet != null)
			{
				return true;
			}
			if(this._menuItemCollectionViaMenuItemNutritionalDet != null)
			{
				return true;
			}
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Creates the member collections queue. This queue is used to create member collections and relations.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is consumed per collection, in the same order. A false flag leaves that
			// slot null, and the lazy getter fills it later.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EllaLio.HelperClasses.EntityCollection<MenuItemNutritionalDetEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MenuItemNutritionalDetEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EllaLio.HelperClasses.EntityCollection<MenuItemEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MenuItemEntityFactory))) : null);
		}

		/// <summary> Gets the related data gathered while performing some calculations in the ToEntityObject method.</summary>
		/// <returns>A Dictionary object containing related data</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			// The values may be null when a collection has never been accessed.
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("MenuItemNutritionalDet", this._menuItemNutritionalDet);
			toReturn.Add("MenuItemCollectionViaMenuItemNutritionalDet", this._menuItemCollectionViaMenuItemNutritionalDet);
			return toReturn;
		}

		/// <summary> Adds internal variables to the active context. This is required to support lazy loading</summary>
		/// <exception cref="InvalidOperationException">When this method is called while there is no context unavailable</exception>
		protected override void AddInternalsToContext()
		{
			// Null collections are skipped. A collection created later by a getter does not pick
			// up the context here.
			if(this._menuItemNutritionalDet!=null)
			{
				this._menuItemNutritionalDet.ActiveContext = base.ActiveContext;
			}
			if(this._menuItemCollectionViaMenuItemNutritionalDet!=null)
			{
				this._menuItemCollectionViaMenuItemNutritionalDet.ActiveContext = base.ActiveContext;
			}
		}

		/// <summary> Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			// Both collections start null and are built on first access. The dependency injection
			// and the completion hook then run on an entity whose collections are still unset.
			this._menuItemNutritionalDet = null;
			this._menuItemCollectionViaMenuItemNutritionalDet = null;

			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}
		
		/// <summary> Creates the custom property hashtables for the fields and entity properties</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each field gets its own empty dictionary. The names must match the field names in
			// MenuNutritionalItemFieldIndex, which lookups by field name rely on.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable = null;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("NutiritionalItemId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("NutritionalItemDesc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Notes", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DailyAllowanceMin", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DailyAllowanceMax", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Units", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AlternativeUnits", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Dlu", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Ulu", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrangeLevel", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RedLevel", fieldHashtable);
		}
		
		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this MenuNutritionalItemEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// The order is fields, then the IsNew flag, then the validator, then the members.
			// Setting the fields first means that the key assignment in the key constructors runs
			// against a fully initialized new entity.
			OnInitializing();
			this.Fields = fields;
			this.IsNew = true;

			this.Validator = validator;
			InitClassMembers();


			OnInitialized();
		}

		#region Class Property Declarations

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static MenuNutritionalItemRelations Relations
		{
			// A new relations object is returned on every access, so callers may change aliases on
			// what they get back.
			get	{ return new MenuNutritionalItemRelations(); }
		}
 
		/// <summary> The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> The MenuItemNutritionalDet property of the Entity MenuNutritionalItem</summary>
		/// <remarks>Prefetch Path Element, retrieves related entities using a relation of type 'one:n'.<br/><br/>Used by prefetch path logic.</remarks>
		public static IPrefetchPathElement2 PrefetchPathMenuItemNutritionalDet
		{
			get 
			{
				// Index 0 is the only relation that GetRelationsForField returns for
				// "MenuItemNutritionalDet". Changing that switch case changes what this element
				// joins on.
				return new PrefetchPathElement2((IEntityCollection2)(new EllaLio.HelperClasses.EntityCollection<MenuItemNutritionalDetEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MenuItemNutritionalDetEntityFactory)))), (IEntityRelation)GetRelationsForField("MenuItemNutritionalDet")[0], (int)EllaLio.EntityType.MenuNutritionalItemEntity, (int)EllaLio.EntityType.MenuItemNutritionalDetEntity, 0, null, null, null, null, "MenuItemNutritionalDet", RelationType.OneToMany);
			}
		}
		
		/// <summary> The MenuItemCollectionViaMenuItemNutritionalDet property of the Entity MenuNutritionalItem</summary>
		/// <remarks>Prefetch Path Element, retrieves related entities using a relation of type 'm:n'.<br/><br/>Used by prefetch path logic.</remarks>
		public static IPrefetchPathElement2 PrefetchPathMenuItemCollectionViaMenuItemNutritionalDet
		{
			get 
			{
				// Relations returns a new MenuNutritionalItemRelations object on each call.
				// SetAliases therefore changes only this relation object and does not affect other
				// callers.
				IEntityRelation relation = Relations.MenuItemNutritionalDetEntityUsingNutritionalItemId;
				// The alias "MenuItemNutritionalDet_" must match the intermediate alias used in
				// GetRelationsForField. That keeps this relation and the extra relations passed
				// below joined to the same detail rows.
				relation.SetAliases(string.Empty, @"MenuItemNutritionalDet_");
				return new PrefetchPathElement2((IEntityCollection2)(new EllaLio.HelperClasses.EntityCollection<MenuItemEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MenuItemEntityFactory)))), relation, (int)EllaLio.EntityType.MenuNutritionalItemEntity, (int)EllaLio.EntityType.MenuItemEntity, 0, null, null, GetRelationsForField("MenuItemCollectionViaMenuItemNutritionalDet"), null, "MenuItemCollectionViaMenuItemNutritionalDet", RelationType.ManyToMany);
			}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>The returned Dictionary is empty if no custom properties are set up for the entity type of this entity instance.</remarks>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType
		{ 
			get	{ return MenuNutritionalItemEntity.CustomProperties;}
		}

		/// <summary> The FieldsCustomProperties of this entity</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the fields of this entity type. The returned Dictionary object is empty if there 
		/// aren't any custom field properties available for any of the fields of this entity.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{ 
			get	{ return MenuNutritionalItemEntity.FieldsCustomProperties;}
		}

		/// <summary> Represents the field NutiritionalItemId<br/><br/></summary>
		public virtual System.Int32 NutiritionalItemId
		{
			// Passing true substitutes the type default when the stored value is null. For
			// example, a null key reads as 0.
			get { return (System.Int32)GetValue((int)MenuNutritionalItemFieldIndex.NutiritionalItemId, true); }
			set { SetValue((int)MenuNutritionalItemFieldIndex.NutiritionalItemId, value); }
		}
		
		/// <summary> Represents the field NutritionalItemDesc<br/><br/></summary>
		public virtual System.String NutritionalItemDesc
		{
			get { return (System.String)GetValue((int)MenuNutritionalItemFieldIndex.NutritionalItemDesc, true); }
			set { SetValue((int)MenuNutritionalItemFieldIndex.NutritionalItemDesc, value); }
		}
		
		/// <summary> Represents the field Notes<br/><br/></summary>
		public virtual System.String Notes
		{
			get { return (System.String)GetValue((int)MenuNutritionalItemFieldIndex.Notes, true); }
			set { SetValue((int)MenuNutritionalItemFieldIndex.Notes, value); }
		}
		
		/// <summary> Represents the field DailyAllowanceMin<br/><br/></summary>
		public virtual Nullable<System.Decimal> DailyAllowanceMin
		{
			// The decimal fields can be null in the database, so the getters pass false and return
			// null rather than a type default.
			get { return (Nullable<System.Decimal>)GetValue((int)MenuNutritionalItemFieldIndex.DailyAllowanceMin, false); }
			set { SetValue((int)MenuNutritionalItemFieldIndex.DailyAllowanceMin, value); }
		}
		
		/// <summary> Represents the field DailyAllowanceMax<br/><br/></summary>
		public virtual Nullable<System.Decimal> DailyAllowanceMax
		{
			get { return (Nullable<System.Decimal>)GetValue((int)MenuNutritionalItemFieldIndex.DailyAllowanceMax, false); }
			set { SetValue((int)MenuNutritionalItemFieldIndex.DailyAllowanceMax, value); }
		}
		
		/// <summary> Represents the field Units<br/><br/></summary>
		public virtual System.String Units
		{
			get { return (System.String)GetValue((int)MenuNutritionalItemFieldIndex.Units, true); }
			set { SetValue((int)MenuNutritionalItemFieldIndex.Units, value); }
		}

		/// <summary> Represents the field AlternativeUnits<br/><br/></summary>
		public virtual System.String AlternativeUnits
		{
			get { return (System.String)GetValue((int)MenuNutritionalItemFieldIndex.AlternativeUnits, true); }
			set { SetValue((int)MenuNutritionalItemFieldIndex.AlternativeUnits, value); }
		}
		
		/// <summary> Represents the field Dlu<br/><br/></summary>
		public virtual System.DateTime Dlu
		{
			get { return (System.DateTime)GetValue((int)MenuNutritionalItemFieldIndex.Dlu, true); }
			set { SetValue((int)MenuNutritionalItemFieldIndex.Dlu, value); }
		}
		
		/// <summary> Represents the field Ulu<br/><br/></summary>
		public virtual System.String Ulu
		{
			get { return (System.String)GetValue((int)MenuNutritionalItemFieldIndex.Ulu, true); }
			set { SetValue((int)MenuNutritionalItemFieldIndex.Ulu, value); }
		}
		
		/// <summary> Represents the field OrangeLevel<br/><br/></summary>
		public virtual Nullable<System.Decimal> OrangeLevel
		{
			get { return (Nullable<System.Decimal>)GetValue((int)MenuNutritionalItemFieldIndex.OrangeLevel, false); }
			set { SetValue((int)MenuNutritionalItemFieldIndex.OrangeLevel, value); }
		}

		/// <summary> Represents the field RedLevel<br/><br/></summary>
		public virtual Nullable<System.Decimal> RedLevel
		{
			get { return (Nullable<System.Decimal>)GetValue((int)MenuNutritionalItemFieldIndex.RedLevel, false); }
			set { SetValue((int)MenuNutritionalItemFieldIndex.RedLevel, value); }
		}

		/// <summary> Represents the collection for the related entities of type 'MenuItemNutritionalDetEntity'<br/><br/></summary>
		[TypeContainedAttribute(typeof(MenuItemNutritionalDetEntity))]
		public virtual EllaLio.HelperClasses.EntityCollection<MenuItemNutritionalDetEntity> MenuItemNutritionalDet
		{
			get
			{
				// The collection is created on first read and attached to this entity under
				// "MenuNutritionalItem", so rows added to it are linked back to this item.
				if(_menuItemNutritionalDet==null)
				{
					_menuItemNutritionalDet = new EllaLio.HelperClasses.EntityCollection<MenuItemNutritionalDetEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MenuItemNutritionalDetEntityFactory)));
					_menuItemNutritionalDet.SetContainingEntityInfo(this, "MenuNutritionalItem");
				}
				return _menuItemNutritionalDet;
			}
		}

		/// <summary> Represents the collection for the related entities of type 'MenuItemEntity'</summary>
		[TypeContainedAttribute(typeof(MenuItemEntity))]
		public virtual EllaLio.HelperClasses.EntityCollection<MenuItemEntity> MenuItemCollectionViaMenuItemNutritionalDet
		{
			get
			{
				if(_menuItemCollectionViaMenuItemNutritionalDet==null)
				{
					_menuItemCollectionViaMenuItemNutritionalDet = new EllaLio.HelperClasses.EntityCollection<MenuItemEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MenuItemEntityFactory)));
					// The m:n view is read-only. Relations are changed through
					// MenuItemNutritionalDet rows, not by adding menu items here.
					_menuItemCollectionViaMenuItemNutritionalDet.IsReadOnly=true;
				}
				return _menuItemCollectionViaMenuItemNutritionalDet;
			}
		}

		/// <summary>Gets the inheritance hierarchy type of this entity.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Gets the subtype is for this entity.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Gets the type of this entity instance (based on LLBLGenProEntityTypeValue enum)</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		public override int LLBLGenProEntityTypeValue
		{
			get { return (int)EllaLio.EntityType.MenuNutritionalItemEntity;}
		}
		#endregion

		/// <summary>Names of the related-entity members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name MenuItemNutritionalDet</summary>
			public static readonly string MenuItemNutritionalDet = "MenuItemNutritionalDet";
			/// <summary>Member name MenuItemCollectionViaMenuItemNutritionalDet</summary>
			public static readonly string MenuItemCollectionViaMenuItemNutritionalDet = "MenuItemCollectionViaMenuItemNutritionalDet";
		}
	}
}
