/*
 * Entity Framework 6 context that exposes the application's entities as DbSet properties and
 * registers a configuration class from the Mapping namespace for each one. Callers construct it
 * with a connection string or connection name. On first use, EF builds the model by calling
 * OnModelCreating, which adds the per-entity maps, and then caches that model for later instances
 * of the same context type. Database initialization is switched off in the static constructor, so
 * the context works against an existing schema and never creates or alters it. Keep the DbSet list
 * and the map list in step, because a set with no registered map is configured by EF conventions
 * alone.
 */
using OBVIVAN.Models.Mapping;

namespace OBVIVAN.Models
{
    using System.Data.Entity;
    using System.Data.Entity.ModelConfiguration.Conventions;

    public class OBVIVANContext : DbContext
    {
        /// <summary>
        /// The runtime runs a static constructor once per AppDomain, before the first instance is
        /// created. That puts the initializer setting below in place before EF first touches the
        /// database.
        /// </summary>
        static OBVIVANContext()
        {
            // Passing null turns off EF's database initializer, so EF does not create or migrate
            // the database and does not check the model against the schema. If a table is missing
            // or its columns differ from the maps, the error surfaces when a query or SaveChanges
            // reaches that table, not at startup.
            Database.SetInitializer<OBVIVANContext>(null);
        }

        /// <summary>
        /// DbContext assigns a DbSet instance to each public settable DbSet property when the
        /// context is constructed, so callers can query these straight away without assigning them.
        /// Each set is the entry point for LINQ queries, Add and Remove on one mapped entity type.
        /// </summary>
        public DbSet<Account> Accounts { get; set; }
        public DbSet<AccountTransaction> AccountTransactions { get; set; }
        public DbSet<AccountTransactionType> AccountTransactionTypes { get; set; }
        public DbSet<AccountTransactionTypeGroup> AccountTransactionTypeGroups { get; set; }
        public DbSet<Address> Addresses { get; set; }
        public DbSet<AddressType> AddressTypes { get; set; }
        public DbSet<Allergen> Allergens { get; set; }
        public DbSet<Business> Businesses { get; set; }
        public DbSet<Class> Classes { get; set; }
        public DbSet<Config> Configs { get; set; }
        public DbSet<DBVersion> DBVersions { get; set; }
        public DbSet<EntityAddressDet> EntityAddressDets { get; set; }
        public DbSet<FavTab> FavTabs { get; set; }
        public DbSet<FavTabMenuItem> FavTabMenuItems { get; set; }
        public DbSet<Food> Foods { get; set; }
        public DbSet<FoodHealthCategory> FoodHealthCategories { get; set; }
        public DbSet<GoodsReceivedNote> GoodsReceivedNotes { get; set; }
        public DbSet<GoodsReceivedNoteDet> GoodsReceivedNoteDets { get; set; }
        public DbSet<InventoryItemDet> InventoryItemDets { get; set; }
        public DbSet<InventoryItemHistory> InventoryItemHistories { get; set; }
        public DbSet<InventoryItemHistoryType> InventoryItemHistoryTypes { get; set; }
        public DbSet<Invoice> Invoices { get; set; }
        public DbSet<InvoiceDet> InvoiceDets { get; set; }
        public DbSet<MealPeriod> MealPeriods { get; set; }
        public DbSet<MenuCategory> MenuCategories { get; set; }
        public DbSet<MenuCategoryGroup> MenuCategoryGroups { get; set; }
        public DbSet<MenuItem> MenuItems { get; set; }
        public DbSet<MenuItemAllergen> MenuItemAllergens { get; set; }
        public DbSet<MenuItemArchive> MenuItemArchives { get; set; }
        public DbSet<MenuItemDet> MenuItemDets { get; set; }
        public DbSet<MenuItemHistory> MenuItemHistories { get; set; }
        public DbSet<MenuItemNutritionalDet> MenuItemNutritionalDets { get; set; }
        public DbSet<MenuMealDet> MenuMealDets { get; set; }
        public DbSet<MenuNutritionalItem> MenuNutritionalItems { get; set; }
        public DbSet<MenuStockDet> MenuStockDets { get; set; }
        public DbSet<MenuSubCategory> MenuSubCategories { get; set; }
        public DbSet<MenuTab> MenuTabs { get; set; }
        /// <summary>
        /// Notice declares no navigation properties, so its rows are linked to a school only
        /// through the SchoolID value, and any join to Schools has to be written in the query.
        /// </summary>
        public DbSet<Notice> Notices { get; set; }
        /// <summary>
        /// Orders and OrderDets back the two ends of the Order.OrderDets and OrderDet.Order
        /// navigation pair, so lines reached through an order come from the OrderDets table.
        /// </summary>
        public DbSet<Order> Orders { get; set; }
        public DbSet<OrderDet> OrderDets { get; set; }
        public DbSet<PaymentTerm> PaymentTerms { get; set; }
        public DbSet<POSDevice> POSDevices { get; set; }
        /// <summary>
        /// Each POSTransaction carries a POSTransactionType navigation, so reading it through this
        /// set, by Include or by lazy loading, pulls the matching POSTransactionTypes row.
        /// </summary>
        public DbSet<POSTransaction> POSTransactions { get; set; }
        public DbSet<POSTransactionDet> POSTransactionDets { get; set; }
        public DbSet<POSTransactionType> POSTransactionTypes { get; set; }
        public DbSet<ProcessLog> ProcessLogs { get; set; }
        public DbSet<PurchaseOrder> PurchaseOrders { get; set; }
        public DbSet<PurchaseOrderDet> PurchaseOrderDets { get; set; }
        /// <summary>
        /// The entity type is named PurchaseOrderStatu and the set is named PurchaseOrderStatus, so
        /// code that refers to the type must use the singular name as it stands.
        /// </summary>
        public DbSet<PurchaseOrderStatu> PurchaseOrderStatus { get; set; }
        public DbSet<Recipe> Recipes { get; set; }
        public DbSet<Report> Reports { get; set; }
        public DbSet<ReportGroup> ReportGroups { get; set; }
        public DbSet<School> Schools { get; set; }
        public DbSet<SchoolCalendar> SchoolCalendars { get; set; }
        public DbSet<SchoolHoliday> SchoolHolidays { get; set; }
        public DbSet<Shop> Shops { get; set; }
        public DbSet<StockItem> StockItems { get; set; }
        public DbSet<StockItemGroup> StockItemGroups { get; set; }
        public DbSet<StockTake> StockTakes { get; set; }
        public DbSet<StockTakeDet> StockTakeDets { get; set; }
        public DbSet<Student> Students { get; set; }
        public DbSet<StudentAccount> StudentAccounts { get; set; }
        public DbSet<StudentAllergy> StudentAllergies { get; set; }
        public DbSet<StudentBannedItem> StudentBannedItems { get; set; }
        public DbSet<StudentCardHistory> StudentCardHistories { get; set; }
        public DbSet<StudentDet> StudentDets { get; set; }
        public DbSet<Supplier> Suppliers { get; set; }
        public DbSet<SupplierAddress> SupplierAddresses { get; set; }
        public DbSet<SupplierContact> SupplierContacts { get; set; }
        public DbSet<SupplierMenuItemDet> SupplierMenuItemDets { get; set; }
        public DbSet<SupplierStockItemDet> SupplierStockItemDets { get; set; }
        public DbSet<sysdiagram> sysdiagrams { get; set; }
        public DbSet<SystemUser> SystemUsers { get; set; }
        public DbSet<SystemUserType> SystemUserTypes { get; set; }
        public DbSet<TabMenuItem> TabMenuItems { get; set; }
        public DbSet<UnitsType> UnitsTypes { get; set; }
        public DbSet<Volunteer> Volunteers { get; set; }
        public DbSet<VolunteerRoster> VolunteerRosters { get; set; }
        public DbSet<vMenuItem> vMenuItems { get; set; }

