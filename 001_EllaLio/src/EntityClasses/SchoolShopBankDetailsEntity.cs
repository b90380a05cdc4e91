using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Collections;

using SD.LLBLGen.Pro.ORMSupportClasses;
using SD.LLBLGen.Pro.LinqSupportClasses;

using EllaLio.FactoryClasses;
using EllaLio.RelationClasses;
using EllaLio.HelperClasses;


namespace EllaLio.EntityClasses
{
	/// <summary>Entity class which represents the entity 'SchoolShopBankDetails'.</summary>
	[Serializable]
	public class SchoolShopBankDetailsEntity : CommonEntityBase, ISerializable
	{
#if !CF
		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static SchoolShopBankDetailsEntity()
		{
			SetupCustomPropertyHashtables();
		}
#endif
	
		private SchoolEntity _school;
		private ShopEntity _shop;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static partial class MemberNames
		{
			/// <summary>Member name School</summary>
			public static readonly string School = "School";
			/// <summary>Member name Shop</summary>
			public static readonly string Shop = "Shop";
		}

	    /// <summary>Initializes a new instance of the <see cref="SchoolShopBankDetailsEntity"/> class.</summary>
		public SchoolShopBankDetailsEntity():base("SchoolShopBankDetailsEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary>Initializes a new instance of the <see cref="SchoolShopBankDetailsEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>Only useful in entity inheritance scenarios. Consumers of this framework should not have to call this overload.</remarks>
		public SchoolShopBankDetailsEntity(IEntityFields2 fields):base("SchoolShopBankDetailsEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary>Initializes a new instance of the <see cref="SchoolShopBankDetailsEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this SchoolShopBankDetailsEntity</param>
		public SchoolShopBankDetailsEntity(IValidator validator):base("SchoolShopBankDetailsEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}
		

		/// <summary>Initializes a new instance of the <see cref="SchoolShopBankDetailsEntity"/> class.</summary>
		/// <param name="schoolId">PK value for SchoolShopBankDetails which data should be fetched into this SchoolShopBankDetails object</param>
		/// <param name="shopId">PK value for SchoolShopBankDetails which data should be fetched into this SchoolShopBankDetails object</param>
		public SchoolShopBankDetailsEntity(int schoolId, int shopId):base("SchoolShopBankDetailsEntity")
		{
			InitClassEmpty(null, CreateFields());
			this.SchoolId = schoolId;
			this.ShopId = shopId;
		}

		/// <summary>Initializes a new instance of the <see cref="SchoolShopBankDetailsEntity"/> class.</summary>
		/// <param name="schoolId">PK value for SchoolShopBankDetails which data should be fetched into this SchoolShopBankDetails object</param>
		/// <param name="shopId">PK value for SchoolShopBankDetails which data should be fetched into this SchoolShopBankDetails object</param>
		/// <param name="validator">The custom validator object for this SchoolShopBankDetailsEntity</param>
		public SchoolShopBankDetailsEntity(int schoolId, int shopId, IValidator validator):base("SchoolShopBankDetailsEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.SchoolId = schoolId;
			this.ShopId = shopId;
		}

		/// <summary> The constructor to use when instantiating an object passing in serialization info.</summary>
		/// <param name="info">The SerializationInfo object for deserialization</param>
		/// <param name="context">The streaming context for deserialization</param>
		/// <remarks>Must be present for serialization to succeed.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected SchoolShopBankDetailsEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_school = (SchoolEntity)info.GetValue("_school", typeof(SchoolEntity));
				if(_school!=null)
				{
					_school.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_shop = (ShopEntity)info.GetValue("_shop", typeof(ShopEntity));
				if(_shop!=null)
				{
					_shop.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}


		/// <summary>Performs the desync setup when a FK field has been changed. This function will look up all related entities and will remove the entity from them, where required.</summary>
		/// <param name="fieldIndex">Index of the field which was changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((SchoolShopBankDetailsFieldIndex)fieldIndex)
			{
				case SchoolShopBankDetailsFieldIndex.SchoolId:
					DesetupSyncSchool(true, false);
					break;
				case SchoolShopBankDetailsFieldIndex.ShopId:
					DesetupSyncShop(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary>Gets the inheritance info provider instance of the project this entity instance is located in.</summary>
		/// <returns>Inheritance info provider instance of the project this entity instance is located in.</returns>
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
				case "School":
					this.School = (SchoolEntity)entity;
					break;
				case "Shop":
					this.Shop = (ShopEntity)entity;
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. Used to set up prefetch paths.</summary>
		/// <param name="fieldName">Fieldname.</param>
		/// <returns>RelationCollection.</returns>
		/// <remarks>Used by prefetch path logic.</remarks>
		public override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. Used to set up prefetch paths.</summary>
		/// <param name="fieldName">Fieldname.</param>
		/// <returns>RelationCollection</returns>
		public static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "School":
					toReturn.Add(SchoolShopBankDetailsEntity.Relations.SchoolEntityUsingSchoolId);
					break;
				case "Shop":
					toReturn.Add(SchoolShopBankDetailsEntity.Relations.ShopEntityUsingShopId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks whether the relation of the entity which is mapped as a 1:1 relation is correctly going to setup based on the values in the entity objects. Used in the 'IsDirty()' method. Only useful for dependent related entities (e.g. we've fetched a Customer with PK 1 and a related Order with PK 1, but we've changed Customer.CustomerId to 2 prior to calling Save(). This method will check if the Order entity is still related to the Customer entity by 1:1)</summary>
		/// <param name="propertyName">Name of Navigator property.</param>
		/// <returns>true if the relation is correctly setup, false otherwise</returns>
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

		/// <summary>Sets the internal variable related to the fieldname passed to the instance relatedEntity.</summary>
		/// <param name="relatedEntity">IEntity2 to set as the related entity of this entity.</param>
		/// <param name="fieldName">Name of the field the relation is mapped on.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "School":
					SetupSyncSchool(relatedEntity);
					break;
				case "Shop":
					SetupSyncShop(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		
		/// <summary>Unsets the internal variable related to the fieldname passed.</summary>
		/// <param name="relatedEntity">IEntity2 to unset as the related entity of this entity.</param>
		/// <param name="fieldName">Name of the field the relation is mapped on.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "School":
					DesetupSyncSchool(false, true);
					break;
				case "Shop":
					DesetupSyncShop(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all entities this Entity instance references as an 'dependent relation'. E.g. if an OrderEntity instance was passed, the returned list would contain CustomerEntity and ProductEntity instances.</summary>
		/// <returns>List with all entities this entity has a DependentRelation with</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all directly related entities of this Entity instance in the form of IEntity instances. This are all entity instances which have to be saved prior to saving this entity instance and having therefor a dependency on this entity instance. Directly depended on are for example entities on which a reference in its PK or UNIQUE property set exists</summary>
		/// <returns>List with all entities this entity has a DependentRelation with</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_school!=null)
			{
				toReturn.Add(_school);
			}
			if(_shop!=null)
			{
				toReturn.Add(_shop);
			}
			return toReturn;
		}
		
		/// <summary>Gets a list of all the EntityCollections this Entity instance references as an 'child relation'. E.g. if an CustomerEntity instance was passed, the returned list would contain OrderEntity instances.</summary>
		/// <returns>List with all entities this entity has a ChildRelation with</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}
	

		/// <summary> Gets the object data of the entity class, in serialized form, used by the .NET framework.</summary>
		/// <param name="info">Serialization info object</param>
		/// <param name="context">Streaming context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_school", (!this.MarkedForDeletion?_school:null));
				info.AddValue("_shop", (!this.MarkedForDeletion?_shop:null));
			}
			base.GetObjectData(info, context);			
		}
		
		/// <summary>Tests the original field value for null. This is useful in scenario's for database concurrency testing.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>true if the original value is null, false otherwise.</returns>
		public bool TestOriginalFieldValueForNull(SchoolShopBankDetailsFieldIndex fieldIndex)
		{
			return ((IEntityFieldCore)this.Fields[(int)fieldIndex]).IsNull;
		}

		/// <summary>Tests the current field value for null.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>true if the current value is null, false otherwise.</returns>
		public bool TestCurrentFieldValueForNull(SchoolShopBankDetailsFieldIndex fieldIndex)
		{
			return CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Gets a collection of IEntityRelation objects which represent the relations this entity type has.</summary>
		/// <returns>A collection of IEntityRelation objects</returns>
		public override System.Collections.Generic.List<IEntityRelation> GetAllRelations()
		{
			return new SchoolShopBankDetailsRelations().GetAllRelations();
		}
		
		/// <summary>Creates a new IRelationPredicateBucket object which contains the filter to fetch the related entity of type 'School'.</summary>
		/// <returns>Ready to use IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoSchool()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(SchoolFields.SchoolId, null, ComparisonOperator.Equal, this.SchoolId));
			return bucket;
		}
		
		/// <summary>Creates a new IRelationPredicateBucket object which contains the filter to fetch the related entity of type 'Shop'.</summary>
		/// <returns>Ready to use IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoShop()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ShopFields.ShopId, null, ComparisonOperator.Equal, this.ShopId));
			return bucket;
		}
		
		/// <summary>Creates the fields collection for this entity instance. Is virtual, to allow inheriters of this entity to change the var type of the object used to start with.</summary>
		/// <returns>Fields object to use to fill the Fields property with.</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(EllaLio.EntityType.SchoolShopBankDetailsEntity);
		}

		/// <summary>Creates the type default value provider.</summary>
		/// <returns>The type default value provider.</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new EllaLio.HelperClasses.TypeDefaultValue();
		}

		/// <summary>Creates the entity factory for this entity instance. It will return the singleton instance of the factory for the type this entity has.</summary>
		/// <returns>EntityFactory instance to use for constructing new entity Entity instances.</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(SchoolShopBankDetailsEntityFactory));
		}
		
		/// <summary>Adds the member entity collections to queue, which will be used when the save is finished, to signal persistence status with.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets the member entity collections queue from queue, which will be used for post save actions. </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity instance has any member entity collections with populated entities.</summary>
		/// <returns>true if there is at least one member entity collections which is populated with entities, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Creates a dictionary who's keys are the property names of all related entities and the values are the direct references to these related entities.
		/// Used by the DataBinding</summary>
		/// <returns>Dictionary with the related entities per property name.</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("School", _school);
			toReturn.Add("Shop", _shop);
			return toReturn;
		}
		
		/// <summary>Adds the internals to the active context.</summary>
		/// <remarks>Must be called when the entity is added to the context</remarks>
		protected override void AddInternalsToContext()
		{
			if(_school!=null)
			{
				_school.ActiveContext = base.ActiveContext;
			}
			if(_shop!=null)
			{
				_shop.ActiveContext = base.ActiveContext;
			}
		}

		#region Custom Property Hashtable Setup
		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SchoolId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ShopId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Bsb", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AccountNumber", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AccountName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CashFeePerc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OnlineFeePerc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("QbschoolId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WeeklyFeeDesc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WeeklyFeeAmt", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OneOffFeeDesc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OneOffFeeAmt", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Email", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EmailCc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EmailBcc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EmailBody", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Ulu", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Dlu", fieldHashtable);
		}
		#endregion
		
		#region Entity relation handling
		
		/// <summary>Removes the sync logic for member _school</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncSchool(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _school, new PropertyChangedEventHandler( OnSchoolPropertyChanged ), "School", SchoolShopBankDetailsEntity.Relations.SchoolEntityUsingSchoolId, true, signalRelatedEntity, "SchoolShopBankDetails", resetFKFields, new int[] { (int)SchoolShopBankDetailsFieldIndex.SchoolId } );
			_school = null;
		}

