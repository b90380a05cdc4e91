using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.ComponentModel;
using EllaLio;
using EllaLio.FactoryClasses;
using EllaLio.RelationClasses;
using EllaLio.HelperClasses;


namespace EllaLio.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>Entity class which represents the entity 'SupplierContact'.<br/><br/></summary>
	[Serializable]
	public class SupplierContactEntity : CommonEntityBase, ISerializable
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END	
	{
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#region Static CustomProperty functionality
		/// <summary>Collects all the available custom properties and static extended properties and puts them in the custom property hashtables.</summary>
		static SupplierContactEntity()
		{
			SetupCustomPropertyHashtables();
		}
		#endregion
		#region Class Constructors
		/// <summary> Initializes a new instance of the <see cref="SupplierContactEntity"/> class.</summary>
		public SupplierContactEntity():base("SupplierContactEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> Initializes a new instance of <see cref="SupplierContactEntity"/> using alternative fields list.</summary>
		/// <param name="fields">The fields object to use as alternative.</param>
		public SupplierContactEntity(IEntityFields2 fields) : base("SupplierContactEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="SupplierContactEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this SupplierContactEntity</param>
		public SupplierContactEntity(IValidator validator) : base("SupplierContactEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary>Initializes a new instance of the <see cref="SupplierContactEntity"/> class.</summary>
		/// <param name="supplierContactId">PK value for SupplierContact which data should be fetched into this SupplierContact object</param>
		public SupplierContactEntity(System.Int32 supplierContactId) : base("SupplierContactEntity")
		{
			InitClassEmpty(null, CreateFields());
			this.SupplierContactId = supplierContactId;
		}

		/// <summary>Initializes a new instance of the <see cref="SupplierContactEntity"/> class.</summary>
		/// <param name="supplierContactId">PK value for SupplierContact which data should be fetched into this SupplierContact object</param>
		/// <param name="validator">The custom validator object for this SupplierContactEntity</param>
		public SupplierContactEntity(System.Int32 supplierContactId, IValidator validator) : base("SupplierContactEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.SupplierContactId = supplierContactId;
		}


#if !CF
		/// <summary> Protected constructor for deserialization.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected SupplierContactEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
#endif


		#endregion

		/// <summary>Performs the desync setup when a FK field has been modified which is used in the PK of a prefetch path element we've already fetched, so the entity
		/// on the prefetch path has to be refetched. This method is the only method which is called when a FK field is part of the PK of a prefetch path element.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			SupplierContactFieldIndex fieldIndexEnum = (SupplierContactFieldIndex)fieldIndex;
			base.PerformDesyncSetupFKFieldChange(fieldIndex);
		}

		/// <summary>Returns the SupplierContactInheritanceInfoProvider instance for use with the Entity Framework.</summary>
		/// <returns>The SupplierContactInheritanceInfoProvider instance</returns>
		protected override IInheritanceInfoProvider GetInheritanceInfoProvider()
		{
			return InheritanceInfoProviderSingleton.GetInstance();
		}

		#region Custom Entity method code
		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Gets a List of all RelationCollection objects the current project knows for the Type this method is called on. If there are no relations for
		/// this entity type, it will return an empty list. </summary>
		/// <returns>Filled list with RelationCollection objects the current project knows.</returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate", Justification="Method is called based on run-time type, not design-time Type.")]
		public override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary> Gets a List of all RelationCollection objects which are available for System.String . If there are no relations
		/// this entity type, it will return an empty list. </summary>
		/// <returns>Filled list with RelationCollection objects available for System.String.</returns>
		public static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				default:
					break;
			}
			return toReturn;
		}

		/// <summary> Checks the one way relations and if the propertyname is one of them, removes the value
		/// so it will be lazyloaded the next time it's used.</summary>
		/// <param name="propertyName">one of the single sided relation property names to unset.</param>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="0", Justification="Validated by caller")]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}

			return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName));
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection</summary>
		/// <param name="relatedEntity">Related entity.</param>
		/// <param name="fieldName">Name of the field in this entity which represents the property name. Specify string.Empty for it if the fields isn't known (it will result in a slowerructure)</param>
		/// <remarks>Used by n:1 / 1:1 related entity fetches</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary> Unsets the related entity property. If the property is/implements IEntityCollection, it will remove the entity specified from the collection. In this case fieldIndex is ignored</summary>
		/// <param name="relatedEntity">Related entity.</param>
		/// <param name="fieldName">Name of the field in this entity which represents the property name. Specify string.Empty for it if the fields isn't known (it will result in a slower structure)</param>
		/// <param name="signalRelatedEntityManyToOne">when set to true it will notify the manytoone side </param>
		/// <remarks>Used by n:1 / 1:1 related entity fetches </remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities of the type 'SupplierContactEntity' which have to be persisted before this entity. Read the remarks section
		/// in IEntity2.GetDependingRelatedEntities() for more information.</summary>
		/// <returns>List of entities of the type 'SupplierContactEntity' which have to be persisted before this entity.</returns>
		/// <remarks>See remarks for IEntity2.GetDependingRelatedEntities</remarks>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities of the type 'SupplierContactEntity' which have to be persisted after this entity. Read the remarks section
		/// in IEntity2.GetDependentRelatedEntities() for more information.</summary>
		/// <returns>List of entities of the type 'SupplierContactEntity' which have to be persisted after this entity.</returns>
		/// <remarks>See remarks for IEntity2.GetDependentRelatedEntities</remarks>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all directly related entity collections gotten through this entity. It does NOT collect members of these directly related collections, if any.
		/// no prefetches are available for this entity.<br/><br/>
		/// 		This method is called by LLBLGen Pro runtime to recursively traverse graphs. Do not use it in your code, unless you are building recursive operations or need an list
		/// 		of all entity collections in the related entity graph. The references are copies of references used inside the entity, not references to the actual collections.
		/// 	 </summary>
		/// <returns>Null if no prefetches are available for this entity</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

