namespace EllaLio.EntityClasses {
	/// <summary>Entity class which represents the entity 'MmTopUpTransactionDetailDet'.<br/><br/></summary>
	[System.Serializable]
	public class MmTopUpTransactionDetailDetEntity : CommonEntityBase, System.Runtime.Serialization.ISerializable
	{
		private MmTopUpTransactionDetailEntity _mmTopUpTransactionDetail;
		private PostransactionEntity _postransaction;

		/// <summary>
		/// These static dictionaries are shared by every instance. They are filled once by the
		/// static constructor and handed out directly by the properties, so any change is seen by
		/// all entities of this type.
		/// </summary>
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary> All names of navigators of this entity</summary>
		public static class MemberNames
		{
			/// <summary>Member name MmTopUpTransactionDetail</summary>
			public static readonly string MmTopUpTransactionDetail = "MmTopUpTransactionDetail";
			/// <summary>Member name Postransaction</summary>
			public static readonly string Postransaction = "Postransaction";
		}

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary> 
		static MmTopUpTransactionDetailDetEntity()
		{
			// Runs before the first instance is created or any static member is used, so
			// CustomProperties and FieldsCustomProperties are never null.
			SetupCustomPropertyHashtables();
		}
		
		/// <summary> CTor</summary>
		public MmTopUpTransactionDetailDetEntity():base("MmTopUpTransactionDetailDetEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public MmTopUpTransactionDetailDetEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields):base("MmTopUpTransactionDetailDetEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this MmTopUpTransactionDetailDetEntity</param>
		public MmTopUpTransactionDetailDetEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("MmTopUpTransactionDetailDetEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="transactionDetailDetId">PK value for MmTopUpTransactionDetailDet which data should be fetched into this MmTopUpTransactionDetailDet object</param>
		public MmTopUpTransactionDetailDetEntity(System.Int32 transactionDetailDetId):base("MmTopUpTransactionDetailDetEntity")
		{
			InitClassEmpty(null, CreateFields());
			// Only the PK value is assigned. The entity is still new, as set by InitClassEmpty,
			// and nothing is loaded here despite the parameter text.
			this.TransactionDetailDetId = transactionDetailDetId;
		}

		/// <summary> CTor</summary>
		/// <param name="transactionDetailDetId">PK value for MmTopUpTransactionDetailDet which data should be fetched into this MmTopUpTransactionDetailDet object</param>
		/// <param name="validator">The custom validator object for this MmTopUpTransactionDetailDetEntity</param>
		public MmTopUpTransactionDetailDetEntity(System.Int32 transactionDetailDetId, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("MmTopUpTransactionDetailDetEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.TransactionDetailDetId = transactionDetailDetId;
		}
				

		/// <summary>CTor. Constructs an entity using the passed in SerializationInfo</summary>
		/// <param name="info">The serialization info instance which contains the serialized entity</param>
		/// <param name="context">The streaming context for the clone operation.</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected MmTopUpTransactionDetailDetEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// This condition must match the one in GetObjectData. Related entities are read back
			// only when they were written, and Fast mode skips both sides.
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// The key strings must match the names used in GetObjectData exactly. A null value
				// means nothing was linked, or this entity was marked for deletion when it was
				// serialized.
				_mmTopUpTransactionDetail = (MmTopUpTransactionDetailEntity)info.GetValue("_mmTopUpTransactionDetail", typeof(MmTopUpTransactionDetailEntity));
				if(_mmTopUpTransactionDetail!=null)
				{
					// The base OnEntityAfterSave handler is re-subscribed on each restored related
					// entity, so save notifications reach this entity again after deserialization.
					_mmTopUpTransactionDetail.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}
				_postransaction = (PostransactionEntity)info.GetValue("_postransaction", typeof(PostransactionEntity));
				if(_postransaction!=null)
				{
					_postransaction.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}

				// Field info is fixed up only in the non-Fast branch, after both related
				// references are restored.
				this.FixupDeserialization(EllaLio.HelperClasses.FieldInfoProviderSingleton.GetInstance());
			}
		}
		


		/// <summary>Performs a desync setup of a FK field change. In effect, it will undo the relation with the currently related entity, referenced by the field with the index passed in</summary>
		/// <param name="fieldIndex">Index of the field for which the related entity has to be unset.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// The FK field value has just changed, so the stale related reference is dropped.
			// Other entities are signalled, but the FK is not reset, because that would overwrite
			// the value just written. Unknown indexes go to the base class.
			switch((MmTopUpTransactionDetailDetFieldIndex)fieldIndex)
			{
				case MmTopUpTransactionDetailDetFieldIndex.TransactionDetailId:
					DesetupSyncMmTopUpTransactionDetail(true, false);
					break;
				case MmTopUpTransactionDetailDetFieldIndex.TransactionId:
					DesetupSyncPostransaction(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary> Gets the inheritance info provider instance of the project this entity instance is located in.</summary>
		/// <returns>Inheritance information provider instance</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider GetInheritanceInfoProvider()
		{
			return EllaLio.HelperClasses.InheritanceInfoProviderSingleton.GetInstance();
		}
		
		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as the related entity of this entity</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 entity)
		{
			switch (propertyName)
			{
				case "MmTopUpTransactionDetail":
					// An entity of the wrong type throws an InvalidCastException. A null entity
					// goes through the setter and unlinks. Unknown names are ignored.
					this.MmTopUpTransactionDetail = (MmTopUpTransactionDetailEntity)entity;
					break;
				case "Postransaction":
					this.Postransaction = (PostransactionEntity)entity;
					break;
				default:
					break;
			}
		}
		
		/// <summary> Gets the relations for the entity using the field containing the FK to the entity passed in via the field name. Used in SetRelatedEntityProperty</summary>
		/// <returns>RelationCollection with the relations of this entity to the entity of the exposed property</returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary> Gets the relations for this entity type with an entity of the type which the field passed in points at. </summary>
		/// <param name="fieldName">Name of the field which is of the type 'entity' and for which to get the relations this entity has with the entity it references.</param>
		/// <returns>RelationCollection with the relations of this entity to the entity of the field's type</returns>
		/// <remarks>Used when prefetching related entities</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch (fieldName)
			{
				case "MmTopUpTransactionDetail":
					toReturn.Add(Relations.MmTopUpTransactionDetailEntityUsingTransactionDetailId);
					break;
				case "Postransaction":
					toReturn.Add(Relations.PostransactionEntityUsingTransactionId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary>Checks for one-way relations (the ones without a backreference property).</summary>
		/// <param name="propertyName">Name of the relation for which is to be checked if it is specified.</param>
		/// <returns>true if the relation has a valid value, false otherwise</returns>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No one-way relations exist on this entity, so the null case depends only on the base
			// check.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Performs the logic which results from a field change, e.g. setup sync logic</summary>
		/// <param name = "relatedEntity">The related entity instance of this entity to which the field belongs</param>
		/// <param name = "fieldName">Name of the field for which the change was made</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void SetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "MmTopUpTransactionDetail":
					SetupSyncMmTopUpTransactionDetail(relatedEntity);
					break;
				case "Postransaction":
					SetupSyncPostransaction(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity relation passed in for the field specified. It'll unset it on both sides of the relation.</summary>
		/// <param name="relatedEntity">The related entity to unset the relation to.</param>
		/// <param name="fieldName">Name of the field for which the related entity has to be unset.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will notify the manytoone side, if applicable.</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "MmTopUpTransactionDetail":
					// The call comes from the other side of the relation, so that side is not
					// signalled back, and the FK field is reset. The signalRelatedEntityManyToOne
					// argument is not consulted here.
					DesetupSyncMmTopUpTransactionDetail(false, true);
					break;
				case "Postransaction":
					DesetupSyncPostransaction(false, true);
					break;
				default:
					break;
			}
		}
		/// <summary> Retrieves all related entities of type 'MmTopUpTransactionDetailDetEntity' of 'Many' side of relations and returns them in a collection</summary>
		/// <returns>Collection with 'Many' side entities of type 'MmTopUpTransactionDetailDetEntity'</returns>
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			// No relation here has this entity on the one side, so the list is always empty.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}

		/// <summary> Retrieves all related entities of type 'MmTopUpTransactionDetailDetEntity' of 'Dependent' side of relations and returns them in a collection. In case of a Many-to-X relation where X is either
		/// Many or One, this method will return a single element collection containing the single or no related entity. </summary>
		/// <returns>Collection with 'Dependent' side entities of type 'MmTopUpTransactionDetailDetEntity'</returns>
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			// These are the entities this one depends on, in a fixed order: the detail first, then
			// the sales transaction. Null links are skipped, so the list holds zero, one or two
			// items.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			if(_mmTopUpTransactionDetail!=null)
			{
				toReturn.Add(_mmTopUpTransactionDetail);
			}
			if(_postransaction!=null)
			{
				toReturn.Add(_postransaction);
			}
			return toReturn;
		}



		/// <summary> Gets a collection of all member Entity collections contained in this Entity</summary>
		/// <returns>A List with all MemberEntityCollections of this Entity.</returns>
		/// <remarks>Used by the generic helper methods of LLBLGen Pro, not by a developer directly.</remarks>
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();

			return toReturn;
		}
		/// <summary>Writes the related entities and the entity data into the serialization info.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The context.</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// A related entity is written only when this entity is not marked for deletion.
				// Otherwise null is stored, and the constructor then skips the handler hookup for
				// it.
				info.AddValue("_mmTopUpTransactionDetail", (!this.MarkedForDeletion?_mmTopUpTransactionDetail:null));
				info.AddValue("_postransaction", (!this.MarkedForDeletion?_postransaction:null));
			}
			base.GetObjectData(info, context);
		}
				
