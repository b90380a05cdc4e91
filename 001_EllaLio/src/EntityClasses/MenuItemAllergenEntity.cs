namespace EllaLio.EntityClasses {
	using System;
	using System.ComponentModel;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using System.Collections;
	using System.Collections.Generic;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	/// <summary>
	/// Entity class which represents the entity 'MenuItemAllergen'.<br/><br/></summary>
	[Serializable()]
	public class MenuItemAllergenEntity : CommonEntityBase, ISerializable
	{
		#region Statics

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>ctor</summary>
		static MenuItemAllergenEntity()
		{
			SetupCustomPropertyHashtables();
		}

		#endregion

		#region Class Member Declarations
		private AllergenEntity _allergen;
		private MenuItemEntity _menuItem;
		#endregion

		/// <summary> CTor</summary>
		public MenuItemAllergenEntity() : base("MenuItemAllergenEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity. Will be injected into the Fields property.</param>
		/// <remarks> Used by relation sub-type factories, to produce entity instances with an injected fields object.</remarks>
		public MenuItemAllergenEntity(IEntityFields2 fields) : base("MenuItemAllergenEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this MenuItemAllergenEntity</param>
		public MenuItemAllergenEntity(IValidator validator) : base("MenuItemAllergenEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="menuItemAllergenId">PK value for MenuItemAllergen which data should be fetched into this MenuItemAllergen object</param>
		public MenuItemAllergenEntity(System.Int32 menuItemAllergenId) : base("MenuItemAllergenEntity")
		{
			InitClassEmpty(null, CreateFields());
			this.MenuItemAllergenId = menuItemAllergenId;
		}

		/// <summary> CTor</summary>
		/// <param name="menuItemAllergenId">PK value for MenuItemAllergen which data should be fetched into this MenuItemAllergen object</param>
		/// <param name="validator">The custom validator object for this MenuItemAllergenEntity</param>
		public MenuItemAllergenEntity(System.Int32 menuItemAllergenId, IValidator validator) : base("MenuItemAllergenEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.MenuItemAllergenId = menuItemAllergenId;
		}

		/// <summary>Constructor which is used for de-serialization.</summary>
		/// <param name="info">Serialization info</param>
		/// <param name="context">Serialization context</param>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		protected MenuItemAllergenEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Related entities are read back only when the serializer ran in the non-Fast mode,
			// mirroring GetObjectData, which writes them only in that mode. Under Fast
			// optimization the base constructor restores the fields alone and the related
			// references stay null.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._allergen = (AllergenEntity)info.GetValue("_allergen", typeof(AllergenEntity));
				if(this._allergen!=null)
				{
					// The AfterSave subscription is not serialized, so it has to be re-attached
					// here. Without it, saving the deserialized related entity would not reach
					// this entity.
					this._allergen.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._menuItem = (MenuItemEntity)info.GetValue("_menuItem", typeof(MenuItemEntity));
				if(this._menuItem!=null)
				{
					this._menuItem.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				
				// Fixup runs last, after both related references are restored, so the base class
				// can reconcile the fields with the references it now holds.
				base.FixupDeserialization(EllaLio.HelperClasses.FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field changes value.</summary>
		/// <param name="fieldIndex">Index of the field which had its value changed</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			// A changed FK value means the attached related object no longer matches the key, so
			// only that side is detached. Passing resetFKFields false keeps the value just
			// assigned instead of clearing it.
			switch((MenuItemAllergenFieldIndex)fieldIndex)
			{
				case MenuItemAllergenFieldIndex.MenuItemId:
					// Changing MenuItemId drops the cached MenuItem and signals it to remove this
					// entity from its side. AllergenId and Allergen are left untouched.
					DesetupSyncMenuItem(true, false);
					break;
				case MenuItemAllergenFieldIndex.AllergenId:
					DesetupSyncAllergen(true, false);
					break;
				default:
					// The primary key and any field not listed here fall through to the base
					// handling.
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Returns an instance of the InheritanceInfoProvider singleton, which has inheritance info for all
		/// entity types inside this project, and which is used for (de)serialization.</summary>
		/// <returns>Instance of IInheritanceInfoProvider implementing object with all inheritance info inside it, for
		/// the project this entity resides in</returns>
		protected override IInheritanceInfoProvider GetInheritanceInfoProvider()
		{
			return EllaLio.HelperClasses.InheritanceInfoProviderSingleton.GetInstance();
		}

		/// <summary>
		/// Unknown property names are ignored and never throw. The cast throws if the entity passed
		/// in does not have the type the name implies.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				case "Allergen":
					this.Allergen = (AllergenEntity)entity;
					break;
				case "MenuItem":
					this.MenuItem = (MenuItemEntity)entity;
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets the relations of this entity with a particular fieldname. Used by DataBinding enabled clients.</summary>
		/// <param name="fieldName">Name of the field mapped onto a property for which the relation objects have to be obtained</param>
		/// <returns>the relations for this field</returns>
		public override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity with a particular fieldname. Used by DataBinding enabled clients.</summary>
		/// <param name="fieldName">Name of the field mapped onto a property for which the relation objects have to be obtained</param>
		/// <returns>the relations for this field</returns>
		public static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name yields an empty collection, not null, so callers can always
			// index or enumerate the result.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Allergen":
					toReturn.Add(Relations.AllergenEntityUsingAllergenId);
					break;
				case "MenuItem":
					toReturn.Add(Relations.MenuItemEntityUsingMenuItemId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it 
		/// Checks if the relation is a single sided relation</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check, or null to check if it's a single sided relation</param>
		/// <returns>true if it's a single sided relation, false otherwise</returns>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity declares no one-way relations, so the counter stays 0. The null case
			// therefore always defers to the base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					if(numberOfOneWayRelations > 0)
					{
						return true;
					}
					else
					{
						return base.CheckOneWayRelations(null);
					}
			}

			return base.CheckOneWayRelations(propertyName);
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the propertyname specified is allowed for setting this property in this entity
		/// it will call the method with the specific name. For example, if propertyname is "Customer" (which is the name of a property in this entity), this method will try
		/// to execute the method: SetRelatedCustomer(relatedEntity);. The save synchronous state of the current object will not influence the behavior of this method.
		/// Implementation for IEntity2 interface.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of field mapped onto the relation for which the related entity has to be set</param>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Allergen":
					SetupSyncAllergen(relatedEntity);
					break;
				case "MenuItem":
					SetupSyncMenuItem(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property. If the propertyname specified is allowed for unsetting this property in this entity
		/// it will call the method with the specific name. For example, if propertyname is "Customer" (which is the name of a property in this entity), this method will try
		/// to execute the method: DesetupSyncCustomer(false, true); Used internally by generated code. The save synchronous state of the current object will not influence the behavior of this method.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of field mapped onto the relation for which to unset the related entity</param>
		/// <param name="signalRelatedEntityManyToOne">Indicates if the entity related to this entity has to clear the fk fields as well</param>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Allergen":
					// The related side started the unset, so it is not signalled back (false). The
					// FK field is reset (true), so AllergenId no longer points at the detached
					// allergen.
					DesetupSyncAllergen(false, true);
					break;
				case "MenuItem":
					DesetupSyncMenuItem(false, true);
					break;
				default:
					break;
			}
		}


		/// <summary>Gets a list of all directly related entities, which depend on this entity to be saved, i.e. those entities where this entity is the PK side 
		/// of the relation.</summary>
		/// <returns>List with all directly related entities depending on this entity.</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// This entity is only ever the FK side of its relations, so no related entity depends
			// on it being saved first.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary>Gets a list of all directly related entities, which this entity depends on, i.e. those entities where this entity is the FK side 
		/// of the relation.</summary>
		/// <returns>List with all directly related entities this entity depends on.</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			// Both related entities hold the PK side, so each one present has to be saved before
			// this entity can get valid FK values. A null side is skipped, and the list may be
			// empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(this._allergen!=null)
			{
				toReturn.Add(this._allergen);
			}
			if(this._menuItem!=null)
			{
				toReturn.Add(this._menuItem);
			}
			return toReturn;
		}


		/// <summary>Gets a list of all entity collections stored as member variables in this entity. </summary>
		/// <returns></returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">Serialization info</param>
		/// <param name="context">Serialization context</param>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes null references, so a deleted link row
				// does not carry its related graph along.
				info.AddValue("_allergen", (!this.MarkedForDeletion?_allergen:null));
				info.AddValue("_menuItem", (!this.MarkedForDeletion?_menuItem:null));
			}
			// The base call always runs, even in Fast mode, so the fields themselves are
			// serialized in every mode.
			base.GetObjectData(info, context);
		}

		/// <summary>Returns true if the original value for the field with the fieldIndex passed in, read from the persistent storage was NULL, false otherwise.</summary>
		/// <param name="fieldIndex">FieldIndex of the field to test if that field was NULL in the persistent storage</param>
		/// <returns>true if the field with the passed in index was NULL in the persistent storage, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(MenuItemAllergenFieldIndex fieldIndex)
		{
			// This reads the null flag the field holds from the fetched data, not the current
			// value. A value set after the fetch does not change the result.
			return this.Fields[(int)fieldIndex].IsNull;
		}
		
		/// <summary>Returns true if the current value for the field with the fieldIndex passed in represents null/not defined, false otherwise.</summary>
		/// <param name="fieldIndex">FieldIndex of the field to test if its currentvalue is null/undefined</param>
		/// <returns>true if the field's value isn't defined yet, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(MenuItemAllergenFieldIndex fieldIndex)
		{
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has.</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new EllaLio.RelationClasses.MenuItemAllergenRelations().GetAllRelations();
		}

		/// <summary>Gets all related data objects of this entity. The entities are stored in a dictionary where the key is the name of the property pointing to the entity.
		/// This dictionary can contain entities which aren't connected anymore and is meant for internal use only.</summary>
		/// <returns>Dictionary with the related data objects of this entity. Use for internal calls only.</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// Both keys are always present, even when the reference is null or no longer matches
			// the FK values.
			toReturn.Add("Allergen", this._allergen);
			toReturn.Add("MenuItem", this._menuItem);
			return toReturn;
		}

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{	
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Each field gets its own empty dictionary, so a lookup by field name finds an entry
			// instead of throwing KeyNotFoundException.
			_fieldsCustomProperties.Add("MenuItemAllergenId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MenuItemId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AllergenId", fieldHashtable);
		}
		#endregion
		#region Class Property Declarations
		
		/// <summary>Returns the RelationCollection for the relations with this entity</summary>
		public static EllaLio.RelationClasses.MenuItemAllergenRelations Relations
		{
			// Each get returns a new relations object. Callers must not rely on reference equality
			// between two reads.
			get { return new EllaLio.RelationClasses.MenuItemAllergenRelations();}
		}
		
		/// <summary>Gets the hashtable with custom properties for this entity-type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get {  return _customProperties;}
		}

		/// <summary>Returns a prefetch path element which can be used to eager fetch the related entity(ies) using an EntityCollection. Create this path element
		/// and add it to the EntityCollection prefetch path to eager fetch the entity related to this entity through the relation MenuItemAllergen.Allergen - Allergen.MenuItemAllergen</summary>
		public static IPrefetchPathElement2 PrefetchPathAllergen
		{
			get
			{
				// Index [0] is valid only because GetRelationsForField always adds exactly one
				// relation for "Allergen". Renaming that case would make this throw.
				return new PrefetchPathElement2(new EllaLio.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.AllergenEntityFactory))), (IEntityRelation)GetRelationsForField("Allergen")[0], (int)EllaLio.EntityType.MenuItemAllergenEntity, (int)EllaLio.EntityType.AllergenEntity, 0, null, null, null, null, "Allergen", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		
		/// <summary>Returns a prefetch path element which can be used to eager fetch the related entity(ies) using an EntityCollection. Create this path element
		/// and add it to the EntityCollection prefetch path to eager fetch the entity related to this entity through the relation MenuItemAllergen.MenuItem - MenuItem.MenuItemAllergen</summary>
		public static IPrefetchPathElement2 PrefetchPathMenuItem
		{
			get
			{
				// As with PrefetchPathAllergen, this relies on "MenuItem" mapping to exactly one
				// relation in GetRelationsForField.
				return new PrefetchPathElement2(new EllaLio.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.MenuItemEntityFactory))), (IEntityRelation)GetRelationsForField("MenuItem")[0], (int)EllaLio.EntityType.MenuItemAllergenEntity, (int)EllaLio.EntityType.MenuItemEntity, 0, null, null, null, null, "MenuItem", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		
		/// <summary>Gets the custom properties for this entity type</summary>
		/// <remarks>Mainly for designer support</remarks>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }
		
		/// <summary>
		/// Gets the hashtable with the field custom properties, one hashtable per field, for this entity type.
		/// </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get {  return _fieldsCustomProperties;}
		}
		/// <summary>Gets the field custom properties for this entity type</summary>
		/// <remarks>Mainly for designer support</remarks>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }
		/// <summary>The MenuItemAllergenId property of the Entity MenuItemAllergen<br/><br/></summary>
		public virtual System.Int32 MenuItemAllergenId
		{
			// The cast to Int32 is unboxed directly, so a field holding a value of another type
			// would throw InvalidCastException.
			get { return (System.Int32)GetValue((int)MenuItemAllergenFieldIndex.MenuItemAllergenId, true); }
			set	{ SetValue((int)MenuItemAllergenFieldIndex.MenuItemAllergenId, value); }
		}
		/// <summary>The MenuItemId property of the Entity MenuItemAllergen<br/><br/></summary>
		public virtual System.Int32 MenuItemId
		{
			get { return (System.Int32)GetValue((int)MenuItemAllergenFieldIndex.MenuItemId, true); }
			set	{ SetValue((int)MenuItemAllergenFieldIndex.MenuItemId, value); }
		}
		/// <summary>The AllergenId property of the Entity MenuItemAllergen<br/><br/></summary>
		public virtual System.Int32 AllergenId
		{
			get { return (System.Int32)GetValue((int)MenuItemAllergenFieldIndex.AllergenId, true); }
			set	{ SetValue((int)MenuItemAllergenFieldIndex.AllergenId, value); }
		}

		/// <summary>Gets / sets related entity of type 'AllergenEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[Browsable(false)]
		public virtual AllergenEntity Allergen
		{
			get { return _allergen; }
			set
			{
				// During deserialization the sync is wired directly, without calling into the
				// other entity, because that side is still being rebuilt.
				if(this.IsDeserializing)
				{
					SetupSyncAllergen(value);
				}
				else
				{
					// Setting null only acts when an allergen is attached. It asks that allergen
					// to unset this entity, which then runs UnsetRelatedEntity back here.
					if(value==null)
					{
						if(_allergen != null)
						{
							_allergen.UnsetRelatedEntity(this, "MenuItemAllergen");
						}
					}
					else
					{
						// Assigning the same instance again does nothing. A different instance is
						// told to set this entity, and that call comes back through
						// SetRelatedEntity into SetupSyncAllergen.
						if(_allergen!=value)
						{
							((IEntity2)value).SetRelatedEntity(this, "MenuItemAllergen");
						}
					}
				}
			}
		}
		
		/// <summary>Gets / sets related entity of type 'MenuItemEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[Browsable(false)]
		public virtual MenuItemEntity MenuItem
		{
			get { return _menuItem; }
			set
			{
				// MenuItem follows the same rules as Allergen: a direct sync while deserializing,
				// and otherwise the other entity drives the change through SetRelatedEntity or
				// UnsetRelatedEntity.
				if(this.IsDeserializing)
				{
					SetupSyncMenuItem(value);
				}
				else
				{
					if(value==null)
					{
						if(_menuItem != null)
						{
							_menuItem.UnsetRelatedEntity(this, "MenuItemAllergen");
						}
					}
					else
					{
						if(_menuItem!=value)
						{
							((IEntity2)value).SetRelatedEntity(this, "MenuItemAllergen");
						}
					}
				}
			}
		}



		/// <summary>Gets the inheritance hierarchy type of this entity's current inheritance path</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary>Gets a value indicating if the current instance is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Gets the type of the entity at the end of the current inheritance path</summary>
		[Browsable(false), XmlIgnore]
		public override int LLBLGenProEntityTypeValue { get { return (int)EllaLio.EntityType.MenuItemAllergenEntity; } }


		#endregion
		


		/// <summary>Creates a new IRelationPredicateBucket object which contains the filter to fetch the related entity of type 'AllergenEntity'.</summary>
		/// <returns>Filter bucket for the related entity of type 'AllergenEntity'.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoAllergen()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses the current AllergenId, not the attached Allergen object. If that
			// object is out of sync, the filter still matches the key value.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EllaLio.HelperClasses.AllergenFields.AllergenId, null, ComparisonOperator.Equal, this.AllergenId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the filter to fetch the related entity of type 'MenuItemEntity'.</summary>
		/// <returns>Filter bucket for the related entity of type 'MenuItemEntity'.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoMenuItem()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses the current MenuItemId value, whether or not a MenuItem object is
			// attached.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EllaLio.HelperClasses.MenuItemFields.MenuItemId, null, ComparisonOperator.Equal, this.MenuItemId));
			return bucket;
		}

		/// <summary>Creates a new IEntityFields2 object which is prepared for this entity-type.</summary>
		/// <returns>ready IEntityFields2 instance</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			return EllaLio.FactoryClasses.EntityFieldsFactory.CreateEntityFieldsObject(EllaLio.EntityType.MenuItemAllergenEntity);
		}

		/// <summary>Creates a new Typed Default Value Provider instance which is prepared for this entity-type.</summary>
		/// <returns>ready instance</returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new EllaLio.HelperClasses.TypeDefaultValue();
		}

		/// <summary>Creates a new entity factory instance for instantiating new entities of this type.</summary>
		/// <returns>ready instance</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.MenuItemAllergenEntityFactory));
		}

				
		#region Custom Entity Member Code region

		#region Custom IEntity2 Member Code
		/// <summary>Adds the member collections of this entity to the queue passed in. </summary>
		/// <param name="collectionsQueue">The queue containing all the collections to fetch.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the actual member entity collections, stored in the collectionQueue in this entity, keyed on the type of the collection. Using
		/// the key might not result in a type safe retrieval of the entity collections. </summary>
		/// <param name="collectionsQueue">Queue with the collection to look in and to obtain the result from</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has populated member entity collections</summary>
		/// <returns>true if there are populated collections</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates a queue with the member entity collections. If no collections are available and createIfNecessary is set to true, the collections
		/// are created. If the collections are present but empty and createIfNecessary is set to true, all empty collections will also be created.</summary>
		/// <param name="collectionsQueue">The queue to put the requested entity collections in.</param>
		/// <param name="requiredQueue">Queue with booleans which indicate which entity collections within collectionsQueue are required.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		#endregion


		#region Custom Methods

		/// <summary>Adds internal members to the passed in context</summary>
		protected override void AddInternalsToContext()
		{
			// Related entities join the same context as this entity, so objects loaded through
			// them resolve against that context.
			if(this._allergen!=null)
			{
				this._allergen.ActiveContext = this.ActiveContext;
			}
			if(this._menuItem!=null)
			{
				this._menuItem.ActiveContext = this.ActiveContext;
			}
		}
		#endregion

		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			this._allergen = null;
			this._menuItem = null;

			// Dependency injection runs after the references are cleared and before the completion
			// hook, so injected members are never overwritten by this reset.
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}

		private void DesetupSyncAllergen(bool signalRelatedEntity, bool resetFKFields)
		{
			// Detaching unhooks the property-changed handler and optionally signals the allergen
			// and clears AllergenId. The field is nulled after the base call, which still needs
			// the old reference to unhook it.
			base.PerformDesetupSyncRelatedEntity( _allergen, new PropertyChangedEventHandler( OnAllergenPropertyChanged ), "Allergen", Relations.AllergenEntityUsingAllergenId, true, signalRelatedEntity, "MenuItemAllergen", resetFKFields, new int[] { (int)MenuItemAllergenFieldIndex.AllergenId } );		
			_allergen = null;
		}
		
		private void SetupSyncAllergen(IEntity2 relatedEntity)
		{
			// Re-setting the same instance is a no-op. Without this check, the old link would be
			// torn down and its FK reset before the same link is attached again.
			if(_allergen!=relatedEntity)
			{		
				// The old allergen is signalled and AllergenId is reset first. The reference is
				// then replaced and the new link set up, which syncs AllergenId to the new
				// allergen's key.
				DesetupSyncAllergen(true, true);
				_allergen = (AllergenEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _allergen, new PropertyChangedEventHandler( OnAllergenPropertyChanged ), "Allergen", Relations.AllergenEntityUsingAllergenId, true, new string[] { } );
			}
		}

		private void OnAllergenPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			string propName = e.PropertyName;
			
		}


		private void DesetupSyncMenuItem(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _menuItem, new PropertyChangedEventHandler( OnMenuItemPropertyChanged ), "MenuItem", Relations.MenuItemEntityUsingMenuItemId, true, signalRelatedEntity, "MenuItemAllergen", resetFKFields, new int[] { (int)MenuItemAllergenFieldIndex.MenuItemId } );		
			_menuItem = null;
		}
		
		/// <summary>
		/// The order follows SetupSyncAllergen: detach and reset MenuItemId first, then assign the
		/// new reference and wire it.
		/// </summary>
		private void SetupSyncMenuItem(IEntity2 relatedEntity)
		{
			if(_menuItem!=relatedEntity)
			{		
				DesetupSyncMenuItem(true, true);
				_menuItem = (MenuItemEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _menuItem, new PropertyChangedEventHandler( OnMenuItemPropertyChanged ), "MenuItem", Relations.MenuItemEntityUsingMenuItemId, true, new string[] { } );
			}
		}

		private void OnMenuItemPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			string propName = e.PropertyName;
			
		}
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this MenuItemAllergenEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			// Fields must be set before IsNew and the validator, since later initialization and
			// the hooks read them. The fields are either built by CreateFields or passed in by a
			// factory.
			this.Fields = fields;
			// Every constructor marks the entity as new. Passing a PK to a constructor only
			// assigns the key value and does not fetch anything.
			this.IsNew = true;
			this.Validator = validator;

			InitClassMembers();
			OnInitialized();
		}

		#endregion

		/// <summary>Names of the related entity members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name Allergen</summary>
			public static readonly string Allergen = "Allergen";
			/// <summary>Member name MenuItem</summary>
			public static readonly string MenuItem = "MenuItem";
		}
	}
}