#if !CF
		/// <summary>Will be called from within GetObjectData to let the instance specify custom getobjectdata functionality.
		/// </summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectDataCustomCode

				// __LLBLGENPRO_USER_CODE_REGION_END
			}
			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectDataCustomCodeAlwaysProduce
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.GetObjectData(info, context);
		}
#endif



		/// <summary>Tests the in memory value of the field specified for NULL. A field is also NULL when its value is contained in the FieldValue userdatafield as defined in the database </summary>
		/// <returns></returns>
		public bool TestOriginalFieldValueForNull(SupplierContactFieldIndex fieldIndex)
		{
			return this.Fields[(int)fieldIndex].IsNull;
		}

		/// <summary>Tests the currently set value of the field specified for NULL. A field is also NULL when its value is contained in the FieldValue userdatafield as defined in the database </summary>
		/// <returns></returns>
		public bool TestCurrentFieldValueForNull(SupplierContactFieldIndex fieldIndex)
		{
			return CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Gets all the Relation objects which apply to this entity.</summary>
		/// <returns>A collection with IEntityRelation objects.</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new SupplierContactRelations().GetAllRelations();
		}
		#endregion


		#region Custom Entity code

		/// <summary>Creates the fields object.</summary>
		/// <returns></returns>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(EllaLio.EntityType.SupplierContactEntity);
		}

		/// <summary>Creates a new ITypeDefaultValue implementation object which abstracts the used type default value type</summary>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new EllaLio.HelperClasses.TypeDefaultValue();
		}

		/// <summary>Creates a new IEntityFactory2 instance which is used by the entity to get access to the static functions and to produce new instances of itself.</summary>
		/// <returns>A new IEntityFactory2 instance.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(SupplierContactEntityFactory));
		}

		/// <summary>Called when a new entity instance is created</summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification="Method has to remain instance bound")]
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Get the related entities to save BEFORE saving this entity. (e.g. all parents in a m:1 / 1:1 relation) and fills the queue passed in with these entities.</summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification="Method has to remain instance bound")]
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Returns true if this entity contains any memberentitycollections which are filled</summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification="Method has to remain instance bound")]
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the mememebrEntityCollectionQueue, both as a reference and as a queue (usable for removing entities during processing, result = queueOfMEC and refMEC = the list) </summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Obtains a list of name/value pairs that indicate the current state of the object, these values can be used to perform scalar calculations like SUM, AVG on a set of objects in one single query using the DatabaseSpecific.AggregateFunction' in a field projection.</summary>
		/// <returns>key-value pairs, e.g. 'Age'/21</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			return toReturn;
		}

		/// <summary>Called by the entity factory when all static info is prefetched, so InitClass needn't resolve these everytime. Only add/delete.</summary>
		protected override void AddInternalsToContext()
		{

		}

		/// <summary>Initializes any collections and references this instance has.</summary>
		protected virtual void InitClassMembers()
		{
			PerformDependencyInjection();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitClassMembersComplete();
		}

		/// <summary>Setups the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SupplierContactId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SupplierId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ContactTitle", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ContactFirstName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ContactSurname", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ContactPhone", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ContactFax", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ContactEmail", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ContactMobile", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Dlu", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Ulu", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator"></param>
		/// <param name="fields">Existing set of fields to initialize this instance with.</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields) 
		{
			OnInitializing();
			this.Fields = fields;
			this.IsNew = true;

			this.Validator = validator;

			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty

			// __LLBLGENPRO_USER_CODE_REGION_END

			OnInitialized();
		}
		#endregion





		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		// __LLBLGENPRO_USER_CODE_REGION_END

		#region Included Code

		#endregion
		#region Static Properties (public)
		/// <summary>Returns the RelationCollection for the relations this entity has.</summary>
		public static SupplierContactRelations Relations
		{
			get	{ return new SupplierContactRelations(); }
		}
		/// <summary> Gets a hashtable containing the custom properties names as keys and the custom property values as values of only the type specific custom properties (not field bound). </summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		/// <summary> Gets a hashtable containing the custom properties names as keys and the custom property values as values of only the type specific custom properties (not field bound). </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType { get { return SupplierContactEntity.CustomProperties;}}
		/// <summary> Gets a hashtable containing the custom properties per field. The first hashtable has the fieldname as it's key and as it's value it will return
		/// a hashtable with the custom properties of the field, name to value. </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> Gets a hashtable containing the custom properties per field. The first hashtable has the fieldname as it's key and as it's value it will return
		/// a hashtable with the custom properties of the field, name to value. </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return SupplierContactEntity.FieldsCustomProperties;}}
		#endregion

		#region Class Property Declarations
		/// <summary>The SupplierContactId property of the Entity SupplierContact<br/><br/></summary>
		/// <remarks>Mapped on table field: "SupplierContact"."SupplierContactId".<br/>Table field type characteristics (type, precision, scale, length): INT, 10, 0, 0.</remarks>
		public virtual System.Int32 SupplierContactId
		{
			get { return (System.Int32)GetValue((int)SupplierContactFieldIndex.SupplierContactId, true); }
			set	{ SetValue((int)SupplierContactFieldIndex.SupplierContactId, value); }
		}

		/// <summary>The SupplierId property of the Entity SupplierContact<br/><br/></summary>
		/// <remarks>Mapped on table field: "SupplierContact"."SupplierId".<br/>Table field type characteristics (type, precision, scale, length): INT, 10, 0, 0.</remarks>
		public virtual System.Int32 SupplierId
		{
			get { return (System.Int32)GetValue((int)SupplierContactFieldIndex.SupplierId, true); }
			set	{ SetValue((int)SupplierContactFieldIndex.SupplierId, value); }
		}

		/// <summary>The ContactTitle property of the Entity SupplierContact<br/><br/></summary>
		/// <remarks>Mapped on table field: "SupplierContact"."ContactTitle".<br/>Table field type characteristics (type, precision, scale, length): NVARCHAR, 0, 0, 16.</remarks>
		public virtual System.String ContactTitle
		{
			get { return (System.String)GetValue((int)SupplierContactFieldIndex.ContactTitle, true); }
			set	{ SetValue((int)SupplierContactFieldIndex.ContactTitle, value); }
		}

		/// <summary>The ContactFirstName property of the Entity SupplierContact<br/><br/></summary>
		/// <remarks>Mapped on table field: "SupplierContact"."ContactFirstName".<br/>Table field type characteristics (type, precision, scale, length): NVARCHAR, 0, 0, 50.</remarks>
		public virtual System.String ContactFirstName
		{
			get { return (System.String)GetValue((int)SupplierContactFieldIndex.ContactFirstName, true); }
			set	{ SetValue((int)SupplierContactFieldIndex.ContactFirstName, value); }
		}

		/// <summary>The ContactSurname property of the Entity SupplierContact<br/><br/></summary>
		/// <remarks>Mapped on table field: "SupplierContact"."ContactSurname".<br/>Table field type characteristics (type, precision, scale, length): NVARCHAR, 0, 0, 50.</remarks>
		public virtual System.String ContactSurname
		{
			get { return (System.String)GetValue((int)SupplierContactFieldIndex.ContactSurname, true); }
			set	{ SetValue((int)SupplierContactFieldIndex.ContactSurname, value); }
		}

		/// <summary>The ContactPhone property of the Entity SupplierContact<br/><br/></summary>
		/// <remarks>Mapped on table field: "SupplierContact"."ContactPhone".<br/>Table field type characteristics (type, precision, scale, length): NVARCHAR, 0, 0, 50.</remarks>
		public virtual System.String ContactPhone
		{
			get { return (System.String)GetValue((int)SupplierContactFieldIndex.ContactPhone, true); }
			set	{ SetValue((int)SupplierContactFieldIndex.ContactPhone, value); }
		}

		/// <summary>The ContactFax property of the Entity SupplierContact<br/><br/></summary>
		/// <remarks>Mapped on table field: "SupplierContact"."ContactFax".<br/>Table field type characteristics (type, precision, scale, length): NVARCHAR, 0, 0, 50.</remarks>
		public virtual System.String ContactFax
		{
			get { return (System.String)GetValue((int)SupplierContactFieldIndex.ContactFax, true); }
			set	{ SetValue((int)SupplierContactFieldIndex.ContactFax, value); }
		}

		/// <summary>The ContactEmail property of the Entity SupplierContact<br/><br/></summary>
		/// <remarks>Mapped on table field: "SupplierContact"."ContactEmail".<br/>Table field type characteristics (type, precision, scale, length): NVARCHAR, 0, 0, 50.</remarks>
		public virtual System.String ContactEmail
		{
			get { return (System.String)GetValue((int)SupplierContactFieldIndex.ContactEmail, true); }
			set	{ SetValue((int)SupplierContactFieldIndex.ContactEmail, value); }
		}

		/// <summary>The ContactMobile property of the Entity SupplierContact<br/><br/></summary>
		/// <remarks>Mapped on table field: "SupplierContact"."ContactMobile".<br/>Table field type characteristics (type, precision, scale, length): NVARCHAR, 0, 0, 50.</remarks>
		public virtual System.String ContactMobile
		{
			get { return (System.String)GetValue((int)SupplierContactFieldIndex.ContactMobile, true); }
			set	{ SetValue((int)SupplierContactFieldIndex.ContactMobile, value); }
		}

		/// <summary>The Dlu property of the Entity SupplierContact<br/><br/></summary>
		/// <remarks>Mapped on table field: "SupplierContact"."Dlu".<br/>Table field type characteristics (type, precision, scale, length): DATETIME, 3, 0, 0.</remarks>
		public virtual System.DateTime Dlu
		{
			get { return (System.DateTime)GetValue((int)SupplierContactFieldIndex.Dlu, true); }
			set	{ SetValue((int)SupplierContactFieldIndex.Dlu, value); }
		}

		/// <summary>The Ulu property of the Entity SupplierContact<br/><br/></summary>
		/// <remarks>Mapped on table field: "SupplierContact"."Ulu".<br/>Table field type characteristics (type, precision, scale, length): NVARCHAR, 0, 0, 50.</remarks>
		public virtual System.String Ulu
		{
			get { return (System.String)GetValue((int)SupplierContactFieldIndex.Ulu, true); }
			set	{ SetValue((int)SupplierContactFieldIndex.Ulu, value); }
		}
		#endregion
		
		#region Custom Entity code

		/// <summary>Gets the inheritance hierarchy type of this entity.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }

		/// <summary>Gets the flag which dictates whether the sub-type is in use. Is false if this is not an inheriting type.</summary>
		protected override bool LLBLGenProIsSubType { get { return false; } }

		/// <summary>Gets the EntityType value for this entity. This method yields the actual value of the Enum member during generation.</summary>
		[Browsable(false)]
		[XmlIgnore]
		public override int LLBLGenProEntityTypeValue 
		{
			get { return (int)EllaLio.EntityType.SupplierContactEntity;}
		}
		#endregion
		
	}
}