		/// <summary> Determines whether the field with the index passed in has a NULL value.</summary>
		/// <param name="fieldIndex">Index of the field to test</param>
		/// <returns>True if the field's value is NULL, false otherwise.</returns>
		public bool TestOriginalFieldValueForNull(MmTopUpTransactionDetailDetFieldIndex fieldIndex)
		{
			// This reads the field object's IsNull flag, while TestCurrentFieldValueForNull asks
			// the base class about the current value. The two can differ after an edit.
			return Fields[(int)fieldIndex].IsNull;
		}
		
		/// <summary> Determines whether the current value of the field with index passed in equals to NULL.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Returns a boolean value indicating whether the current value of the field with index passed in is NULL</returns>
		public bool TestCurrentFieldValueForNull(MmTopUpTransactionDetailDetFieldIndex fieldIndex)
		{
			return CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}
		
		/// <summary> Gets all relations of this Entity.</summary>
		/// <returns>List with the relations of this Entity.</returns>
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.MmTopUpTransactionDetailDetRelations().GetAllRelations();
		}

		/// <summary> Returns a new predicate bucket to fetch the related entity of type 'MmTopUpTransactionDetail'.</summary>
		/// <returns>Filled predicate bucket</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoMmTopUpTransactionDetail()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The filter uses the current TransactionDetailId field value, not the linked
			// instance, so it reflects unsaved FK edits.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EllaLio.HelperClasses.MmTopUpTransactionDetailFields.TransactionDetailId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.TransactionDetailId));
			return bucket;
		}

		/// <summary> Returns a new predicate bucket to fetch the related entity of type 'Postransaction'.</summary>
		/// <returns>Filled predicate bucket</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPostransaction()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The filter is built from the current TransactionId value in the same way.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EllaLio.HelperClasses.PostransactionFields.TransactionId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.TransactionId));
			return bucket;
		}

		/// <summary>Creates a new fields object for this entity.</summary>
		/// <returns>Fields object for this entity</returns>
		protected virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateFields()
		{
			return EllaLio.FactoryClasses.EntityFieldsFactory.CreateEntityFieldsObject(EllaLio.EntityType.MmTopUpTransactionDetailDetEntity);
		}

		/// <summary>Creates a new type default value provider.</summary>
		/// <returns>The type default value provider</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new EllaLio.HelperClasses.TypeDefaultValue();
		}

		/// <summary>Creates the entity factory for this type.</summary>
		/// <returns>The entity factory</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.MmTopUpTransactionDetailDetEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		/// <summary> Gets all related data objects, hierarchically. </summary>
		/// <returns>A hashtable with the keys set to the member name and the value the related data object. Not all members are guaranteed to be set.</returns>
		public override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			System.Collections.Generic.Dictionary<string, object> toReturn = new System.Collections.Generic.Dictionary<string, object>();
			// Both keys are always added, with null values when nothing is linked, unlike
			// GetDependentRelatedEntities, which leaves null links out.
			toReturn.Add("MmTopUpTransactionDetail", _mmTopUpTransactionDetail);
			toReturn.Add("Postransaction", _postransaction);
			return toReturn;
		}

		/// <summary> Adds the internals to the active context. </summary>
		protected override void AddInternalsToContext()
		{
			// The active context is pushed to each linked entity so the related graph shares it.
			// Null links are skipped.
			if(_mmTopUpTransactionDetail!=null)
			{
				_mmTopUpTransactionDetail.ActiveContext = this.ActiveContext;
			}
			if(_postransaction!=null)
			{
				_postransaction.ActiveContext = this.ActiveContext;
			}
		}

		/// <summary> Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			_mmTopUpTransactionDetail = null;
			_postransaction = null;
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary> Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;

			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			// The keys must equal the entity field names. Each field gets its own empty dictionary
			// and no type-level properties are added, so lookups find empty sets rather than
			// missing keys.
			_fieldsCustomProperties.Add("TransactionDetailDetId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("TransactionDetailId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("TransactionId", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _mmTopUpTransactionDetail</summary>
		private void DesetupSyncMmTopUpTransactionDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			// The handler is built fresh here, yet unsubscribing still works because delegates
			// compare equal by target and method. The instance passed is the current
			// _mmTopUpTransactionDetail, so this must run before the field is cleared or replaced.
			// Only the TransactionDetailId index is listed as the FK field to reset when
			// resetFKFields is true.
			base.PerformDesetupSyncRelatedEntity( _mmTopUpTransactionDetail, new System.ComponentModel.PropertyChangedEventHandler(OnMmTopUpTransactionDetailPropertyChanged), "MmTopUpTransactionDetail", Relations.MmTopUpTransactionDetailEntityUsingTransactionDetailId, true, signalRelatedEntity, "MmTopUpTransactionDetailDet", resetFKFields, new int[] { (int)MmTopUpTransactionDetailDetFieldIndex.TransactionDetailId } );		
			// Cleared only after the base call, because that call needs the old reference to
			// detach from it.
			_mmTopUpTransactionDetail = null;
		}
		
		/// <summary> setups the sync logic for member _mmTopUpTransactionDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncMmTopUpTransactionDetail(SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 relatedEntity)
		{
			// Assigning the same instance again is a no-op, so handlers are not detached and
			// re-attached on repeated sets.
			if(_mmTopUpTransactionDetail!=relatedEntity)
			{		
				// The old link is removed first with signalling and FK reset both on, so the
				// previous related entity drops this one before the new reference is stored.
				DesetupSyncMmTopUpTransactionDetail(true, true);
				_mmTopUpTransactionDetail = (MmTopUpTransactionDetailEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _mmTopUpTransactionDetail, new System.ComponentModel.PropertyChangedEventHandler(OnMmTopUpTransactionDetailPropertyChanged), "MmTopUpTransactionDetail", Relations.MmTopUpTransactionDetailEntityUsingTransactionDetailId, true, new string[] { } );
			}
		}


		/// <summary> Handles property changed events of MmTopUpTransactionDetail</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments</param>
		private void OnMmTopUpTransactionDetailPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// It has no cases, but the handler must still exist because its delegate identity
			// pairs the subscribe and unsubscribe calls.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _postransaction</summary>
		private void DesetupSyncPostransaction(bool signalRelatedEntity, bool resetFKFields)
		{
			// The same rules as the detail relation apply here, with TransactionId as the only FK
			// field that is reset.
			base.PerformDesetupSyncRelatedEntity( _postransaction, new System.ComponentModel.PropertyChangedEventHandler(OnPostransactionPropertyChanged), "Postransaction", Relations.PostransactionEntityUsingTransactionId, true, signalRelatedEntity, "MmTopUpTransactionDetailDet", resetFKFields, new int[] { (int)MmTopUpTransactionDetailDetFieldIndex.TransactionId } );		
			_postransaction = null;
		}
		
		/// <summary> setups the sync logic for member _postransaction</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPostransaction(SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 relatedEntity)
		{
			// Re-setting the same instance does nothing, so the handlers stay attached once.
			if(_postransaction!=relatedEntity)
			{		
				DesetupSyncPostransaction(true, true);
				_postransaction = (PostransactionEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _postransaction, new System.ComponentModel.PropertyChangedEventHandler(OnPostransactionPropertyChanged), "Postransaction", Relations.PostransactionEntityUsingTransactionId, true, new string[] { } );
			}
		}


		/// <summary> Handles property changed events of Postransaction</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments</param>
		private void OnPostransactionPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this MmTopUpTransactionDetailDetEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();
			// Fields and IsNew are set before InitClassMembers, so the dependency-injection and
			// completion hooks it calls see the new fields.
			this.Fields = fields;
			this.IsNew = true;
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}


		/// <summary>Creates the Relations object for this entity.</summary>
		public static RelationClasses.MmTopUpTransactionDetailDetRelations Relations
		{
			// Each access creates a new relations object, so callers should not rely on keeping an
			// instance across calls.
			get	{ return new RelationClasses.MmTopUpTransactionDetailDetRelations(); }
		}


		/// <summary>Gets the custom properties for this entity type.</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}


		/// <summary> Gets the SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 object which contains all information to prefetch the related entities of type 'MmTopUpTransactionDetailEntity', using the relation specified by the navigator property</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathMmTopUpTransactionDetail
		{
			get
			{
				// The [0] index relies on GetRelationsForField adding exactly one relation for
				// this name. If the case string is renamed there, the collection comes back empty
				// and the lookup fails. A new element and collection are built on every access.
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EllaLio.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.MmTopUpTransactionDetailEntityFactory))),(SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("MmTopUpTransactionDetail")[0], (int)EllaLio.EntityType.MmTopUpTransactionDetailDetEntity, (int)EllaLio.EntityType.MmTopUpTransactionDetailEntity, 0, null, null, null, null, "MmTopUpTransactionDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

		/// <summary> Gets the SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 object which contains all information to prefetch the related entities of type 'PostransactionEntity', using the relation specified by the navigator property</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPostransaction
		{
			get
			{
				// The same single-relation assumption applies to the "Postransaction" case.
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EllaLio.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.PostransactionEntityFactory))),(SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("Postransaction")[0], (int)EllaLio.EntityType.MmTopUpTransactionDetailDetEntity, (int)EllaLio.EntityType.PostransactionEntity, 0, null, null, null, null, "Postransaction", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}


		/// <summary>Gets the custom properties for this entity type</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		public override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties;}}
		
		/// <summary>Gets the custom properties for the fields of this entity type.</summary>
		/// <remarks>The outer Dictionary has fieldname as key, the inner Dictionary has key/value pairs containing custom properties for a field.</remarks>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }
		
		/// <summary>Gets the custom properties for the fields of this entity type</summary>
		/// <remarks>The outer Dictionary has fieldname as key, the inner Dictionary has key/value pairs containing custom properties for a field.</remarks>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		public override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }
				

		/// <summary>Gets or sets the TransactionDetailDetId field. </summary>
		public virtual System.Int32 TransactionDetailDetId
		{
			// The PK is cast to a non-nullable Int32, while both FK properties use Nullable<Int32>
			// so that a missing link can be represented.
			get { return (System.Int32)GetValue((int)MmTopUpTransactionDetailDetFieldIndex.TransactionDetailDetId, true); }
			set	{ SetValue((int)MmTopUpTransactionDetailDetFieldIndex.TransactionDetailDetId, value); }
		}

		/// <summary>Gets or sets the TransactionDetailId field. </summary>
		public virtual System.Nullable<System.Int32> TransactionDetailId
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)MmTopUpTransactionDetailDetFieldIndex.TransactionDetailId, false); }
			set	{ SetValue((int)MmTopUpTransactionDetailDetFieldIndex.TransactionDetailId, value); }
		}

		/// <summary>Gets or sets the TransactionId field. </summary>
		public virtual System.Nullable<System.Int32> TransactionId
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)MmTopUpTransactionDetailDetFieldIndex.TransactionId, false); }
			set	{ SetValue((int)MmTopUpTransactionDetailDetFieldIndex.TransactionId, value); }
		}

		/// <summary>Gets or sets the related MmTopUpTransactionDetailEntity instance.<br/><br/>If the entity contains the FK, use setter side of the navigator to associate an instance to 'one' side of this relation.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual MmTopUpTransactionDetailEntity MmTopUpTransactionDetail
		{
			get { return _mmTopUpTransactionDetail; }
			set
			{
				// While deserializing, the link is stored directly without asking the other entity
				// to record it, since that side is being rebuilt from the same stream.
				if(this.IsDeserializing)
				{
					SetupSyncMmTopUpTransactionDetail(value);
				}
				else
				{
					// Setting null unlinks through the current related entity. If nothing is
					// linked, the call does nothing.
					if(value==null)
					{
						if(_mmTopUpTransactionDetail != null)
						{
							_mmTopUpTransactionDetail.UnsetRelatedEntity(this, "MmTopUpTransactionDetailDet");
						}
					}
					else
					{
						// A different instance is linked by asking it to set this entity under its
						// "MmTopUpTransactionDetailDet" navigator. Within this class, the backing
						// field is assigned only in the sync helpers, InitClassMembers and the
						// deserialization constructor.
						if(_mmTopUpTransactionDetail!=value)
						{
							((SD.LLBLGen.Pro.ORMSupportClasses.IEntity2)value).SetRelatedEntity(this, "MmTopUpTransactionDetailDet");
						}
					}
				}
			} 
		}

		/// <summary>Gets or sets the related PostransactionEntity instance.<br/><br/>If the entity contains the FK, use setter side of the navigator to associate an instance to 'one' side of this relation.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual PostransactionEntity Postransaction
		{
			get { return _postransaction; }
			set
			{
				// The same rules as the MmTopUpTransactionDetail setter apply: direct sync while
				// deserializing, otherwise the change goes through the related entity.
				if(this.IsDeserializing)
				{
					SetupSyncPostransaction(value);
				}
				else
				{
					if(value==null)
					{
						if(_postransaction != null)
						{
							_postransaction.UnsetRelatedEntity(this, "MmTopUpTransactionDetailDet");
						}
					}
					else
					{
						if(_postransaction!=value)
						{
							((SD.LLBLGen.Pro.ORMSupportClasses.IEntity2)value).SetRelatedEntity(this, "MmTopUpTransactionDetailDet");
						}
					}
				}
			} 
		}


        /// <summary>Returns the inheritance hierarchy type of this entity.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}}

		/// <summary>Returns true if the entity is a subtype of another. </summary>
		protected override bool LLBLGenProIsSubType		{			get { return false;}		}

		/// <summary>Returns the EntityType enum value of this entity.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		public override int LLBLGenProEntityTypeValue	{			get { return (int)EllaLio.EntityType.MmTopUpTransactionDetailDetEntity; }		}
	}
}
