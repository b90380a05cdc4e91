namespace EllaLio.EntityClasses
{
	/// <summary>Entity class which represents the entity 'MenuStockDet'.<br/><br/></summary>
	[global::System.Serializable]
	public class MenuStockDetEntity : CommonEntityBase, global::System.Runtime.Serialization.ISerializable
	{
		/// <summary>The custom properties for this entity type.</summary>
		private static global::System.Collections.Generic.Dictionary<string, string> _customProperties;
		
		/// <summary>The custom properties for the type of this entity instance.</summary>
		private static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is 
		/// constructed. Is also executed before the static Relations property objects are constructed.</summary>
		static MenuStockDetEntity()
		{
			// This must run before any instance or the Relations property is used. The
			// custom-property getters return these static dictionaries and would yield null until
			// this has run.
			SetupCustomPropertyHashtables();
		}
		
		/// <summary> Initializes a new instance of the <see cref="MenuStockDetEntity"/> class.</summary>
		public MenuStockDetEntity():base("MenuStockDetEntity")
		{
			InitClassEmpty(null, CreateFields());
		}
		/// <summary> Initializes a new instance of the <see cref="MenuStockDetEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public MenuStockDetEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields):base("MenuStockDetEntity")
		{
			InitClassEmpty(null, fields);
		}
		/// <summary> Initializes a new instance of the <see cref="MenuStockDetEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this MenuStockDetEntity</param>
		public MenuStockDetEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("MenuStockDetEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary> Initializes a new instance of the <see cref="MenuStockDetEntity"/> class.</summary>
		/// <param name="menuStockDetId">PK value for MenuStockDet which data should be fetched into this MenuStockDet object</param>
		public MenuStockDetEntity(System.Int32 menuStockDetId):base("MenuStockDetEntity")
		{
			InitClassEmpty(null, CreateFields());
			// The key is assigned after InitClassEmpty has created the fields. Assigning it
			// earlier would write into fields that do not exist yet. This constructor does not
			// load the row; fetching it is left to an adapter.
			this.MenuStockDetId = menuStockDetId;
		}

		/// <summary> Initializes a new instance of the <see cref="MenuStockDetEntity"/> class.</summary>
		/// <param name="menuStockDetId">PK value for MenuStockDet which data should be fetched into this MenuStockDet object</param>
		/// <param name="validator">The custom validator object for this MenuStockDetEntity</param>
		public MenuStockDetEntity(System.Int32 menuStockDetId, global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("MenuStockDetEntity")
		{
			InitClassEmpty(validator, CreateFields());
			// Same order as the constructor above: the fields and the validator are set first, and
			// only then is the key assigned. That way the validator is already present when the
			// key is set.
			this.MenuStockDetId = menuStockDetId;
		}

		/// <summary> Protected constructor, for (de)serialization.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected MenuStockDetEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// Under the Fast serialization optimization the ORM support classes restore field
			// metadata themselves, so the fixup here runs only in the other modes. The entity
			// needs field info from the project-wide provider before it can be used after
			// deserialization.
			if(global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				this.FixupDeserialization(global::EllaLio.HelperClasses.FieldInfoProviderSingleton.GetInstance());
			}
		}


				
		/// <summary>Performs the desync setup when a FK field has been changed. This means that the field has been set and we might
		/// have to update a corresponding entity. This method will do just that; update the entity's corresponding field(s) and/or related
		/// entity is referenced, or remove the entity from a previously referenced entity, if that's the case.</summary>
		/// <param name="fieldIndex">Index of the field which was changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// The cast to the enum is unused. This entity defines no related-entity references to
			// resynchronize, so the work is passed straight to the base class.
			MenuStockDetFieldIndex fieldIndexAsEnum = (MenuStockDetFieldIndex)fieldIndex;
			base.PerformDesyncSetupFKFieldChange(fieldIndex);
		}




		/// <summary> Gets the inheritance info provider instance of the project this entity instance is located in. </summary>
		/// <returns>Inheritance info provider instance of the project this entity instance is located in</returns>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider GetInheritanceInfoProvider()
		{
			return global::EllaLio.HelperClasses.InheritanceInfoProviderSingleton.GetInstance();
		}


		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.
		/// This method looks at the propertyname specified and will call the add or set method for that property.</summary>
		/// <param name="propertyName">Name of the property which has to be set.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 entity)
		{
			// There are no related-entity properties, so every property name falls through and the
			// entity passed in is ignored.
			switch(propertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Gets the relations of this entity, with the field name specified.</summary>
		/// <param name="fieldName">Name of the field of which the entity relations have to be obtained.</param>
		/// <returns>Relations of this entity, using the field name specified.</returns>
		public override global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}


		/// <summary>Gets the relations of this entity, using the fieldname specified.</summary>
		/// <param name="fieldName">Name of field for which the relations have to be obtained</param>
		/// <returns>Relations for the field specified, or an empty set if the field name is unknown</returns>
		public static new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			// No field of this entity has relations, so an empty collection is returned for every
			// name, including unknown ones.
			switch(fieldName)
			{
				default:
					break;

			}	
			return toReturn;
		}


		/// <summary>Returns true if the current object has any of the hierarchical one-way to-1 relations in which it is the referenced entity (that is, it's in the 'from' side),
		/// and the property with the propertyName specified is the FK field of that relation.</summary>
		/// <remarks>Used internally in the entity change tracking mechanism.</remarks>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			if(propertyName==null)
			{
				// With no one-way relations defined, the count is always zero. A null name
				// therefore gives whatever the base class reports for null.
				return (numberOfOneWayRelations>0) || base.CheckOneWayRelations(null);
			}
			return base.CheckOneWayRelations(propertyName);
		}
		
		/// <summary> Sets the entity passed on as the entity to set to the related entity property which corresponds with the fieldname.</summary>
		/// <param name="relatedEntity">Entity to set as related entity</param>
		/// <param name="fieldName">Fieldname which is related to the entity to set as the related entity. Based on this name the corresponding back reference property is set</param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override void SetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 relatedEntity, string fieldName)
		{
			// With no related-entity fields, every name falls through, and setting a related
			// entity has no effect.
			switch(fieldName)
			{
				default:
					break;
			}
		}
		
		/// <summary> Unsets the related entity pointed to by the property indicated by fieldName. Uses IEntity2 versions of the entities, for usage inside
		/// the library (when syncing for example)</summary>
		/// <param name="relatedEntity">Entity to unset</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone reference in the related entity</param>
		/// <param name="fieldName">Name of field mapping onto the debinding</param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// As with SetRelatedEntity, unsetting does nothing for any field name. The signal flag
			// is not consulted.
			switch(fieldName)
			{
				default:
					break;
			}
		}




		
		/// <summary>Creates a list with element instances which are depending on the current instance and so have to be saved after the current instance
		/// is saved, to prevent FK violations.</summary>
		/// <returns>List with depending entities.</returns>
		public override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			// There are no related collections, so nothing has to be saved after this entity. The
			// list is always empty.
			global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn	= new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}
		
		/// <summary>Creates a list with element instances which current instance depends on. It checks dependent entities based on the changes made
		/// in the current entity fields. When such entities are found, they are returned.</summary>
		/// <returns>List with all entities on which the current instance is dependent on.</returns>
		public override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			// No references to other entities exist, so nothing must be saved before this one. The
			// list is always empty.
			global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn	= new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list populated with all the EntityCollections for member fields which reference entity collections. This can Be
		/// the EntityCollection field itself, or the EntityCollection associated to the EntityReference field.</summary>
		/// <returns>Collection with EntityCollection instances.</returns>
		public override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			return toReturn;
		}



		/// <summary> Gets the data of this entity for serialization. Used by GetObjectData in CommonEntityBase</summary>
		/// <param name="info">Serialization info</param>
		/// <param name="context">Serialization context</param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			// This branch is empty: this entity has no related-entity members to write. In every
			// mode it relies entirely on the base class to write the field data.
			if(global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
			}
			// The base class writes the fields and state. Skipping this call would leave a stream
			// that the deserialization constructor cannot read back.
			base.GetObjectData(info, context);
		}

		/// <summary> Tests the original value of the field to see if it is null.</summary>
		public bool TestOriginalFieldValueForNull(MenuStockDetFieldIndex fieldIndex)
		{
			// This reads the IsNull flag of the field object, which reflects the value last
			// fetched from the database. It does not reflect a value set since then.
			return base.Fields[(int)fieldIndex].IsNull;
		}

		/// <summary> Tests the value currently held by the field to see if it is null.</summary>
		public bool TestCurrentFieldValueForNull(MenuStockDetFieldIndex fieldIndex)
		{
			// This looks at the current value, which can differ from the original once a setter
			// has run.
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}


		/// <summary>Gets all relations of the MenuStockDetEntity.</summary>
		/// <returns>A list of all relations of this entity.</returns>
		public override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new EllaLio.RelationClasses.MenuStockDetRelations().GetAllRelations();
		}




		/// <summary> Creates the fields collection for this entity</summary>
		/// <returns>IEntityFields2 with the object[] array of the FieldInfo objects which define these fields.</returns>
		protected virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateFields()
		{
			// This creates a fresh fields object for each call, so every instance gets its own
			// field set.
			return EllaLio.FactoryClasses.EntityFieldsFactory.CreateEntityFieldsObject(global::EllaLio.EntityType.MenuStockDetEntity);
		}


		/// <summary> Creates a new instance of the TypeDefaultValue class.</summary>
		/// <returns>A new instance of the TypeDefaultValue class.</returns>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new EllaLio.HelperClasses.TypeDefaultValue();
		}


		/// <summary> Creates a new instance of the factory related to this entity</summary>
		/// <returns>A new instance of the factory related to this entity</returns>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			// Factories are cached per type, so repeated calls reuse one factory instance.
			return (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2)global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.MenuStockDetEntityFactory));
		}


		/// <summary>Adds the member collections to supplied queue, which is meant to be a todo/to process queue. Used by
		/// GetDependentEntities/GetDependingEntities</summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}


		/// <summary>Gets the member entity collections from queue.</summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}



		/// <summary>Determines whether this entity has populated member entity collections of the types specified.</summary>
		/// <returns>True if the entity has any of the related entity collections populated, otherwise false</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = base.HasPopulatedMemberEntityCollections();
			return toReturn;
		}

		/// <summary>Creates member entity collections queue in the order they have to be saved, according to the relations
		/// this entity type has.</summary>
		/// <param name="collectionsQueue">Queue to contain the entity collections in the order they should be saved.</param>
		/// <param name="requiredQueue">Queue to contain flags which signal whether the entity collection at the same position is required.</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored by name.</summary>
		/// <returns>Dictionary with related data of this element.</returns>
		/// <remarks>This element doesn't have any related data</remarks>
		public override global::System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			return new global::System.Collections.Generic.Dictionary<string, object>();
		}
		
		/// <summary> Adds the internals to the active context.</summary>
		protected override void AddInternalsToContext()
		{

		}

		/// <summary> Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitClassMembersComplete();
		}

		/// <summary> Setup custom property hashtables. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each of the seven mapped fields gets its own empty dictionary, keyed by property
			// name. Dictionary.Add throws on a duplicate key, so every field name may appear only
			// once in this list.
			_customProperties = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>>();
			global::System.Collections.Generic.Dictionary<string, string> fieldHashtable = null;
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MenuStockDetId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MenuItemId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("StockItemId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Qty", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SchoolId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Dlu", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Ulu", fieldHashtable);
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this MenuStockDetEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// The order matters. Fields must be assigned before IsNew and the validator.
			// InitClassMembers and the OnInitialized hook may then read fields that are already in
			// place.
			OnInitializing();
			this.Fields = fields;
			// The entity is marked new here, even when a key value is supplied later. A save
			// therefore treats it as an insert until the entity is fetched or saved.
			this.IsNew = true;
			this.Validator = validator;
	
			// Member initialization, including dependency injection, runs only after the fields
			// and the validator are assigned.
			InitClassMembers();
	

			OnInitialized();
		}

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static global::EllaLio.RelationClasses.MenuStockDetRelations Relations
		{
			// Each access builds a new relations object; callers should not expect the same
			// instance to be returned twice.
			get	{ return new global::EllaLio.RelationClasses.MenuStockDetRelations(); }
		}


		/// <summary> Returns the custom properties hashtable with custom property settings for this entity.</summary>
		public static global::System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> The custom properties for this entity type.</summary>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		public override global::System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return MenuStockDetEntity.CustomProperties;}
		}

		/// <summary> Returns the custom properties hashtable with all of this entity's fields's custom properties.</summary>
		public static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		public override global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return MenuStockDetEntity.FieldsCustomProperties;}
		}

		/// <summary> The MenuStockDetId property of the Entity MenuStockDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MenuStockDet"."MenuStockDetId".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, true</remarks>
		public virtual System.Int32 MenuStockDetId
		{ 
			// The identity primary key is not nullable. Before an insert it holds the type default
			// rather than a database value.
			get { return (System.Int32)GetValue((int)MenuStockDetFieldIndex.MenuStockDetId, true); }
			set	{ SetValue((int)MenuStockDetFieldIndex.MenuStockDetId, value); }
		}

		/// <summary> The MenuItemId property of the Entity MenuStockDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MenuStockDet"."MenuItemId".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Int32> MenuItemId
		{ 
			// The setter stores null when the column is nullable. The getter passes false so that
			// null comes back as a null Nullable<int>, not a default.
			get { return (System.Nullable<System.Int32>)GetValue((int)MenuStockDetFieldIndex.MenuItemId, false); }
			set	{ SetValue((int)MenuStockDetFieldIndex.MenuItemId, value); }
		}

		/// <summary> The StockItemId property of the Entity MenuStockDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MenuStockDet"."StockItemId".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Int32> StockItemId
		{ 
			get { return (System.Nullable<System.Int32>)GetValue((int)MenuStockDetFieldIndex.StockItemId, false); }
			set	{ SetValue((int)MenuStockDetFieldIndex.StockItemId, value); }
		}

		/// <summary> The Qty property of the Entity MenuStockDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MenuStockDet"."Qty".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Int32> Qty
		{ 
			get { return (System.Nullable<System.Int32>)GetValue((int)MenuStockDetFieldIndex.Qty, false); }
			set	{ SetValue((int)MenuStockDetFieldIndex.Qty, value); }
		}

		/// <summary> The SchoolId property of the Entity MenuStockDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MenuStockDet"."SchoolId".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Int32 SchoolId
		{ 
			// Not nullable, so the getter asks for the type default when no value is set, for
			// example 0 on a new entity.
			get { return (System.Int32)GetValue((int)MenuStockDetFieldIndex.SchoolId, true); }
			set	{ SetValue((int)MenuStockDetFieldIndex.SchoolId, value); }
		}

		/// <summary> The Dlu property of the Entity MenuStockDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MenuStockDet"."Dlu".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime Dlu
		{ 
			// A DateTime column with precision 23 and scale 3 keeps milliseconds. The getter
			// returns the type default when the field is unset.
			get { return (System.DateTime)GetValue((int)MenuStockDetFieldIndex.Dlu, true); }
			set	{ SetValue((int)MenuStockDetFieldIndex.Dlu, value); }
		}

		/// <summary> The Ulu property of the Entity MenuStockDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MenuStockDet"."Ulu".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 8.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String Ulu
		{ 
			// The column length is 8 characters. The length is checked against the field
			// definition, not by this property.
			get { return (System.String)GetValue((int)MenuStockDetFieldIndex.Ulu, true); }
			set	{ SetValue((int)MenuStockDetFieldIndex.Ulu, value); }
		}




		/// <summary> Returns how this entity is used in an inheritance hierarchy.</summary>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			// The entity takes no part in an inheritance hierarchy, so queries need no type
			// filter.
			get { return global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None; }
		}
		
		/// <summary> Gets if this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the EntityType enum value for this entity.</summary>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		public override int LLBLGenProEntityTypeValue
		{
			get { return (int)global::EllaLio.EntityType.MenuStockDetEntity; }
		}
	}
}
