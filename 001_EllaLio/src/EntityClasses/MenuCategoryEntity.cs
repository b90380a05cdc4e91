using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using EllaLio.FactoryClasses;
using EllaLio.HelperClasses;
using EllaLio.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EllaLio.EntityClasses
{
	/// <summary>Entity class which represents the entity 'MenuCategory'.<br/><br/></summary>
	[Serializable]
	public class MenuCategoryEntity : CommonEntityBase
		, System.Runtime.Serialization.ISerializable
	{
		#region Class Member Declarations
		private EntityCollection<MenuItemEntity> _menuItem;
		private EntityCollection<MenuSubCategoryEntity> _menuSubCategory;
		private EntityCollection<FoodHealthCategoryEntity> _foodHealthCategoryCollectionViaMenuItem;
		private MenuTabEntity _menuTab;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance creation of this entity class or derived classes.</summary>
		static MenuCategoryEntity()
		{
			// This runs once per type, before any instance exists, so the static custom-property
			// dictionaries are never null when read.
			SetupCustomPropertyHashtables();
		}
		#endregion
		
		/// <summary> CTor</summary>
		public MenuCategoryEntity()
			:base("MenuCategoryEntity")
		{
			// InitClassEmpty marks the entity new and resets every related member to null.
			InitClassEmpty(null, CreateFields());
		}
				
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public MenuCategoryEntity(IEntityFields2 fields)
			:base("MenuCategoryEntity")
		{
			InitClassEmpty(null, fields);
		}
				
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this MenuCategoryEntity</param>
		public MenuCategoryEntity(IValidator validator)
			:base("MenuCategoryEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}
				
		/// <summary> CTor</summary>
		/// <param name="menuCategoryId">PK value for MenuCategory which data should be fetched into this MenuCategory object</param>
		public MenuCategoryEntity(System.Int32 menuCategoryId):base("MenuCategoryEntity")
		{
			InitClassEmpty(null, CreateFields());
			// This only stores the primary key value on an entity still marked as new. No fetch
			// happens in this constructor.
			this.MenuCategoryId = menuCategoryId;
		}

		/// <summary> CTor</summary>
		/// <param name="menuCategoryId">PK value for MenuCategory which data should be fetched into this MenuCategory object</param>
		/// <param name="validator">The custom validator object for this MenuCategoryEntity</param>
		public MenuCategoryEntity(System.Int32 menuCategoryId, IValidator validator):base("MenuCategoryEntity")
		{
			InitClassEmpty(validator, CreateFields());
			// This is the same as the id-only constructor, except that the validator is attached
			// before the id is set.
			this.MenuCategoryId = menuCategoryId;
		}

		/// <summary>Private CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected MenuCategoryEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// In Fast optimization mode the related members are neither written by GetObjectData
			// nor read here, so both sides must test the same condition.
			if(SerializationHelper.Optimization!=SerializationOptimization.Fast) 
			{
				_menuItem = (EntityCollection<MenuItemEntity>)info.GetValue("_menuItem", typeof(EntityCollection<MenuItemEntity>));
				_menuSubCategory = (EntityCollection<MenuSubCategoryEntity>)info.GetValue("_menuSubCategory", typeof(EntityCollection<MenuSubCategoryEntity>));
				_foodHealthCategoryCollectionViaMenuItem = (EntityCollection<FoodHealthCategoryEntity>)info.GetValue("_foodHealthCategoryCollectionViaMenuItem", typeof(EntityCollection<FoodHealthCategoryEntity>));
				_menuTab = (MenuTabEntity)info.GetValue("_menuTab", typeof(MenuTabEntity));
				if(_menuTab!=null)
				{
					// Event handlers are not serialized, so the AfterSave subscription on the
					// restored MenuTab has to be attached again here.
					_menuTab.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field has been changed. This method will subscribe to `OnFieldChanged` events to be able to manage the entity referenced by the FK.</summary>
		/// <param name="fieldIndex">The field index.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			MenuCategoryFieldIndex fieldInfo = (MenuCategoryFieldIndex)fieldIndex;
			switch(fieldInfo)
			{
				case MenuCategoryFieldIndex.MenuTabId:
					// A direct change to MenuTabId drops the cached MenuTab and signals it. The FK
					// value is not reset (false), because the new value the caller just wrote is
					// the one to keep.
					DesetupSyncMenuTab(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Returns the <see cref="IInheritanceInfoProvider"/> instance for the inheritance hierarchy this entity is in.</summary>
		/// <returns>The <see cref="IInheritanceInfoProvider"/> instance for the inheritance hierarchy this entity is in.</returns>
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
				case "MenuTab":
					this.MenuTab = (MenuTabEntity)entity;
					break;
				case "MenuItem":
					this.MenuItem.Add((MenuItemEntity)entity);
					break;
				case "MenuSubCategory":
					this.MenuSubCategory.Add((MenuSubCategoryEntity)entity);
					break;
				case "FoodHealthCategoryCollectionViaMenuItem":
					// The via-MenuItem collection is created read-only, so its read-only flag is
					// lifted only while the prefetched entity is added and then restored. Callers
					// therefore can never add to it directly.
					this.FoodHealthCategoryCollectionViaMenuItem.IsReadOnly = false;
					this.FoodHealthCategoryCollectionViaMenuItem.Add((FoodHealthCategoryEntity)entity);
					this.FoodHealthCategoryCollectionViaMenuItem.IsReadOnly = true;
					break;
				default:
					break;
			}
		}

		/// <summary>Gets the relations of this entity with a particular field. Used for relation+field based fetches.</summary>
		/// <param name="fieldName">Name of the field of which the relations are to be obtained.</param>
		/// <returns>A RelationCollection with the relations this entity has with the field fieldName.</returns>
		public override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets all relations of this entity with the field passed.</summary>
		/// <param name="fieldName">Name of the field which is to be used to look up its relations.</param>
		/// <returns>A RelationCollection with the relations of this entity with field fieldName</returns>
		public static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "MenuTab":
					toReturn.Add(Relations.MenuTabEntityUsingMenuTabId);
					break;
				case "MenuItem":
					toReturn.Add(Relations.MenuItemEntityUsingMenuCategoryId);
					break;
				case "MenuSubCategory":
					toReturn.Add(Relations.MenuSubCategoryEntityUsingMenuCategoryId);
					break;
				case "FoodHealthCategoryCollectionViaMenuItem":
					// The aliases "MenuCategoryEntity__" and "MenuItem_" chain MenuCategory to
					// MenuItem to FoodHealthCategory. They must stay identical to the alias in the
					// predicate of GetRelationInfoFoodHealthCategoryCollectionViaMenuItem and to
					// the alias set in PrefetchPathFoodHealthCategoryCollectionViaMenuItem, or the
					// join and the filter will not line up.
					toReturn.Add(Relations.MenuItemEntityUsingMenuCategoryId, "MenuCategoryEntity__", "MenuItem_", JoinHint.None);
					toReturn.Add(MenuItemEntity.Relations.FoodHealthCategoryEntityUsingFoodHealthCategoryId, "MenuItem_", string.Empty, JoinHint.None);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks the one-way relations for the property specified.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// The count is always zero here, so for a null name the result comes only from the
			// base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of field which has caused the setting of the relationship.</param>
		/// <remarks>Used by EntityRelation based Set() logic</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				// FoodHealthCategoryCollectionViaMenuItem is not handled here or in
				// UnsetRelatedEntity. It is a derived read-only collection that is filled only
				// through SetRelatedEntityProperty.
				case "MenuTab":
					SetupSyncMenuTab(relatedEntity);
					break;
				case "MenuItem":
					this.MenuItem.Add((MenuItemEntity)relatedEntity);
					break;
				case "MenuSubCategory":
					this.MenuSubCategory.Add((MenuSubCategoryEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property / removes the related entity from the internal property.</summary>
		/// <param name="relatedEntity">Entity to unset as an related entity</param>
		/// <param name="fieldName">Name of field which has caused the unsetting of the relationship.</param>
		/// <param name="signalRelatedEntityManyToOne">Indication flag to signal the other entity in the relationship who its new partner is (or that it's not there anymore)</param>
		/// <remarks>Used by EntityRelationbased Remove() logic</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "MenuTab":
					// Unlike the FK-change path, unsetting the relation also resets MenuTabId and
					// does not signal back to the tab, which started the removal.
					DesetupSyncMenuTab(false, true);
					break;
				case "MenuItem":
					base.PerformRelatedEntityRemoval(this.MenuItem, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "MenuSubCategory":
					base.PerformRelatedEntityRemoval(this.MenuSubCategory, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities referenced by this entity as a dependent entity of this entity (so there is an 0..1 - 0..1 or 0..1 - * relation on the conceptual model)</summary>
		/// <returns>A list with entities referenced by this entity as a dependent entity of this entity</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// This entity defines no related entity that depends on it, so the list is always
			// empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities referenced by this entity as a dependent/principal entity of this entity (so there is an 0..1 - 0..1 or 0..1 - * relation on the conceptual model)</summary>
		/// <returns>A list with entities referenced by this entity as a dependent/principal entity of this entity</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// MenuTab is the only single related entity, and it is listed only when it has been
			// set.
			if(_menuTab!=null)
			{
				toReturn.Add(_menuTab);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all EntityCollections gathered by this entity (so not the EntityCollections it can gather) and their fixed RelatedEntity instances, which are stored local in this entity.</summary>
		/// <returns>A list with IEntityCollection objects, collected by this instance.</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// Only the two direct one-to-many collections are returned. The read-only via-MenuItem
			// collection is left out.
			toReturn.Add(this.MenuItem);
			toReturn.Add(this.MenuSubCategory);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty or null collection is written as null, and so is every related member
				// once the entity is marked for deletion. A deserialized copy then carries no
				// related graph for a deleted entity. The key names must match those read in the
				// deserialization constructor.
				info.AddValue("_menuItem", ((_menuItem!=null) && (_menuItem.Count > 0) && !this.MarkedForDeletion)?_menuItem:null);
				info.AddValue("_menuSubCategory", ((_menuSubCategory!=null) && (_menuSubCategory.Count > 0) && !this.MarkedForDeletion)?_menuSubCategory:null);
				info.AddValue("_foodHealthCategoryCollectionViaMenuItem", ((_foodHealthCategoryCollectionViaMenuItem!=null) && (_foodHealthCategoryCollectionViaMenuItem.Count > 0) && !this.MarkedForDeletion)?_foodHealthCategoryCollectionViaMenuItem:null);
				info.AddValue("_menuTab", (!this.MarkedForDeletion?_menuTab:null));
			}

			base.GetObjectData(info, context);
		}

		
		
		/// <summary> Checks whether the passed in value of fieldIndex is null</summary>
		/// <param name="fieldIndex">Fieldindex of Entityfield to check</param>
		/// <returns>true if field with specified fieldindex is null, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(MenuCategoryFieldIndex fieldIndex)
		{
			// This reads IsNull on the field object itself, which can differ from the
			// current-value check below.
			return base.Fields[(int)fieldIndex].IsNull;
		}

		/// <summary> Checks whether the current value (not the DB value) of the field with the passed in field index is null</summary>
		/// <param name="fieldIndex">Fieldindex of Entityfield to check</param>
		/// <returns>True if field is null, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(MenuCategoryFieldIndex fieldIndex)
		{
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Returns all IEntityRelations this type has.</summary>
		/// <returns>A List with all relations this type has.</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new EllaLio.RelationClasses.MenuCategoryRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'MenuItem' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoMenuItem()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses the current MenuCategoryId. On a new entity whose id has not been
			// set, this compares against whatever value the field holds at that moment.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(MenuItemFields.MenuCategoryId, null, ComparisonOperator.Equal, this.MenuCategoryId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'MenuSubCategory' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoMenuSubCategory()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(MenuSubCategoryFields.MenuCategoryId, null, ComparisonOperator.Equal, this.MenuCategoryId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'FoodHealthCategory' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoFoodHealthCategoryCollectionViaMenuItem()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.Relations.AddRange(GetRelationsForFieldOfType("FoodHealthCategoryCollectionViaMenuItem"));
			// The predicate targets the "MenuCategoryEntity__" alias, which is the start side of
			// the aliased join added through GetRelationsForFieldOfType above.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(MenuCategoryFields.MenuCategoryId, null, ComparisonOperator.Equal, this.MenuCategoryId, "MenuCategoryEntity__"));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'MenuTab' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoMenuTab()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses this entity's MenuTabId FK, not the primary key, because this is the
			// many-to-one side.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(MenuTabFields.MenuTabId, null, ComparisonOperator.Equal, this.MenuTabId));
			return bucket;
		}

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets an empty dictionary, so a lookup by any of these field names finds
			// an entry. A name not listed here is not found.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MenuCategoryId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MenuCategoryDesc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MenuTabId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MenuCategorySequence", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SchoolId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Dlu", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Ulu", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ShopId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcctAdjFee", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PreOrderDays", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SchoolGlaccNumber", fieldHashtable);
		}
		#endregion

		/// <summary> Removes the sync logic for member _menuTab</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncMenuTab(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _menuTab, new PropertyChangedEventHandler( OnMenuTabPropertyChanged ), "MenuTab", Relations.MenuTabEntityUsingMenuTabId, true, signalRelatedEntity, "MenuCategory", resetFKFields, new int[] { (int)MenuCategoryFieldIndex.MenuTabId } );
			// This is cleared after the desync call because that call still needs the old
			// reference to unhook it.
			_menuTab = null;
		}

		/// <summary> setups the sync logic for member _menuTab</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncMenuTab(IEntity2 relatedEntity)
		{
			// Assigning the instance that is already held does nothing. Without this check the
			// current tab would be desynced and then set up again.
			if(_menuTab!=relatedEntity)
			{
				// The old tab is unhooked, with the other side signalled and the FK reset, before
				// the new one is stored. This ensures no property-changed handler stays attached
				// to a tab that has been replaced.
				DesetupSyncMenuTab(true, true);
				_menuTab = (MenuTabEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _menuTab, new PropertyChangedEventHandler( OnMenuTabPropertyChanged ), "MenuTab", Relations.MenuTabEntityUsingMenuTabId, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnMenuTabPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				// No MenuTab property change is handled; the handler exists so setup and desetup
				// have a delegate to attach and detach.
				default:
					break;
			}
		}
	
		/// <summary> Creates a new IEntityFields2 object.</summary>
		/// <returns></returns>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(EllaLio.EntityType.MenuCategoryEntity);
		}

		/// <summary>Creates a new ITypeDefaultValue object.</summary>
		/// <returns></returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new EllaLio.HelperClasses.TypeDefaultValue();
		}

		/// <summary>Creates a new, empty EntityFactory for the entity of this type.</summary>
		/// <returns>A new, empty EntityFactory for this type of entity</returns>
		/// <remarks>The reason this method isn't static (depite that it could be) is that this method is used by dynamic list loading, which expects an instance of the factory
		/// instead of having to call the class' static member</remarks>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// This returns the cached factory instance; an instance method is kept because dynamic
			// list loading needs an instance.
			return EntityFactoryCache2.GetEntityFactory(typeof(MenuCategoryEntityFactory));
		}

		/// <summary>Adds member collections defined in this entity which are also having a reference to this entity type to the queue passed (the queue supplied is an output parameter)</summary>
		/// <param name="collectionsQueue">Collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// These three enqueues and the three dequeues in GetFromMemberEntityCollectionsQueue
			// must stay in the same order. The base call comes first on both sides so its own
			// entries are consumed before these.
			collectionsQueue.Enqueue(_menuItem);
			collectionsQueue.Enqueue(_menuSubCategory);
			collectionsQueue.Enqueue(_foodHealthCategoryCollectionViaMenuItem);
		}

		/// <summary>Gets the member entity collections referenced by this entity and having a reference to this entity, from the queue specified.</summary>
		/// <param name="collectionsQueue">queue to read the collections from.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_menuItem = (EntityCollection<MenuItemEntity>)collectionsQueue.Dequeue();
			_menuSubCategory = (EntityCollection<MenuSubCategoryEntity>)collectionsQueue.Dequeue();
			_foodHealthCategoryCollectionViaMenuItem = (EntityCollection<FoodHealthCategoryEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this entity has a populated property, which is referencing an entity of the type specified</summary>
		/// <returns>true if populated, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// Non-null counts as populated even when the collection is empty. The base check is
			// used only when all three fields are null.
			toReturn |= (_menuItem != null);
			toReturn |= (_menuSubCategory != null);
			toReturn |= (_foodHealthCategoryCollectionViaMenuItem != null);
			return toReturn ? true : base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates new entity collections for the collections queue specified. Used by custom Clone() code in derived classes.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// This method dequeues one flag per collection, in the same order as
			// AddToMemberEntityCollectionsQueue. A false flag enqueues null, so the slot count
			// stays at three.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<MenuItemEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MenuItemEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<MenuSubCategoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MenuSubCategoryEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<FoodHealthCategoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FoodHealthCategoryEntityFactory))) : null);
		}

		/// <summary>
		/// Gets all related data objects which are directly related to this Entity instance and have not been fetched yet. Only related entities which have at least one
		/// field set which is the target of the relation are returned. For example if this instance has an 1:1 relation to entity A, but the instance's PK field isn't set, A isn't returned,
		/// even when A does exist in the database.
		/// </summary>
		/// <returns>A dictionary with per entity (key) the related data objects which have not been fetched yet.</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// Null entries are included, so the dictionary always has all four keys.
			toReturn.Add("MenuTab", _menuTab);
			toReturn.Add("MenuItem", _menuItem);
			toReturn.Add("MenuSubCategory", _menuSubCategory);
			toReturn.Add("FoodHealthCategoryCollectionViaMenuItem", _foodHealthCategoryCollectionViaMenuItem);
			return toReturn;
		}

		/// <summary>Adds the internals to context.</summary>
		protected override void AddInternalsToContext()
		{
			// Only members that have already been created join the active context. Nothing is
			// created lazily here.
			if(_menuItem != null)
			{
				_menuItem.ActiveContext = base.ActiveContext;
			}
			if(_menuSubCategory != null)
			{
				_menuSubCategory.ActiveContext = base.ActiveContext;
			}
			if(_foodHealthCategoryCollectionViaMenuItem != null)
			{
				_foodHealthCategoryCollectionViaMenuItem.ActiveContext = base.ActiveContext;
			}
			if(_menuTab != null)
			{
				_menuTab.ActiveContext = base.ActiveContext;
			}
		}

		/// <summary>
		/// Initializes the class members
		/// </summary>
		protected virtual void InitClassMembers()
		{
			_menuItem = null;
			_menuSubCategory = null;
			_foodHealthCategoryCollectionViaMenuItem = null;
			_menuTab = null;
			// Dependency injection runs after the related members are cleared, so anything it
			// injects is not overwritten.
			this.PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}

		/// <summary>
		/// Initializes the class with empty data, as if it is a new Entity.
		/// </summary>
		/// <param name="validator">The validator object for this MenuCategoryEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Fields are assigned before InitClassMembers and OnInitialized run, so hooks there
			// already see the fields.
			OnInitializing();
			this.Fields = fields;
			// Every non-deserialization constructor goes through here, so any instance created
			// with new starts out flagged as new.
			this.IsNew = true;

			this.Validator = validator;
			InitClassMembers();
			
			OnInitialized();
		}
	
		#region Included Code

		#endregion
		
		/// <summary>Gets the Relations collection with all the relations this entity has.</summary>
		public static EllaLio.RelationClasses.MenuCategoryRelations Relations
		{
			// A new relations object is built on every access, so changes to one instance do not
			// carry over to another.
			get	{ return new EllaLio.RelationClasses.MenuCategoryRelations(); }
		}

		/// <summary>Returns a hashtable, mapped on property name -> custom property value, containing custom properties name-value pairs set on the objecttype mapped by this instance</summary>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties;} }
		
		/// <summary>Gets a PrefetchPathElement2 instance, which will relate this entity to the entity of type TargetEntity, where this entity is the source and the specifed entity is the target.</summary>
		public static IPrefetchPathElement2 PrefetchPathMenuItem
		{
			get	
			{ 
				// Index 0 relies on GetRelationsForField adding exactly one relation for
				// "MenuItem".
				return new PrefetchPathElement2(new EntityCollection<MenuItemEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MenuItemEntityFactory))), (IEntityRelation)GetRelationsForField("MenuItem")[0], (int)EllaLio.EntityType.MenuCategoryEntity, (int)EllaLio.EntityType.MenuItemEntity, 0, null, null, null, null, "MenuItem", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); 
			}
		}

		/// <summary>Gets a PrefetchPathElement2 instance, which will relate this entity to the entity of type TargetEntity, where this entity is the source and the specifed entity is the target.</summary>
		public static IPrefetchPathElement2 PrefetchPathMenuSubCategory
		{
			get	
			{ 
				// Index 0 relies on GetRelationsForField adding exactly one relation for
				// "MenuSubCategory".
				return new PrefetchPathElement2(new EntityCollection<MenuSubCategoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MenuSubCategoryEntityFactory))), (IEntityRelation)GetRelationsForField("MenuSubCategory")[0], (int)EllaLio.EntityType.MenuCategoryEntity, (int)EllaLio.EntityType.MenuSubCategoryEntity, 0, null, null, null, null, "MenuSubCategory", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); 
			}
		}

		/// <summary>Gets a PrefetchPathElement2 instance, which will relate this entity to the entity of type TargetEntity, where this entity is the source and the specifed entity is the target.</summary>
		public static IPrefetchPathElement2 PrefetchPathFoodHealthCategoryCollectionViaMenuItem
		{
			get	
			{
				IEntityRelation intermediateRelation = Relations.MenuItemEntityUsingMenuCategoryId;
				// Relations builds a new MenuCategoryRelations on every read, so setting aliases
				// here changes only this one relation object, never a shared one.
				intermediateRelation.SetAliases(string.Empty, "MenuItem_");
				// The intermediate relation reaches MenuItem, and the full aliased chain from
				// GetRelationsForField is passed separately for the many-to-many step.
				return new PrefetchPathElement2(new EntityCollection<FoodHealthCategoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FoodHealthCategoryEntityFactory))), intermediateRelation, (int)EllaLio.EntityType.MenuCategoryEntity, (int)EllaLio.EntityType.FoodHealthCategoryEntity, 0, null, null, GetRelationsForField("FoodHealthCategoryCollectionViaMenuItem"), null, "FoodHealthCategoryCollectionViaMenuItem", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany); 
			}
		}

		/// <summary>Gets a PrefetchPathElement2 instance, which will relate this entity to the entity of type TargetEntity, where this entity is the source and the specifed entity is the target.</summary>
		public static IPrefetchPathElement2 PrefetchPathMenuTab
		{
			get	
			{ 
				// Index 0 relies on GetRelationsForField adding exactly one relation for
				// "MenuTab". This is the many-to-one side, so a non-generic collection is used as
				// the container.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(MenuTabEntityFactory))), (IEntityRelation)GetRelationsForField("MenuTab")[0], (int)EllaLio.EntityType.MenuCategoryEntity, (int)EllaLio.EntityType.MenuTabEntity, 0, null, null, null, null, "MenuTab", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); 
			}
		}

		/// <summary>Gets the custom properties hashtable per field.</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return MenuCategoryEntity.FieldsCustomProperties;}
		}

		/// <summary>Gets the custom properties hashtable per field.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;} }
		
		/// <summary>Returns a hashtable, mapped on property name -> custom property value, containing custom properties name-value pairs set on the objecttype mapped by this instance</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType { get { return MenuCategoryEntity.CustomProperties;} }
		
		/// <summary>The MenuCategoryId property of the Entity MenuCategory<br/><br/></summary>
		public virtual System.Int32 MenuCategoryId
		{
			// Getters passing true are cast to non-nullable types, so a null field value must be
			// turned into a default before the cast.
			get { return (System.Int32)GetValue((int)MenuCategoryFieldIndex.MenuCategoryId, true); }
			set	{ SetValue((int)MenuCategoryFieldIndex.MenuCategoryId, value); }
		}

		/// <summary>The MenuCategoryDesc property of the Entity MenuCategory<br/><br/></summary>
		public virtual System.String MenuCategoryDesc
		{
			get { return (System.String)GetValue((int)MenuCategoryFieldIndex.MenuCategoryDesc, true); }
			set	{ SetValue((int)MenuCategoryFieldIndex.MenuCategoryDesc, value); }
		}

		/// <summary>The MenuTabId property of the Entity MenuCategory<br/><br/></summary>
		public virtual System.Int32 MenuTabId
		{
			get { return (System.Int32)GetValue((int)MenuCategoryFieldIndex.MenuTabId, true); }
			set	{ SetValue((int)MenuCategoryFieldIndex.MenuTabId, value); }
		}

		/// <summary>The MenuCategorySequence property of the Entity MenuCategory<br/><br/></summary>
		public virtual System.Int32 MenuCategorySequence
		{
			get { return (System.Int32)GetValue((int)MenuCategoryFieldIndex.MenuCategorySequence, true); }
			set	{ SetValue((int)MenuCategoryFieldIndex.MenuCategorySequence, value); }
		}

		/// <summary>The SchoolId property of the Entity MenuCategory<br/><br/></summary>
		public virtual System.Int32 SchoolId
		{
			get { return (System.Int32)GetValue((int)MenuCategoryFieldIndex.SchoolId, true); }
			set	{ SetValue((int)MenuCategoryFieldIndex.SchoolId, value); }
		}

		/// <summary>The IsDeleted property of the Entity MenuCategory<br/><br/></summary>
		public virtual System.Boolean IsDeleted
		{
			get { return (System.Boolean)GetValue((int)MenuCategoryFieldIndex.IsDeleted, true); }
			set	{ SetValue((int)MenuCategoryFieldIndex.IsDeleted, value); }
		}

		/// <summary>The Dlu property of the Entity MenuCategory<br/><br/></summary>
		public virtual System.DateTime Dlu
		{
			get { return (System.DateTime)GetValue((int)MenuCategoryFieldIndex.Dlu, true); }
			set	{ SetValue((int)MenuCategoryFieldIndex.Dlu, value); }
		}

		/// <summary>The Ulu property of the Entity MenuCategory<br/><br/></summary>
		public virtual System.String Ulu
		{
			get { return (System.String)GetValue((int)MenuCategoryFieldIndex.Ulu, true); }
			set	{ SetValue((int)MenuCategoryFieldIndex.Ulu, value); }
		}

		/// <summary>The ShopId property of the Entity MenuCategory<br/><br/></summary>
		public virtual System.Int32 ShopId
		{
			get { return (System.Int32)GetValue((int)MenuCategoryFieldIndex.ShopId, true); }
			set	{ SetValue((int)MenuCategoryFieldIndex.ShopId, value); }
		}

		/// <summary>The AcctAdjFee property of the Entity MenuCategory<br/><br/></summary>
		public virtual System.Decimal AcctAdjFee
		{
			get { return (System.Decimal)GetValue((int)MenuCategoryFieldIndex.AcctAdjFee, true); }
			set	{ SetValue((int)MenuCategoryFieldIndex.AcctAdjFee, value); }
		}

		/// <summary>The PreOrderDays property of the Entity MenuCategory<br/><br/></summary>
		public virtual Nullable<System.Int32> PreOrderDays
		{
			// PreOrderDays is the only getter that passes false, and its type is nullable, so a
			// database null can come back as null instead of a type default.
			get { return (Nullable<System.Int32>)GetValue((int)MenuCategoryFieldIndex.PreOrderDays, false); }
			set	{ SetValue((int)MenuCategoryFieldIndex.PreOrderDays, value); }
		}

		/// <summary>The SchoolGlaccNumber property of the Entity MenuCategory<br/><br/></summary>
		public virtual System.String SchoolGlaccNumber
		{
			get { return (System.String)GetValue((int)MenuCategoryFieldIndex.SchoolGlaccNumber, true); }
			set	{ SetValue((int)MenuCategoryFieldIndex.SchoolGlaccNumber, value); }
		}

		/// <summary>Represents the navigator which is mapped onto the association 'MenuCategory.MenuItem - MenuItem.MenuCategory (m:1)'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(MenuItemEntity))]
		public virtual EllaLio.HelperClasses.EntityCollection<MenuItemEntity> MenuItem
		{
			get
			{
				if(_menuItem == null)
				{
					// This collection is created on first access, so reading the property never
					// returns null. SetContainingEntityInfo links items back to this entity
					// through their "MenuCategory" member.
					_menuItem = new EllaLio.HelperClasses.EntityCollection<MenuItemEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MenuItemEntityFactory)));
					_menuItem.SetContainingEntityInfo(this, "MenuCategory");
				}
				return _menuItem;
			}
		}

		/// <summary>Represents the navigator which is mapped onto the association 'MenuCategory.MenuSubCategory - MenuSubCategory.MenuCategory (m:1)'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(MenuSubCategoryEntity))]
		public virtual EllaLio.HelperClasses.EntityCollection<MenuSubCategoryEntity> MenuSubCategory
		{
			get
			{
				if(_menuSubCategory == null)
				{
					// This is created lazily like MenuItem and tied back through the
					// "MenuCategory" member of each subcategory.
					_menuSubCategory = new EllaLio.HelperClasses.EntityCollection<MenuSubCategoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MenuSubCategoryEntityFactory)));
					_menuSubCategory.SetContainingEntityInfo(this, "MenuCategory");
				}
				return _menuSubCategory;
			}
		}

		/// <summary>Represents the m:n relation between MenuCategory and FoodHealthCategory, with MenuCategory at the source side. The relation is established through entityset 'MenuItem'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(FoodHealthCategoryEntity))]
		public virtual EllaLio.HelperClasses.EntityCollection<FoodHealthCategoryEntity> FoodHealthCategoryCollectionViaMenuItem
		{
			get
			{
				if(_foodHealthCategoryCollectionViaMenuItem == null)
				{
					// This is created lazily and read-only from the start, with no
					// containing-entity link because it is reached through MenuItem.
					_foodHealthCategoryCollectionViaMenuItem = new EllaLio.HelperClasses.EntityCollection<FoodHealthCategoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FoodHealthCategoryEntityFactory)));
					_foodHealthCategoryCollectionViaMenuItem.IsReadOnly = true;
				}
				return _foodHealthCategoryCollectionViaMenuItem;
			}
		}

		/// <summary>Represents the navigator which is mapped onto the association 'MenuCategory.MenuTab - MenuTab.MenuCategory (m:1)'</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual MenuTabEntity MenuTab
		{
			get
			{
				return _menuTab;
			}
			set
			{
				// While deserializing, the tab is wired up locally only. The other side is
				// restored from the same stream, so no call is made on the tab.
				if(base.IsDeserializing)
				{
					this.SetupSyncMenuTab(value);
				}
				else
				{
					// Outside deserialization the change is routed through the MenuTab entity and
					// not through this field. Setting null only has an effect when a tab is
					// currently held.
					if(value==null)
					{
						if(_menuTab != null)
						{
							_menuTab.UnsetRelatedEntity(this, "MenuCategory");
						}
					}
					else
					{
						// This skips the call when the same tab is assigned again, so the tab is
						// not re-linked to this entity.
						if(_menuTab!=value)
						{
							value.SetRelatedEntity(this, "MenuCategory");
						}
					}
				}
			}
		}
	
		/// <summary>Gets the InheritanceHierarchyType value of this element. If this element is the root of the hierarchy it is supporting, it returns TargetPerEntityHierarchy if it has subtypes. If this element is in a hierarchy but isn't the root, it returns the hierarchytype of the root element of the hierarchy. If the element isn't in an hierarchy, it returns None.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			// This entity is in no inheritance hierarchy.
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}
	
		#region Custom Entity code

		#endregion

		#region Custom Class Code

		#endregion


		#region Included Code
		#endregion
		
		/// <summary>The LLBLGenProIsSubType property is used to signal to outside parties (e.g. the UnitOfWork class) that this entity instance is actually a subtype in a hierarchy. </summary>
		protected override bool LLBLGenProIsSubType
		{
			// This entity is never reported as a subtype.
			get { return false;}
		}
		
		/// <summary>Gets the value of the LLBLGen Pro runtime library entity type EntityType.MenuCategoryEntity. </summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public override int LLBLGenProEntityTypeValue
		{
			get { return (int)EllaLio.EntityType.MenuCategoryEntity; }
		}
		
		#region Custom Property Hashtables Setup 

		#endregion
	
		/// <summary> Member names of this entity. For every field, relation, collection or member a ENTITYNAME.MemberNames.Membername is created containing
		/// the string name of that member. Using these consts in your code makes refactoring your code a lot easier, for it will be found by VS.NET's Find Reference. </summary>
		public static class MemberNames
		{
			/// <summary>Member name MenuTab</summary>
			public static readonly string MenuTab = "MenuTab";

			/// <summary>Member name MenuItem</summary>
			public static readonly string MenuItem = "MenuItem";

			/// <summary>Member name MenuSubCategory</summary>
			public static readonly string MenuSubCategory = "MenuSubCategory";

			/// <summary>Member name FoodHealthCategoryCollectionViaMenuItem</summary>
			public static readonly string FoodHealthCategoryCollectionViaMenuItem = "FoodHealthCategoryCollectionViaMenuItem";
		}
	}
}