		/// <summary>setups the sync logic for member _school</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type SchoolEntity</param>
		private void SetupSyncSchool(IEntity2 relatedEntity)
		{
			if(_school!=relatedEntity)
			{		
				DesetupSyncSchool(true, true);
				_school = (SchoolEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _school, new PropertyChangedEventHandler( OnSchoolPropertyChanged ), "School", SchoolShopBankDetailsEntity.Relations.SchoolEntityUsingSchoolId, true, new string[] { } );
			}
		}
		
		
		/// <summary>Event handler which will be called when a property is changed on a related entity ('School')</summary>
		private void OnSchoolPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _shop</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncShop(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _shop, new PropertyChangedEventHandler( OnShopPropertyChanged ), "Shop", SchoolShopBankDetailsEntity.Relations.ShopEntityUsingShopId, true, signalRelatedEntity, "SchoolShopBankDetails", resetFKFields, new int[] { (int)SchoolShopBankDetailsFieldIndex.ShopId } );
			_shop = null;
		}

		/// <summary>setups the sync logic for member _shop</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type ShopEntity</param>
		private void SetupSyncShop(IEntity2 relatedEntity)
		{
			if(_shop!=relatedEntity)
			{		
				DesetupSyncShop(true, true);
				_shop = (ShopEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _shop, new PropertyChangedEventHandler( OnShopPropertyChanged ), "Shop", SchoolShopBankDetailsEntity.Relations.ShopEntityUsingShopId, true, new string[] { } );
			}
		}
		
		
		/// <summary>Event handler which will be called when a property is changed on a related entity ('Shop')</summary>
		private void OnShopPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}
		


		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this SchoolShopBankDetailsEntity</param>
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
		
		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{

			_school = null;
			_shop = null;
			
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}
		#endregion
		

		/// <summary>Returns the relations object for this entity type.</summary>
		public static SchoolShopBankDetailsRelations Relations
		{
			get	{ return new SchoolShopBankDetailsRelations(); }
		}
		

