/*
 * Holds one menu category's display and accounting settings for a shop and moves it between memory
 * and the database through stored procedures. Static loaders build lists by shop or for the web,
 * Load refreshes an instance by its ID, Save and Delete write it back, and Edit hands it to
 * frmMenuCategoryEdit. Loaders write private fields directly, so freshly loaded objects are not
 * marked dirty, while several public setters raise the dirty flag. SchoolGLAccNumber breaks the
 * load-edit-save pattern because its setter updates the database row at once.
 */
using OBVIVAN.Forms;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace OBVIVAN.Classes
{
  public class CMenuCategory
  {
    //*******************************************************************
    // CLASS VARIABLES
    // Private member variables used in class
    //*******************************************************************
    private static int web_Multiplier = 10000;
    private CShop.enShops _shopId;
    private int _menuCategoryId;
    private string _menuCategoryDesc;
    private int _menuTabId;
    private string _menuTabLabel;
    private int _menuCategorySequence;
    private string _backColour;
    private string _foreColour;
    private int _menuBtnWidth;
    private int _menuBtnHeight;
    private bool _isDeleted;
    /// <summary>
    /// Raised only by the setters of MenuCategoryID, ShopID, MenuCategoryDesc, MenuTabID,
    /// MenuCategorySequence and AcctAdjFee. Colour, size, label, preorder-day, GL-number and
    /// deletion changes leave it alone, and nothing here clears it.
    /// </summary>
    private bool _isDirty;
    private bool _printLabels;
    private decimal _acctAdjFee;
    private int _preorderDays;
    /// <summary>
    /// Only GetMenuCategoriesForWEB fills this, using 0 when the column is NULL; the other loaders
    /// leave it at 0.
    /// </summary>
    private int _countOfItems;
    /// <summary>
    /// Starts as an empty string rather than null, so Save sends a value even for a category that
    /// was never loaded.
    /// </summary>
    private string _schoolGlAccNumber = "";
    //*******************************************************************
    // Constructors
    // Assign default values and initialize parameters at object creation
    //*******************************************************************
    internal CMenuCategory()
    {
      _menuCategoryDesc = "";
      _menuTabLabel = "";
      // Colours are kept as system colour names, so the defaults are the names of ControlText and
      // Window. Button size defaults to 70 by 70 until Load replaces it.
      _backColour = System.Drawing.SystemColors.ControlText.Name;
      _foreColour = System.Drawing.SystemColors.Window.Name;
      _menuBtnWidth = 70;
      _menuBtnHeight = 70;
      _preorderDays = 0;
    }

    /// <summary>
    /// Sets only the ID and leaves every other field at its default; Load fills the rest from the
    /// database using that ID.
    /// </summary>
    internal CMenuCategory(int newMenuCategory)
      : this()
    {
      _menuCategoryId = newMenuCategory;
    }

    //*******************************************************************
    // Properties 
    // Gets and sets property values
    //*******************************************************************

    public int MenuCategoryID
    {
      get
      {
        return _menuCategoryId;
      }
      set
      {
        _menuCategoryId = value;
        _isDirty = true;
      }
    }

    public CShop.enShops ShopID
    {
      get
      {
        return _shopId;
      }
      set
      {
        _shopId = value;
        _isDirty = true;
      }
    }

    public static int WebMultiplier
    {
      get
      {
        return web_Multiplier;
      }
    }

    public string MenuCategoryDesc
    {
      get
      {
        return _menuCategoryDesc;
      }
      set
      {
        // Compares trimmed text, so a value that differs only in surrounding whitespace is
        // ignored. Example: with "Drinks" stored, assigning "Drinks " changes nothing and leaves
        // the object clean. A null value throws NullReferenceException from Trim.
        if (_menuCategoryDesc.Trim() != value.Trim())
        {
          _menuCategoryDesc = value;
          _isDirty = true;
        }
      }
    }

    public int MenuTabID
    {
      get
      {
        return _menuTabId;
      }
      set
      {
        _menuTabId = value;
        _isDirty = true;
      }
    }

    /// <summary>
    /// Read-only: the label comes only from the database loaders and is not sent by Save.
    /// </summary>
    public string MenuTabLabel
    {
      get
      {
        return _menuTabLabel;
      }
    }

    public int MenuCategorySequence
    {
      get
      {
        return _menuCategorySequence;
      }
      set
      {
        _menuCategorySequence = value;
        _isDirty = true;
      }
    }

    /// <summary>
    /// Unlike the key and text setters, colour and button-size setters do not mark the object
    /// dirty.
    /// </summary>
    public string BackColour
    {
      get
      {
        return _backColour;
      }
      set
      {
        _backColour = value;
      }
    }

    public string ForeColour
    {
      get
      {
        return _foreColour;
      }
      set
      {
        _foreColour = value;
      }
    }

    public bool IsDirty
    {
      get
      {
        return _isDirty;
      }
    }

    public bool IsDeleted
    {
      get
      {
        return _isDeleted;
      }
      set
      {
        _isDeleted = value;
      }
    }

    public bool PrintLabels
    {
      get
      {
        return _printLabels;
      }
      set
      {
        _printLabels = value;
      }
    }

    //*******************************************************************
    // Standard Methods
    //
    //*******************************************************************
    public override string ToString()
    {
      // Returns the description, so list controls show category names, including "All" for the
      // entry GetMenuCategories can add.
      return this.MenuCategoryDesc;
    }

    public int MenuBtnWidth
    {
      get
      {
        return _menuBtnWidth;
      }
      set
      {
        _menuBtnWidth = value;
      }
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

    public decimal AcctAdjFee
    {
      get { return _acctAdjFee; }
      set
      {
        _acctAdjFee = value;
        _isDirty = true;
      }
    }

    /// <summary>
    /// Plain setter without dirty tracking; every loader reads it from PreorderDays and Save sends
    /// it.
    /// </summary>
    public int PreorderDays
    {
      get { return _preorderDays; }
      set { _preorderDays = value; }
    }

    public int CountOfItems
    {
      get { return _countOfItems; }
      set { _countOfItems = value; }
    }
    //update both the object
    //update the database simultaneously. 
    public string SchoolGLAccNumber
    {
      get { return _schoolGlAccNumber; }
      // Writes to the database immediately, keyed by whatever MenuCategoryID holds at that moment,
      // so the ID must be set before this property. A null value is kept in the field but stored
      // as an empty string. The write does not mark the object dirty, and a database error
      // propagates after the field has already changed.
      set
      {
        _schoolGlAccNumber = value;

        using (SqlCommand storeItemCommand = new SqlCommand())
        {
          storeItemCommand.Connection = CPOSConnection.DBConnection;
          storeItemCommand.CommandType = CommandType.Text;
          storeItemCommand.CommandText = "UPDATE MenuCategory SET SchoolGLAccNumber = @SchoolGLAccNumber WHERE MenuCategoryID = " + this.MenuCategoryID.ToString();
          storeItemCommand.Parameters.AddWithValue("@SchoolGLAccNumber", _schoolGlAccNumber ?? "");

          storeItemCommand.ExecuteNonQuery();
        }
      }
    }
    /// <summary>
    /// Returns the categories for one shop via spGetMenuCategoriesByShopID. Colours and button
    /// sizes are not read, so they keep constructor defaults, and ShopID comes from the argument
    /// rather than the row. Exceptions propagate; the finally block closes the reader and, through
    /// CloseConnection, the shared connection.
    /// </summary>
    public static List<CMenuCategory> GetMenuCategories(CShop.enShops inShopID, bool addAllItem)
    {

      List<CMenuCategory> MenuCategoryList = new List<CMenuCategory>();

      using (SqlCommand MenuCategoryCommand = new SqlCommand())
      {
        MenuCategoryCommand.Connection = CPOSConnection.DBConnection;
        MenuCategoryCommand.CommandType = CommandType.StoredProcedure;
        MenuCategoryCommand.CommandText = "spGetMenuCategoriesByShopID";
        MenuCategoryCommand.Parameters.Add("@ShopID", SqlDbType.Int).Value = inShopID;

        SqlDataReader MenuCategoryDataReader = MenuCategoryCommand.ExecuteReader(CommandBehavior.CloseConnection);
        try
        {
          if (MenuCategoryDataReader.HasRows)
          {
            // Ordinals are looked up once per call, before the loop, and only when rows exist;
            // each row is then read by index.
            int menuCategoryIdIndex = MenuCategoryDataReader.GetOrdinal("MenuCategoryID");
            int menuCategoryDescIndex = MenuCategoryDataReader.GetOrdinal("MenuCategoryDesc");
            int menuTabIdIndex = MenuCategoryDataReader.GetOrdinal("MenuTabID");
            int menuTabLabelIndex = MenuCategoryDataReader.GetOrdinal("MenuTabLabel");
            int menuCategorySequenceIndex = MenuCategoryDataReader.GetOrdinal("MenuCategorySequence");
            int isDeletedIndex = MenuCategoryDataReader.GetOrdinal("IsDeleted");
            int printLabels = MenuCategoryDataReader.GetOrdinal("PrintLabels");
            int acctAdjFeeIndex = MenuCategoryDataReader.GetOrdinal("AcctAdjFee");
            int schoolGLAccNumberIndex = MenuCategoryDataReader.GetOrdinal("SchoolGLAccNumber");
            int preorderDays = MenuCategoryDataReader.GetOrdinal("PreorderDays");


            while (MenuCategoryDataReader.Read())
            {
              CMenuCategory temp = new CMenuCategory();
              temp._menuCategoryId = (int)MenuCategoryDataReader[menuCategoryIdIndex];
              temp._menuCategoryDesc = MenuCategoryDataReader[menuCategoryDescIndex].ToString() ?? "";
              temp._menuTabId = (int)MenuCategoryDataReader[menuTabIdIndex];
              temp._menuTabLabel = MenuCategoryDataReader[menuTabLabelIndex].ToString() ?? "";
              temp._menuCategorySequence = (int)MenuCategoryDataReader[menuCategorySequenceIndex];
              temp._isDeleted = (bool)MenuCategoryDataReader[isDeletedIndex];
              temp._printLabels = (bool)MenuCategoryDataReader[printLabels];
              temp._acctAdjFee = (decimal)MenuCategoryDataReader[acctAdjFeeIndex];
              temp._preorderDays = (int)MenuCategoryDataReader[preorderDays];
              temp._schoolGlAccNumber = MenuCategoryDataReader[schoolGLAccNumberIndex].ToString() ?? "";

              temp._shopId = inShopID;

              MenuCategoryList.Add(temp);
            }
          }
          // The "All" entry is added even when the query returned no rows, so with addAllItem the
          // list holds at least one item, at index 0 with ID 0. Because it is set through the
          // public setters, this entry is marked dirty.
          if (addAllItem == true)
          {
            CMenuCategory allItems = new CMenuCategory(0);
            allItems.MenuCategoryID = 0;
            allItems.MenuCategoryDesc = "All";
            MenuCategoryList.Insert(0, allItems);
          }
        }
        finally
        {
          MenuCategoryDataReader.Close();
        }
      }
      return MenuCategoryList;
    }

    /// <summary>
    /// Loads every category for the web, taking its shop from the ShopID column and including an
    /// item count. Errors are logged to both the process log and the error log and then rethrown
    /// with their original stack; SqlException gets its own message text.
    /// </summary>
    public static List<CMenuCategory> GetMenuCategoriesForWEB()
    {
      List<CMenuCategory> MenuCategoryList = new List<CMenuCategory>();
      using (SqlCommand SchoolCommand = new SqlCommand())
      {
        SchoolCommand.Connection = CPOSConnection.DBConnection;
        SchoolCommand.CommandType = CommandType.StoredProcedure;
        SchoolCommand.CommandText = "spGetMenuCategoriesForWEB";

        // A failure opening the reader happens before the try, so it skips both log calls and
        // propagates directly.
        SqlDataReader schoolDataReader = SchoolCommand.ExecuteReader(CommandBehavior.CloseConnection);
        try
        {
          if (schoolDataReader.HasRows)
          {
            int menuCategoryIdIndex = schoolDataReader.GetOrdinal("MenuCategoryID");
            int menuCategoryDescIndex = schoolDataReader.GetOrdinal("MenuCategoryDesc");
            int menuTabIdIndex = schoolDataReader.GetOrdinal("MenuTabID");
            int menuTabLabelIndex = schoolDataReader.GetOrdinal("MenuTabLabel");
            int menuCategorySequenceIndex = schoolDataReader.GetOrdinal("MenuCategorySequence");
            int acctAdjFeeIndex = schoolDataReader.GetOrdinal("AcctAdjFee");
            int shopIdIndex = schoolDataReader.GetOrdinal("ShopID");
            int preorderDays = schoolDataReader.GetOrdinal("PreorderDays");
            int countOfItemsIndex = schoolDataReader.GetOrdinal("CountOfItems");
            int schoolGLAccNumberIndex = schoolDataReader.GetOrdinal("SchoolGLAccNumber");
            int printLabels = schoolDataReader.GetOrdinal("PrintLabels");
            
            while (schoolDataReader.Read())
            {
              CMenuCategory temp = new CMenuCategory();
              temp._menuCategoryId = (int)schoolDataReader[menuCategoryIdIndex];
              temp._menuCategoryDesc = schoolDataReader[menuCategoryDescIndex].ToString() ?? "";
              temp._menuTabId = (int)schoolDataReader[menuTabIdIndex];
              temp._menuTabLabel = schoolDataReader[menuTabLabelIndex].ToString() ?? "";
              temp._menuCategorySequence = (int)schoolDataReader[menuCategorySequenceIndex];
              temp._isDeleted = (bool)schoolDataReader["IsDeleted"];
              temp._acctAdjFee = (decimal)schoolDataReader[acctAdjFeeIndex];
              temp._preorderDays = (int)schoolDataReader[preorderDays];
              temp._schoolGlAccNumber = schoolDataReader[schoolGLAccNumberIndex].ToString() ?? "";
              temp._shopId = (CShop.enShops)schoolDataReader[shopIdIndex];
              // A NULL CountOfItems becomes 0; the other numeric columns are cast directly and
              // throw InvalidCastException on NULL.
              temp._countOfItems = schoolDataReader[countOfItemsIndex] == DBNull.Value ? 0 : (int)schoolDataReader[countOfItemsIndex];
              temp._printLabels = (bool)schoolDataReader[printLabels];

              MenuCategoryList.Add(temp);
            }
          }
        }
        catch (SqlException sqlException)
        {
          schoolDataReader.Close();
          CProcessLog.AddLog(CProcessLog.enLogType.Error, sqlException.Message, "GetMenuCategoriesForWEB()");
          CLogger.AddErrorLog(sqlException);
          throw;
        }
        catch (Exception ex)
        {
          schoolDataReader.Close();
          CProcessLog.AddLog(CProcessLog.enLogType.Error, "Error Encountered while retrieving GetMenuCategoriesForWEB : " + ex.Message, "GetMenuCategoriesForWEB()");
          CLogger.AddErrorLog(ex);
          throw;
        }
        finally
        {
          schoolDataReader.Close();
        }
      }
      return MenuCategoryList;
    }
    /// <summary>
    /// Refreshes this instance from spGetMenuCategoryByID using the current _menuCategoryId.
    /// Returns true only if a row came back; otherwise every field is left as it was. It is the
    /// only loader that reads colours and button sizes, and it neither sets nor clears the dirty
    /// flag.
    /// </summary>
    public bool Load()
    {
      bool result = false;

      using (SqlCommand MenuCategoryCommand = new SqlCommand())
      {
        MenuCategoryCommand.Connection = CPOSConnection.DBConnection;
        MenuCategoryCommand.CommandType = CommandType.StoredProcedure;
        MenuCategoryCommand.CommandText = "spGetMenuCategoryByID";
        MenuCategoryCommand.Parameters.Add("@MenuCategoryID", SqlDbType.Int).Value = _menuCategoryId;

        SqlDataReader MenuCategoryDataReader = MenuCategoryCommand.ExecuteReader(CommandBehavior.CloseConnection);
        try
        {
          if (MenuCategoryDataReader.HasRows)
          {
            int menuCategoryIdIndex = MenuCategoryDataReader.GetOrdinal("MenuCategoryID");
            int shopIdIndex = MenuCategoryDataReader.GetOrdinal("ShopID");
            int menuCategoryDescIndex = MenuCategoryDataReader.GetOrdinal("MenuCategoryDesc");
            int menuTabIdIndex = MenuCategoryDataReader.GetOrdinal("MenuTabID");
            int menuTabLabelIndex = MenuCategoryDataReader.GetOrdinal("MenuTabLabel");
            int menuCategorySequenceIndex = MenuCategoryDataReader.GetOrdinal("MenuCategorySequence");
            int backColourIndex = MenuCategoryDataReader.GetOrdinal("BackColour");
            int foreColourIndex = MenuCategoryDataReader.GetOrdinal("ForeColour");
            int menuBtnWidthIndex = MenuCategoryDataReader.GetOrdinal("MenuBtnWidth");
            int menuBtnHeightIndex = MenuCategoryDataReader.GetOrdinal("MenuBtnHeight");
            int isDeletedIndex = MenuCategoryDataReader.GetOrdinal("IsDeleted");
            int acctAdjFeeIndex = MenuCategoryDataReader.GetOrdinal("AcctAdjFee");
            int schoolGLAccNumberIndex = MenuCategoryDataReader.GetOrdinal("SchoolGLAccNumber");
            int preorderDays = MenuCategoryDataReader.GetOrdinal("PreorderDays");
            int printLabels = MenuCategoryDataReader.GetOrdinal("PrintLabels");


            
            // Fields are overwritten per row, so if more than one row is returned, the last one
            // wins.
            while (MenuCategoryDataReader.Read())
            {
              _menuCategoryId = (int)MenuCategoryDataReader[menuCategoryIdIndex];
              _shopId = (CShop.enShops)MenuCategoryDataReader[shopIdIndex];
              _menuCategoryDesc = MenuCategoryDataReader[menuCategoryDescIndex].ToString() ?? "";
              _menuTabId = (int)MenuCategoryDataReader[menuTabIdIndex];
              _menuTabLabel = MenuCategoryDataReader[menuTabLabelIndex].ToString() ?? "";
              _menuCategorySequence = (int)MenuCategoryDataReader[menuCategorySequenceIndex];
              _backColour = MenuCategoryDataReader[backColourIndex].ToString();
              _foreColour = MenuCategoryDataReader[foreColourIndex].ToString();
              _menuBtnWidth = (int)MenuCategoryDataReader[menuBtnWidthIndex];
              _menuBtnHeight = (int)MenuCategoryDataReader[menuBtnHeightIndex];
              _isDeleted = (bool)MenuCategoryDataReader[isDeletedIndex];
              _acctAdjFee = (decimal)MenuCategoryDataReader[acctAdjFeeIndex];
              _schoolGlAccNumber = MenuCategoryDataReader[schoolGLAccNumberIndex].ToString() ?? "";
              _preorderDays = (int)MenuCategoryDataReader[preorderDays];
              _printLabels = (bool)MenuCategoryDataReader[printLabels];
            }
            result = true;
          }
        }
        finally
        {
          MenuCategoryDataReader.Close();
        }
      }
      return result;
    }

    /// <summary>
    /// Sends every editable field plus SchoolID and operator name to spUpdateMenuCategory. The
    /// result is true whenever the call completes, since errors propagate as exceptions. IsDeleted
    /// and CountOfItems are not sent, and the dirty flag is not reset.
    /// </summary>
    public bool Save()
    {
      bool result = false;

      using (SqlCommand MenuCategoryCommand = new SqlCommand())
      {
        MenuCategoryCommand.Connection = CPOSConnection.DBConnection;
        MenuCategoryCommand.CommandType = CommandType.StoredProcedure;
        MenuCategoryCommand.CommandText = "spUpdateMenuCategory";
        MenuCategoryCommand.Parameters.Add("@MenuCategoryID", SqlDbType.Int).Value = _menuCategoryId;
        MenuCategoryCommand.Parameters.Add("@ShopID", SqlDbType.Int).Value = _shopId;
        MenuCategoryCommand.Parameters.Add("@MenuCategoryDesc", SqlDbType.VarChar, 50).Value = _menuCategoryDesc ?? "";
        MenuCategoryCommand.Parameters.Add("@MenuTabID", SqlDbType.Int).Value = _menuTabId;
        MenuCategoryCommand.Parameters.Add("@MenuCategorySequence", SqlDbType.Int).Value = _menuCategorySequence;
        MenuCategoryCommand.Parameters.Add("@BackColour", SqlDbType.VarChar, 50).Value = _backColour;
        MenuCategoryCommand.Parameters.Add("@ForeColour", SqlDbType.VarChar, 50).Value = _foreColour;
        MenuCategoryCommand.Parameters.Add("@MenuBtnWidth", SqlDbType.Int).Value = _menuBtnWidth;
        MenuCategoryCommand.Parameters.Add("@MenuBtnHeight", SqlDbType.Int).Value = _menuBtnHeight;
        MenuCategoryCommand.Parameters.Add("@SchoolID", SqlDbType.Int).Value = CPOSConfig.School.SchoolId;
        MenuCategoryCommand.Parameters.Add("@OperatorName", SqlDbType.VarChar, 50).Value = CPOSConfig.CurrentUser.UserName;
        MenuCategoryCommand.Parameters.Add("@AcctAdjFee", SqlDbType.Money).Value = _acctAdjFee;
        MenuCategoryCommand.Parameters.Add("@PreorderDays", SqlDbType.Int).Value = _preorderDays;
        MenuCategoryCommand.Parameters.Add("@SchoolGLAccNumber", SqlDbType.VarChar, 50).Value = _schoolGlAccNumber;
        MenuCategoryCommand.Parameters.Add("@PrintLabels", SqlDbType.Bit).Value = _printLabels;
        MenuCategoryCommand.ExecuteNonQuery();

        result = true;
      }
      return result;
    }

    /// <summary>
    /// Shows frmMenuCategoryEdit modally on this instance and returns true only when it closes with
    /// OK; the using block disposes the form.
    /// </summary>
    public bool Edit()
    {
      bool result = false;
      using (frmMenuCategoryEdit menuCategoryEdit = new frmMenuCategoryEdit(this))
      {
        if (menuCategoryEdit.ShowForm() == DialogResult.OK)
        {
          result = true;
        }
      }
      return result;
    }

    public bool Delete()
    {
      bool result = false;

      using (SqlCommand MenuCategoryCommand = new SqlCommand())
      {
        MenuCategoryCommand.Connection = CPOSConnection.DBConnection;
        MenuCategoryCommand.CommandType = CommandType.StoredProcedure;
        MenuCategoryCommand.CommandText = "spDeleteMenuCategory";
        MenuCategoryCommand.Parameters.Add("@MenuCategoryID", SqlDbType.Int).Value = _menuCategoryId;
        MenuCategoryCommand.Parameters.Add("@Delete", SqlDbType.Bit).Value = _isDeleted;

        MenuCategoryCommand.ExecuteNonQuery();
        result = true;
      }

      return result;
    }
  }
}