        /// <summary>
        /// The string is passed to DbContext unchanged, and DbContext accepts either a full
        /// connection string or a "name=..." reference to one in the application config. Because
        /// this is the only instance constructor, every caller must supply that string.
        /// </summary>
        public OBVIVANContext(string connectionString) : base(connectionString)
        { 
        }
        
        /// <summary>
        /// EF calls this once per context type while building the model, not once per instance, and
        /// it reuses the resulting model afterwards. Each Add hands EF one per-entity configuration
        /// object. The table, key and column settings an entity gets are set in its map class, not
        /// here.
        /// </summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // The registrations follow the same order as the DbSet properties above, which makes
            // an entity with a set but no map, or the reverse, easy to spot.
            modelBuilder.Configurations.Add(new AccountMap());
            modelBuilder.Configurations.Add(new AccountTransactionMap());
            modelBuilder.Configurations.Add(new AccountTransactionTypeMap());
            modelBuilder.Configurations.Add(new AccountTransactionTypeGroupMap());
            modelBuilder.Configurations.Add(new AddressMap());
            modelBuilder.Configurations.Add(new AddressTypeMap());
            modelBuilder.Configurations.Add(new AllergenMap());
            modelBuilder.Configurations.Add(new BusinessMap());
            modelBuilder.Configurations.Add(new ClassMap());
            modelBuilder.Configurations.Add(new ConfigMap());
            modelBuilder.Configurations.Add(new DBVersionMap());
            modelBuilder.Configurations.Add(new EntityAddressDetMap());
            modelBuilder.Configurations.Add(new FavTabMap());
            modelBuilder.Configurations.Add(new FavTabMenuItemMap());
            modelBuilder.Configurations.Add(new FoodMap());
            modelBuilder.Configurations.Add(new FoodHealthCategoryMap());
            modelBuilder.Configurations.Add(new GoodsReceivedNoteMap());
            modelBuilder.Configurations.Add(new GoodsReceivedNoteDetMap());
            modelBuilder.Configurations.Add(new InventoryItemDetMap());
            modelBuilder.Configurations.Add(new InventoryItemHistoryMap());
            modelBuilder.Configurations.Add(new InventoryItemHistoryTypeMap());
            modelBuilder.Configurations.Add(new InvoiceMap());
            modelBuilder.Configurations.Add(new InvoiceDetMap());
            modelBuilder.Configurations.Add(new MealPeriodMap());
            modelBuilder.Configurations.Add(new MenuCategoryMap());
            modelBuilder.Configurations.Add(new MenuCategoryGroupMap());
            modelBuilder.Configurations.Add(new MenuItemMap());
            modelBuilder.Configurations.Add(new MenuItemAllergenMap());
            modelBuilder.Configurations.Add(new MenuItemArchiveMap());
            modelBuilder.Configurations.Add(new MenuItemDetMap());
            modelBuilder.Configurations.Add(new MenuItemHistoryMap());
            modelBuilder.Configurations.Add(new MenuItemNutritionalDetMap());
            modelBuilder.Configurations.Add(new MenuMealDetMap());
            modelBuilder.Configurations.Add(new MenuNutritionalItemMap());
            modelBuilder.Configurations.Add(new MenuStockDetMap());
            modelBuilder.Configurations.Add(new MenuSubCategoryMap());
            modelBuilder.Configurations.Add(new MenuTabMap());
            modelBuilder.Configurations.Add(new NoticeMap());
            modelBuilder.Configurations.Add(new OrderMap());
            modelBuilder.Configurations.Add(new OrderDetMap());
            modelBuilder.Configurations.Add(new PaymentTermMap());
            modelBuilder.Configurations.Add(new POSDeviceMap());
            modelBuilder.Configurations.Add(new POSTransactionMap());
            modelBuilder.Configurations.Add(new POSTransactionDetMap());
            modelBuilder.Configurations.Add(new POSTransactionTypeMap());
            modelBuilder.Configurations.Add(new ProcessLogMap());
            modelBuilder.Configurations.Add(new PurchaseOrderMap());
            modelBuilder.Configurations.Add(new PurchaseOrderDetMap());
            modelBuilder.Configurations.Add(new PurchaseOrderStatuMap());
            modelBuilder.Configurations.Add(new RecipeMap());
            modelBuilder.Configurations.Add(new ReportMap());
            modelBuilder.Configurations.Add(new ReportGroupMap());
            modelBuilder.Configurations.Add(new SchoolMap());
            modelBuilder.Configurations.Add(new SchoolCalendarMap());
            modelBuilder.Configurations.Add(new SchoolHolidayMap());
            modelBuilder.Configurations.Add(new ShopMap());
            modelBuilder.Configurations.Add(new StockItemMap());
            modelBuilder.Configurations.Add(new StockItemGroupMap());
            modelBuilder.Configurations.Add(new StockTakeMap());
            modelBuilder.Configurations.Add(new StockTakeDetMap());
            modelBuilder.Configurations.Add(new StudentMap());
            modelBuilder.Configurations.Add(new StudentAccountMap());
            modelBuilder.Configurations.Add(new StudentAllergyMap());
            modelBuilder.Configurations.Add(new StudentBannedItemMap());
            modelBuilder.Configurations.Add(new StudentCardHistoryMap());
            modelBuilder.Configurations.Add(new StudentDetMap());
            modelBuilder.Configurations.Add(new SupplierMap());
            modelBuilder.Configurations.Add(new SupplierAddressMap());
            modelBuilder.Configurations.Add(new SupplierContactMap());
            modelBuilder.Configurations.Add(new SupplierMenuItemDetMap());
            modelBuilder.Configurations.Add(new SupplierStockItemDetMap());
            modelBuilder.Configurations.Add(new sysdiagramMap());
            modelBuilder.Configurations.Add(new SystemUserMap());
            modelBuilder.Configurations.Add(new SystemUserTypeMap());
            modelBuilder.Configurations.Add(new TabMenuItemMap());
            modelBuilder.Configurations.Add(new UnitsTypeMap());
            modelBuilder.Configurations.Add(new VolunteerMap());
            modelBuilder.Configurations.Add(new VolunteerRosterMap());
            // vMenuItem is registered like every other entity, so EF requires it to have a key.
            // Its key and table come from vMenuItemMap.
            modelBuilder.Configurations.Add(new vMenuItemMap());
        }
    }
}
