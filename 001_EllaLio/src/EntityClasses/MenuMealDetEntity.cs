namespace EllaLio.EntityClasses
{
	/// <summary>Entity class which represents the entity 'MenuMealDet'.</summary>
	[System.SerializableAttribute()]
	public partial class MenuMealDetEntity : CommonEntityBase
		, System.Runtime.Serialization.ISerializable
	{
		#region Class Member Declarations
		private MenuItemEntity _menuItem;
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		#endregion

		#region Statics
		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static partial class MemberNames
		{
			/// <summary>Member name MenuItem</summary>
			public static readonly string MenuItem = "MenuItem";
		}
		#endregion
		
		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static MenuMealDetEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>Initializes a new instance of the <see cref="MenuMealDetEntity"/> class.</summary>
		public MenuMealDetEntity():base("MenuMealDetEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <remarks>For framework usage.</remarks>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public MenuMealDetEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields):base("MenuMealDetEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this MenuMealDetEntity</param>
		public MenuMealDetEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("MenuMealDetEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="menuMealDetId">PK value for MenuMealDet which data should be fetched into this MenuMealDet object</param>
		/// <param name="schoolId">PK value for MenuMealDet which data should be fetched into this MenuMealDet object</param>
		public MenuMealDetEntity(System.Int32 menuMealDetId, System.Int32 schoolId):base("MenuMealDetEntity")
		{
			InitClassEmpty(null, CreateFields());
			this.MenuMealDetId = menuMealDetId;
			this.SchoolId = schoolId;
		}

		/// <summary> CTor</summary>
		/// <param name="menuMealDetId">PK value for MenuMealDet which data should be fetched into this MenuMealDet object</param>
		/// <param name="schoolId">PK value for MenuMealDet which data should be fetched into this MenuMealDet object</param>
		/// <param name="validator">The custom validator object for this MenuMealDetEntity</param>
		public MenuMealDetEntity(System.Int32 menuMealDetId, System.Int32 schoolId, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("MenuMealDetEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.MenuMealDetId = menuMealDetId;
			this.SchoolId = schoolId;
		}

		/// <summary> Protected CTor, for (de-)serialization</summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected MenuMealDetEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization == SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				return;
			}
			_menuItem = (MenuItemEntity)info.GetValue("_menuItem", typeof(MenuItemEntity));
			if(_menuItem!=null)
			{
				_menuItem.AfterSave+=new System.EventHandler(OnEntityAfterSave);
			}
			this.FixupDeserialization(EllaLio.HelperClasses.FieldInfoProviderSingleton.GetInstance());
		}

		/// <summary> Performs the desync setup when a FK field changed. This method is called when a new value is set on FK field fieldIndex, which desynchronizes the sync information with related entities linked through that FK field</summary>
		/// <param name="fieldIndex">Index of the FK field.</param>
		protected override void PerformDesyncSetupFKFieldChange(System.Int32 fieldIndex)
		{
			switch((MenuMealDetFieldIndex)fieldIndex)
			{
				case MenuMealDetFieldIndex.MenuItemId:
					DesetupSyncMenuItem(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Returns the IInheritanceInfoProvider instance for this entity</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider GetInheritanceInfoProvider()
		{
			return EllaLio.HelperClasses.InheritanceInfoProviderSingleton.GetInstance();
		}
		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 entity)
		{
			switch(propertyName)
			{
				case "MenuItem":
					this.MenuItem = (MenuItemEntity)entity;
					break;
				default:
					break;
			}
		}
		/// <summary> Gets the relations this entity has for a field. If there are no relations for the field, an empty bucket is returned.</summary>
		/// <param name="fieldName">Name of the field to get the relations for</param>
		/// <returns>empty bucket or a bucket with relations. No recursion is performed</returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		/// <summary> Gets the relations this entity has for a field. If there are no relations for the field, an empty bucket is returned.</summary>
		/// <param name="fieldName">Name of the field to get the relations for</param>
		/// <returns>empty bucket or a bucket with relations. No recursion is performed</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				case "MenuItem":
					toReturn.Add(Relations.MenuItemEntityUsingMenuItemId);
					break;
				default:
					break;
			} //switch
			
			return toReturn;
		}
		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>True if the relation is a single sided / one way relation, false otherwise</returns>
		/// <remarks>Used by prefetch path logic.</remarks>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					break;
			}
			return base.CheckOneWayRelations(propertyName);
		}
		/// <summary>Hooks up the related entity to this entity for the field and related entity specified.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the related entity, which equals the field name into which it is mapped</param>
		/// <remarks>For internal use only. When you use this method it's very likely that you are manipulating an internal state value. Use with care.<br/>
		/// Used by prefetch path logic.</remarks>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void SetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "MenuItem":
					SetupSyncMenuItem(relatedEntity);
					break;
				default:
					break;
			}
		}
		/// <summary>Unhooks the related entity from this entity for the field and related entity specified.</summary>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the relatedEntity that this entity has been unset. If false, the caller has to take care of notifying the related entity of this unset action.</param>
		/// <param name="relatedEntity">Entity to unset as a related entity, which equals the field name into which it is mapped</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <remarks>For internal use only. When you use this method it's very likely that you are manipulating an internal state value. Use with care.</remarks>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "MenuItem":
					DesetupSyncMenuItem(false, true);
					break;
				default:
					break;
			}
		}
		/// <summary>Gets a list of all entities this entity has a depending relationship with.</summary>
		/// <returns>List with entities this entity has a depending relationship with.</returns>
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}
		/// <summary>Gets a list of all entities this entity has a dependent relationship with.</summary>
		/// <returns>List with entities this entity has a dependent relationship with.</returns>
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			if(_menuItem!=null)
			{
				toReturn.Add(_menuItem);
			}
			return toReturn;
		}
		/// <summary>Gets a list of all EntityCollections this entity has.</summary>
		/// <returns>List with EntityCollections this entity has.</returns>
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			return toReturn;
		}
		 
