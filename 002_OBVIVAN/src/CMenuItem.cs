/*
 * Holds one canteen or shop menu item in memory and moves it to and from SQL Server through stored
 * procedures and text commands on CPOSConnection.DBConnection. The parameterless constructor sets
 * binding defaults, and the id constructor then calls Load, which reads the item row and then its
 * meal components (GetMealItems), nutritional rows (GetNutritionalItems) and inventory detail.
 * Property setters mark the item dirty only while Editing is true; Load and Save both clear that
 * flag. Save writes the item row first, then uses the id it returns to delete or upsert meal
 * component links and save nutritional rows. Static methods return lists or single values for
 * grids, the web menu and reports, and Edit and Add open frmMenuItemEdit on the same instance.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using OBVIVAN.Forms;

namespace OBVIVAN
{

    /// <summary>
    /// A single class plays two roles: a full menu item, and a lightweight meal component held in
    /// another item's MealItems list, where only the id, detail id, quantity, description, cost,
    /// amount and removal flag are filled. PropertyChanged is declared for data binding; in this
    /// class it is raised only through NotifyPropertyChanged.
    /// </summary>
    public class CMenuItem : INotifyPropertyChanged
    {
        /// <summary> Event fired when a property of this instance is changed. </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Set from the ShopID column by Load or from the shop constructor. Load uses it to pick
        /// the price adjustment for the cashless amount, so it must be assigned before that
        /// calculation.
        /// </summary>
        private CShop.enShops _categoryShopId;
        private int _menuItemId;
        /// <summary>
        /// Starts at -1 so an item that has not been loaded or read from a list carries no valid
        /// tab id; Load and GetMenuItemsAll overwrite it.
        /// </summary>
        private int _menuTabId = - 1;
        private int _menuCategoryId;                // If menu button is a menu sub category, then _menuSubCategoryId is 0
        /// <summary>
        /// Load and GetMenuItemsAll both store 0 here when the database column is null, and Save
        /// sends it back as an int, so 0 is the value used for no sub category.
        /// </summary>
        private int _menuSubCategoryId;             // If menu button is a menu category, then _menuSubCategoryId is 0
        /// <summary>
        /// Only GetMenuItemsAll fills this; Load and Save do not touch it.
        /// </summary>
        private int _menuCategorySequence;          // sequence for the ComboBox drop-down
        private int _healthCategoryId;
        private int _iItemBtnOrder;                 // button order for display in the default menu tab

        private int _mealItemDetId;
        private int _mealItemQty;
        private string _menuSubCategoryName;
        private string _itemDescription;
        private string _itemBtnDesc;
        private string _upc;
        private Bitmap _imgPhoto;
        /// <summary>
        /// Sum of quantity times ItemAmount over the meal components, written through the out
        /// parameter of GetMealItems during Load; it is not saved.
        /// </summary>
        private decimal _totalMealAmount;
        private decimal _dItemAmount;
        /// <summary>
        /// Computed only in Load, from ItemAmount scaled by (100 plus the school's menu price
        /// adjustment for this shop) divided by 100. Save does not send it, so setting it changes
        /// only the in-memory value.
        /// </summary>
        private decimal _dItemCashlessDiscountedAmount;
        private decimal _dItemCost;
        private decimal _weight;
        private bool _bIsActive;
        private bool _isMeal;
        private bool _bIsFavourite;
        private bool _bIsAllWeek;
        private bool _bIsMon;
        private bool _bIsTue;
        private bool _bIsWed;
        private bool _bIsThu;
        private bool _bIsFri;
        private bool _bIsSat;
        private bool _bIsSun;
        private bool _bIsAllMealPeriods;
        private bool _mealPeriod1_POS;
        private bool _mealPeriod2_POS;
        private bool _mealPeriod3_POS;
        private bool _mealPeriod4_POS;
        private bool _mealPeriod1_WEB;
        private bool _mealPeriod2_WEB;
        private bool _mealPeriod3_WEB;
        private bool _mealPeriod4_WEB;
        /// <summary>
        /// Set by property setters while _bEditing is true; cleared at the end of Load and after
        /// Save completes without an exception.
        /// </summary>
        private bool _bIsDirty;
        /// <summary>
        /// Nothing in this class turns editing on; a caller sets Editing before changes so that
        /// they are tracked in _bIsDirty.
        /// </summary>
        private bool _bEditing;
        /// <summary>
        /// Written only by GetMenuItemsAll from the CanOrder column; the CanOrder property exposes
        /// it read-only.
        /// </summary>
        private bool _canOrder;
        private bool _applyGst;
        private bool _isShowOnWeb;
        private string _menuItemCode;

        /// <summary>
        /// Each entry is a component CMenuItem using MealItemDetId, MealItemQty and RemoveMealItem.
        /// Load replaces the list with a new instance when the item is a meal, so references taken
        /// before Load keep the old list.
        /// </summary>
        private List<CMenuItem> _colMealItems = new List<CMenuItem>();
        private List<CStockItem> _colStockItems = new List<CStockItem>();

        private int _menuBtnWidth;
        private int _menuBtnHeight;

        /// <summary>
        /// Built in Load for the loaded item id, after the meal and nutritional data.
        /// </summary>
        private CInventoryItemDet _inventoryItemDet;

        /// <summary>
        /// Marks a meal component for deletion: the entry stays in the parent's list and Save
        /// deletes its database link by MealItemDetId instead of upserting it.
        /// </summary>
        private bool _removeMealItem;
        /// <summary>
        /// Public backing field for SchoolGLSubAccNumber; assigning it directly changes only memory
        /// and skips the database update the property setter performs.
        /// </summary>
        public string schoolGLSubAccNumber;

        bool _isDeleted;

        /// <summary>
        /// Sets defaults so a new item binds without nulls: Monday to Friday on, weekend off,
        /// all-meal-periods on with each individual period off, shown on the web, Canteen shop,
        /// health category id 4 and order limits of 0.
        /// </summary>
        public CMenuItem()
        {
            MenuItemDetId = 0;
            // Starts empty; Add relies on an empty list to seed one zero-amount entry per known
            // nutritional item.
            NutritionalItems = new System.Collections.Generic.List<CNutritionalItemDet>();


            // Init vars to empty for databinding
            _imgPhoto = null;
            _itemDescription = "";
            _itemBtnDesc = "";
            _bIsActive = true;
            // Init days to week for databinding
            _bIsAllWeek = false;
            _bIsMon = true;     // Use as a Used indicator
            _bIsTue = true;     // Use as a Used indicator
            _bIsWed = true;     // Use as a Used indicator
            _bIsThu = true;     // Use as a Used indicator
            _bIsFri = true;     // Use as a Used indicator
            _bIsSat = false;    // Use as a Used indicator
            _bIsSun = false;    // Use as a Used indicator

            // Init meal periods to false for databinding
            _bIsAllMealPeriods = true;    // Use as a Used indicator
            _mealPeriod1_POS = false;
            _mealPeriod2_POS = false;
            _mealPeriod3_POS = false;
            _mealPeriod4_POS = false;
            _mealPeriod1_WEB = false;
            _mealPeriod2_WEB = false;
            _mealPeriod3_WEB = false;
            _mealPeriod4_WEB = false;

            _upc = "";
            // Goes through the property, whose setter does not touch the dirty flag, so this has
            // the same effect as writing the field.
            IsShowOnWeb = true;
            _categoryShopId = CShop.enShops.Canteen;
            CategoryAcctAdjFee = 0;

            // Same default as the shop constructor sets; Load and GetMenuItemsAll replace it with
            // the stored FoodHealthCategoryID.
            _healthCategoryId = 4;
            MinOrderQty = 0;
            OutOfStock = false;
            MaxDailyOrderQty = 0;
        }

        /// <summary>
        /// Runs the parameterless constructor first, then overrides the weekday flags by shop:
        /// SchoolShop gets all seven days while AllShops and Canteen get Monday to Friday. Unlike
        /// the default constructor, it turns the all-meal-periods flag off.
        /// </summary>
        public CMenuItem(CShop.enShops shopId)
            : this()
        {
            _itemDescription = "";
            _itemBtnDesc = "";
            _bIsActive = true;
            _imgPhoto = null;
            // Init days to week for databinding
            _bIsAllWeek = false;
            // A shop value not listed in the cases leaves the Monday to Friday pattern set by the
            // parameterless constructor.
            switch (shopId)
            {
                case CShop.enShops.AllShops:
                    _bIsMon = true;     // Use as a Used indicator
                    _bIsTue = true;     // Use as a Used indicator
                    _bIsWed = true;     // Use as a Used indicator
                    _bIsThu = true;     // Use as a Used indicator
                    _bIsFri = true;     // Use as a Used indicator
                    _bIsSat = false;    // Use as a Used indicator
                    _bIsSun = false;    // Use as a Used indicator
                    break;
                case CShop.enShops.Canteen:
                    _bIsMon = true;     // Use as a Used indicator
                    _bIsTue = true;     // Use as a Used indicator
                    _bIsWed = true;     // Use as a Used indicator
                    _bIsThu = true;     // Use as a Used indicator
                    _bIsFri = true;     // Use as a Used indicator
                    _bIsSat = false;    // Use as a Used indicator
                    _bIsSun = false;    // Use as a Used indicator
                    break;
                case CShop.enShops.SchoolShop:
                    _bIsMon = true;     // Use as a Used indicator
                    _bIsTue = true;     // Use as a Used indicator
                    _bIsWed = true;     // Use as a Used indicator
                    _bIsThu = true;     // Use as a Used indicator
                    _bIsFri = true;     // Use as a Used indicator
                    _bIsSat = true;     // Use as a Used indicator
                    _bIsSun = true;     // Use as a Used indicator
                    break;
            }

            // Init meal periods to false for databinding
            _bIsAllMealPeriods = false;    // Use as a Used indicator

            _upc = "";
            IsShowOnWeb = true;
            // Stores the shop passed in, replacing the Canteen default from the chained
            // constructor.
            _categoryShopId = shopId;
            CategoryAcctAdjFee = 0;

            _healthCategoryId = 4;
        }

        /// <summary>
        /// Reads the item from the database by id. If no row comes back or the read fails, the
        /// fields keep the constructor defaults while MenuItemId keeps the id passed in.
        /// </summary>
        public CMenuItem(int newMenuItemId)
            : this()
        {
            _menuItemId = newMenuItemId;
            // Load clears the dirty flag, so an item built by this constructor starts clean.
            Load();
        }

        public int MenuItemId
        {
            get { return _menuItemId; }
            set
            {
                // The equality check means assigning the same id while editing does not mark the
                // item dirty.
                if (_menuItemId != value)
                {
                    _menuItemId = value;
                    if (_bEditing) _bIsDirty = true;
                }
            }
        }

        /// <summary>
        /// Filled by Load and GetMenuItemsAll; Save does not send it.
        /// </summary>
        public int MenuItemDetId { get; set; }
        public bool ShowActive { get; set; }

        /// <summary>
        /// Both colour strings are read by Load only and are not saved by this class.
        /// </summary>
        public string BackColour { get; set; }
        public string ForeColour { get; set; }
        /// <summary>
        /// Read from the AcctAdjFee column by Load and GetMenuItemsAll; Save does not send it.
        /// </summary>
        public decimal CategoryAcctAdjFee { get; set; }

        /// <summary>
        /// Unlike setters with an equality check, this one and several others below mark the item
        /// dirty on any assignment while editing, even when the value is unchanged.
        /// </summary>
        public int MenuTabId
        {
            get { return _menuTabId; }
            set { _menuTabId = value; if (_bEditing) _bIsDirty = true; }
        }

        /// <summary>
        /// Not covered by dirty tracking; Load fills it through the backing field rather than this
        /// setter.
        /// </summary>
        public decimal TotalMealAmount { get { return _totalMealAmount; } set { _totalMealAmount = value; } }
        /// <summary>
        /// These three auto properties are saved by Save but do not mark the item dirty when
        /// changed.
        /// </summary>
        public int MinOrderQty { get; set; }
        public bool OutOfStock { get; set; }
        public int MaxDailyOrderQty { get; set; }

        public int MealItemQty
        {
            get { return _mealItemQty; }
            set { if (_mealItemQty != value) { _mealItemQty = value; if (_bEditing) _bIsDirty = true; } }
        }

        /// <summary>
        /// Row id of the link between a meal and this component. A component added in memory keeps
        /// 0 until saved, and RemoveMealDetailFromDb deletes by this id.
        /// </summary>
        public int MealItemDetId
        {
            get { return _mealItemDetId; }
            set { if (_mealItemDetId != value) { _mealItemDetId = value; if (_bEditing) _bIsDirty = true; } }
        }

        public int MenuCategoryId
        {
            get { return _menuCategoryId; }
            set { if (_menuCategoryId != value) { _menuCategoryId = value; if (_bEditing) _bIsDirty = true; } }
        }

        public int MenuSubCategoryId
        {
            get { return _menuSubCategoryId; }
            set { if (_menuSubCategoryId != value) { _menuSubCategoryId = value; if (_bEditing) _bIsDirty = true; } }
        }

        /// <summary>
        /// Not loaded or saved in this class.
        /// </summary>
        public string MenuSubCategoryName
        {
            get { return _menuSubCategoryName; }
            set { if (_menuSubCategoryName != value) { _menuSubCategoryName = value; if (_bEditing) _bIsDirty = true; } }
        }

        /// <summary>
        /// Save does not send the shop, so a changed value is kept only in memory.
        /// </summary>
        public CShop.enShops CategoryShopId
        {
            get { return _categoryShopId; }
            set { _categoryShopId = value; if (_bEditing) _bIsDirty = true; }
        }

        /// <summary>
        /// Filled only by GetRptMenuItems for report rows; it has no dirty tracking.
        /// </summary>
        public string MenuCategoryDesc { get; set; }

        /// <summary>
        /// Filled only by GetMenuItemsAll, for ordering categories in a drop-down.
        /// </summary>
        public int MenuCategorySequence
        {
            get { return _menuCategorySequence; }
            set { if (_menuCategorySequence != value) { _menuCategorySequence = value; if (_bEditing) _bIsDirty = true; } }
        }

        public int HealthCategoryId
        {
            get { return _healthCategoryId; }
            set { if (_healthCategoryId != value) { _healthCategoryId = value; if (_bEditing) _bIsDirty = true; } }
        }

        public int ItemBtnOrder
        {
            get { return _iItemBtnOrder; }
            set { if (_iItemBtnOrder != value) { _iItemBtnOrder = value; if (_bEditing) _bIsDirty = true; } }
        }


        /// <summary>
        /// Save sends this as VarChar(100) and the button text as VarChar(20).
        /// </summary>
        public string ItemDescription
        {
            get { return _itemDescription; }
            set { _itemDescription = value; if (_bEditing) _bIsDirty = true; }
        }

        public string ItemBtnDesc
        {
            get { return _itemBtnDesc; }
            set { _itemBtnDesc = value; if (_bEditing) _bIsDirty = true; }
        }

        public string UPC
        {
            get { return _upc; }
            set { _upc = value; if (_bEditing) _bIsDirty = true; }
        }

        public decimal Weight
        {
            get { return _weight; }
            set { _weight = value; if (_bEditing) _bIsDirty = true; }
        }

        /// <summary>
        /// Base price; Load derives ItemCashlessDiscountedAmount from the stored value and
        /// GetMealItems multiplies it by the component quantity.
        /// </summary>
        public decimal ItemAmount
        {
            get { return _dItemAmount; }
            set { _dItemAmount = value; if (_bEditing) _bIsDirty = true; }
        }

        /// <summary>
        /// Derived by Load rather than read from a column, and Save does not send it.
        /// </summary>
        public decimal ItemCashlessDiscountedAmount
        {
            get { return _dItemCashlessDiscountedAmount; }
            set { _dItemCashlessDiscountedAmount = value; if (_bEditing) _bIsDirty = true; }
        }

        /// <summary>
        /// Sent by Save as money; GetMenuItemCost reads the same column for any id without loading
        /// an item.
        /// </summary>
        public decimal ItemCost
        {
            get { return _dItemCost; }
            set { _dItemCost = value; if (_bEditing) _bIsDirty = true; }
        }

        /// <summary>
        /// Defaults to true in both constructors.
        /// </summary>
        public bool IsActive
        {
            get { return _bIsActive; }
            set { if (_bIsActive != value) { _bIsActive = value; if (_bEditing) _bIsDirty = true; } }
        }

        /// <summary>
        /// The check compares Bitmap references, so assigning a different Bitmap with the same
        /// pixels still marks the item dirty while editing.
        /// </summary>
        public Bitmap Photo
        {
            get { return _imgPhoto; }
            set { if (_imgPhoto != value) { _imgPhoto = value; if (_bEditing) _bIsDirty = true; } }
        }

        public bool IsMeal
        {
            get { return _isMeal; }
            set { if (_isMeal != value) { _isMeal = value; if (_bEditing) _bIsDirty = true; } }
        }

        /// <summary>
        /// Returns early on an equal value, so only a real change marks the item dirty.
        /// </summary>
        public bool IsFavourite
        {
            get { return _bIsFavourite; }
            set
            {
                if (_bIsFavourite == value)
                    return;
                _bIsFavourite = value;
                if (_bEditing) _bIsDirty = true;
            }
        }

        /// <summary>
        /// The day flags are stored and saved independently; setting IsAllWeek does not change the
        /// per-day flags, and nothing here keeps them consistent.
        /// </summary>
        public bool IsAllWeek
        {
            get { return _bIsAllWeek; }
            set { _bIsAllWeek = value; if (_bEditing) _bIsDirty = true; }
        }

        public bool IsMon
        {
            get { return _bIsMon; }
            set { _bIsMon = value; if (_bEditing) _bIsDirty = true; }
        }

        public bool IsTue
        {
            get { return _bIsTue; }
            set { _bIsTue = value; if (_bEditing) _bIsDirty = true; }
        }

        public bool IsWed
        {
            get { return _bIsWed; }
            set { _bIsWed = value; if (_bEditing) _bIsDirty = true; }
        }

        public bool IsThu
        {
            get { return _bIsThu; }
            set { _bIsThu = value; if (_bEditing) _bIsDirty = true; }
        }

        public bool IsFri
        {
            get { return _bIsFri; }
            set { _bIsFri = value; if (_bEditing) _bIsDirty = true; }
        }

        public bool IsSat
        {
            get { return _bIsSat; }
            set { _bIsSat = value; if (_bEditing) _bIsDirty = true; }
        }

        public bool IsSun
        {
            get { return _bIsSun; }
            set { _bIsSun = value; if (_bEditing) _bIsDirty = true; }
        }

        /// <summary>
        /// Saved independently of the eight period flags that follow; setting it does not change
        /// them.
        /// </summary>
        public bool IsAllMealPeriods
        {
            get { return _bIsAllMealPeriods; }
            set { _bIsAllMealPeriods = value; if (_bEditing) _bIsDirty = true; }
        }

        /// <summary>
        /// Four meal periods are tracked twice, once for the POS and once for the web, and Save
        /// sends all eight flags.
        /// </summary>
        public bool MealPeriod1_POS
        {
            get { return _mealPeriod1_POS; }
            set { _mealPeriod1_POS = value; if (_bEditing) _bIsDirty = true; }
        }

        public bool MealPeriod2_POS
        {
            get { return _mealPeriod2_POS; }
            set { _mealPeriod2_POS = value; if (_bEditing) _bIsDirty = true; }
        }

        public bool MealPeriod3_POS
        {
            get { return _mealPeriod3_POS; }
            set { _mealPeriod3_POS = value; if (_bEditing) _bIsDirty = true; }
        }

        public bool MealPeriod4_POS
        {
            get { return _mealPeriod4_POS; }
            set { _mealPeriod4_POS = value; if (_bEditing) _bIsDirty = true; }
        }

        public bool MealPeriod1_WEB
        {
            get { return _mealPeriod1_WEB; }
            set { _mealPeriod1_WEB = value; if (_bEditing) _bIsDirty = true; }
        }

        public bool MealPeriod2_WEB
        {
            get { return _mealPeriod2_WEB; }
            set { _mealPeriod2_WEB = value; if (_bEditing) _bIsDirty = true; }
        }

        public bool MealPeriod3_WEB
        {
            get { return _mealPeriod3_WEB; }
            set { _mealPeriod3_WEB = value; if (_bEditing) _bIsDirty = true; }
        }

        public bool MealPeriod4_WEB
        {
            get { return _mealPeriod4_WEB; }
            set { _mealPeriod4_WEB = value; if (_bEditing) _bIsDirty = true; }
        }
        /// <summary>
        /// The setter does not mark the item dirty, even while editing.
        /// </summary>
        public bool IsShowOnWeb
        {
            get { return _isShowOnWeb; }
            set
            {
                _isShowOnWeb = value;
            }
        }

        /// <summary>
        /// Returns the live list, so changes made by AddMealDetail and RemoveMealDetail are what
        /// Save later writes; there is no setter, and only Load replaces the list.
        /// </summary>
        public List<CMenuItem> MealItems
        {
            get { return _colMealItems; }
        }

        /// <summary>
        /// Replaced by GetNutritionalItems during Load; Save sets each entry's MenuItemID to the id
        /// returned by the item save and then saves it.
        /// </summary>
        public List<CNutritionalItemDet> NutritionalItems { get; set; }

        /// <summary>
        /// Read-only; only setters during editing set it, and Load and Save clear it.
        /// </summary>
        public bool IsDirty
        {
            get { return _bIsDirty; }
        }

        /// <summary>
        /// Plain flag with no side effects; turning it on later does not mark earlier changes.
        /// </summary>
        public bool Editing
        {
            get { return _bEditing; }
            set { _bEditing = value; }
        }

        /// <summary>
        /// GetMenuItemsAll sets both button dimensions to 70; they are not loaded by Load or saved.
        /// </summary>
        public int MenuBtnWidth
        {
            get { return _menuBtnWidth; }
            set { _menuBtnWidth = value; }
        }

        public int MenuBtnHeight
        {
            get
            {
                return _menuBtnHeight;
            }
            set
            {
                _menuBtnHeight = value;
            }
        }

        /// <summary>
        /// Set by RemoveMealDetail and read by Save and AddMealDetail.
        /// </summary>
        public bool RemoveMealItem
        {
            get { return _removeMealItem; }
            set { _removeMealItem = value; }
        }



        /// <summary>
        /// Filled only by GetMenuItemsAll from the IsDeleted column.
        /// </summary>
        public bool IsDeleted
        {
            get { return _isDeleted; }
            set { _isDeleted = value; }
        }

        /// <summary>
        /// No setter; GetMenuItemsAll writes the backing field directly.
        /// </summary>
        public bool CanOrder
        {
            get { return _canOrder;  }
        }

        /// <summary>
        /// Loaded from and saved to the ApplyGST column.
        /// </summary>
        public bool ApplyGst
        {
            get { return _applyGst; }
            set { _applyGst = value; }
        }
        
        /// <summary>
        /// Load stores null when the column is null. Save does not send this value, so a code is
        /// written through UpdateMenuItemCode instead.
        /// </summary>
        public string MenuItemCode
        {
            get { return _menuItemCode; }
            set { _menuItemCode = value; }
        }

        /// <summary>
        /// Unlike the other properties, a changed value is written to the database at once with an
        /// UPDATE keyed on the current MenuItemId, and the dirty flag is not touched. Load does not
        /// read this column, so the getter returns only what was last assigned.
        /// </summary>
        public string SchoolGLSubAccNumber
        {
            get
            {
                return schoolGLSubAccNumber;
            }
            set
            {
                // Assigning the same value again skips the database round trip.
                if (schoolGLSubAccNumber != value)
                {
                    schoolGLSubAccNumber = value;
 
                    using (var comm = new SqlCommand())
                    {
                        comm.Connection = CPOSConnection.DBConnection;
                        comm.CommandType = CommandType.Text;
                        comm.CommandText = "UPDATE MenuItem SET SchoolGLSubAccNumber = @SchoolGLSubAccNumber WHERE MenuItemID = @MenuItemID";
                        // A null value is stored as an empty string.
                        comm.Parameters.Add("@SchoolGLSubAccNumber", SqlDbType.VarChar).Value = schoolGLSubAccNumber ?? "";
                        comm.Parameters.Add("@MenuItemID", SqlDbType.Int).Value = MenuItemId;
                        comm.ExecuteNonQuery();
                    }
                }
            }
            
        }

        private void NotifyPropertyChanged(string name)
        {
            // Raises the event only when at least one handler is attached.
            if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(name));  
        }

        /// <summary>
        /// Reads the first row of the first table returned by spGetMenuItemByID for MenuItemId and
        /// writes the backing fields directly, so setters do not mark it dirty. Any exception is
        /// logged and swallowed, the shared connection is closed in finally, and the dirty flag is
        /// cleared even when no row was found.
        /// </summary>
        public void Load()
        {

            using (var comm = new SqlCommand())
            {
                comm.Connection = CPOSConnection.DBConnection;
                comm.CommandType = CommandType.StoredProcedure;
                comm.CommandText = "spGetMenuItemByID";
                comm.Parameters.Add("@MenuItemID", SqlDbType.Int).Value = MenuItemId;

                try
                {
                    SqlDataAdapter dataAdapter = new SqlDataAdapter();
                    DataSet dataset = new DataSet();
                    dataAdapter.SelectCommand = comm;
                    dataAdapter.Fill(dataset);
                    // With no row, every field keeps its current value.
                    if (dataset.Tables[0].Rows.Count > 0)
                    {
                        DataRow dr = dataset.Tables[0].Rows[0];
                        _menuItemId = (int)dr["MenuItemID"];
                        MenuItemDetId = (int)dr["MenuItemDetID"];
                        // Must run before the cashless price calculation below, which reads the
                        // shop to find its price adjustment.
                        _categoryShopId = (CShop.enShops)dr["ShopID"];
                        CategoryAcctAdjFee = (decimal)dr["AcctAdjFee"];
                        _menuCategoryId = (int)dr["MenuCategoryID"];
                        // Sub category, weight, menu item code, minimum quantity, out-of-stock and
                        // daily maximum are the nullable columns here; every other column is cast
                        // directly, and a null in one of them throws into the outer catch.
                        _menuSubCategoryId = dr["MenuSubCategoryID"] == DBNull.Value ? 0 : (int)dr["MenuSubCategoryID"];
                        _healthCategoryId = (int)dr["FoodHealthCategoryID"];
                        _menuTabId = (int)dr["MenuTabID"];
                        _itemDescription = dr["ItemDescription"].ToString();
                        _itemBtnDesc = dr["ItemBtnDesc"].ToString();
                        _iItemBtnOrder = (int)dr["ItemBtnOrder"];
                        _upc = dr["UPC"].ToString();
                        _weight = dr["Weight"] == DBNull.Value ? 0 : (decimal)dr["Weight"];
                        _dItemAmount = (decimal)dr["ItemAmount"];
                        // Reads ItemAmount again and scales it by the shop's percentage adjustment
                        // from the school configuration.
                        _dItemCashlessDiscountedAmount = (decimal)dr["ItemAmount"] * ((100 + 
                                    CPOSConfig.School.GetMenuPriceAdj(_categoryShopId)) / 100);
                        _dItemCost = (decimal)dr["ItemCost"];
                        _bIsActive = (bool)dr["IsActive"];
                        _isMeal = (bool)dr["IsMeal"];
                        _bIsFavourite = (bool)dr["IsFavourite"];
                        _bIsAllWeek = (bool)dr["IsAllWeek"];
                        _bIsMon = (bool)dr["IsMon"];
                        _bIsTue = (bool)dr["IsTue"];
                        _bIsWed = (bool)dr["IsWed"];
                        _bIsThu = (bool)dr["IsThu"];
                        _bIsFri = (bool)dr["IsFri"];
                        _bIsSat = (bool)dr["IsSat"];
                        _bIsSun = (bool)dr["IsSun"];
                        _bIsAllMealPeriods = (bool)dr["IsAllMealPeriods"];
                        _bIsAllMealPeriods = (bool)dr["IsAllMealPeriods"];
                        _mealPeriod1_POS = (bool)dr["MealPeriod1_POS"];
                        _mealPeriod2_POS = (bool)dr["MealPeriod2_POS"];
                        _mealPeriod3_POS = (bool)dr["MealPeriod3_POS"];
                        _mealPeriod4_POS = (bool)dr["MealPeriod4_POS"];
                        _mealPeriod1_WEB = (bool)dr["MealPeriod1_WEB"];
                        _mealPeriod2_WEB = (bool)dr["MealPeriod2_WEB"];
                        _mealPeriod3_WEB = (bool)dr["MealPeriod3_WEB"];
                        _mealPeriod4_WEB = (bool)dr["MealPeriod4_WEB"];

                        // Keeps null rather than an empty string so callers can tell that no code
                        // is set.
                        _menuItemCode = (dr["MenuItemCode"] == DBNull.Value) ? null : dr["MenuItemCode"].ToString();
                        _isShowOnWeb = (bool)dr["IsShowOnWeb"];
                        ForeColour = dr["ForeColour"].ToString();
                        BackColour = dr["BackColour"].ToString();

                        _applyGst = (bool)dr["ApplyGST"];

                        MinOrderQty = (dr["MinOrderQty"] == DBNull.Value) ? 0 : (int)dr["MinOrderQty"];

                        OutOfStock = (dr["OutOfStock"] == DBNull.Value) ? false : (bool)dr["OutOfStock"];

                        MaxDailyOrderQty = (dr["MaxDailyOrderQty"] == DBNull.Value) ? 0 : (int)dr["MaxDailyOrderQty"];

                        // A null column clears the photo, and an empty byte array leaves whatever
                        // photo the instance already held.
                        if (dr["Photo"] == DBNull.Value)
                        {
                            _imgPhoto = null;
                        }
                        else
                        {
                            try
                            {
                                byte[] img = (byte[])dr["Photo"];
                                if (img.Length > 0)
                                {
                                    Bitmap imgPhoto = (Bitmap)CImageUtils.ByteArrayToImage(img);
                                    _imgPhoto = imgPhoto;
                                }
                            }
                            catch (Exception ex)
                            {
                                // A photo that fails to decode is reported in a message box and
                                // logged, and Load carries on with the remaining steps.
                                CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok);
                                CLogger.AddErrorLog(ex);
                            }
                        }
                        // Meal components are read only for meals. An exception from GetMealItems
                        // goes to the outer catch and skips the nutritional and inventory steps.
                        if (_isMeal) _colMealItems = GetMealItems(out _totalMealAmount);

                        // GetNutritionalItems logs and rethrows as CPOSException; the outer catch
                        // here logs it again, and the inventory detail is then not built.
                        GetNutritionalItems();

                        // Built last, for the loaded id.
                        _inventoryItemDet = new CInventoryItemDet(_menuItemId, false);
                    }
                }
                catch (Exception ex)
                {
                    CLogger.AddErrorLog(ex);
                }
                finally
                {
                    // The connection is shared through CPOSConnection, so it is closed here if it
                    // is still open, whichever path was taken.
                    if (comm.Connection.State == ConnectionState.Open)
                        comm.Connection.Close();
                }
            }
            // Runs after the using block even when the read failed, so a failed Load still leaves
            // the item clean.
            _bIsDirty = false;
        }

        /// <summary>
        /// Writes the item through spUpdateMenuItem, then its meal links and nutritional rows. It
        /// returns true when the commands complete, even if the procedure returned no value, and
        /// false after logging any exception; a failure in a later step can leave the item row
        /// already written.
        /// </summary>
        public bool Save()
        {
            bool retVal = false;

            try
            {

                using (var comm = new SqlCommand())
                {
                    comm.Connection = CPOSConnection.DBConnection;
                    comm.CommandType = CommandType.StoredProcedure;
                    comm.CommandText = "[spUpdateMenuItem]";
                    // An id of 0 asks the procedure to insert; the id it returns is taken up
                    // below.
                    comm.Parameters.Add("@MenuItemID", SqlDbType.Int).Value = _menuItemId;
                    comm.Parameters.Add("@MenuCategoryID", SqlDbType.Int).Value = _menuCategoryId;
                    comm.Parameters.Add("@MenuSubCategoryID", SqlDbType.Int).Value = _menuSubCategoryId;
                    comm.Parameters.Add("@FoodHealthCategoryID", SqlDbType.Int).Value = _healthCategoryId;
                    comm.Parameters.Add("@ItemDescription", SqlDbType.VarChar, 100).Value = _itemDescription;
                    comm.Parameters.Add("@ItemBtnDesc", SqlDbType.VarChar, 20).Value = _itemBtnDesc;
                    comm.Parameters.Add("@ItemBtnOrder", SqlDbType.Int).Value = _iItemBtnOrder;
                    comm.Parameters.Add("@ItemAmount", SqlDbType.Money).Value = _dItemAmount;
                    comm.Parameters.Add("@ItemCost", SqlDbType.Money).Value = _dItemCost;
                    comm.Parameters.Add("@IsActive", SqlDbType.Bit).Value = _bIsActive;
                    comm.Parameters.Add("@IsFavourite", SqlDbType.Bit).Value = _bIsFavourite;
                    comm.Parameters.Add("@IsMeal", SqlDbType.Bit).Value = _isMeal;

                    comm.Parameters.Add("@UPC", SqlDbType.VarChar, 50).Value = _upc;
                    comm.Parameters.Add("@Weight", SqlDbType.Decimal).Value = _weight;
                    comm.Parameters.Add("@MinOrderQty", SqlDbType.Decimal).Value = this.MinOrderQty;
                    comm.Parameters.Add("@OutOfStock", SqlDbType.Bit).Value = this.OutOfStock;
                    comm.Parameters.Add("@MaxDailyOrderQty", SqlDbType.Int).Value = this.MaxDailyOrderQty;

                    // A null photo is stored as a database null.
                    if (_imgPhoto == null)
                    {
                        comm.Parameters.Add("@Photo", SqlDbType.Image).Value = DBNull.Value;
                    }
                    else
                    {
                        // The photo is copied into a new Bitmap before encoding to bytes.
                        Bitmap imgMssqlPhoto = new Bitmap(_imgPhoto);
                        comm.Parameters.Add("@Photo", SqlDbType.Image).Value = CImageUtils.ImageToByteArray(imgMssqlPhoto);
                    }

                    comm.Parameters.Add("@IsAllWeek", SqlDbType.Bit).Value = _bIsAllWeek;
                    comm.Parameters.Add("@IsMon", SqlDbType.Bit).Value = _bIsMon;
                    comm.Parameters.Add("@IsTue", SqlDbType.Bit).Value = _bIsTue;
                    comm.Parameters.Add("@IsWed", SqlDbType.Bit).Value = _bIsWed;
                    comm.Parameters.Add("@IsThu", SqlDbType.Bit).Value = _bIsThu;
                    comm.Parameters.Add("@IsFri", SqlDbType.Bit).Value = _bIsFri;
                    comm.Parameters.Add("@IsSat", SqlDbType.Bit).Value = _bIsSat;
                    comm.Parameters.Add("@IsSun", SqlDbType.Bit).Value = _bIsSun;
                    comm.Parameters.Add("@IsAllMealPeriods", SqlDbType.Bit).Value = _bIsAllMealPeriods;
                    comm.Parameters.Add("@MealPeriod1_POS", SqlDbType.Bit).Value = _mealPeriod1_POS;
                    comm.Parameters.Add("@MealPeriod2_POS", SqlDbType.Bit).Value = _mealPeriod2_POS;
                    comm.Parameters.Add("@MealPeriod3_POS", SqlDbType.Bit).Value = _mealPeriod3_POS;
                    comm.Parameters.Add("@MealPeriod4_POS", SqlDbType.Bit).Value = _mealPeriod4_POS;
                    comm.Parameters.Add("@MealPeriod1_WEB", SqlDbType.Bit).Value = _mealPeriod1_WEB;
                    comm.Parameters.Add("@MealPeriod2_WEB", SqlDbType.Bit).Value = _mealPeriod2_WEB;
                    comm.Parameters.Add("@MealPeriod3_WEB", SqlDbType.Bit).Value = _mealPeriod3_WEB;
                    comm.Parameters.Add("@MealPeriod4_WEB", SqlDbType.Bit).Value = _mealPeriod4_WEB;
                    comm.Parameters.Add("@IsShowOnWeb", SqlDbType.Bit).Value = IsShowOnWeb;
                    // School id and operator name come from the global configuration, so
                    // CPOSConfig.School and CurrentUser must be set before saving.
                    comm.Parameters.Add("@SchoolID", SqlDbType.Int).Value = CPOSConfig.School.SchoolId;
                    comm.Parameters.Add("@ApplyGST", SqlDbType.Bit).Value = _applyGst;
                    comm.Parameters.Add("@OperatorName", SqlDbType.VarChar, 50).Value = CPOSConfig.CurrentUser.UserName;

                    // ExecuteScalar returns the first column of the first row, or null when there
                    // is no row; only a non-null result triggers the detail saves.
                    Object o = comm.ExecuteScalar();
                    if (o != null)
                    {
                        int newMenuItemId = (int)o;
                        // Only a new item adopts the returned id; an existing item keeps its own
                        // id.
                        if (_menuItemId == 0)
                        {
                            _menuItemId = newMenuItemId;
                        }

                        // Every component is visited on each save: the ones flagged for removal
                        // are deleted and the others are upserted, and neither kind is taken out
                        // of the list afterwards.
                        foreach (CMenuItem mealItem in _colMealItems)
                        {
                            // A SqlException while deleting one link is logged and the loop moves
                            // on; any other exception leaves the loop for the outer catch.
                            if (mealItem.RemoveMealItem == true)
                            {
                                try
                                {
                                    RemoveMealDetailFromDb(mealItem.MealItemDetId);
                                }
                                catch (SqlException ex)
                                {
                                    CLogger.AddErrorLog(ex);
                                }
                            }
                            else
                            {
                                // A component whose MenuItemId is still 0 takes the id returned
                                // for this item before it is sent as @MenuItemID.
                                if (mealItem.MenuItemId == 0) mealItem.MenuItemId = newMenuItemId;
                                AddMealDetailToDb(mealItem);
                            }
                        }


                        // Every nutritional entry is given the returned id, so entries seeded by
                        // Add with no item id are attached to the new item.
                        foreach (var item in NutritionalItems)
                        {
                            item.MenuItemID = newMenuItemId;
                            item.Save();
                        }
                    }

                    // Reached only when no exception occurred, including the case where the
                    // procedure returned nothing.
                    _bIsDirty = false;
                    retVal = true;
                }
            }
            catch (Exception ex)
            {
                CLogger.AddErrorLog(ex);
            }

            return retVal;
        }

        /// <summary>
        /// Works only from its arguments, not from this instance's fields, and does not update
        /// MenuItemCode in memory. It returns true when at least one row changed, and false after
        /// logging a SqlException; other exceptions reach the caller.
        /// </summary>
        public bool UpdateMenuItemCode(int menuItemId, string menuItemCode)
        {
            bool retVal = false;
            using (var comm = new SqlCommand())
            {
                try
                {
                    comm.Connection = CPOSConnection.DBConnection;
                    comm.CommandType = CommandType.Text;

                    comm.Parameters.Add(new SqlParameter { ParameterName = "MenuItemID", Value = menuItemId, SqlDbType = SqlDbType.Int });
                    comm.Parameters.Add(new SqlParameter { ParameterName = "MenuItemCode", Value = menuItemCode, SqlDbType = SqlDbType.VarChar });

                    comm.CommandText = "UPDATE MenuItem SET MenuItemCode=@MenuItemCode WHERE MenuItemID=@MenuItemId";

                    // ExecuteNonQuery returns the number of rows affected, so an id that matches
                    // nothing gives false.
                    retVal = comm.ExecuteNonQuery() > 0;
                }
                catch (SqlException ex)
                {
                    retVal = false;
                    CLogger.AddErrorLog(ex);
                }
            }

            return retVal;
        }

        /// <summary>
        /// Returns "category -&gt; description" for the first item with the given code; for
        /// example, category Drinks and item Water give "Drinks -&gt; Water". A missing category
        /// gives " -&gt; Water", and no matching item gives an empty string.
        /// </summary>
        public string GetMenuItemDescByCode(string menuItemCode)
        {
            string retVal = string.Empty;
            using (var comm = new SqlCommand())
            {
                try
                {
                    comm.Connection = CPOSConnection.DBConnection;
                    comm.CommandType = CommandType.Text;

                    comm.Parameters.Add(new SqlParameter { ParameterName = "MenuItemCode", Value = menuItemCode, SqlDbType = SqlDbType.VarChar });
                    // The LEFT JOIN keeps items with no category, and ISNULL turns the missing
                    // category into an empty string so the concatenation does not become null.
                    comm.CommandText = @"SELECT TOP 1 (ISNULL(M.MenuCategoryDesc, '') + ' -> ' + I.ItemDescription)
                                        FROM MenuItem I
                                        LEFT JOIN MenuCategory M ON I.MenuCategoryID = M.MenuCategoryID
                                        WHERE MenuItemCode = @MenuItemCode";

                    // Convert.ToString turns a null scalar (no row) into an empty string.
                    retVal = Convert.ToString(comm.ExecuteScalar());
                }
                catch (SqlException ex)
                {
                    // On a SqlException the caller receives the exception message as the return
                    // value, in the same string used for a description.
                    retVal = ex.Message;
                    CLogger.AddErrorLog(ex);
                }
            }

            return retVal;
        }

        private static int web_Multiplier = 10000;

        /// <summary>
        /// Stamps TransferDT with the server's current time for this item's id; a SqlException is
        /// logged and not rethrown.
        /// </summary>
        public void SetTransferDt()
        {
            using (var comm = new SqlCommand())
            {
                try
                {
                    comm.Connection = CPOSConnection.DBConnection;
                    comm.CommandType = CommandType.Text;

                    // The id is an int field, so it is concatenated into the text as digits.
                    comm.CommandText = "UPDATE MenuItem SET TransferDT = getdate() WHERE MenuItemID = " + _menuItemId;
                    comm.ExecuteNonQuery();
                }
                catch (SqlException ex)
                {
                    CLogger.AddErrorLog(ex);
                }
            }
        }

        /// <summary>
        /// Static and read-only, so every instance sees the same 10000.
        /// </summary>
        public static int Web_Multiplier
        {
            get { return web_Multiplier; }
        }

        /// <summary>
        /// Opens frmMenuItemEdit modally on this same instance and returns true only when the
        /// dialog ends with OK; the flag is passed through to ShowForm, and the form is disposed by
        /// the using block.
        /// </summary>
        public bool Edit(bool highlightWebAvailabilityGroup)
        {
            using (frmMenuItemEdit frm = new frmMenuItemEdit(this))
            {
                if (frm.ShowForm(highlightWebAvailabilityGroup) == DialogResult.OK)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Prepares a new item in a category and opens the edit form. The category is written to
        /// the field, so the dirty flag is not set, and the result is true only for an OK dialog
        /// result.
        /// </summary>
        public bool Add(int menuCatId)
        {
            _menuCategoryId = menuCatId;

            // Add the default nutritional items for a new menu item
            if (NutritionalItems.Count == 0)
            {
                // Seeds one entry per nutritional item type with detail id 0 and amount 0; if the
                // list already has entries, it is left as it is.
                foreach (var ni in CNutritionalItem.GetNutritionalItems())
                {
                    CNutritionalItemDet nid = new CNutritionalItemDet();
                    nid.NutritionalItemDetID = 0;
                    nid.NutritionalItemID = (CNutritionalItemDet.enNutritionalItems)ni.NutritionalItemID;
                    nid.Amount = 0;
                    NutritionalItems.Add(nid);
                }
            }

            // Unlike Edit, this always passes false to ShowForm.
            using (frmMenuItemEdit frm = new frmMenuItemEdit(this))
            {
                if (frm.ShowForm(false) == DialogResult.OK)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Deletes through spDeleteMenuItem with the operator name. There is no catch, so a failure
        /// reaches the caller; on success it returns true and closes the shared connection if it is
        /// open.
        /// </summary>
        public bool Delete()
        {
            bool retVal = false;
            using (var comm = new SqlCommand())
            {
                comm.Connection = CPOSConnection.DBConnection;
                comm.CommandType = CommandType.StoredProcedure;
                comm.CommandText = "[spDeleteMenuItem]";
                comm.Parameters.Add("@MenuItemID", SqlDbType.Int).Value = _menuItemId;
                comm.Parameters.Add("@OperatorName", SqlDbType.VarChar, 50).Value = CPOSConfig.CurrentUser.UserName;

                // The number of affected rows is not checked, so an id with no row still returns
                // true.
                comm.ExecuteNonQuery();

                if (comm.Connection.State == ConnectionState.Open)
                    comm.Connection.Close();

                retVal = true;
            }

            return retVal;
        }

        /// <summary>
        /// Reads the components of the meal whose id is this item's MenuItemId and returns them as
        /// lightweight CMenuItem entries, summing quantity times amount into mealTotalAmount. For
        /// example, 2 at 3.50 plus 1 at 1.20 gives 8.20; with no rows the list is empty and the
        /// total is 0.
        /// </summary>
        public List<CMenuItem> GetMealItems(out decimal mealTotalAmount)
        {
            List<CMenuItem> retVal = new List<CMenuItem>();
            mealTotalAmount = 0;
            using (var comm = new SqlCommand())
            {

                comm.Connection = CPOSConnection.DBConnection;
                comm.CommandType = CommandType.StoredProcedure;
                comm.CommandText = "spGetMealDet";
                comm.Parameters.Add("@MealID", SqlDbType.Int).Value = _menuItemId;

                // CloseConnection makes disposing the reader close the shared connection as well.
                using (SqlDataReader dr = comm.ExecuteReader(CommandBehavior.CloseConnection))
                {
                    try
                    {
                        int iMealItemDetId = dr.GetOrdinal("MenuMealDetID");
                        int iMealItemId = dr.GetOrdinal("MenuItemID");
                        int iQty = dr.GetOrdinal("Qty");
                        int menuItemDescription = dr.GetOrdinal("ItemDescription");


                        while (dr.Read())
                        {
                            int mealItemDetId = (int)dr[iMealItemDetId];
                            int mealItemId = (int)dr[iMealItemId];
                            // The Qty column is unboxed as a byte before widening to int, so it
                            // has to come back from the procedure as a one-byte value.
                            int mealMenuItemQty = (byte)dr[iQty];
                            string itemDescription = dr[menuItemDescription].ToString() ?? "";
                            decimal itemCost = (decimal) dr["ItemCost"];
                            decimal itemAmount = (decimal) dr["ItemAmount"];

                            // Built through the parameterless constructor with Editing off, so the
                            // property setters here do not mark the component dirty, and it starts
                            // with RemoveMealItem false.
                            CMenuItem mealItem = new CMenuItem {
                                _mealItemDetId = mealItemDetId,
                                _menuItemId = mealItemId,
                                _mealItemQty = mealMenuItemQty,
                                ItemDescription = itemDescription,
                                ItemCost = itemCost,
                                ItemAmount = itemAmount,
                                RemoveMealItem = false
                            };

                            retVal.Add(mealItem);

                            // The running total uses each component's own ItemAmount, not its
                            // cashless amount.
                            mealTotalAmount = mealTotalAmount + ((decimal)mealItem._mealItemQty * mealItem.ItemAmount);
                        }
                        
                    }
                    finally
                    {
                        dr.Close();
                    }

                }

            }

            return retVal;
        }

        /// <summary>
        /// Reads the stock links of this item into CStockItemDet objects. The DataSet is filled
        /// first and the connection is closed before reading, so the loop works on in-memory data.
        /// With no rows, an empty list is returned.
        /// </summary>
        public List<CStockItemDet> GetStockItems()
        {
            List<CStockItemDet> stockItems = new List<CStockItemDet>();

            using (var comm = new SqlCommand())
            {

                comm.Connection = CPOSConnection.DBConnection;
                comm.CommandType = CommandType.StoredProcedure;
                comm.CommandText = "[spGetMenuItemStockDet]";
                comm.Parameters.Add("@MenuItemID", SqlDbType.Int).Value = _menuItemId;

                SqlDataAdapter dataAdapter = new SqlDataAdapter();
                dataAdapter.SelectCommand = comm;
                DataSet dataset = new DataSet();
                dataAdapter.Fill(dataset);

                if (comm.Connection.State == ConnectionState.Open)
                    comm.Connection.Close();

                // A DataTableReader reads the DataSet in memory and does not need the closed
                // connection.
                DataTableReader dr = dataset.CreateDataReader();

                try
                {
                    // The column ordinals are looked up only when there are rows, and once for all
                    // of them.
                    if (dr.HasRows)
                    {
                        int stockItemDetId = dr.GetOrdinal("MenuStockDetID");
                        int menuItemId = dr.GetOrdinal("MenuItemID");
                        int stockItemId = dr.GetOrdinal("StockItemID");
                        int qty = dr.GetOrdinal("Qty");
                        int itemCost = dr.GetOrdinal("ItemCost");
                        int unitType = dr.GetOrdinal("UnitTypeCode");
                        int itemCode = dr.GetOrdinal("ItemCode");
                        int itemDescription = dr.GetOrdinal("ItemDescription");

                        while (dr.Read())
                        {
                            CStockItemDet stockItem = new CStockItemDet
                            {
                                StockItemDetID = (int)dr[stockItemDetId],
                                MenuItemID = (int)dr[menuItemId],
                                StockItemID = (int)dr[stockItemId],
                                DetQty = (int)dr[qty],
                                ItemCost = (decimal)dr[itemCost],
                                ItemUnits = dr[unitType].ToString(),
                                ItemCode = dr[itemCode].ToString(),
                                ItemDescription = dr[itemDescription].ToString()
                            };

                            stockItems.Add(stockItem);
                        }
                    }
                }
                finally
                {
                    dr.Close();
                }

            }

            return stockItems;
        }

        /// <summary>
        /// Adds a component in memory only, nothing is written until Save. A component is refused
        /// with a warning when an entry with the same menu item id is already present and not
        /// marked for removal.
        /// </summary>
        public void AddMealDetail(CMenuItem mealItem)
        {
            bool alreadyExists = false;
            // Entries marked for removal do not block a re-add, so after remove then add the list
            // holds both; Save deletes the old link and upserts the new entry.
            foreach (CMenuItem tmpMealItem in _colMealItems)
            {
                if (tmpMealItem._menuItemId == mealItem._menuItemId & tmpMealItem.RemoveMealItem == false)
                {
                    alreadyExists = true;
                    break; 
                }
            }

            if (alreadyExists == true)
            {
                CPOSConfig.MessageBox("This Meal Item already exists. Plese remove and add larger Qty.", DynaWindowButtons.Ok, DynaWindowIcon.Warning, DynaWindowButton.Ok);
            }
            else
            {
                _colMealItems.Add(mealItem);
            }
        }

        /// <summary>
        /// Upserts one meal link through spUpdateMenuMealDet, with this item's id as the meal id
        /// and the component's id, quantity and detail id. Exceptions are not caught here; when
        /// called from Save, they end Save through its outer catch after the item row has already
        /// been written.
        /// </summary>
        public bool AddMealDetailToDb(CMenuItem mealItem)
        {
            bool retVal = false;
            using (var comm = new SqlCommand())
            {
                comm.Connection = CPOSConnection.DBConnection;
                comm.CommandType = CommandType.StoredProcedure;
                comm.CommandText = "spUpdateMenuMealDet";
                // The component's detail id is passed as it stands, 0 for a component that has not
                // been saved yet.
                comm.Parameters.Add("@MenuMealDetID", SqlDbType.Int).Value = mealItem._mealItemDetId;
                comm.Parameters.Add("@MealID", SqlDbType.Int).Value = _menuItemId;
                comm.Parameters.Add("@MenuItemID", SqlDbType.Int).Value = mealItem._menuItemId;
                comm.Parameters.Add("@Qty ", SqlDbType.Int).Value = mealItem._mealItemQty;
                comm.Parameters.Add("@SchoolID ", SqlDbType.Int).Value = CPOSConfig.School.SchoolId;
                comm.Parameters.Add("@OperatorName ", SqlDbType.VarChar, 50).Value = CPOSConfig.CurrentUser.UserName;

                comm.ExecuteNonQuery();

                if (comm.Connection.State == ConnectionState.Open)
                    comm.Connection.Close();

                retVal = true;
            }

            return retVal;
        }

        /// <summary>
        /// Deletes one meal link by its detail id straight away and closes the connection if it is
        /// open; exceptions reach the caller.
        /// </summary>
        public bool RemoveMealDetailFromDb(int mealItemDetId)
        {
            bool retVal = false;
            using (var comm = new SqlCommand())
            {
                comm.Connection = CPOSConnection.DBConnection;
                comm.CommandType = CommandType.StoredProcedure;
                comm.CommandText = "spDeleteMenuMealDet";
                comm.Parameters.Add("@MenuMealDetID", SqlDbType.Int).Value = mealItemDetId;
                comm.Parameters.Add("@OperatorName ", SqlDbType.VarChar, 50).Value = CPOSConfig.CurrentUser.UserName;

                comm.ExecuteNonQuery();

                if (comm.Connection.State == ConnectionState.Open)
                    comm.Connection.Close();

                retVal = true;
            }

            return retVal;
        }

        /// <summary>
        /// Only flags entries; the database delete happens on the next Save.
        /// </summary>
        public void RemoveMealDetail(CMenuItem mealItem)
        {
            foreach (CMenuItem item in _colMealItems)
            {
                // Matches on the component's menu item id, so every entry for that item is
                // flagged, not only the object passed in.
                if (item.MenuItemId == mealItem.MenuItemId)
                {
                    item.RemoveMealItem = true;
                }
            }
        }

        /// <summary>
        /// Writes a stock link at once rather than through Save, for this item's current id; for a
        /// new item that id is still 0 until Save runs. Exceptions reach the caller, and the return
        /// value is true otherwise.
        /// </summary>
        public bool AddStockDetail(CStockItemDet stockItemDet)
        {
            bool retVal = false;
            using (var comm = new SqlCommand())
            {
                comm.Connection = CPOSConnection.DBConnection;
                comm.CommandType = CommandType.StoredProcedure;
                comm.CommandText = "spUpdateMenuStockDet";

                comm.Parameters.Add("@MenuStockDetID", SqlDbType.Int).Value = stockItemDet.StockItemDetID;
                comm.Parameters.Add("@MenuItemID", SqlDbType.Int).Value = _menuItemId;
                comm.Parameters.Add("@StockItemID ", SqlDbType.Int).Value = stockItemDet.StockItemID;
                comm.Parameters.Add("@Qty", SqlDbType.Int).Value = stockItemDet.DetQty;
                comm.Parameters.Add("@SchoolID", SqlDbType.Int).Value = CPOSConfig.School.SchoolId;
                comm.Parameters.Add("@OperatorName ", SqlDbType.VarChar, 50).Value = CPOSConfig.CurrentUser.UserName;

                comm.ExecuteNonQuery();

                if (comm.Connection.State == ConnectionState.Open)
                    comm.Connection.Close();

                retVal = true;
            }

            return retVal;
        }

        /// <summary>
        /// Deletes a stock link by its detail id. Unlike the other detail methods it catches every
        /// exception, logs it and returns false.
        /// </summary>
        public bool RemoveStockDetail(int stockItemDetId)
        {
            bool retVal = false;

            try
            {
                using (var comm = new SqlCommand())
                {
                    comm.Connection = CPOSConnection.DBConnection;
                    comm.CommandType = CommandType.StoredProcedure;
                    comm.CommandText = "spDeleteMenuStockDet";
                    comm.Parameters.Add("@MenuStockDetID", SqlDbType.Int).Value = stockItemDetId;
                    comm.Parameters.Add("@OperatorName ", SqlDbType.VarChar, 50).Value = CPOSConfig.CurrentUser.UserName;

                    comm.ExecuteNonQuery();

                    if (comm.Connection.State == ConnectionState.Open)
                        comm.Connection.Close();

                    retVal = true;
                }
            }
            catch (Exception ex)
            {
                CLogger.AddErrorLog(ex);
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Returns the items of one category as CMenuItem objects without meal components or
        /// nutritional rows. forWEB selects the web procedure instead of the full one, and both
        /// must return the same columns because the same ordinals are read.
        /// </summary>
        public static List<CMenuItem> GetMenuItemsAll(int categoryID, bool forWEB)
        {
            List<CMenuItem> retVal = new List<CMenuItem>();

            using (var comm = new SqlCommand())
            {
                comm.Connection = CPOSConnection.DBConnection;
                comm.CommandType = CommandType.StoredProcedure;
                // Both procedures take only the category id.
                if (forWEB)
                    comm.CommandText = "spGetMenuItemsForWEB";
                else
                    comm.CommandText = "spGetMenuItemsAll";
                comm.Parameters.Add("@MenuCategoryID", SqlDbType.Int).Value = categoryID;
                // Disposing the reader with CloseConnection also closes the shared connection.
                using (SqlDataReader dr = comm.ExecuteReader(CommandBehavior.CloseConnection))
                {
                    try
                    {
                        // With no rows the method returns an empty list and skips the ordinal
                        // lookups.
                        if (dr.HasRows == true)
                        {

                            int iFoodHealthCategoryID = dr.GetOrdinal("FoodHealthCategoryID");
                            int iIsMeal = dr.GetOrdinal("IsMeal");
                            int iUpc = dr.GetOrdinal("UPC");
                            int iweight = dr.GetOrdinal("Weight");

                            int iMenuItemId = dr.GetOrdinal("MenuItemID");
                            int iMenuItemDetId = dr.GetOrdinal("MenuItemDetID");
                            int iMenuCategoryId = dr.GetOrdinal("MenuCategoryID");
                            int iMenuSubCategoryId = dr.GetOrdinal("MenuSubCategoryID");
                            int iMenuCategorySequence = dr.GetOrdinal("MenuCategorySequence");
                            int iMenuTabId = dr.GetOrdinal("MenuTabID");
                            int iItemDescription = dr.GetOrdinal("ItemDescription");
                            int iItemBtnDesc = dr.GetOrdinal("ItemBtnDesc");
                            int iItemBtnOrder = dr.GetOrdinal("ItemBtnOrder");
                            int iItemAmount = dr.GetOrdinal("ItemAmount");
                            int iItemCost = dr.GetOrdinal("ItemCost");
                            int iIsActive = dr.GetOrdinal("IsActive");
                            int iIsFavourite = dr.GetOrdinal("IsFavourite");
                            int iIsAllWeek = dr.GetOrdinal("IsAllWeek");
                            int iIsMon = dr.GetOrdinal("IsMon");
                            int iIsTue = dr.GetOrdinal("IsTue");
                            int iIsWed = dr.GetOrdinal("IsWed");
                            int iIsThu = dr.GetOrdinal("IsThu");
                            int iIsFri = dr.GetOrdinal("IsFri");
                            int iIsSat = dr.GetOrdinal("IsSat");
                            int iIsSun = dr.GetOrdinal("IsSun");
                            int iIsAllMealPeriods = dr.GetOrdinal("IsAllMealPeriods");
                            int iMealPeriod1_POS = dr.GetOrdinal("MealPeriod1_POS");
                            int iMealPeriod2_POS = dr.GetOrdinal("MealPeriod2_POS");
                            int iMealPeriod3_POS = dr.GetOrdinal("MealPeriod3_POS");
                            int iMealPeriod4_POS = dr.GetOrdinal("MealPeriod4_POS");
                            int iMealPeriod1_WEB = dr.GetOrdinal("MealPeriod1_WEB");
                            int iMealPeriod2_WEB = dr.GetOrdinal("MealPeriod2_WEB");
                            int iMealPeriod3_WEB = dr.GetOrdinal("MealPeriod3_WEB");
                            int iMealPeriod4_WEB = dr.GetOrdinal("MealPeriod4_WEB");
                            int iIsShowOnWeb = dr.GetOrdinal("IsShowOnWeb");

                            int iIsDeleted = dr.GetOrdinal("IsDeleted");

                            int iCanOrder = dr.GetOrdinal("CanOrder");
                            int iAcctAdjFee = dr.GetOrdinal("AcctAdjFee");

                            int iPhoto = dr.GetOrdinal("Photo");

                            while (dr.Read())
                            {
                                // Each row builds a new instance with Editing off, so the setters
                                // used below do not mark it dirty.
                                CMenuItem item = new CMenuItem();
                                item.MenuItemId = (int)dr[iMenuItemId];
                                item.MenuItemDetId = (int)dr[iMenuItemDetId];
                                item.MenuCategoryId = (int)dr[iMenuCategoryId];
                                item.MenuSubCategoryId = dr[iMenuSubCategoryId] == DBNull.Value ? 0 : (int)dr[iMenuSubCategoryId];
                                // Health category, meal and can-order values are written to their
                                // fields directly; CanOrder has no setter.
                                item._healthCategoryId = (int)dr[iFoodHealthCategoryID];
                                item.MenuCategorySequence = (int)dr[iMenuCategorySequence];
                                
                                item.MenuTabId = (int)dr[iMenuTabId];
                                item.ItemDescription = dr[iItemDescription].ToString();
                                item.ItemBtnDesc = dr[iItemBtnDesc].ToString();
                                item.ItemBtnOrder = (int)dr[iItemBtnOrder];
                                item.ItemAmount = (decimal)dr[iItemAmount];
                                item.ItemCost = (decimal)dr[iItemCost];
                                item.IsActive = (bool)dr[iIsActive];
                                item.IsFavourite = (bool)dr[iIsFavourite];
                                item.IsAllWeek = (bool)dr[iIsAllWeek];
                                item.IsMon = (bool)dr[iIsMon];
                                item.IsTue = (bool)dr[iIsTue];
                                item.IsWed = (bool)dr[iIsWed];
                                item.IsThu = (bool)dr[iIsThu];
                                item.IsFri = (bool)dr[iIsFri];
                                item.IsSat = (bool)dr[iIsSat];
                                item.IsSun = (bool)dr[iIsSun];
                                item.IsAllMealPeriods = (bool)dr[iIsAllMealPeriods];
                                item.MealPeriod1_POS = (bool)dr[iMealPeriod1_POS];
                                item.MealPeriod2_POS = (bool)dr[iMealPeriod2_POS];
                                item.MealPeriod3_POS = (bool)dr[iMealPeriod3_POS];
                                item.MealPeriod4_POS = (bool)dr[iMealPeriod4_POS];
                                item.MealPeriod1_WEB = (bool)dr[iMealPeriod1_WEB];
                                item.MealPeriod2_WEB = (bool)dr[iMealPeriod2_WEB];
                                item.MealPeriod3_WEB = (bool)dr[iMealPeriod3_WEB];
                                item.MealPeriod4_WEB = (bool)dr[iMealPeriod4_WEB];
                                item.IsShowOnWeb = (bool)dr[iIsShowOnWeb];

                                // Button size is fixed at 70 by 70 for every item read here.
                                item.MenuBtnWidth = 70;
                                item.MenuBtnHeight = 70;
                                item.IsDeleted = (bool)dr[iIsDeleted];
                                item.UPC = dr[iUpc].ToString();
                                item.Weight = dr[iweight] == DBNull.Value ? 0 : (decimal)dr[iweight];
                                item._isMeal = (bool)dr[iIsMeal];
                                // Unlike Load, the minimum quantity, out-of-stock and daily
                                // maximum columns below are cast without a null check.
                                item._canOrder = (bool)dr[iCanOrder];
                                item.CategoryAcctAdjFee = (decimal)dr[iAcctAdjFee];

                                item.MinOrderQty = (int)dr["MinOrderQty"];
                                item.OutOfStock = (bool) dr["OutOfStock"];
                                item.MaxDailyOrderQty = (int)dr["MaxDailyOrderQty"];
                                

                                // A photo that fails to decode throws to the catch below, which
                                // logs it and returns the items read before that row.
                                if (dr[iPhoto] != DBNull.Value)
                                {
                                    byte[] img = (byte[])dr["Photo"];
                                    if (img.Length > 0)
                                    {
                                        Bitmap imgPhoto = (Bitmap)CImageUtils.ByteArrayToImage(img);
                                        item.Photo = imgPhoto;
                                    }
                                }

                                // The photo is read through the column name even though its
                                // ordinal was looked up above.
                                retVal.Add(item);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // The error is logged with the method name and not rethrown, so a partial
                        // list comes back.
                        CLogger.AddErrorLog("CMenuItem - GetMenuItemsAll", ex);
                    }
                    finally
                    {
                        dr.Close();
                    }

                }
                return retVal;
            }
        }

        /// <summary>
        /// Loads this item's nutritional rows and replaces NutritionalItems with them, adding a
        /// zero-amount entry for fat, sugar, sodium or energy when one is missing. A read failure
        /// is logged and rethrown as CPOSException before NutritionalItems is changed.
        /// </summary>
        public void GetNutritionalItems() //Called by Load()
        {
            List<CNutritionalItemDet> retVal = new List<CNutritionalItemDet>();

            using (SqlCommand comm = new SqlCommand())
            {
                comm.Connection = CPOSConnection.DBConnection;
                comm.CommandType = CommandType.StoredProcedure;
                comm.CommandText = "spGetNutritionalItemsByMenuItemID";
                comm.Parameters.Clear();
                comm.Parameters.Add("@MenuItemID", SqlDbType.Int).Value = _menuItemId;

                try
                {
                    SqlDataAdapter dataAdapter = new SqlDataAdapter();
                    DataSet dataset = new DataSet();
                    dataAdapter.SelectCommand = comm;
                    dataAdapter.Fill(dataset);

                    // Every column is cast directly, so a null in one of them throws into the
                    // catch below.
                    foreach (DataRow dr in dataset.Tables[0].Rows)
                    {
                        CNutritionalItemDet item = new CNutritionalItemDet();
                        item.NutritionalItemDetID = (int)dr["MenNutritionalItemDetID"];
                        item.MenuItemID = (int)dr["MenuItemID"];
                        item.NutritionalItemID = (CNutritionalItemDet.enNutritionalItems)dr["NutritionalItemID"];
                        item.Amount = (decimal)dr["Amount"];
                        item.IsDeleted = (bool)dr["IsDeleted"];
                        item.Dlu = (DateTime)dr["DLU"];
                        item.Ulu = dr["ULU"].ToString();
                        retVal.Add(item);
                    }

                }
                catch (Exception ex)
                {
                    CLogger.AddErrorLog(ex);
                    throw new CPOSException(ex.Message);
                }
                finally
                {
                    if (comm.Connection.State == ConnectionState.Open)
                        comm.Connection.Close();
                }
            }

            //Check if retval doesn't contain Fat, suger, sodium, energy
            bool containsFat, containsSugar, containsSodium, containsEnergy;
            // Flags for the four nutrients every item is expected to carry after this method,
            // whether or not rows exist for them.
            containsFat = false; containsSugar = false; containsSodium = false; containsEnergy = false;

            // Other nutrient types are kept in the list but do not affect these flags.
            foreach (var item in retVal)
            {
                switch (item.NutritionalItemID)
                {
                    case CNutritionalItemDet.enNutritionalItems.enFat:
                        containsFat = true;
                        break;
                    case CNutritionalItemDet.enNutritionalItems.enSugar:
                        containsSugar = true;
                        break;
                    case CNutritionalItemDet.enNutritionalItems.enSodium:
                        containsSodium = true;
                        break;
                    case CNutritionalItemDet.enNutritionalItems.enEnergy:
                        containsEnergy = true;
                        break;
                }
            }

            // Placeholders keep their default detail id and are appended after the loaded rows.
            // For example, if only fat and energy come back, sugar and then sodium are added with
            // amount 0, giving four entries.
            if (!containsFat)
            {
                var item = new CNutritionalItemDet();
                item.MenuItemID = _menuItemId;
                item.NutritionalItemID = CNutritionalItemDet.enNutritionalItems.enFat;
                item.Amount = 0;
                retVal.Add(item);
            }
            if (!containsSugar)
            {
                var item = new CNutritionalItemDet();
                item.MenuItemID = _menuItemId;
                item.NutritionalItemID = CNutritionalItemDet.enNutritionalItems.enSugar;
                item.Amount = 0;
                retVal.Add(item);
            }
            if (!containsSodium)
            {
                var item = new CNutritionalItemDet();
                item.MenuItemID = _menuItemId;
                item.NutritionalItemID = CNutritionalItemDet.enNutritionalItems.enSodium;
                item.Amount = 0;
                retVal.Add(item);
            }
            if (!containsEnergy)
            {
                var item = new CNutritionalItemDet();
                item.MenuItemID = _menuItemId;
                item.NutritionalItemID = CNutritionalItemDet.enNutritionalItems.enEnergy;
                item.Amount = 0;
                retVal.Add(item);
            }

            // The list is replaced rather than merged, so entries added in memory before this call
            // are dropped.
            NutritionalItems = retVal;
        }

        /// <summary>
        /// Returns the stored amount of one nutrient for one item, or 0 when no row matches or the
        /// amount is null. Read errors are logged and rethrown as CPOSException.
        /// </summary>
        public static decimal GetNutritionalItemAmount(int inMenuItemID, int inNutritionalItemID)
        {
            decimal returnValue;
            returnValue = 0;
            using(SqlCommand SqlComm = new SqlCommand())
            {
                SqlComm.Connection = CPOSConnection.DBConnection;
                SqlComm.CommandType = CommandType.Text;
                SqlComm.CommandText = " SELECT Amount FROM MenuItemNutritionalDet "
                              + " WHERE MenuItemID = " + inMenuItemID.ToString()
                              + "    AND NutritionalItemID = " + inNutritionalItemID.ToString() + " ";

                using (SqlDataReader dr = SqlComm.ExecuteReader(CommandBehavior.CloseConnection))
                {
                    try
                    {
                        // When several rows match, the amount from the last row read is the one
                        // returned.
                        while (dr.Read())
                        {
                            returnValue = (dr["Amount"] == DBNull.Value ? 0 : (decimal)dr["Amount"]);
                        }
                    }
                    catch (Exception excep)
                    {
                        CLogger.AddErrorLog(excep);
                        throw new CPOSException(excep.Message);
                    }
                    finally
                    {
                        dr.Close();
                    }
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Returns report rows for one shop, each a CMenuItem with only the category description,
        /// item description, cost and amount filled; the other fields keep the constructor
        /// defaults.
        /// </summary>
        public static List<CMenuItem> GetRptMenuItems(CShop.enShops shopID)
        {
            List<CMenuItem> retVal = new List<CMenuItem>();

            using (SqlCommand comm = new SqlCommand())
            {
                comm.Connection = CPOSConnection.DBConnection;
                comm.CommandType = CommandType.StoredProcedure;
                comm.CommandText = "spRptGetMenuItems";
                // The enum is passed as its underlying int value.
                comm.Parameters.Add("@ShopID", SqlDbType.Int).Value = shopID;
                using (SqlDataReader dr = comm.ExecuteReader(CommandBehavior.CloseConnection))
                {
                    try
                    {
                        int iMenuCategoryDesc = dr.GetOrdinal("MenuCategoryDesc");
                        int iItemDescription = dr.GetOrdinal("ItemDescription");
                        int iItemCost = dr.GetOrdinal("ItemCost");
                        int iItemAmount = dr.GetOrdinal("ItemAmount");

                        while (dr.Read())
                        {
                            CMenuItem item = new CMenuItem();
                            // ToString on a column value does not give null here, so the ?? ""
                            // fallback is not reached.
                            item.MenuCategoryDesc = dr[iMenuCategoryDesc].ToString() ?? "";
                            item.ItemDescription = dr[iItemDescription].ToString() ?? "";
                            item.ItemCost = (decimal)dr[iItemCost];
                            item.ItemAmount = (decimal)dr[iItemAmount];

                            retVal.Add(item);
                        }
                    }
                    finally
                    {
                        dr.Close();
                    }
                }
            }
            return retVal;
        }

        /// <summary>
        /// Returns the stored cost of one item read straight from the table, or 0 when no row
        /// matches. There is no catch, so database errors reach the caller.
        /// </summary>
        public static decimal GetMenuItemCost(int menuItemID)
        {
            decimal returnValue = 0;
            using (SqlCommand SqlComm = new SqlCommand())
            {
                SqlComm.Connection = CPOSConnection.DBConnection;
                SqlComm.CommandType = CommandType.Text;
                SqlComm.CommandText = "SELECT ItemCost "
                              + "FROM MenuItem "
                              + "WHERE MenuItemID = " + menuItemID.ToString();

                using (SqlDataReader dr = SqlComm.ExecuteReader(CommandBehavior.CloseConnection))
                {
                    try
                    {
                        // Ids are unique keys, so at most one row is read here; the loop leaves 0
                        // in place when there are none.
                        while (dr.Read())
                        {
                            returnValue = (decimal)dr["ItemCost"];
                        }
                    }
                    finally
                    {
                        dr.Close();
                    }
                }
            }
            return returnValue;
        }
    }
}
