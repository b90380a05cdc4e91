namespace EllaLio.EntityClasses
{
	using System;
	using System.ComponentModel;
	using System.Collections.Generic;
	using System.Collections;
	using System.Data;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using System.Linq; 
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using SD.LLBLGen.Pro.LinqSupportClasses;

	using EllaLio;
	using EllaLio.FactoryClasses;
	using EllaLio.HelperClasses;
	using EllaLio.RelationClasses;

	/// <summary>Entity class which represents the entity 'Allergen'.<br/><br/></summary>
	[Serializable]
	public class AllergenEntity : CommonEntityBase , ISerializable		
	{
		private EntityCollection<MenuItemAllergenEntity> _menuItemAllergen;
		private EntityCollection<StudentAllergyEntity> _studentAllergy;
		private EntityCollection<MenuItemEntity> _menuItemCollectionViaMenuItemAllergen;
		private EntityCollection<StudentEntity> _studentCollectionViaStudentAllergy;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static AllergenEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public AllergenEntity():base("AllergenEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object. The new entity will use this object as its Fields collection.</param>
		public AllergenEntity(IEntityFields2 fields):base("AllergenEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this AllergenEntity</param>
		public AllergenEntity(IValidator validator):base("AllergenEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}
				
		/// <summary> CTor</summary>
		/// <param name="allergenId">PK value for Allergen which data should be fetched into this Allergen object</param>
		public AllergenEntity(System.Int32 allergenId):base("AllergenEntity")
		{
			InitClassEmpty(null, CreateFields());
			// Setting the key only marks the value on a new entity; no fetch is done here.
			AllergenId = allergenId;
		}

		/// <summary> CTor</summary>
		/// <param name="allergenId">PK value for Allergen which data should be fetched into this Allergen object</param>
		/// <param name="validator">The custom validator object for this AllergenEntity</param>
		public AllergenEntity(System.Int32 allergenId, IValidator validator):base("AllergenEntity")
		{
			InitClassEmpty(validator, CreateFields());
			AllergenId = allergenId;
		}

		/// <summary> Private CTor, for (de)serialization </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected AllergenEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Under Fast serialization the base class restores the member collections itself, so
			// these fields are read only for the other optimization modes. The keys must match
			// those written in GetObjectData exactly, or GetValue throws on deserialization.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_menuItemAllergen = (EntityCollection<MenuItemAllergenEntity>)info.GetValue("_menuItemAllergen", typeof(EntityCollection<MenuItemAllergenEntity>));
				_studentAllergy = (EntityCollection<StudentAllergyEntity>)info.GetValue("_studentAllergy", typeof(EntityCollection<StudentAllergyEntity>));
				_menuItemCollectionViaMenuItemAllergen = (EntityCollection<MenuItemEntity>)info.GetValue("_menuItemCollectionViaMenuItemAllergen", typeof(EntityCollection<MenuItemEntity>));
				_studentCollectionViaStudentAllergy = (EntityCollection<StudentEntity>)info.GetValue("_studentCollectionViaStudentAllergy", typeof(EntityCollection<StudentEntity>));

				// Fixup runs only after all four collections are assigned, so that it can re-link
				// the restored collections to this entity.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		
		/// <summary> Performs the desync setup when a FK field value is set. </summary>
		/// <param name="fieldIndex">Index in the fields array of the FK field used to set up the relation</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			AllergenFieldIndex fkValue = (AllergenFieldIndex)fieldIndex;
			switch(fkValue)
			{
				default:
					// No FK fields in this Entity. We're done 
					break;
			}
			base.PerformDesyncSetupFKFieldChange(fieldIndex);
		}
		
		/// <summary> Gets the inheritance info provider instance of the project this entity instance is located In. Is onle unique per project, not per entity or type.</summary>
		/// <returns>Inheritance info provider instance.</returns>
		protected override IInheritanceInfoProvider GetInheritanceInfoProvider()
		{
			return InheritanceInfoProviderSingleton.GetInstance();
		}
		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by data binding.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				case "MenuItemAllergen":
					this.MenuItemAllergen.Add((MenuItemAllergenEntity)entity);
					break;
				case "StudentAllergy":
					this.StudentAllergy.Add((StudentAllergyEntity)entity);
					break;
				case "MenuItemCollectionViaMenuItemAllergen":
					// The m:n collection is kept read-only by its getter. The flag is lifted only
					// for this single add and then restored, so data binding can fill it while
					// normal callers still cannot.
					this.MenuItemCollectionViaMenuItemAllergen.IsReadOnly = false;
					this.MenuItemCollectionViaMenuItemAllergen.Add((MenuItemEntity)entity);
					this.MenuItemCollectionViaMenuItemAllergen.IsReadOnly = true;
					break;
				case "StudentCollectionViaStudentAllergy":
					// Same temporary unlock as the menu-item m:n collection; the flag is set back
					// to true right after the add.
					this.StudentCollectionViaStudentAllergy.IsReadOnly = false;
					this.StudentCollectionViaStudentAllergy.Add((StudentEntity)entity);
					this.StudentCollectionViaStudentAllergy.IsReadOnly = true;
					break;
				default:
					break;
			}
		}
		/// <summary>Gets the relations of this entity for the field with the fieldname ran through the mapping, which results in the name of the field the relation represents.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>Relation object</returns>
		public override RelationCollection GetRelationsForFieldOfType(string fieldName) 
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity for the field with the fieldname ran through the mapping, which results in the name of the field the relation represents.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>Relation object</returns>
		public static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "MenuItemAllergen":
					toReturn.Add(AllergenEntity.Relations.MenuItemAllergenEntityUsingAllergenId);
					break;
				case "StudentAllergy":
					toReturn.Add(AllergenEntity.Relations.StudentAllergyEntityUsingAllergenId);
					break;
				case "MenuItemCollectionViaMenuItemAllergen":
					// The m:n path joins through the link table under the aliases
					// "AllergenEntity__" and "MenuItemAllergen_". The predicate in
					// GetRelationInfoMenuItemCollectionViaMenuItemAllergen filters on the
					// "AllergenEntity__" alias, so the two must change together.
					toReturn.Add(AllergenEntity.Relations.MenuItemAllergenEntityUsingAllergenId, "AllergenEntity__", "MenuItemAllergen_", JoinHint.None);
					toReturn.Add(MenuItemAllergenEntity.Relations.MenuItemEntityUsingMenuItemId, "MenuItemAllergen_", string.Empty, JoinHint.None);
					break;
				case "StudentCollectionViaStudentAllergy":
					// Same aliasing as the menu-item path. "AllergenEntity__" must stay in step
					// with the predicate in GetRelationInfoStudentCollectionViaStudentAllergy.
					toReturn.Add(AllergenEntity.Relations.StudentAllergyEntityUsingAllergenId, "AllergenEntity__", "StudentAllergy_", JoinHint.None);
					toReturn.Add(StudentAllergyEntity.Relations.StudentEntityUsingStudentId, "StudentAllergy_", string.Empty, JoinHint.None);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Determines whether the relations required to fetch related entity's field with the name specified have a many:1 cardinality.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if a many:1 cardinality is present, false otherwise.</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}

			// No many:1 relations exist, so the count stays 0 and the decision always falls to the
			// base class.
			if(numberOfOneWayRelations > 0)
			{
				return true;
			}
			else
			{
				return base.CheckOneWayRelations(propertyName);
			}
		}
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection</summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity</param>
		/// <param name="fieldName">Name of the field which forms part of the relation semantics</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				// Only the two 1:n link collections are handled here. The m:n collections are not
				// set through this path, and any other name is ignored silently.
				case "MenuItemAllergen":
					this.MenuItemAllergen.Add((MenuItemAllergenEntity)relatedEntity);
					break;
				case "StudentAllergy":
					this.StudentAllergy.Add((StudentAllergyEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity specified, which sits on the opposite side via the field name specified (so if this entity is OrderDetail, fieldname is 'Order' and relatedEntity is an OrderEntity object, its fields are update). If a set operation is required (the field, fieldname, contained an entity) a recursive call is performed. </summary>
		/// <param name="relatedEntity">Entity to unset as the related entity of this entity.</param>
		/// <param name="fieldName">Name of the field, which sits on the opposite side of the relation of the field (combined with the object) which forms part of the relation semantics.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable. </param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "MenuItemAllergen":
					// Only the two link collections can be unset. Any unknown field name is a
					// no-op.
					base.PerformRelatedEntityRemoval(this.MenuItemAllergen, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "StudentAllergy":
					base.PerformRelatedEntityRemoval(this.StudentAllergy, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities this instance references (so not via a collection but which are gotten through a field in this entity) which themselves reference the entity specified in relatedEntity.</summary>
		/// <returns>List with references</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities this instance references (so not via a collection but which are gotten through a field in this entity) which are referenced by this element.</summary>
		/// <returns>List with references</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			
			return toReturn;
		}
		
		/// <summary>Gets a list of all EntityCollections this entity has. These are all related entity collections, which are the result of the 1:n and m:n relationships this entity has</summary>
		/// <returns>EntityCollection List</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// Only the two 1:n collections are listed; the read-only m:n views are left out of
			// this list.
			toReturn.Add(this.MenuItemAllergen);
			toReturn.Add(this.StudentAllergy);
			return toReturn;
		}


		/// <summary>Gets the data of this entity, stored in the entityfields of this entity. Can be used for custom serialization purposes</summary>
		/// <param name="info">Serialization info object, passed in by .NET runtime during serialization.</param>
		/// <param name="context">Serialization context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty collection, or any collection of an entity marked for deletion, is
				// written as null. The deserializing constructor therefore gets back null rather
				// than an empty collection, and the lazy getters recreate it on first access.
				info.AddValue("_menuItemAllergen", ((_menuItemAllergen!=null) && (_menuItemAllergen.Count>0) && !this.MarkedForDeletion)?_menuItemAllergen:null);
				info.AddValue("_studentAllergy", ((_studentAllergy!=null) && (_studentAllergy.Count>0) && !this.MarkedForDeletion)?_studentAllergy:null);
				info.AddValue("_menuItemCollectionViaMenuItemAllergen", ((_menuItemCollectionViaMenuItemAllergen!=null) && (_menuItemCollectionViaMenuItemAllergen.Count>0) && !this.MarkedForDeletion)?_menuItemCollectionViaMenuItemAllergen:null);
				info.AddValue("_studentCollectionViaStudentAllergy", ((_studentCollectionViaStudentAllergy!=null) && (_studentCollectionViaStudentAllergy.Count>0) && !this.MarkedForDeletion)?_studentCollectionViaStudentAllergy:null);
			}
			base.GetObjectData(info, context);
		}
		
		/// <summary> Returns true if the original value for the field with the fieldIndex passed in, read from the database, was NULL, false otherwise. The value(s) are retrieved
		/// from the fields objects referenced by this entity, which should contain the original data as it was read from the persistent storage.</summary>
		/// <param name="fieldIndex">Index of the field to test if that field's original value is NULL</param>
		/// <returns>true if the field's original value in the persistent storage was NULL, false otherwise.</returns>
		public bool TestOriginalFieldValueForNull(AllergenFieldIndex fieldIndex)
		{
			return Fields[(int)fieldIndex].IsNull;
		}
		
		/// <summary> Returns true if the current value for the field with the fieldIndex passed in represents null/not defined, false otherwise. The value(s) are retrieved
		/// from the fields objects referenced by this entity, which should contain the current data.</summary>
		/// <param name="fieldIndex">Index of the field to test if that field's current value is NULL</param>
		/// <returns>true if the field's current value is NULL, false otherwise.</returns>
		public bool TestCurrentFieldValueForNull(AllergenFieldIndex fieldIndex)
		{
			return CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}
		
		/// <summary>Gets all relations of this entity, as specified by the mapping. Useful for server side datafetching.</summary>
		/// <returns>Generic collection with IEntityRelation objects with all relations of this entity in it.</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new AllergenRelations().GetAllRelations();
		}
		

		/// <summary>Creates and returns an IRelationPredicateBucket object which contains the information on the relation between this entity and related entity(s) over the relation
		/// which is represented by the passed in fieldName, which should be the name of a field which is mapped onto the relation in the form of a manytoone or a onetoone
		/// relation.</summary>
		/// <returns>IRelationPredicateBucket with all relation information, which can be used in a predicate expression, but also to form joins.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoMenuItemAllergen()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
	
			// The link table is filtered on its own AllergenId column, so no join is needed. For
			// AllergenId 5 this selects the MenuItemAllergen rows whose AllergenId equals 5.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(MenuItemAllergenFields.AllergenId, null, ComparisonOperator.Equal, this.AllergenId));
			return bucket;
		}

		/// <summary>Creates and returns an IRelationPredicateBucket object which contains the information on the relation between this entity and related entity(s) over the relation
		/// which is represented by the passed in fieldName, which should be the name of a field which is mapped onto the relation in the form of a manytoone or a onetoone
		/// relation.</summary>
		/// <returns>IRelationPredicateBucket with all relation information, which can be used in a predicate expression, but also to form joins.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoStudentAllergy()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
	
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(StudentAllergyFields.AllergenId, null, ComparisonOperator.Equal, this.AllergenId));
			return bucket;
		}

		/// <summary>Creates and returns an IRelationPredicateBucket object which contains the information on the relation between this entity and related entity(s) over the relation
		/// which is represented by the passed in fieldName, which should be the name of a field which is mapped onto the relation in the form of a manytoone or a onetoone
		/// relation.</summary>
		/// <returns>IRelationPredicateBucket with all relation information, which can be used in a predicate expression, but also to form joins.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoMenuItemCollectionViaMenuItemAllergen()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.Relations.AddRange(GetRelationsForFieldOfType("MenuItemCollectionViaMenuItemAllergen"));
			// The predicate must use the "AllergenEntity__" alias, because the relations added
			// above refer to the Allergen table under that alias.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(AllergenFields.AllergenId, null, ComparisonOperator.Equal, this.AllergenId, "AllergenEntity__"));
			return bucket;
		}

		/// <summary>Creates and returns an IRelationPredicateBucket object which contains the information on the relation between this entity and related entity(s) over the relation
		/// which is represented by the passed in fieldName, which should be the name of a field which is mapped onto the relation in the form of a manytoone or a onetoone
		/// relation.</summary>
		/// <returns>IRelationPredicateBucket with all relation information, which can be used in a predicate expression, but also to form joins.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoStudentCollectionViaStudentAllergy()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.Relations.AddRange(GetRelationsForFieldOfType("StudentCollectionViaStudentAllergy"));
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(AllergenFields.AllergenId, null, ComparisonOperator.Equal, this.AllergenId, "AllergenEntity__"));
			return bucket;
		}

		/// <summary>Creates a new fields object for this entity.</summary>
		/// <returns>Fields object for an Allergen entity</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(EllaLio.EntityType.AllergenEntity);
		}

		/// <summary>Creates the provider of default values for value typed fields.</summary>
		/// <returns>Type default value provider</returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		/// <returns>Related entity factory</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(AllergenEntityFactory));
		}
		/// <summary>Adds through the IMemberEntityCollectionCreator interface reference to member entity collections 
		/// of this entity for easy persistency handling.</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order here must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue and the creation order in
			// CreateMemberEntityCollectionsQueue, because the queue carries no names. Swapping two
			// lines would cast a collection to the wrong element type.
			collectionsQueue.Enqueue(_menuItemAllergen);
			collectionsQueue.Enqueue(_studentAllergy);
			collectionsQueue.Enqueue(_menuItemCollectionViaMenuItemAllergen);
			collectionsQueue.Enqueue(_studentCollectionViaStudentAllergy);
		}

		/// <summary>Gets the member entity collections of this entity from the queue passed in, in the order they were added.</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Dequeue in the same order as AddToMemberEntityCollectionsQueue enqueued. The base
			// call comes first because the base class consumed its own entries ahead of these
			// four.
			_menuItemAllergen = (EntityCollection<MenuItemAllergenEntity>)collectionsQueue.Dequeue();
			_studentAllergy = (EntityCollection<StudentAllergyEntity>)collectionsQueue.Dequeue();
			_menuItemCollectionViaMenuItemAllergen = (EntityCollection<MenuItemEntity>)collectionsQueue.Dequeue();
			_studentCollectionViaStudentAllergy = (EntityCollection<StudentEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether any of the member entity collections of this entity has been created.</summary>
		/// <returns>true if a member entity collection is set, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// Any non-null collection counts as populated, even an empty one.
			if(_menuItemAllergen!=null)
			{
				return true;
			}
			if(_studentAllergy!=null)
			{
				return true;
			}
			if(_menuItemCollectionViaMenuItemAllergen!=null)
			{
				return true;
			}
			if(_studentCollectionViaStudentAllergy!=null)
			{
				return true;
			}
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections of this entity which are marked as required in the queue passed in.</summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each boolean in requiredQueue maps to one collection in the fixed order: menu-item
			// link, student link, menu items, students. A false entry enqueues null, so the slot
			// count stays at four either way.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<MenuItemAllergenEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MenuItemAllergenEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<StudentAllergyEntity>(EntityFactoryCache2.GetEntityFactory(typeof(StudentAllergyEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<MenuItemEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MenuItemEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<StudentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(StudentEntityFactory))) : null);
		}

		/// <summary>Gets the related data for the contained collections in this instance.</summary>
		/// <returns>Dictionary with related data per navigator property name</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("MenuItemAllergen", _menuItemAllergen);
			toReturn.Add("StudentAllergy", _studentAllergy);
			toReturn.Add("MenuItemCollectionViaMenuItemAllergen", _menuItemCollectionViaMenuItemAllergen);
			toReturn.Add("StudentCollectionViaStudentAllergy", _studentCollectionViaStudentAllergy);
			return toReturn;
		}

		/// <summary>Performs the injection of internals into members called from the constructors of this entity and its subtypes.</summary>
		protected override void AddInternalsToContext()
		{
			if(_menuItemAllergen!=null)
			{
				_menuItemAllergen.ActiveContext = ActiveContext;
			}
			if(_studentAllergy!=null)
			{
				_studentAllergy.ActiveContext = ActiveContext;
			}
			if(_menuItemCollectionViaMenuItemAllergen!=null)
			{
				_menuItemCollectionViaMenuItemAllergen.ActiveContext = ActiveContext;
			}
			if(_studentCollectionViaStudentAllergy!=null)
			{
				_studentCollectionViaStudentAllergy.ActiveContext = ActiveContext;
			}
		}
		
		/// <summary>Initializes all internal member variables which are entity references or -collections to null / not set.</summary>
		protected virtual void InitClassMembers()
		{
			_menuItemAllergen = null;
			_studentAllergy = null;
			_menuItemCollectionViaMenuItemAllergen = null;
			_studentCollectionViaStudentAllergy = null;
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// This runs once from the static constructor, so every instance shares these
			// dictionaries. Each field gets an empty per-field table.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable = null;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AllergenId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AllergenName", fieldHashtable);
		}




		/// <summary>Initializes the class as new entity</summary>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// The order matters. Fields must be assigned before InitClassMembers and the
			// OnInitialized hook run, and IsNew is true until a fetch or save changes it.
			OnInitializing();
			this.Fields = fields;
			this.IsNew = true;
			this.Validator = validator;

			InitClassMembers();

			OnInitialized();
		}

        /// <summary>Returns the relations of this entity.</summary>
        /// <returns>The relations object of the Allergen entity</returns>
        public static AllergenRelations Relations
        {
            get	{ return new AllergenRelations(); }
        }


		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		




		#region Custom Entity code

		#endregion
		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'MenuItemAllergen'
		/// for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathMenuItemAllergen
		{
			// Index 0 is the only relation GetRelationsForField returns for this 1:n name.
			get { return new PrefetchPathElement2(new EntityCollection<MenuItemAllergenEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MenuItemAllergenEntityFactory))), (IEntityRelation)GetRelationsForField("MenuItemAllergen")[0], (int)EllaLio.EntityType.AllergenEntity, (int)EllaLio.EntityType.MenuItemAllergenEntity, 0, null, null, null, null, "MenuItemAllergen", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'StudentAllergy'
		/// for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathStudentAllergy
		{
			get { return new PrefetchPathElement2(new EntityCollection<StudentAllergyEntity>(EntityFactoryCache2.GetEntityFactory(typeof(StudentAllergyEntityFactory))), (IEntityRelation)GetRelationsForField("StudentAllergy")[0], (int)EllaLio.EntityType.AllergenEntity, (int)EllaLio.EntityType.StudentAllergyEntity, 0, null, null, null, null, "StudentAllergy", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'MenuItem'
		/// in an m:n relationship between this entity and MenuItemEntity over the m:n relation that maps from
		/// AllergenEntity to MenuItemEntity (via MenuItemAllergenEntity).</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathMenuItemCollectionViaMenuItemAllergen
		{
			get
			{
				// Relations builds a new AllergenRelations on every access, so setting aliases
				// here changes only this one relation instance and no shared state.
				IEntityRelation intermediateRelation = Relations.MenuItemAllergenEntityUsingAllergenId;
				// The link-table alias "MenuItemAllergen_" must match the alias used by
				// GetRelationsForField("MenuItemCollectionViaMenuItemAllergen"), which is passed
				// in below as the join path.
				intermediateRelation.SetAliases(string.Empty, "MenuItemAllergen_");
				return new PrefetchPathElement2(new EntityCollection<MenuItemEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MenuItemEntityFactory))), intermediateRelation, (int)EllaLio.EntityType.AllergenEntity, (int)EllaLio.EntityType.MenuItemEntity, 0, null, null, GetRelationsForField("MenuItemCollectionViaMenuItemAllergen"), null, "MenuItemCollectionViaMenuItemAllergen", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Student'
		/// in an m:n relationship between this entity and StudentEntity over the m:n relation that maps from
		/// AllergenEntity to StudentEntity (via StudentAllergyEntity).</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathStudentCollectionViaStudentAllergy
		{
			get
			{
				IEntityRelation intermediateRelation = Relations.StudentAllergyEntityUsingAllergenId;
				// The "StudentAllergy_" alias must match the alias in
				// GetRelationsForField("StudentCollectionViaStudentAllergy").
				intermediateRelation.SetAliases(string.Empty, "StudentAllergy_");
				return new PrefetchPathElement2(new EntityCollection<StudentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(StudentEntityFactory))), intermediateRelation, (int)EllaLio.EntityType.AllergenEntity, (int)EllaLio.EntityType.StudentEntity, 0, null, null, GetRelationsForField("StudentCollectionViaStudentAllergy"), null, "StudentCollectionViaStudentAllergy", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany); }
		}

		/// <summary>Property for retrieving the custom properties of a Type (e.g. proj., exce.) at runtime.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return AllergenEntity.CustomProperties;}
		}
		/// <summary>Property for retrieving the custom properties of fields at runtime.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Property for retrieving the custom properties of fields of a Type (e.g. proj., exce.) at runtime.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return AllergenEntity.FieldsCustomProperties;}
		} 

		/// <summary> The AllergenId property of the Entity Allergen<br/><br/></summary>
		/// <remarks> Mapped on  table field: "Allergens"."AllergenID".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.</remarks>
		public virtual System.Int32 AllergenId
		{
			get { return (System.Int32)GetValue((int)AllergenFieldIndex.AllergenId, true); }
			set	{ SetValue((int)AllergenFieldIndex.AllergenId, value); }
		}

		/// <summary> The AllergenName property of the Entity Allergen<br/><br/></summary>
		/// <remarks> Mapped on  table field: "Allergens"."AllergenName".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.</remarks>
		public virtual System.String AllergenName
		{
			get { return (System.String)GetValue((int)AllergenFieldIndex.AllergenName, true); }
			set	{ SetValue((int)AllergenFieldIndex.AllergenName, value); }
		}

		/// <summary> Represents the navigator which is mapped onto the association 'MenuItemAllergen'.
		/// Zero or more related entities of type 'MenuItemAllergenEntity'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(MenuItemAllergenEntity))]
		public virtual EllaLio.HelperClasses.EntityCollection<MenuItemAllergenEntity> MenuItemAllergen
		{
			get
			{
				// The collection is created lazily on first access, so the serialization and queue
				// code must allow for null fields. The entity is registered as its container under
				// the name "Allergen".
				if(_menuItemAllergen==null)
				{
					_menuItemAllergen = new EllaLio.HelperClasses.EntityCollection<MenuItemAllergenEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MenuItemAllergenEntityFactory)));
					_menuItemAllergen.SetContainingEntityInfo(this, "Allergen");
				}
				return _menuItemAllergen;
			}
		}

		/// <summary> Represents the navigator which is mapped onto the association 'StudentAllergy'.
		/// Zero or more related entities of type 'StudentAllergyEntity'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(StudentAllergyEntity))]
		public virtual EllaLio.HelperClasses.EntityCollection<StudentAllergyEntity> StudentAllergy
		{
			get
			{
				if(_studentAllergy==null)
				{
					_studentAllergy = new EllaLio.HelperClasses.EntityCollection<StudentAllergyEntity>(EntityFactoryCache2.GetEntityFactory(typeof(StudentAllergyEntityFactory)));
					_studentAllergy.SetContainingEntityInfo(this, "Allergen");
				}
				return _studentAllergy;
			}
		}

		/// <summary> Represents the m:n association between this entity and a different type of entity. The general purpose is to provide
		/// an abstracted IEntityCollection implementation to enable deep fetching otherwise not possible over two releations, which is
		/// normally a problem for the DataAccessAdapter. </summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(MenuItemEntity))]
		public virtual EllaLio.HelperClasses.EntityCollection<MenuItemEntity> MenuItemCollectionViaMenuItemAllergen
		{
			get
			{
				if(_menuItemCollectionViaMenuItemAllergen==null)
				{
					_menuItemCollectionViaMenuItemAllergen = new EllaLio.HelperClasses.EntityCollection<MenuItemEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MenuItemEntityFactory)));
					// The m:n view is marked read-only at creation. SetRelatedEntityProperty is
					// the only place in this class that lifts the flag, and it does so only
					// briefly.
					_menuItemCollectionViaMenuItemAllergen.IsReadOnly=true;
				}

				return _menuItemCollectionViaMenuItemAllergen;
			}
		}

		/// <summary> Represents the m:n association between this entity and a different type of entity. The general purpose is to provide
		/// an abstracted IEntityCollection implementation to enable deep fetching otherwise not possible over two releations, which is
		/// normally a problem for the DataAccessAdapter. </summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(StudentEntity))]
		public virtual EllaLio.HelperClasses.EntityCollection<StudentEntity> StudentCollectionViaStudentAllergy
		{
			get
			{
				if(_studentCollectionViaStudentAllergy==null)
				{
					_studentCollectionViaStudentAllergy = new EllaLio.HelperClasses.EntityCollection<StudentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(StudentEntityFactory)));
					_studentCollectionViaStudentAllergy.IsReadOnly=true;
				}

				return _studentCollectionViaStudentAllergy;
			}
		}

		/// <summary> Gets a value indicating which type of inheritance this entity represents in a hierarchy. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}

		/// <summary> Returns false as this type is not a subtype (no actual subtype nor it is supporting embedded inheritance) </summary>
		protected override bool LLBLGenProIsSubType { get { return false; } }
		
		/// <summary> Returns the value of the LLBLGenProRuntimeConfiguration.EntityTypeValue field</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		public override int LLBLGenProEntityTypeValue { get { return (int)EllaLio.EntityType.AllergenEntity; } } 
		
		#region Included Code

		#endregion
		#region Custom Entity's Row code

		#endregion

		/// <summary>Member names of the entities related by m:n relation</summary>
		public static class MemberNames
		{
			/// <summary>Property name of the m:n collection property to TargetEntityType in ClassName.cs</summary>
			public static readonly string MenuItemAllergen = "MenuItemAllergen";
			/// <summary>Property name of the m:n collection property to TargetEntityType in ClassName.cs</summary>
			public static readonly string StudentAllergy = "StudentAllergy";
			/// <summary>Property name of the m:n collection property to TargetEntityType in ClassName.cs</summary>
			public static readonly string MenuItemCollectionViaMenuItemAllergen = "MenuItemCollectionViaMenuItemAllergen";
			/// <summary>Property name of the m:n collection property to TargetEntityType in ClassName.cs</summary>
			public static readonly string StudentCollectionViaStudentAllergy = "StudentCollectionViaStudentAllergy";
		}
	}
}
