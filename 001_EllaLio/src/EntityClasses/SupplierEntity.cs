using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EllaLio;
using EllaLio.FactoryClasses;
using EllaLio.RelationClasses;
using EllaLio.HelperClasses;

namespace EllaLio.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'Supplier'.<br/><br/>
	/// </summary>
	[Serializable]
	public class SupplierEntity : CommonEntityBase, ISerializable
	{
		private EntityCollection<SupplierAddressEntity> _supplierAddress;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;


		#region Class Constructors

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static SupplierEntity()
		{
			// The static tables are filled once per type, before any instance exists.
			// CustomProperties and FieldsCustomProperties are therefore never null when read.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor.</summary>
		public SupplierEntity():base("SupplierEntity")
		{
			// Each of these constructors creates its own fields object through CreateFields, so
			// instances never share field storage.
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object. The new entity will be associated with this fields object.</param>
		public SupplierEntity(IEntityFields2 fields):base("SupplierEntity")
		{
			// The given fields object is used as it is, and the entity is still marked as new.
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this SupplierEntity</param>
		public SupplierEntity(IValidator validator):base("SupplierEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}
		
		/// <summary> CTor</summary>
		/// <param name="supplierId">PK value for Supplier which data should be fetched into this Supplier object</param>
		public SupplierEntity(System.Int32 supplierId):base("SupplierEntity")
		{
			InitClassEmpty(null, CreateFields());
			// This only sets the key field on an otherwise empty new entity. It does not load any
			// data by itself.
			this.SupplierId = supplierId;
		}

		/// <summary> CTor</summary>
		/// <param name="supplierId">PK value for Supplier which data should be fetched into this Supplier object</param>
		/// <param name="validator">The custom validator object for this SupplierEntity</param>
		public SupplierEntity(System.Int32 supplierId, IValidator validator):base("SupplierEntity")
		{
			InitClassEmpty(validator, CreateFields());
			// As with the single-argument key constructor, the key is set after the empty fields
			// are created, so InitClassEmpty does not reset it.
			this.SupplierId = supplierId;
		}

		/// <summary> Private CTor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected SupplierEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// This must test the same condition as GetObjectData, so that the "_supplierAddress"
			// value is read only when it was written. In Fast mode neither side touches the
			// collection and the fixup call below is skipped as well.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// GetObjectData stores null for an empty collection or a supplier marked for
				// deletion, so this can be null after deserialization. The SupplierAddress getter
				// then builds a fresh empty collection on first access.
				this._supplierAddress = (EntityCollection<SupplierAddressEntity>)info.GetValue("_supplierAddress", typeof(EntityCollection<SupplierAddressEntity>));
				// This runs only after the collection is restored, so the fixup sees the related
				// data that came with the stream.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion

		/// <summary>Performs the desync setup when a FK field has been changed. This method can be used by subclasses to react to the fact a FK field has been changed.</summary>
		/// <param name="fieldIndex">Index of the field which has been changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// No field of this entity has its own handling yet, so every index falls through to
			// the base call below.
			SupplierFieldIndex fieldIndexEnum = (SupplierFieldIndex)fieldIndex;
			switch(fieldIndexEnum)
			{
				default:
					break;
			}
			
			// The base call runs for every field index, whatever the switch above does.
			base.PerformDesyncSetupFKFieldChange(fieldIndex);
		}
		
		/// <summary>Gets the instance of the Inheritance Info Provider singleton</summary>
		/// <returns>The singleton instance of the Inheritance Info Provider</returns>
		protected override IInheritanceInfoProvider GetInheritanceInfoProvider()
		{
			return InheritanceInfoProviderSingleton.GetInstance();
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the run-time type of the entity specified is not applicable for the property, an exception is thrown.</summary>
		/// <param name="propertyName">Name of the property to set the related entity for</param>
		/// <param name="entity">Entity to set as a related entity</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				case "SupplierAddress":
					// An entity of another type makes this cast throw InvalidCastException. Any
					// other property name is ignored without error.
					this.SupplierAddress.Add((SupplierAddressEntity)entity);
					break;
				default:
					break;
			}
		}

		/// <summary>Returns the relation the entity has with the entity of the type specified, related to this entity by a m:1 relation, or an 1:1 relation.</summary>
		/// <param name="fieldName">Name of the field which represents the m:1 or 1:1 related entity (the name of the property of this entity)</param>
		/// <returns>the IEntityRelation object for the relation asked.</returns>
		public override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Returns the relation the entity has with the entity of the type specified, related to this entity by a m:1 relation, or an 1:1 relation.</summary>
		/// <param name="fieldName">Name of the field which represents the m:1 or 1:1 related entity (the name of the property of this entity)</param>
		/// <returns>the IEntityRelation object for the relation asked.</returns>
		public static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "SupplierAddress":
					// "SupplierAddress" is the only name that yields a relation. Any other name
					// gets an empty collection, never null.
					toReturn.Add(Relations.SupplierAddressEntityUsingSupplierId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary>Checks whether all related data objects which are available through FK relations, are in sync with the FK values in this object. This method will be called during a Save() if the entity is a subtype in an inheritance hierarchy.</summary>
		/// <returns>True if all in-memory relations are available in sync with the entity's current FK fields, false otherwise.</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfNonInSyncRelations = 0;
			switch(propertyName)
			{
				// The null case checks all relations. The local counter is never raised here, so
				// the result comes only from base.CheckOneWayRelations(null).
				case null:
					return ((numberOfNonInSyncRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		#region Custom IEntity2 methods
		/// <summary>Sets the related entity property to the entity specified. If the run-time type is not applicable, an exception is thrown.</summary>
		/// <param name="relatedEntity">Entitiy to set as a related entity</param>
		/// <param name="fieldName">Name of the field which represents the related entity</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "SupplierAddress":
					// As in SetRelatedEntityProperty, a wrong entity type throws on the cast and
					// unknown field names are ignored.
					this.SupplierAddress.Add((SupplierAddressEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity of the type specified. If the type is not found, nothing happens. If the entity was marked for deletion, it is not marked anymore. </summary>
		/// <param name="relatedEntity">Entity to unset</param>
		/// <param name="fieldName">Type of the entity to unset</param>
		/// <param name="signalRelatedEntityManyToOne">set it to true to get references on both sides unset (e.g. related entity has a reference to this entity in field 'MyEntity', so both 'sides' of the relation should be removed)</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "SupplierAddress":
					// Only the "SupplierAddress" name removes anything; other names leave the
					// entity unchanged.
					base.PerformRelatedEntityRemoval(this.SupplierAddress, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a collection of related entities referenced by this entity which depend on this entity (this entity is the PK side of their FK fields).</summary>
		/// <returns>Collection with all depending related entities</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// No related entity depends on this one here, so the list is always empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets the dependent related entities, which are entities where this entity has a PK field(s) which initialize the PK field(s) these entities have.</summary>
		/// <returns>List with all dependent related entities, or an empty List if this entity is always an independent entity</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			// This is always an empty list, so no related entity takes its key from this supplier.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
	
		/// <summary>Returns a List of all entity collections stored as member variables in this entity. </summary>
		/// <returns>A list with references to all the IEntityCollections stored in member variables of this entity</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// Reading the property creates the collection if it did not exist, so the list never
			// holds null.
			toReturn.Add(this.SupplierAddress);
			return toReturn;
		}
		#endregion
		
		#region Serialization
		/// <summary>Gets the object data for serialization. This is the method of the ISerializable interface, which avoids an ambiguous call compiler warning.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// This check must stay in step with the one in the deserialization constructor. If one
			// side adds or reads "_supplierAddress" and the other does not, info.GetValue throws
			// for the missing name.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Null is written when the collection was never created, is empty, or this
				// supplier is marked for deletion. Only a non-empty collection of a live entity is
				// sent along with it.
				info.AddValue("_supplierAddress", ((_supplierAddress!=null) && (_supplierAddress.Count>0) && !this.MarkedForDeletion)?_supplierAddress:null);
			}
			// The base data is added after this class's own value, and every path reaches this
			// call.
			base.GetObjectData(info, context);
		}
		#endregion

		/// <summary>Determines whether the specified field is Null or not.</summary>
		/// <param name="fieldIndex">Field to check Null status for.</param>
		/// <returns>True if field is Null, false otherwise.</returns>
		public bool TestOriginalFieldValueForNull(SupplierFieldIndex fieldIndex)
		{
			// This reads the IsNull flag of the stored field, which is a separate check from
			// CheckIfCurrentFieldValueIsNull below.
			return base.Fields[(int)fieldIndex].IsNull;
		}

		/// <summary>Determines whether the specified field is Null or not.</summary>
		/// <param name="fieldIndex">Field to check Null status for.</param>
		/// <returns>True if field is Null, false otherwise.</returns>
		public bool TestCurrentFieldValueForNull(SupplierFieldIndex fieldIndex)
		{
			return CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new SupplierRelations().GetAllRelations();
		}

		/// <summary>Returns a new predicate bucket to fetch the related entities of type 'SupplierAddress' of this entity.</summary>
		/// <returns>Ready to use IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoSupplierAddress()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses the SupplierId value at the time of the call. For a new entity whose
			// identity key has not been assigned yet, it compares against that unassigned value.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(SupplierAddressFields.SupplierId, null, ComparisonOperator.Equal, this.SupplierId));
			return bucket;
		}

		/// <summary>Creates entity fields object for this entity.</summary>
		/// <returns>A new IEntityFields object with all the fields structure for this entity.</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(EntityType.SupplierEntity);
		}

		/// <summary>Gets a new TypeDefaultValue instance to use for setting type default values for the fields in this entity when using InitClassMembers() or InitClassEmpty()</summary>
		/// <returns>ITypeDefaultValue implementation</returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}
		
		/// <summary> Creates a new instance of the factory related to this entity</summary>
		/// <returns>IEntityFactory with the object factory for this type.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(SupplierEntityFactory));
		}

		/// <summary>Adds the no-longer-in-use collections which are referenced by this entity to the collectionsQueue specified.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The base class enqueues its collections first, then this class adds its own.
			// GetFromMemberEntityCollectionsQueue must dequeue in exactly this order, or
			// collections land in the wrong fields.
			collectionsQueue.Enqueue(_supplierAddress);
		}

		/// <summary>Gets the no-longer-in-use collections from the collectionsQueue specified and sets the member variables of this instance to these</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// This mirrors AddToMemberEntityCollectionsQueue: the base dequeues first, then one
			// item goes into _supplierAddress. The cast throws if the item at this position is not
			// a SupplierAddressEntity collection.
			_supplierAddress = (EntityCollection<SupplierAddressEntity>)collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether there are populated member collections or related entities</summary>
		/// <returns>true if there is a member collection or related entity which is populated, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// A created collection counts as populated even when it holds no items. Reading the
			// SupplierAddress property alone is enough to make this true.
			if(_supplierAddress!=null)
			{
				return true;
			}
			return base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue to fetch this entity and all related entities using a prefetch path.</summary>
		/// <param name="collectionsQueue">The collections queue filled with the collections to fill</param>
		/// <param name="requiredQueue">The required queue, containing a boolean per collection in collectionsQueue, specifying whether the collection has to be filled, or just constructed.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each collection takes exactly one flag from requiredQueue after the base has taken
			// its own. A false flag enqueues null, so the collection is not built for a prefetch
			// that does not need it.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<SupplierAddressEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SupplierAddressEntityFactory))) : null);
		}
		
		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// This stores the raw field, which is null when the collection was never created.
			toReturn.Add("SupplierAddress", _supplierAddress);
			return toReturn;
		}


		
		/// <summary>Adds the internals to the active context.</summary>
		protected override void AddInternalsToContext()
		{
			// Without this check, a collection that was never created would cause a
			// NullReferenceException.
			if(_supplierAddress!=null)
			{
				_supplierAddress.ActiveContext = this.ActiveContext;
			}
		}
		
		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			// Leaving the collection null lets the SupplierAddress getter create it lazily. It
			// also keeps HasPopulatedMemberEntityCollections false until it is first used.
			_supplierAddress = null;
	
			// Injection runs after members are reset, so injected values are not overwritten by
			// the line above.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		
		/// <summary>Sets up the names for the custom properties hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// _customProperties is created empty and nothing is added to it here.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();

			Dictionary<string, string> fieldHashtable = null;
			// Each field gets its own separate, empty dictionary with an initial capacity of 15.
			// Dictionary.Add throws ArgumentException if a field name is listed twice.
			fieldHashtable = new Dictionary<string, string>(15);
			// The keys here are property names, and they must match the field names that lookups
			// in FieldsCustomProperties use.
			_fieldsCustomProperties.Add("SupplierId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>(15);
			_fieldsCustomProperties.Add("SupplierName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>(15);
			_fieldsCustomProperties.Add("SupplierAbn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>(15);
			_fieldsCustomProperties.Add("Phone", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>(15);
			_fieldsCustomProperties.Add("Fax", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>(15);
			_fieldsCustomProperties.Add("Email", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>(15);
			_fieldsCustomProperties.Add("Address1", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>(15);
			_fieldsCustomProperties.Add("City1", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>(15);
			_fieldsCustomProperties.Add("State1", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>(15);
			_fieldsCustomProperties.Add("Pcode1", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>(15);
			_fieldsCustomProperties.Add("Address2", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>(15);
			_fieldsCustomProperties.Add("City2", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>(15);
			_fieldsCustomProperties.Add("State2", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>(15);
			_fieldsCustomProperties.Add("Pcode2", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>(15);
			_fieldsCustomProperties.Add("ContactTitle1", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>(15);
			_fieldsCustomProperties.Add("ContactFirstName1", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>(15);
			_fieldsCustomProperties.Add("ContactSurname1", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>(15);
			_fieldsCustomProperties.Add("ContactPhone1", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>(15);
			_fieldsCustomProperties.Add("ContactFax1", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>(15);
			_fieldsCustomProperties.Add("ContactEmail1", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>(15);
			_fieldsCustomProperties.Add("ContactMobile1", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>(15);
			_fieldsCustomProperties.Add("ContactTitle2", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>(15);
			_fieldsCustomProperties.Add("ContactFirstName2", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>(15);
			_fieldsCustomProperties.Add("ContactSurname2", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>(15);
			_fieldsCustomProperties.Add("ContactPhone2", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>(15);
			_fieldsCustomProperties.Add("ContactFax2", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>(15);
			_fieldsCustomProperties.Add("ContactEmail2", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>(15);
			_fieldsCustomProperties.Add("ContactMobile2", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>(15);
			_fieldsCustomProperties.Add("PaymentTermsId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>(15);
			_fieldsCustomProperties.Add("Notes", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>(15);
			_fieldsCustomProperties.Add("Dlu", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>(15);
			_fieldsCustomProperties.Add("Ulu", fieldHashtable);
		}
		

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validatorToUse">Validator to use.</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validatorToUse, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields must be assigned before IsNew and before InitClassMembers, because the later
			// steps and the hooks they call work on this fields object.
			this.Fields = fields;
			this.IsNew = true;
			this.Validator = validatorToUse;

			// Member setup, including dependency injection, runs after fields and validator are in
			// place, and before OnInitialized tells listeners that construction is complete.
			InitClassMembers();

			
			OnInitialized();
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static SupplierRelations Relations
		{
			// Each access builds a new SupplierRelations object; nothing is cached between calls.
			get	{ return new SupplierRelations(); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'SupplierAddress' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathSupplierAddress
		{
			// The [0] index depends on GetRelationsForField returning exactly one relation for
			// "SupplierAddress". Renaming the case there would make this throw
			// ArgumentOutOfRangeException.
			get { return new PrefetchPathElement2(new EntityCollection<SupplierAddressEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SupplierAddressEntityFactory))), (IEntityRelation)GetRelationsForField("SupplierAddress")[0], (int)EllaLio.EntityType.SupplierEntity, (int)EllaLio.EntityType.SupplierAddressEntity, 0, null, null, null, null, "SupplierAddress", RelationType.OneToMany); }
		}

		/// <summary>The SupplierId property of the Entity Supplier<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Supplier"."SupplierId".<br/>Table field type characteristics (type, precision, scale, length): INT, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, true</remarks>
		public virtual System.Int32 SupplierId
		{
			// SupplierId is an identity primary key. For a new entity, its value before saving is
			// whatever the fields hold at that point.
			get { return (System.Int32)GetValue((int)SupplierFieldIndex.SupplierId, true); }
			set	{ SetValue((int)SupplierFieldIndex.SupplierId, value); }
		}

		/// <summary>The SupplierName property of the Entity Supplier<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Supplier"."SupplierName".<br/>Table field type characteristics (type, precision, scale, length): NVARCHAR, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String SupplierName
		{
			get { return (System.String)GetValue((int)SupplierFieldIndex.SupplierName, true); }
			set	{ SetValue((int)SupplierFieldIndex.SupplierName, value); }
		}

		/// <summary>The SupplierAbn property of the Entity Supplier<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Supplier"."SupplierABN".<br/>Table field type characteristics (type, precision, scale, length): NVARCHAR, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String SupplierAbn
		{
			get { return (System.String)GetValue((int)SupplierFieldIndex.SupplierAbn, true); }
			set	{ SetValue((int)SupplierFieldIndex.SupplierAbn, value); }
		}

		/// <summary>The Phone property of the Entity Supplier<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Supplier"."Phone".<br/>Table field type characteristics (type, precision, scale, length): NVARCHAR, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String Phone
		{
			get { return (System.String)GetValue((int)SupplierFieldIndex.Phone, true); }
			set	{ SetValue((int)SupplierFieldIndex.Phone, value); }
		}

		/// <summary>The Fax property of the Entity Supplier<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Supplier"."Fax".<br/>Table field type characteristics (type, precision, scale, length): NVARCHAR, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String Fax
		{
			get { return (System.String)GetValue((int)SupplierFieldIndex.Fax, true); }
			set	{ SetValue((int)SupplierFieldIndex.Fax, value); }
		}

		/// <summary>The Email property of the Entity Supplier<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Supplier"."Email".<br/>Table field type characteristics (type, precision, scale, length): NVARCHAR, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String Email
		{
			get { return (System.String)GetValue((int)SupplierFieldIndex.Email, true); }
			set	{ SetValue((int)SupplierFieldIndex.Email, value); }
		}

		/// <summary>The Address1 property of the Entity Supplier<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Supplier"."Address1".<br/>Table field type characteristics (type, precision, scale, length): NVARCHAR, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String Address1
		{
			get { return (System.String)GetValue((int)SupplierFieldIndex.Address1, true); }
			set	{ SetValue((int)SupplierFieldIndex.Address1, value); }
		}

		/// <summary>The City1 property of the Entity Supplier<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Supplier"."City1".<br/>Table field type characteristics (type, precision, scale, length): NVARCHAR, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String City1
		{
			get { return (System.String)GetValue((int)SupplierFieldIndex.City1, true); }
			set	{ SetValue((int)SupplierFieldIndex.City1, value); }
		}

		/// <summary>The State1 property of the Entity Supplier<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Supplier"."State1".<br/>Table field type characteristics (type, precision, scale, length): NVARCHAR, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String State1
		{
			get { return (System.String)GetValue((int)SupplierFieldIndex.State1, true); }
			set	{ SetValue((int)SupplierFieldIndex.State1, value); }
		}

		/// <summary>The Pcode1 property of the Entity Supplier<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Supplier"."Pcode1".<br/>Table field type characteristics (type, precision, scale, length): NVARCHAR, 0, 0, 6.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String Pcode1
		{
			get { return (System.String)GetValue((int)SupplierFieldIndex.Pcode1, true); }
			set	{ SetValue((int)SupplierFieldIndex.Pcode1, value); }
		}

		/// <summary>The Address2 property of the Entity Supplier<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Supplier"."Address2".<br/>Table field type characteristics (type, precision, scale, length): NVARCHAR, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String Address2
		{
			get { return (System.String)GetValue((int)SupplierFieldIndex.Address2, true); }
			set	{ SetValue((int)SupplierFieldIndex.Address2, value); }
		}

		/// <summary>The City2 property of the Entity Supplier<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Supplier"."City2".<br/>Table field type characteristics (type, precision, scale, length): NVARCHAR, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String City2
		{
			get { return (System.String)GetValue((int)SupplierFieldIndex.City2, true); }
			set	{ SetValue((int)SupplierFieldIndex.City2, value); }
		}

		/// <summary>The State2 property of the Entity Supplier<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Supplier"."State2".<br/>Table field type characteristics (type, precision, scale, length): NVARCHAR, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String State2
		{
			get { return (System.String)GetValue((int)SupplierFieldIndex.State2, true); }
			set	{ SetValue((int)SupplierFieldIndex.State2, value); }
		}

		/// <summary>The Pcode2 property of the Entity Supplier<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Supplier"."Pcode2".<br/>Table field type characteristics (type, precision, scale, length): NVARCHAR, 0, 0, 5.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String Pcode2
		{
			get { return (System.String)GetValue((int)SupplierFieldIndex.Pcode2, true); }
			set	{ SetValue((int)SupplierFieldIndex.Pcode2, value); }
		}

		/// <summary>The ContactTitle1 property of the Entity Supplier<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Supplier"."ContactTitle1".<br/>Table field type characteristics (type, precision, scale, length): NVARCHAR, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String ContactTitle1
		{
			get { return (System.String)GetValue((int)SupplierFieldIndex.ContactTitle1, true); }
			set	{ SetValue((int)SupplierFieldIndex.ContactTitle1, value); }
		}

		/// <summary>The ContactFirstName1 property of the Entity Supplier<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Supplier"."ContactFirstName1".<br/>Table field type characteristics (type, precision, scale, length): NVARCHAR, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String ContactFirstName1
		{
			get { return (System.String)GetValue((int)SupplierFieldIndex.ContactFirstName1, true); }
			set	{ SetValue((int)SupplierFieldIndex.ContactFirstName1, value); }
		}

		/// <summary>The ContactSurname1 property of the Entity Supplier<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Supplier"."ContactSurname1".<br/>Table field type characteristics (type, precision, scale, length): NVARCHAR, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String ContactSurname1
		{
			get { return (System.String)GetValue((int)SupplierFieldIndex.ContactSurname1, true); }
			set	{ SetValue((int)SupplierFieldIndex.ContactSurname1, value); }
		}

		/// <summary>The ContactPhone1 property of the Entity Supplier<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Supplier"."ContactPhone1".<br/>Table field type characteristics (type, precision, scale, length): NVARCHAR, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String ContactPhone1
		{
			get { return (System.String)GetValue((int)SupplierFieldIndex.ContactPhone1, true); }
			set	{ SetValue((int)SupplierFieldIndex.ContactPhone1, value); }
		}

		/// <summary>The ContactFax1 property of the Entity Supplier<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Supplier"."ContactFax1".<br/>Table field type characteristics (type, precision, scale, length): NVARCHAR, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String ContactFax1
		{
			get { return (System.String)GetValue((int)SupplierFieldIndex.ContactFax1, true); }
			set	{ SetValue((int)SupplierFieldIndex.ContactFax1, value); }
		}

		/// <summary>The ContactEmail1 property of the Entity Supplier<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Supplier"."ContactEmail1".<br/>Table field type characteristics (type, precision, scale, length): NVARCHAR, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String ContactEmail1
		{
			get { return (System.String)GetValue((int)SupplierFieldIndex.ContactEmail1, true); }
			set	{ SetValue((int)SupplierFieldIndex.ContactEmail1, value); }
		}

		/// <summary>The ContactMobile1 property of the Entity Supplier<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Supplier"."ContactMobile1".<br/>Table field type characteristics (type, precision, scale, length): NVARCHAR, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String ContactMobile1
		{
			get { return (System.String)GetValue((int)SupplierFieldIndex.ContactMobile1, true); }
			set	{ SetValue((int)SupplierFieldIndex.ContactMobile1, value); }
		}

		/// <summary>The ContactTitle2 property of the Entity Supplier<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Supplier"."ContactTitle2".<br/>Table field type characteristics (type, precision, scale, length): NVARCHAR, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String ContactTitle2
		{
			get { return (System.String)GetValue((int)SupplierFieldIndex.ContactTitle2, true); }
			set	{ SetValue((int)SupplierFieldIndex.ContactTitle2, value); }
		}

		/// <summary>The ContactFirstName2 property of the Entity Supplier<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Supplier"."ContactFirstName2".<br/>Table field type characteristics (type, precision, scale, length): NVARCHAR, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String ContactFirstName2
		{
			get { return (System.String)GetValue((int)SupplierFieldIndex.ContactFirstName2, true); }
			set	{ SetValue((int)SupplierFieldIndex.ContactFirstName2, value); }
		}

		/// <summary>The ContactSurname2 property of the Entity Supplier<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Supplier"."ContactSurname2".<br/>Table field type characteristics (type, precision, scale, length): NVARCHAR, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String ContactSurname2
		{
			get { return (System.String)GetValue((int)SupplierFieldIndex.ContactSurname2, true); }
			set	{ SetValue((int)SupplierFieldIndex.ContactSurname2, value); }
		}

		/// <summary>The ContactPhone2 property of the Entity Supplier<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Supplier"."ContactPhone2".<br/>Table field type characteristics (type, precision, scale, length): NVARCHAR, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String ContactPhone2
		{
			get { return (System.String)GetValue((int)SupplierFieldIndex.ContactPhone2, true); }
			set	{ SetValue((int)SupplierFieldIndex.ContactPhone2, value); }
		}

		/// <summary>The ContactFax2 property of the Entity Supplier<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Supplier"."ContactFax2".<br/>Table field type characteristics (type, precision, scale, length): NVARCHAR, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String ContactFax2
		{
			get { return (System.String)GetValue((int)SupplierFieldIndex.ContactFax2, true); }
			set	{ SetValue((int)SupplierFieldIndex.ContactFax2, value); }
		}

		/// <summary>The ContactEmail2 property of the Entity Supplier<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Supplier"."ContactEmail2".<br/>Table field type characteristics (type, precision, scale, length): NVARCHAR, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String ContactEmail2
		{
			get { return (System.String)GetValue((int)SupplierFieldIndex.ContactEmail2, true); }
			set	{ SetValue((int)SupplierFieldIndex.ContactEmail2, value); }
		}

		/// <summary>The ContactMobile2 property of the Entity Supplier<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Supplier"."ContactMobile2".<br/>Table field type characteristics (type, precision, scale, length): NVARCHAR, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String ContactMobile2
		{
			get { return (System.String)GetValue((int)SupplierFieldIndex.ContactMobile2, true); }
			set	{ SetValue((int)SupplierFieldIndex.ContactMobile2, value); }
		}

		/// <summary>The PaymentTermsId property of the Entity Supplier<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Supplier"."PaymentTermsId".<br/>Table field type characteristics (type, precision, scale, length): INT, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Int32> PaymentTermsId
		{
			// PaymentTermsId is the only nullable column here. It passes false to GetValue, unlike
			// the other getters, and can return null.
			get { return (Nullable<System.Int32>)GetValue((int)SupplierFieldIndex.PaymentTermsId, false); }
			set	{ SetValue((int)SupplierFieldIndex.PaymentTermsId, value); }
		}

		/// <summary>The Notes property of the Entity Supplier<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Supplier"."Notes".<br/>Table field type characteristics (type, precision, scale, length): NVARCHAR, 0, 0, 2147483647.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String Notes
		{
			// Notes has a length limit of 2147483647 characters, which is int.MaxValue.
			get { return (System.String)GetValue((int)SupplierFieldIndex.Notes, true); }
			set	{ SetValue((int)SupplierFieldIndex.Notes, value); }
		}

		/// <summary>The Dlu property of the Entity Supplier<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Supplier"."Dlu".<br/>Table field type characteristics (type, precision, scale, length): DATETIME, 23, 3, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime Dlu
		{
			get { return (System.DateTime)GetValue((int)SupplierFieldIndex.Dlu, true); }
			set	{ SetValue((int)SupplierFieldIndex.Dlu, value); }
		}

		/// <summary>The Ulu property of the Entity Supplier<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Supplier"."Ulu".<br/>Table field type characteristics (type, precision, scale, length): NVARCHAR, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String Ulu
		{
			get { return (System.String)GetValue((int)SupplierFieldIndex.Ulu, true); }
			set	{ SetValue((int)SupplierFieldIndex.Ulu, value); }
		}

		/// <summary>Retrieves all related entities of type 'SupplierAddressEntity' using a relation of type 1:n</summary>
		/// <remarks>Exposes the related entity as a collection to allow for PrefetchPath usage. Recursive fetching will cascade to the related entities of any retrieved element in this collection.<br/>This property should only be used for querying for related entities. </remarks>
		[TypeContainedAttribute(typeof(SupplierAddressEntity))]
		public virtual EntityCollection<SupplierAddressEntity> SupplierAddress
		{
			get
			{
				// The collection is created on first read and reused after that, so this property
				// never returns null.
				if(_supplierAddress==null)
				{
					_supplierAddress = new EntityCollection<SupplierAddressEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SupplierAddressEntityFactory)));
					// The owner link tells the collection which entity it belongs to, under the
					// name "Supplier". Without it, added addresses would not be tied back to this
					// supplier.
					_supplierAddress.SetContainingEntityInfo(this, "Supplier");
				}
				return _supplierAddress;
			}
		}

		/// <summary>Indicates which typed inheritance hierarchy this type is part of. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			// This is a standalone type, so no inheritance discriminator applies to it.
			get	{ return InheritanceHierarchyType.None;}
		}

		/// <summary>Indicates whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		/// <summary>The EntityType value for this object</summary>
		[Browsable(false), XmlIgnore]
		public override int LLBLGenProEntityTypeValue 
		{ 
			// The entity type value identifies this type in the prefetch element built by
			// PrefetchPathSupplierAddress.
			get { return (int)EllaLio.EntityType.SupplierEntity; } 
		}

		#region Custom Property Hashtable Setup
		/// <summary> All names of properties which are contained in the property hashtable. </summary>
		public static class MemberNames
		{
			/// <summary>Member name SupplierAddress.</summary>
			public static readonly string SupplierAddress = "SupplierAddress";
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		/// <returns>A Dictionary with the custom properties, with in the key the name of the field to which the custom properties belong, and in the value the Dictionary with the custom properties. The proeprties of the entity are in the Dictionary with key String.Empty</returns>
		public static Dictionary<string, string> CustomProperties
		{
			// This returns the shared static dictionary itself, so changes made by a caller affect
			// every Supplier instance.
			get { return _customProperties; }
		}

		/// <summary>Gets the custom properties for the fields for this entity type</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			// This is also shared across all instances, and callers can modify it.
			get { return _fieldsCustomProperties; }
		}
		#endregion

		#region IEntity2 Custom Properties/Fields Code
		/// <summary>Gets the custom properties for this entity type</summary>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}
		
		/// <summary>Gets the custom properties for the fields for this entity's type</summary>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		#endregion

	}
}