#if !CF
		/// <summary>Implementation of the GetObjectData function of the ISerializable interface</summary>
		/// <remarks>Used by the .NET Framework itself during serialization</remarks>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				info.AddValue("_menuItem", (!this.MarkedForDeletion?_menuItem:null));
			}
			base.GetObjectData(info, context);
		}
#endif



		/// <summary> Tests if the original value of the field with fieldIndex is NULL</summary>
		/// <param name="fieldIndex">Index of the field to test if it's null</param>
		/// <returns>true if the original field value is NULL, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(MenuMealDetFieldIndex fieldIndex)
		{
			return (base.Fields[(int)fieldIndex].IsNull);
		}
		
		/// <summary> Tests if the current value of the field with fieldIndex is NULL</summary>
		/// <param name="fieldIndex">Index of the field to test if it's null</param>
		/// <returns>true if the current field value is NULL, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(MenuMealDetFieldIndex fieldIndex)
		{
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}


		/// <summary>Gets all relations of this entity, including related entities.</summary>
		/// <returns>List with all relations of this entity</returns>
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new EllaLio.RelationClasses.MenuMealDetRelations().GetAllRelations();
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoMenuItem()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(EllaLio.HelperClasses.MenuItemFields.MenuItemId == MenuItemId);
			return bucket;
		}

		/// <summary>Creates entity fields object for MenuMealDetEntity</summary>
		protected virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateFields()
		{
			return EllaLio.FactoryClasses.EntityFieldsFactory.CreateEntityFieldsObject(EllaLio.EntityType.MenuMealDetEntity);
		}
		
		/// <summary>Creates a new TypeDefaultValue instance</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new EllaLio.HelperClasses.TypeDefaultValue();
		}

		/// <summary>Creates the entity factory for this type.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.MenuMealDetEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections queue, recursively.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has populated member entity collections.</summary>
		/// <returns>true if this entity has populated member entity collections; otherwise, <c>false</c>.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Creates the member entity collections queue, recursively</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets the related data for this entity. If the entity has a 1:1 relation, the propertyname will be the singular name of the related entity, otherwise the plural name. Subentities with 1:1 relation will get the singular name of the entity as prefix.</summary>
		public override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			System.Collections.Generic.Dictionary<string, object> toReturn = new System.Collections.Generic.Dictionary<string, object>();
			toReturn.Add("MenuItem", _menuItem);
			return toReturn;
		}


		/// <summary>Adds the internals to context.</summary>
		protected override void AddInternalsToContext()
		{
			if(_menuItem!=null)
			{
				_menuItem.ActiveContext = base.ActiveContext;
			}
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this MenuMealDetEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields;
			this.IsNew = true;
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}
		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			_menuItem = null;
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary>Sets up custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MenuMealDetId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MenuItemId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MealId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Qty", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SchoolId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsDeleted", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Dlu", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Ulu", fieldHashtable);
		}
		
		/// <summary>Removes the sync logic for member _menuItem</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncMenuItem(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _menuItem, new System.ComponentModel.PropertyChangedEventHandler( OnMenuItemPropertyChanged ), "MenuItem", Relations.MenuItemEntityUsingMenuItemId, true, signalRelatedEntity, "MenuMealDet", resetFKFields, new int[] { (int)MenuMealDetFieldIndex.MenuItemId } );
			_menuItem = null;
		}


		/// <summary>Sets the sync logic for member _menuItem</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncMenuItem(SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 relatedEntity)
		{
			if(_menuItem!=relatedEntity)
			{
				DesetupSyncMenuItem(true, true);
				_menuItem = (MenuItemEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _menuItem, new System.ComponentModel.PropertyChangedEventHandler( OnMenuItemPropertyChanged ), "MenuItem", Relations.MenuItemEntityUsingMenuItemId, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property changed events of related entities and cascades the events to interested parties in this entity.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments</param>
		private void OnMenuItemPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static EllaLio.RelationClasses.MenuMealDetRelations Relations
		{
			get { return new EllaLio.RelationClasses.MenuMealDetRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'MenuItem' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathMenuItem
		{
			get
			{
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EllaLio.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.MenuItemEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("MenuItem")[0], (int)EllaLio.EntityType.MenuMealDetEntity, (int)EllaLio.EntityType.MenuItemEntity, 0, null, null, null, null, "MenuItem", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary> The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs.</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary> The custom properties for the fields of the type of this entity instance.</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary> The MenuMealDetId property of the Entity MenuMealDet</summary>
		public virtual System.Int32 MenuMealDetId
		{
			get { return (System.Int32)GetValue((int)MenuMealDetFieldIndex.MenuMealDetId, true); }
			set	{ SetValue((int)MenuMealDetFieldIndex.MenuMealDetId, value); }
		}

		/// <summary> The MenuItemId property of the Entity MenuMealDet</summary>
		public virtual System.Int32 MenuItemId
		{
			get { return (System.Int32)GetValue((int)MenuMealDetFieldIndex.MenuItemId, true); }
			set	{ SetValue((int)MenuMealDetFieldIndex.MenuItemId, value); }
		}

		/// <summary> The MealId property of the Entity MenuMealDet</summary>
		public virtual System.Int32 MealId
		{
			get { return (System.Int32)GetValue((int)MenuMealDetFieldIndex.MealId, true); }
			set	{ SetValue((int)MenuMealDetFieldIndex.MealId, value); }
		}

		/// <summary> The Qty property of the Entity MenuMealDet</summary>
		public virtual System.Byte Qty
		{
			get { return (System.Byte)GetValue((int)MenuMealDetFieldIndex.Qty, true); }
			set	{ SetValue((int)MenuMealDetFieldIndex.Qty, value); }
		}

		/// <summary> The SchoolId property of the Entity MenuMealDet</summary>
		public virtual System.Int32 SchoolId
		{
			get { return (System.Int32)GetValue((int)MenuMealDetFieldIndex.SchoolId, true); }
			set	{ SetValue((int)MenuMealDetFieldIndex.SchoolId, value); }
		}

		/// <summary> The IsDeleted property of the Entity MenuMealDet</summary>
		public virtual System.Boolean IsDeleted
		{
			get { return (System.Boolean)GetValue((int)MenuMealDetFieldIndex.IsDeleted, true); }
			set	{ SetValue((int)MenuMealDetFieldIndex.IsDeleted, value); }
		}

		/// <summary> The Dlu property of the Entity MenuMealDet</summary>
		public virtual System.DateTime Dlu
		{
			get { return (System.DateTime)GetValue((int)MenuMealDetFieldIndex.Dlu, true); }
			set	{ SetValue((int)MenuMealDetFieldIndex.Dlu, value); }
		}

		/// <summary> The Ulu property of the Entity MenuMealDet</summary>
		public virtual System.String Ulu
		{
			get { return (System.String)GetValue((int)MenuMealDetFieldIndex.Ulu, true); }
			set	{ SetValue((int)MenuMealDetFieldIndex.Ulu, value); }
		}

		/// <summary> Gets / sets related entity of type 'MenuItemEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual MenuItemEntity MenuItem
		{
			get { return _menuItem; }
			set
			{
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
							_menuItem.UnsetRelatedEntity(this, "MenuMealDet");
						}
					}
					else
					{
						if(_menuItem!=value)
						{
							((SD.LLBLGen.Pro.ORMSupportClasses.IEntity2)value).SetRelatedEntity(this, "MenuMealDet");
						}
					}
				}
			}
		}

		/// <summary> Gets the type of the hierarchy this entity is in.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}

		/// <summary> Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the EllaLio.EntityType enum value for this entity.</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public override int LLBLGenProEntityTypeValue
		{
			get { return (int)EllaLio.EntityType.MenuMealDetEntity; }
		}
		#endregion

		#region Included Code

		#endregion
	}
}
