namespace EllaLio.EntityClasses
{
	/// <summary>Entity class which represents the entity 'MmFaq'.</summary>
	[System.SerializableAttribute()]
	public partial class MmFaqEntity : CommonEntityBase
		, System.Runtime.Serialization.ISerializable
	{
		#region Class Member Declarations
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		#endregion
		
		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static MmFaqEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>Initializes a new instance of the <see cref="MmFaqEntity"/> class.</summary>
		public MmFaqEntity():base("MmFaqEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <remarks>For framework usage.</remarks>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public MmFaqEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields):base("MmFaqEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this MmFaqEntity</param>
		public MmFaqEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("MmFaqEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="faqid">PK value for MmFaq which data should be fetched into this MmFaq object</param>
		public MmFaqEntity(System.Int32 faqid):base("MmFaqEntity")
		{
			InitClassEmpty(null, CreateFields());
			this.Faqid = faqid;
		}

		/// <summary> CTor</summary>
		/// <param name="faqid">PK value for MmFaq which data should be fetched into this MmFaq object</param>
		/// <param name="validator">The custom validator object for this MmFaqEntity</param>
		public MmFaqEntity(System.Int32 faqid, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("MmFaqEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.Faqid = faqid;
		}

		/// <summary> Protected CTor, for (de-)serialization</summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected MmFaqEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization == SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				return;
			}
			this.FixupDeserialization(EllaLio.HelperClasses.FieldInfoProviderSingleton.GetInstance());
		}

		/// <summary> Performs the desync setup when a FK field changed. This method is called when a new value is set on FK field fieldIndex, which desynchronizes the sync information with related entities linked through that FK field</summary>
		/// <param name="fieldIndex">Index of the FK field.</param>
		protected override void PerformDesyncSetupFKFieldChange(System.Int32 fieldIndex)
		{
			switch((MmFaqFieldIndex)fieldIndex)
			{
				default:
					break;
			}
			base.PerformDesyncSetupFKFieldChange(fieldIndex);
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
			base.GetObjectData(info, context);
		}
#endif



		/// <summary> Tests if the original value of the field with fieldIndex is NULL</summary>
		/// <param name="fieldIndex">Index of the field to test if it's null</param>
		/// <returns>true if the original field value is NULL, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(MmFaqFieldIndex fieldIndex)
		{
			return (base.Fields[(int)fieldIndex].IsNull);
		}
		
		/// <summary> Tests if the current value of the field with fieldIndex is NULL</summary>
		/// <param name="fieldIndex">Index of the field to test if it's null</param>
		/// <returns>true if the current field value is NULL, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(MmFaqFieldIndex fieldIndex)
		{
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}


		/// <summary>Gets all relations of this entity, including related entities.</summary>
		/// <returns>List with all relations of this entity</returns>
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new EllaLio.RelationClasses.MmFaqRelations().GetAllRelations();
		}

		/// <summary>Creates entity fields object for MmFaqEntity</summary>
		protected virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateFields()
		{
			return EllaLio.FactoryClasses.EntityFieldsFactory.CreateEntityFieldsObject(EllaLio.EntityType.MmFaqEntity);
		}
		
		/// <summary>Creates a new TypeDefaultValue instance</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new EllaLio.HelperClasses.TypeDefaultValue();
		}

		/// <summary>Creates the entity factory for this type.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.MmFaqEntityFactory));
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
			return toReturn;
		}


		/// <summary>Adds the internals to context.</summary>
		protected override void AddInternalsToContext()
		{
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this MmFaqEntity</param>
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
			_fieldsCustomProperties.Add("Faqid", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Question", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Answer", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsActive", fieldHashtable);
		}

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static EllaLio.RelationClasses.MmFaqRelations Relations
		{
			get { return new EllaLio.RelationClasses.MmFaqRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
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

		/// <summary> The Faqid property of the Entity MmFaq</summary>
		public virtual System.Int32 Faqid
		{
			get { return (System.Int32)GetValue((int)MmFaqFieldIndex.Faqid, true); }
			set	{ SetValue((int)MmFaqFieldIndex.Faqid, value); }
		}

		/// <summary> The Question property of the Entity MmFaq</summary>
		public virtual System.String Question
		{
			get { return (System.String)GetValue((int)MmFaqFieldIndex.Question, true); }
			set	{ SetValue((int)MmFaqFieldIndex.Question, value); }
		}

		/// <summary> The Answer property of the Entity MmFaq</summary>
		public virtual System.String Answer
		{
			get { return (System.String)GetValue((int)MmFaqFieldIndex.Answer, true); }
			set	{ SetValue((int)MmFaqFieldIndex.Answer, value); }
		}

		/// <summary> The IsActive property of the Entity MmFaq</summary>
		public virtual System.Boolean IsActive
		{
			get { return (System.Boolean)GetValue((int)MmFaqFieldIndex.IsActive, true); }
			set	{ SetValue((int)MmFaqFieldIndex.IsActive, value); }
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
			get { return (int)EllaLio.EntityType.MmFaqEntity; }
		}
		#endregion

		#region Included Code

		#endregion
	}
}
