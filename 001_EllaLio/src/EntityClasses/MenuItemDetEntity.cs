namespace EllaLio.EntityClasses {
/// <summary>
/// One detail row of a menu item: photo, button colours, the weekdays and meal periods (till and
/// web) it is offered in, order limits and stock flag. It holds at most one reference to its parent
/// MenuItemEntity in _menuItem.
/// </summary>
[System.Serializable]
public class MenuItemDetEntity : CommonEntityBase, System.Runtime.Serialization.ISerializable {
    private EllaLio.EntityClasses.MenuItemEntity _menuItem;
    /// <summary>
    /// These dictionaries are static, so every instance shares them. They are filled once by the
    /// static constructor.
    /// </summary>
    private static System.Collections.Generic.Dictionary<string, string> _customProperties;
    private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

    /// <summary>
    /// This runs once per AppDomain, before any instance exists, so CustomProperties and
    /// FieldsCustomProperties are never null when read.
    /// </summary>
    static MenuItemDetEntity() {
        SetupCustomPropertyHashtables();
    }

    public MenuItemDetEntity() : base("MenuItemDetEntity") {
        // Every constructor goes through InitClassEmpty, so each new instance starts with IsNew
        // set to true and no parent reference.
        this.InitClassEmpty(null, this.CreateFields());
    }

    /// <summary>
    /// The fields object passed in is used as given, with no call to CreateFields.
    /// </summary>
    public MenuItemDetEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields) : base("MenuItemDetEntity") {
        this.InitClassEmpty(null, fields);
    }

    public MenuItemDetEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("MenuItemDetEntity") {
        this.InitClassEmpty(validator, this.CreateFields());
    }

    public MenuItemDetEntity(int menuItemDetId) : base("MenuItemDetEntity") {
        this.InitClassEmpty(null, this.CreateFields());
        // Assigning the key only sets the field value. The entity stays new and no row is loaded,
        // so an existing row needs a fetch before its other fields hold real values.
        this.MenuItemDetId = menuItemDetId;
    }

    public MenuItemDetEntity(int menuItemDetId, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("MenuItemDetEntity") {
        this.InitClassEmpty(validator, this.CreateFields());
        this.MenuItemDetId = menuItemDetId;
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    protected MenuItemDetEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {
        // This condition must match the one in GetObjectData. Under Fast optimization the
        // "_menuItem" value is neither written nor read here, and info.GetValue would throw if it
        // asked for a name that was never written.
        if ((SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast))
        {
            this._menuItem = ((EllaLio.EntityClasses.MenuItemEntity)(info.GetValue("_menuItem", typeof(EllaLio.EntityClasses.MenuItemEntity))));
            if ((this._menuItem != null))
            {
                // The AfterSave subscription on the restored parent is set up again here, so this
                // entity's OnEntityAfterSave runs after that parent is saved.
                this._menuItem.AfterSave += new System.EventHandler(this.OnEntityAfterSave);
            }

            // This is called only after _menuItem is restored, so the fixup runs with the related
            // member in place.
            base.FixupDeserialization(EllaLio.HelperClasses.FieldInfoProviderSingleton.GetInstance());
        }

    }

    /// <summary>Performs the desync setup when a FK field has been change, for the current entity properties which are mapped onto that field. It will desync the fields with the related entity properties. </summary>
    /// <param name="fieldIndex">Index of the field which was changed.</param>
    protected override void PerformDesyncSetupFKFieldChange(int fieldIndex) {
        // check for FK fields which are mapped on related entities
        MenuItemDetFieldIndex relatedMenuItemDetInstance = ((MenuItemDetFieldIndex)(fieldIndex));
        // Only MenuItemId is a foreign key mapped to a related entity. Every other field index
        // goes to the base class.
        switch (relatedMenuItemDetInstance)
        {
            case MenuItemDetFieldIndex.MenuItemId:
            // MenuItemId was changed directly, so the loaded MenuItem no longer matches it and is
            // dropped. The parent is signalled, and the FK field is not reset because it already
            // holds the new value.
            DesetupSyncMenuItem(true, false);
            break;
            default:
            base.PerformDesyncSetupFKFieldChange(fieldIndex);
            break;
        }

    }

    /// <summary>Gets the inheritance info provider instance of the project this entity instance is located in.</summary>
    /// <returns>Inheritance info provider instance of the project this entity instance is located in.</returns>
    protected override SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider GetInheritanceInfoProvider() {
        return EllaLio.HelperClasses.InheritanceInfoProviderSingleton.GetInstance();
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 entity) {
        // Any name other than "MenuItem" is ignored without an error.
        switch (propertyName)
        {
            case "MenuItem":
            this.MenuItem = ((EllaLio.EntityClasses.MenuItemEntity)(entity));
            break;
            default:
            break;
        }

    }

    /// <summary>Gets the relations this entity has with the entity represented by the referenced fieldname.</summary>
    /// <param name="fieldName">Name of the field which is used by a related entity property</param>
    /// <returns>Relation instance or empty if not found</returns>
    public override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName) {
        // This forwards to the static version, so per-instance and static lookups always return
        // the same relation set.
        return GetRelationsForField(fieldName);
    }

    /// <summary>Gets the relations this entity has with the entity represented by the referenced fieldname.</summary>
    /// <param name="fieldName">Name of the field which is used by a related entity property</param>
    /// <returns>Relation instance or empty if not found</returns>
    public static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName) {
        SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
        switch (fieldName)
        {
            case "MenuItem":
            // Exactly one relation is added for "MenuItem". PrefetchPathMenuItem relies on this
            // when it reads index 0.
            toReturn.Add(Relations.MenuItemEntityUsingMenuItemId);
            break;
            default:
            break;
        }

        // For an unknown field name the collection comes back empty, not null.
        return toReturn;
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    protected override bool CheckOneWayRelations(string propertyName) {
        int numberOfOneWayRelations = 0;
        switch (propertyName)
        {
            case null:
            return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);
            default:
            break;
        }

        return base.CheckOneWayRelations(propertyName);
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public override void SetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 relatedEntity, string fieldName) {
        switch (fieldName)
        {
            case "MenuItem":
            // SetupSyncMenuItem does nothing when relatedEntity is already the current parent, so
            // repeated calls are harmless.
            this.SetupSyncMenuItem(relatedEntity);
            break;
            default:
            break;
        }

    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public override void UnsetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) {
        switch (fieldName)
        {
            case "MenuItem":
            // This call comes from the parent's side, so the parent is not signalled again, which
            // keeps the two sides from calling each other back and forth. The FK field is reset
            // because the link is gone.
            this.DesetupSyncMenuItem(false, true);
            break;
            default:
            break;
        }

    }

    /// <summary>Gets the related entities which depend on this entity.</summary>
    /// <returns>A list of the depending related entities.</returns>
    public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities() {
        System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
        // This entity has no children, so the list is always empty.
        return toReturn;
    }

    /// <summary>Gets the related entities this entity depends on.</summary>
    /// <returns>A list of the related entities this entity depends on.</returns>
    public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities() {
        System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
        if ((this._menuItem != null))
        {
            // The parent is reported only when it is loaded. Callers that walk related entities
            // see an empty list when the MenuItem was never fetched or set.
            toReturn.Add(this._menuItem);
        }

        return toReturn;
    }

    /// <summary>Gets the member entity collections of this entity.</summary>
    /// <returns>A list of the member entity collections.</returns>
    public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections() {
        System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
        // There are no one-to-many collections on this entity, so the list is always empty.
        return toReturn;
    }

    /// <summary>Gets the custom properties for this entity type</summary>
    /// <remarks>Only useful if no datasource is available, for databinding purposes</remarks>
    [System.ComponentModel.Browsable(false)]
    [System.Xml.Serialization.XmlIgnore()]
    public override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType {
        get {
            return MenuItemDetEntity.CustomProperties;
        }
    }

    /// <summary>Gets the custom properties per field for this entity type</summary>
    /// <remarks>Only useful if no datasource is available, for databinding purposes</remarks>
    [System.ComponentModel.Browsable(false)]
    [System.Xml.Serialization.XmlIgnore()]
    public override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType {
        get {
            return MenuItemDetEntity.FieldsCustomProperties;
        }
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) {
        if ((SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast))
        {
            // An entity marked for deletion writes null in place of its parent, so the parent
            // graph is not carried along with it. The key is still written, so the deserializing
            // constructor can always read it.
            info.AddValue("_menuItem", ((this.MarkedForDeletion ? null : this._menuItem)));
        }

        // The base data is written after the member. The base constructor reads its own part
        // independently of this key.
        base.GetObjectData(info, context);

    }

    /// <summary>Determines whether the original value of the field with the index specified is null.</summary>
    /// <param name="fieldIndex">Index of the field to test.</param>
    /// <returns>true if the original value of the field is null</returns>
    public bool TestOriginalFieldValueForNull(MenuItemDetFieldIndex fieldIndex) {
        return base.Fields[((int)(fieldIndex))].IsNull;
    }

    /// <summary>Determines whether the current value of the field with the index specified is null.</summary>
    /// <param name="fieldIndex">Index of the field to test.</param>
    /// <returns>true if the current value of the field is null</returns>
    public bool TestCurrentFieldValueForNull(MenuItemDetFieldIndex fieldIndex) {
        // The current value is checked through the base class, including any change not yet saved.
        return base.CheckIfCurrentFieldValueIsNull(((int)(fieldIndex)));
    }

    public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations() {
        return new EllaLio.RelationClasses.MenuItemDetRelations().GetAllRelations();
    }

    /// <summary>Returns a bucket to fetch the related entity of type 'MenuItemEntity' using the relation 'FK_MenuItemDet_MenuItem'</summary>
    public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoMenuItem() {
        // The filter uses the current MenuItemId field value, not _menuItem. It works even when no
        // parent is loaded, and follows any unsaved change to the key.
        SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket(EllaLio.HelperClasses.MenuItemFields.MenuItemId == this.MenuItemId);
        return bucket;
    }

    /// <summary>Creates the fields collection which is associated with this instance and all the FieldInfo objects needed for the fields</summary>
    protected virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateFields() {
        // The fields layout comes from the factory keyed by EntityType.MenuItemDetEntity. Every
        // field index used by the properties below must exist in that layout.
        return EllaLio.FactoryClasses.EntityFieldsFactory.CreateEntityFieldsObject(EllaLio.EntityType.MenuItemDetEntity);
    }

    protected override SD.LLBLGen.Pro.ORMSupportClasses.ITypeDefaultValue CreateTypeDefaultValueProvider() {
        return new EllaLio.HelperClasses.TypeDefaultValue();
    }

    /// <summary>Creates a new instance of the factory related to this entity</summary>
    protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory() {
        return SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.MenuItemDetEntityFactory));
    }

    /// <summary>Adds the member entity collections to the collections queue.</summary>
    /// <param name="collectionsQueue">The collections queue.</param>
    protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue) {
        base.AddToMemberEntityCollectionsQueue(collectionsQueue);
    }

    /// <summary>Gets the member entity collections from the collections queue. Used in deserialization.</summary>
    /// <param name="collectionsQueue">The collections queue.</param>
    protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue) {
        base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
    }

    /// <summary>Determines whether this entity has populated member entity collections.</summary>
    /// <returns>true if this instance has member entity collections which are populated, otherwise false.</returns>
    protected override bool HasPopulatedMemberEntityCollections() {
        return base.HasPopulatedMemberEntityCollections();
    }

    /// <summary>Creates the member entity collections queue.</summary>
    /// <param name="collectionsQueue">The collections queue.</param>
    /// <param name="requiredQueue">The queue with 'made required' flags of the collection at the same index in the collectionsQueue.</param>
    protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue) {
        base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
    }

    /// <summary>Gets all related data objects, stored in related entities, per member name.</summary>
    /// <returns>A dictionary with per member name the related entity.</returns>
    public override System.Collections.Generic.Dictionary<string, object> GetRelatedData() {
        System.Collections.Generic.Dictionary<string, object> toReturn = new System.Collections.Generic.Dictionary<string, object>();
        // The "MenuItem" key is always present, and its value is null when no parent is loaded.
        toReturn.Add("MenuItem", this._menuItem);
        return toReturn;
    }

    /// <summary>Passes the active context of this entity on to its related entities.</summary>
    protected override void AddInternalsToContext() {
        // The context is passed on only to a loaded parent. With no parent there is nothing to
        // update.
        if ((this._menuItem != null))
        {
            this._menuItem.ActiveContext = this.ActiveContext;
        }

    }

    /// <summary>Initializes the class members</summary>
    protected virtual void InitClassMembers() {
        // The member is cleared before dependency injection and the completion hook run, so both
        // always see an entity with no parent.
        this._menuItem = null;
        this.PerformDependencyInjection();
        this.OnInitClassMembersComplete();
    }

    /// <summary>Setups the custom property hashtables.</summary>
    private static void SetupCustomPropertyHashtables() {
        // Each field gets its own empty dictionary. The keys must match the property names, or
        // lookups by field name will find nothing.
        _customProperties = new System.Collections.Generic.Dictionary<string, string>();
        _fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
        _fieldsCustomProperties.Add("MenuItemDetId", new System.Collections.Generic.Dictionary<string, string>());
        _fieldsCustomProperties.Add("MenuItemId", new System.Collections.Generic.Dictionary<string, string>());
        _fieldsCustomProperties.Add("Photo", new System.Collections.Generic.Dictionary<string, string>());
        _fieldsCustomProperties.Add("BackColour", new System.Collections.Generic.Dictionary<string, string>());
        _fieldsCustomProperties.Add("ForeColour", new System.Collections.Generic.Dictionary<string, string>());
        _fieldsCustomProperties.Add("IsAllWeek", new System.Collections.Generic.Dictionary<string, string>());
        _fieldsCustomProperties.Add("IsMon", new System.Collections.Generic.Dictionary<string, string>());
        _fieldsCustomProperties.Add("IsTue", new System.Collections.Generic.Dictionary<string, string>());
        _fieldsCustomProperties.Add("IsWed", new System.Collections.Generic.Dictionary<string, string>());
        _fieldsCustomProperties.Add("IsThu", new System.Collections.Generic.Dictionary<string, string>());
        _fieldsCustomProperties.Add("IsFri", new System.Collections.Generic.Dictionary<string, string>());
        _fieldsCustomProperties.Add("IsSat", new System.Collections.Generic.Dictionary<string, string>());
        _fieldsCustomProperties.Add("IsSun", new System.Collections.Generic.Dictionary<string, string>());
        _fieldsCustomProperties.Add("IsAllMealPeriods", new System.Collections.Generic.Dictionary<string, string>());
        _fieldsCustomProperties.Add("SchoolId", new System.Collections.Generic.Dictionary<string, string>());
        _fieldsCustomProperties.Add("Ulu", new System.Collections.Generic.Dictionary<string, string>());
        _fieldsCustomProperties.Add("Dlu", new System.Collections.Generic.Dictionary<string, string>());
        _fieldsCustomProperties.Add("MinOrderQty", new System.Collections.Generic.Dictionary<string, string>());
        _fieldsCustomProperties.Add("OutOfStock", new System.Collections.Generic.Dictionary<string, string>());
        _fieldsCustomProperties.Add("MaxDailyOrderQty", new System.Collections.Generic.Dictionary<string, string>());
        _fieldsCustomProperties.Add("MealPeriod1Pos", new System.Collections.Generic.Dictionary<string, string>());
        _fieldsCustomProperties.Add("MealPeriod2Pos", new System.Collections.Generic.Dictionary<string, string>());
        _fieldsCustomProperties.Add("MealPeriod3Pos", new System.Collections.Generic.Dictionary<string, string>());
        _fieldsCustomProperties.Add("MealPeriod4Pos", new System.Collections.Generic.Dictionary<string, string>());
        _fieldsCustomProperties.Add("MealPeriod1Web", new System.Collections.Generic.Dictionary<string, string>());
        _fieldsCustomProperties.Add("MealPeriod2Web", new System.Collections.Generic.Dictionary<string, string>());
        _fieldsCustomProperties.Add("MealPeriod3Web", new System.Collections.Generic.Dictionary<string, string>());
        _fieldsCustomProperties.Add("MealPeriod4Web", new System.Collections.Generic.Dictionary<string, string>());
    }

    /// <summary>Removes the sync logic for member _menuItem</summary>
    /// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
    /// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
    private void DesetupSyncMenuItem(bool signalRelatedEntity, bool resetFKFields) {
        // The "MenuItemDet" name identifies this side of the relation to the parent. The int array
        // lists the FK fields to reset, which here is only MenuItemId.
        this.PerformDesetupSyncRelatedEntity(this._menuItem, new System.ComponentModel.PropertyChangedEventHandler(this.OnMenuItemPropertyChanged), "MenuItem", Relations.MenuItemEntityUsingMenuItemId, true, signalRelatedEntity, "MenuItemDet", resetFKFields, new int[] {
                    ((int)(MenuItemDetFieldIndex.MenuItemId))});
        // The member is cleared after the sync is removed, so the helper above still sees the old
        // parent it has to detach from.
        this._menuItem = null;
    }

    /// <summary>setups the sync logic for member _menuItem</summary>
    /// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
    private void SetupSyncMenuItem(SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 relatedEntity) {
        // Reference comparison: assigning the same instance again leaves the existing sync in
        // place.
        if ((this._menuItem != relatedEntity))
        {
            // The old parent is detached first, with both signalling and FK reset. This keeps an
            // old parent from still pointing at this entity once the new one is set.
            this.DesetupSyncMenuItem(true, true);
            this._menuItem = ((EllaLio.EntityClasses.MenuItemEntity)(relatedEntity));
            // The new parent is stored before sync is set up, because the helper works on the
            // member's current value.
            this.PerformSetupSyncRelatedEntity(this._menuItem, new System.ComponentModel.PropertyChangedEventHandler(this.OnMenuItemPropertyChanged), "MenuItem", Relations.MenuItemEntityUsingMenuItemId, true, new string[] {        });
        }

    }

    private void OnMenuItemPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e) {
        string fieldName = e.PropertyName;
    }

    /// <summary>Performs the initialization of the entity, called by constructors. It will claim memory for the fields collection and setup other required elements.</summary>
    /// <param name="validator">The validator object for this MenuItemDetEntity which will be associated with the entity.</param>
    /// <param name="fields">Fields of this entity</param>
    protected virtual void InitClassEmpty(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields) {
        // The steps run in a fixed order: hook, then fields, then the new flag, then the
        // validator, then the members, then the final hook. InitClassMembers runs with fields
        // already in place.
        this.OnInitializing();
        base.Fields = fields;
        // This is set for every instance built here, including those given a key through a
        // constructor.
        base.IsNew = true;
        this.Validator = validator;
        this.InitClassMembers();
        this.OnInitialized();
    }

    /// <summary>Returns an instance of the helper class which is used to refer to relations of this entity when constructing a predicate expression or creating prefetch paths.</summary>
    /// <remarks>Only use the members exposed from the returned instance.</remarks>
    public static EllaLio.RelationClasses.MenuItemDetRelations Relations {
        get {
            // A new helper is returned on every call. Callers should not rely on the instance
            // being the same across calls.
            return new EllaLio.RelationClasses.MenuItemDetRelations();}
    }

    /// <summary>Gets the custom properties hashtable, which contains custom properties for the entity and its fields. Hashtable is empty if no custom properties were specified in the project.</summary>
    public static System.Collections.Generic.Dictionary<string, string> CustomProperties {
        get {
            return _customProperties;}
    }

    /// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'MenuItemEntity' for this entity.</summary>
    public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathMenuItem {
        get {
            // The relation is taken from GetRelationsForField("MenuItem")[0], which only works
            // while that method adds exactly one relation for the name.
            return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EllaLio.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.MenuItemEntityFactory))), ((SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)(GetRelationsForField("MenuItem")[0])), 13, 10, 0, null, null, null, null, "MenuItem", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
        }
    }

    /// <summary>Gets the custom properties hashtable per field, which contains custom properties for the fields. Hashtables are empty if no custom properties were specified in the project.</summary>
    public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties {
        get {
            return _fieldsCustomProperties;}
    }

    /// <summary>The MenuItemDetId property of the Entity MenuItemDet<br/><br/></summary>
    public virtual int MenuItemDetId {
        get {
            // The casts assume the field holds a value of the property's type. A database null in
            // a non-nullable field is handled by GetValue before this cast.
            return ((int)(this.GetValue((int)MenuItemDetFieldIndex.MenuItemDetId, true)));
        }
        set {
            this.SetValue((int)MenuItemDetFieldIndex.MenuItemDetId, value);
        }
    }

    /// <summary>The MenuItemId property of the Entity MenuItemDet<br/><br/></summary>
    public virtual int MenuItemId {
        get {
            return ((int)(this.GetValue((int)MenuItemDetFieldIndex.MenuItemId, true)));
        }
        set {
            this.SetValue((int)MenuItemDetFieldIndex.MenuItemId, value);
        }
    }

    /// <summary>The Photo property of the Entity MenuItemDet<br/><br/></summary>
    public virtual System.Byte[] Photo {
        get {
            return ((System.Byte[])(this.GetValue((int)MenuItemDetFieldIndex.Photo, true)));
        }
        set {
            this.SetValue((int)MenuItemDetFieldIndex.Photo, value);
        }
    }

    /// <summary>The BackColour property of the Entity MenuItemDet<br/><br/></summary>
    public virtual System.String BackColour {
        get {
            return ((System.String)(this.GetValue((int)MenuItemDetFieldIndex.BackColour, true)));
        }
        set {
            this.SetValue((int)MenuItemDetFieldIndex.BackColour, value);
        }
    }

    /// <summary>The ForeColour property of the Entity MenuItemDet<br/><br/></summary>
    public virtual System.String ForeColour {
        get {
            return ((System.String)(this.GetValue((int)MenuItemDetFieldIndex.ForeColour, true)));
        }
        set {
            this.SetValue((int)MenuItemDetFieldIndex.ForeColour, value);
        }
    }

    /// <summary>The IsAllWeek property of the Entity MenuItemDet<br/><br/></summary>
    public virtual System.Boolean IsAllWeek {
        get {
            return ((System.Boolean)(this.GetValue((int)MenuItemDetFieldIndex.IsAllWeek, true)));
        }
        set {
            this.SetValue((int)MenuItemDetFieldIndex.IsAllWeek, value);
        }
    }

    /// <summary>The IsMon property of the Entity MenuItemDet<br/><br/></summary>
    public virtual System.Boolean IsMon {
        get {
            return ((System.Boolean)(this.GetValue((int)MenuItemDetFieldIndex.IsMon, true)));
        }
        set {
            this.SetValue((int)MenuItemDetFieldIndex.IsMon, value);
        }
    }

    /// <summary>The IsTue property of the Entity MenuItemDet<br/><br/></summary>
    public virtual System.Boolean IsTue {
        get {
            return ((System.Boolean)(this.GetValue((int)MenuItemDetFieldIndex.IsTue, true)));
        }
        set {
            this.SetValue((int)MenuItemDetFieldIndex.IsTue, value);
        }
    }

    /// <summary>The IsWed property of the Entity MenuItemDet<br/><br/></summary>
    public virtual System.Boolean IsWed {
        get {
            return ((System.Boolean)(this.GetValue((int)MenuItemDetFieldIndex.IsWed, true)));
        }
        set {
            this.SetValue((int)MenuItemDetFieldIndex.IsWed, value);
        }
    }

    /// <summary>The IsThu property of the Entity MenuItemDet<br/><br/></summary>
    public virtual System.Boolean IsThu {
        get {
            return ((System.Boolean)(this.GetValue((int)MenuItemDetFieldIndex.IsThu, true)));
        }
        set {
            this.SetValue((int)MenuItemDetFieldIndex.IsThu, value);
        }
    }

    /// <summary>The IsFri property of the Entity MenuItemDet<br/><br/></summary>
    public virtual System.Boolean IsFri {
        get {
            return ((System.Boolean)(this.GetValue((int)MenuItemDetFieldIndex.IsFri, true)));
        }
        set {
            this.SetValue((int)MenuItemDetFieldIndex.IsFri, value);
        }
    }

    /// <summary>The IsSat property of the Entity MenuItemDet<br/><br/></summary>
    public virtual System.Boolean IsSat {
        get {
            return ((System.Boolean)(this.GetValue((int)MenuItemDetFieldIndex.IsSat, true)));
        }
        set {
            this.SetValue((int)MenuItemDetFieldIndex.IsSat, value);
        }
    }

    /// <summary>The IsSun property of the Entity MenuItemDet<br/><br/></summary>
    public virtual System.Boolean IsSun {
        get {
            return ((System.Boolean)(this.GetValue((int)MenuItemDetFieldIndex.IsSun, true)));
        }
        set {
            this.SetValue((int)MenuItemDetFieldIndex.IsSun, value);
        }
    }

    /// <summary>The IsAllMealPeriods property of the Entity MenuItemDet<br/><br/></summary>
    public virtual System.Boolean IsAllMealPeriods {
        get {
            return ((System.Boolean)(this.GetValue((int)MenuItemDetFieldIndex.IsAllMealPeriods, true)));
        }
        set {
            this.SetValue((int)MenuItemDetFieldIndex.IsAllMealPeriods, value);
        }
    }

    /// <summary>The SchoolId property of the Entity MenuItemDet<br/><br/></summary>
    public virtual System.Int32 SchoolId {
        get {
            return ((System.Int32)(this.GetValue((int)MenuItemDetFieldIndex.SchoolId, true)));
        }
        set {
            this.SetValue((int)MenuItemDetFieldIndex.SchoolId, value);
        }
    }

    /// <summary>The Ulu property of the Entity MenuItemDet<br/><br/></summary>
    public virtual System.String Ulu {
        get {
            return ((System.String)(this.GetValue((int)MenuItemDetFieldIndex.Ulu, true)));
        }
        set {
            this.SetValue((int)MenuItemDetFieldIndex.Ulu, value);
        }
    }

    /// <summary>The Dlu property of the Entity MenuItemDet<br/><br/></summary>
    public virtual System.DateTime Dlu {
        get {
            return ((System.DateTime)(this.GetValue((int)MenuItemDetFieldIndex.Dlu, true)));
        }
        set {
            this.SetValue((int)MenuItemDetFieldIndex.Dlu, value);
        }
    }

    /// <summary>The MinOrderQty property of the Entity MenuItemDet<br/><br/></summary>
    public virtual System.Int32 MinOrderQty {
        get {
            return ((System.Int32)(this.GetValue((int)MenuItemDetFieldIndex.MinOrderQty, true)));
        }
        set {
            this.SetValue((int)MenuItemDetFieldIndex.MinOrderQty, value);
        }
    }

    /// <summary>The OutOfStock property of the Entity MenuItemDet<br/><br/></summary>
    public virtual System.Boolean OutOfStock {
        get {
            return ((System.Boolean)(this.GetValue((int)MenuItemDetFieldIndex.OutOfStock, true)));
        }
        set {
            this.SetValue((int)MenuItemDetFieldIndex.OutOfStock, value);
        }
    }

    /// <summary>The MaxDailyOrderQty property of the Entity MenuItemDet<br/><br/></summary>
    public virtual System.Int32 MaxDailyOrderQty {
        get {
            return ((System.Int32)(this.GetValue((int)MenuItemDetFieldIndex.MaxDailyOrderQty, true)));
        }
        set {
            this.SetValue((int)MenuItemDetFieldIndex.MaxDailyOrderQty, value);
        }
    }

    /// <summary>The MealPeriod1Pos property of the Entity MenuItemDet<br/><br/></summary>
    public virtual System.Boolean MealPeriod1Pos {
        get {
            return ((System.Boolean)(this.GetValue((int)MenuItemDetFieldIndex.MealPeriod1Pos, true)));
        }
        set {
            this.SetValue((int)MenuItemDetFieldIndex.MealPeriod1Pos, value);
        }
    }

    /// <summary>The MealPeriod2Pos property of the Entity MenuItemDet<br/><br/></summary>
    public virtual System.Boolean MealPeriod2Pos {
        get {
            return ((System.Boolean)(this.GetValue((int)MenuItemDetFieldIndex.MealPeriod2Pos, true)));
        }
        set {
            this.SetValue((int)MenuItemDetFieldIndex.MealPeriod2Pos, value);
        }
    }

    /// <summary>The MealPeriod3Pos property of the Entity MenuItemDet<br/><br/></summary>
    public virtual System.Boolean MealPeriod3Pos {
        get {
            return ((System.Boolean)(this.GetValue((int)MenuItemDetFieldIndex.MealPeriod3Pos, true)));
        }
        set {
            this.SetValue((int)MenuItemDetFieldIndex.MealPeriod3Pos, value);
        }
    }

    /// <summary>The MealPeriod4Pos property of the Entity MenuItemDet<br/><br/></summary>
    public virtual System.Boolean MealPeriod4Pos {
        get {
            return ((System.Boolean)(this.GetValue((int)MenuItemDetFieldIndex.MealPeriod4Pos, true)));
        }
        set {
            this.SetValue((int)MenuItemDetFieldIndex.MealPeriod4Pos, value);
        }
    }

    /// <summary>The MealPeriod1Web property of the Entity MenuItemDet<br/><br/></summary>
    public virtual System.Boolean MealPeriod1Web {
        get {
            return ((System.Boolean)(this.GetValue((int)MenuItemDetFieldIndex.MealPeriod1Web, true)));
        }
        set {
            this.SetValue((int)MenuItemDetFieldIndex.MealPeriod1Web, value);
        }
    }

    /// <summary>The MealPeriod2Web property of the Entity MenuItemDet<br/><br/></summary>
    public virtual System.Boolean MealPeriod2Web {
        get {
            return ((System.Boolean)(this.GetValue((int)MenuItemDetFieldIndex.MealPeriod2Web, true)));
        }
        set {
            this.SetValue((int)MenuItemDetFieldIndex.MealPeriod2Web, value);
        }
    }

    /// <summary>The MealPeriod3Web property of the Entity MenuItemDet<br/><br/></summary>
    public virtual System.Boolean MealPeriod3Web {
        get {
            return ((System.Boolean)(this.GetValue((int)MenuItemDetFieldIndex.MealPeriod3Web, true)));
        }
        set {
            this.SetValue((int)MenuItemDetFieldIndex.MealPeriod3Web, value);
        }
    }

    /// <summary>The MealPeriod4Web property of the Entity MenuItemDet<br/><br/></summary>
    public virtual System.Boolean MealPeriod4Web {
        get {
            return ((System.Boolean)(this.GetValue((int)MenuItemDetFieldIndex.MealPeriod4Web, true)));
        }
        set {
            this.SetValue((int)MenuItemDetFieldIndex.MealPeriod4Web, value);
        }
    }

    /// <summary>Gets / sets related entity of type 'MenuItemEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
    [System.ComponentModel.Browsable(false)]
    public virtual EllaLio.EntityClasses.MenuItemEntity MenuItem {
        get {
            return this._menuItem;
        }
        set {
            // During deserialization the link is rebuilt on this side only. Outside it, the change
            // goes through the parent's SetRelatedEntity or UnsetRelatedEntity with "MenuItemDet",
            // and the parent calls back into SetRelatedEntity or UnsetRelatedEntity here, so both
            // sides stay in step.
            if (this.IsDeserializing)
            {
                this.SetupSyncMenuItem(value);
            }
            else
            {
                if ((value == null))
                {
                    // Assigning null when no parent is loaded does nothing.
                    if ((this._menuItem != null))
                    {
                        this._menuItem.UnsetRelatedEntity(this, "MenuItemDet");
                    }

                }
                else
                {
                    // Assigning the current parent again does nothing, so the parent is not asked
                    // to link this entity a second time.
                    if ((this._menuItem != value))
                    {
                        ((SD.LLBLGen.Pro.ORMSupportClasses.IEntity2)(value)).SetRelatedEntity(this, "MenuItemDet");
                    }

                }

            }

        }
    }

    protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType {
        get {
            return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
    }

    protected override bool LLBLGenProIsSubType {
        get {
            return false;}
    }

    /// <summary>Returns the entity type value of this entity.</summary>
    [System.ComponentModel.Browsable(false)]
    [System.Xml.Serialization.XmlIgnore()]
    public override int LLBLGenProEntityTypeValue {
        get {
            return 13;}
    }

    public static class MemberNames {
        /// <summary>
        /// The value must match the "MenuItem" case labels used by the relation switches above.
        /// </summary>
        public static readonly string MenuItem=@"MenuItem";
    }
}
}