#if !CF
		/// <summary>Gets the custom properties hashtable per field of this entity type, contained in a hashtable per fieldname. Mainly used by LLBLGen Pro designer, but could be used by 3rd party code as well. Is kept in memory so don't abuse.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
#endif
		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'School'</summary>
		/// <returns>ready to use IPrefetchPathElement implementation which can be used to add path info to a prefetch path</returns>
		public static IPrefetchPathElement2 PrefetchPathSchool
		{
			get
			{
				return new PrefetchPathElement2(new EllaLio.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(SchoolEntityFactory))),
					(IEntityRelation)GetRelationsForField("School")[0], (int)EllaLio.EntityType.SchoolShopBankDetailsEntity, (int)EllaLio.EntityType.SchoolEntity, 0, null, null, null, null, "School", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Shop'</summary>
		/// <returns>ready to use IPrefetchPathElement implementation which can be used to add path info to a prefetch path</returns>
		public static IPrefetchPathElement2 PrefetchPathShop
		{
			get
			{
				return new PrefetchPathElement2(new EllaLio.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ShopEntityFactory))),
					(IEntityRelation)GetRelationsForField("Shop")[0], (int)EllaLio.EntityType.SchoolShopBankDetailsEntity, (int)EllaLio.EntityType.ShopEntity, 0, null, null, null, null, "Shop", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>The CustomProperties of this entity type.</summary>
		[Browsable(false)]
		[XmlIgnore]
		public override Dictionary<string, string>CustomPropertiesOfType { get { return CustomProperties;} }

		/// <summary>The FieldsCustomProperties of this entity type.</summary>
		[Browsable(false)]
		[XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties;} }

		/// <summary>Represents the navigator which is mapped onto the association 'SchoolShopBankDetails.SchoolEntityUsingSchoolId - School.SchoolShopBankDetails (m:1)'</summary>
		[Browsable(false)]
		public virtual SchoolEntity School
		{
			get { return _school; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncSchool(value);
				}
				else
				{
					if(value==null)
					{
						if(_school != null)
						{
							_school.UnsetRelatedEntity(this, "SchoolShopBankDetails");
						}
					}
					else
					{
						if(_school != value)
						{
							((IEntity2)value).SetRelatedEntity(this, "SchoolShopBankDetails");
						}
					}
				}
			}
		}

		/// <summary>Represents the navigator which is mapped onto the association 'SchoolShopBankDetails.ShopEntityUsingShopId - Shop.SchoolShopBankDetails (m:1)'</summary>
		[Browsable(false)]
		public virtual ShopEntity Shop
		{
			get { return _shop; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncShop(value);
				}
				else
				{
					if(value==null)
					{
						if(_shop != null)
						{
							_shop.UnsetRelatedEntity(this, "SchoolShopBankDetails");
						}
					}
					else
					{
						if(_shop != value)
						{
							((IEntity2)value).SetRelatedEntity(this, "SchoolShopBankDetails");
						}
					}
				}
			}
		}

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}

		/// <summary>Returns true if this instance is sub type of another type. </summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the value of the EntityType enum field linked with this instance of EntityInformation.</summary>
		[Browsable(false)]
		[XmlIgnore]
		public override int LLBLGenProEntityTypeValue { get { return (int)EllaLio.EntityType.SchoolShopBankDetailsEntity; } }



		/// <summary>The SchoolId property of the Entity SchoolShopBankDetails<br/><br/></summary>
		public virtual System.Int32 SchoolId
		{
			get { return (System.Int32)GetValue((int)SchoolShopBankDetailsFieldIndex.SchoolId, true); }
			set { SetValue((int)SchoolShopBankDetailsFieldIndex.SchoolId, value); }
		}

		/// <summary>The ShopId property of the Entity SchoolShopBankDetails<br/><br/></summary>
		public virtual System.Int32 ShopId
		{
			get { return (System.Int32)GetValue((int)SchoolShopBankDetailsFieldIndex.ShopId, true); }
			set { SetValue((int)SchoolShopBankDetailsFieldIndex.ShopId, value); }
		}

		/// <summary>The Bsb property of the Entity SchoolShopBankDetails<br/><br/></summary>
		public virtual System.String Bsb
		{
			get { return (System.String)GetValue((int)SchoolShopBankDetailsFieldIndex.Bsb, true); }
			set { SetValue((int)SchoolShopBankDetailsFieldIndex.Bsb, value); }
		}

		/// <summary>The AccountNumber property of the Entity SchoolShopBankDetails<br/><br/></summary>
		public virtual System.String AccountNumber
		{
			get { return (System.String)GetValue((int)SchoolShopBankDetailsFieldIndex.AccountNumber, true); }
			set { SetValue((int)SchoolShopBankDetailsFieldIndex.AccountNumber, value); }
		}

		/// <summary>The AccountName property of the Entity SchoolShopBankDetails<br/><br/></summary>
		public virtual System.String AccountName
		{
			get { return (System.String)GetValue((int)SchoolShopBankDetailsFieldIndex.AccountName, true); }
			set { SetValue((int)SchoolShopBankDetailsFieldIndex.AccountName, value); }
		}

		/// <summary>The CashFeePerc property of the Entity SchoolShopBankDetails<br/><br/></summary>
		public virtual System.Decimal CashFeePerc
		{
			get { return (System.Decimal)GetValue((int)SchoolShopBankDetailsFieldIndex.CashFeePerc, true); }
			set { SetValue((int)SchoolShopBankDetailsFieldIndex.CashFeePerc, value); }
		}

		/// <summary>The OnlineFeePerc property of the Entity SchoolShopBankDetails<br/><br/></summary>
		public virtual System.Decimal OnlineFeePerc
		{
			get { return (System.Decimal)GetValue((int)SchoolShopBankDetailsFieldIndex.OnlineFeePerc, true); }
			set { SetValue((int)SchoolShopBankDetailsFieldIndex.OnlineFeePerc, value); }
		}

		/// <summary>The QbschoolId property of the Entity SchoolShopBankDetails<br/><br/></summary>
		public virtual System.Nullable<System.Int32> QbschoolId
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)SchoolShopBankDetailsFieldIndex.QbschoolId, false); }
			set { SetValue((int)SchoolShopBankDetailsFieldIndex.QbschoolId, value); }
		}

		/// <summary>The WeeklyFeeDesc property of the Entity SchoolShopBankDetails<br/><br/></summary>
		public virtual System.String WeeklyFeeDesc
		{
			get { return (System.String)GetValue((int)SchoolShopBankDetailsFieldIndex.WeeklyFeeDesc, true); }
			set { SetValue((int)SchoolShopBankDetailsFieldIndex.WeeklyFeeDesc, value); }
		}

		/// <summary>The WeeklyFeeAmt property of the Entity SchoolShopBankDetails<br/><br/></summary>
		public virtual System.Nullable<System.Decimal> WeeklyFeeAmt
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)SchoolShopBankDetailsFieldIndex.WeeklyFeeAmt, false); }
			set { SetValue((int)SchoolShopBankDetailsFieldIndex.WeeklyFeeAmt, value); }
		}

		/// <summary>The OneOffFeeDesc property of the Entity SchoolShopBankDetails<br/><br/></summary>
		public virtual System.String OneOffFeeDesc
		{
			get { return (System.String)GetValue((int)SchoolShopBankDetailsFieldIndex.OneOffFeeDesc, true); }
			set { SetValue((int)SchoolShopBankDetailsFieldIndex.OneOffFeeDesc, value); }
		}

		/// <summary>The OneOffFeeAmt property of the Entity SchoolShopBankDetails<br/><br/></summary>
		public virtual System.Nullable<System.Decimal> OneOffFeeAmt
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)SchoolShopBankDetailsFieldIndex.OneOffFeeAmt, false); }
			set { SetValue((int)SchoolShopBankDetailsFieldIndex.OneOffFeeAmt, value); }
		}

		/// <summary>The Email property of the Entity SchoolShopBankDetails<br/><br/></summary>
		public virtual System.String Email
		{
			get { return (System.String)GetValue((int)SchoolShopBankDetailsFieldIndex.Email, true); }
			set { SetValue((int)SchoolShopBankDetailsFieldIndex.Email, value); }
		}

		/// <summary>The EmailCc property of the Entity SchoolShopBankDetails<br/><br/></summary>
		public virtual System.String EmailCc
		{
			get { return (System.String)GetValue((int)SchoolShopBankDetailsFieldIndex.EmailCc, true); }
			set { SetValue((int)SchoolShopBankDetailsFieldIndex.EmailCc, value); }
		}

		/// <summary>The EmailBcc property of the Entity SchoolShopBankDetails<br/><br/></summary>
		public virtual System.String EmailBcc
		{
			get { return (System.String)GetValue((int)SchoolShopBankDetailsFieldIndex.EmailBcc, true); }
			set { SetValue((int)SchoolShopBankDetailsFieldIndex.EmailBcc, value); }
		}

		/// <summary>The EmailBody property of the Entity SchoolShopBankDetails<br/><br/></summary>
		public virtual System.String EmailBody
		{
			get { return (System.String)GetValue((int)SchoolShopBankDetailsFieldIndex.EmailBody, true); }
			set { SetValue((int)SchoolShopBankDetailsFieldIndex.EmailBody, value); }
		}

		/// <summary>The Ulu property of the Entity SchoolShopBankDetails<br/><br/></summary>
		public virtual System.String Ulu
		{
			get { return (System.String)GetValue((int)SchoolShopBankDetailsFieldIndex.Ulu, true); }
			set { SetValue((int)SchoolShopBankDetailsFieldIndex.Ulu, value); }
		}

		/// <summary>The Dlu property of the Entity SchoolShopBankDetails<br/><br/></summary>
		public virtual System.DateTime Dlu
		{
			get { return (System.DateTime)GetValue((int)SchoolShopBankDetailsFieldIndex.Dlu, true); }
			set { SetValue((int)SchoolShopBankDetailsFieldIndex.Dlu, value); }
		}
	}
}
