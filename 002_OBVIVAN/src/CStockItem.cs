/*
 * Holds one stock item row in memory and moves it between the database and an edit form. Load
 * fills the fields from spGetStockItemByID for the current stockItemID. Save sends the fields,
 * apart from the two unit names and the dirty flag, to spUpdateStockItem together with the school
 * id and user name from CPOSConfig. Delete calls spDeleteStockItem. Edit and Add both open
 * frmStockItemEdit on this same instance and return only whether the dialog ended with OK. The two
 * static list methods build new instances straight from stored procedure rows without calling
 * Load, and every database call takes its connection from CPOSConnection.DBConnection.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace OBVIVAN
{
    internal class CStockItem
    {
        #region Private members
        private int stockItemID;
        private int stockItemGroupID;
        private int prefSupplierID;
        private string itemCode;
        private string upc;
        private string itemDescription;
        private int itemUnitsTypeID;
        /// <summary>
        /// Unit code text, set only by GetStockItemsByGroupID from the UnitTypeCode column. Load
        /// does not fill it, Save does not send it, and the constructors leave it null.
        /// </summary>
        private string itemUnits;
        private int itemQty;
        private decimal itemCost;
        private decimal itemCostGST;
        private int bulkQty;
        private decimal bulkCost;
        private decimal bulkCostGST;
        private int portionUnitsTypeID;
        /// <summary>
        /// Neither loaded nor saved in this class; only its property reads and writes it.
        /// </summary>
        private string portionUnits;
        private int portionQty;
        private decimal portionCost;
        private decimal portionCostGST;
        private int numberOfPortions;
        private decimal nutrientFat;
        private decimal nutrientSugar;
        private decimal nutrientSodium;
        private decimal nutrientEnergy;
        /// <summary>
        /// Set to false after each row is copied in by Load or the list methods. Nothing in this
        /// class sets it to true, and the property setters leave it unchanged.
        /// </summary>
        private bool isDirty;
        #endregion

        #region Property Accessors
        public int StockItemID
        {
            get { return this.stockItemID; }
            set { this.stockItemID = value; }
        }
        public int StockItemGroupID
        {
            get { return this.stockItemGroupID; }
            set { this.stockItemGroupID = value; }
        }
        public int PrefSupplierID
        {
            get { return this.prefSupplierID; }
            set { this.prefSupplierID = value; }
        }
        public string ItemCode
        {
            get { return this.itemCode; }
            set { this.itemCode = value; }
        }
        public string Upc
        {
            get { return this.upc; }
            set { this.upc = value; }
        }
        public string ItemDescription
        {
            get { return this.itemDescription; }
            set { this.itemDescription = value; }
        }
        public int ItemUnitsTypeID
        {
            get { return this.itemUnitsTypeID; }
            set { this.itemUnitsTypeID = value; }
        }
        /// <summary>
        /// Read-only here, so its only source is the group list query; items built any other way
        /// report null.
        /// </summary>
        public string ItemUnits
        {
            get { return this.itemUnits; }
        }
        public int ItemQty
        {
            get { return this.itemQty; }
            set { this.itemQty = value; }
        }
        public decimal ItemCost
        {
            get { return this.itemCost; }
            set { this.itemCost = value; }
        }
        public decimal ItemCostGST
        {
            get { return this.itemCostGST; }
            set { this.itemCostGST = value; }
        }
        public int BulkQty
        {
            get { return this.bulkQty; }
            set { this.bulkQty = value; }
        }
        public decimal BulkCost
        {
            get { return this.bulkCost; }
            set { this.bulkCost = value; }
        }
        public decimal BulkCostGST
        {
            get { return this.bulkCostGST; }
            set { this.bulkCostGST = value; }
        }
        public int PortionUnitsTypeID
        {
            get { return this.portionUnitsTypeID; }
            set { this.portionUnitsTypeID = value; }
        }
        public string PortionUnits
        {
            get { return this.portionUnits; }
            set { this.portionUnits = value; }
        }
        public int PortionQty
        {
            get { return this.portionQty; }
            set { this.portionQty = value; }
        }
        public decimal PortionCost
        {
            get { return this.portionCost; }
            set { this.portionCost = value; }
        }
        public decimal PortionCostGST
        {
            get { return this.portionCostGST; }
            set { this.portionCostGST = value; }
        }
        public int NumberOfPortions
        {
            get { return this.numberOfPortions; }
            set { this.numberOfPortions = value; }
        }
        public decimal NutrientFat
        {
            get { return this.nutrientFat; }
            set { this.nutrientFat = value; }
        }
        public decimal NutrientSugar
        {
            get { return this.nutrientSugar; }
            set { this.nutrientSugar = value; }
        }
        public decimal NutrientSodium
        {
            get { return this.nutrientSodium; }
            set { this.nutrientSodium = value; }
        }
        public decimal NutrientEnergy
        {
            get { return this.nutrientEnergy; }
            set { this.nutrientEnergy = value; }
        }
        public bool IsDirty
        {
            get { return this.isDirty; }
            set { this.isDirty = value; }
        }
        #endregion

        /// <summary>
        /// Starts the three text fields as empty strings so they are not null on a new item. The
        /// numeric fields keep their zero defaults, including stockItemID 0.
        /// </summary>
        internal CStockItem()
        {
            this.itemCode = "";
            this.upc = "";
            this.itemDescription = "";
        }

        /// <summary>
        /// The id is set before Load because Load sends it as the stored procedure parameter. If no
        /// row matches, the object keeps the constructor defaults and the requested id.
        /// </summary>
        internal CStockItem(int localStockItemID) : this()
        {
            this.stockItemID = localStockItemID;
            this.Load();
        }

        public void Load()
        {
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = CPOSConnection.DBConnection;
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.CommandText = "spGetStockItemByID";
                cmd.Parameters.Add("@StockItemID", System.Data.SqlDbType.Int).Value = this.stockItemID;
                // CloseConnection makes closing the reader also close the connection. The finally
                // block does that even if a cast in the loop throws.
                SqlDataReader reader = cmd.ExecuteReader(System.Data.CommandBehavior.CloseConnection);
                try
                {
                    // With no rows, nothing is assigned and isDirty keeps its previous value.
                    if (reader.HasRows)
                    {
                        // If the procedure returns several rows, each one overwrites every field
                        // and the last row wins.
                        while (reader.Read())
                        {
                            // Each column maps NULL to 0 or an empty string. A non-null value of
                            // another CLR type, such as a bigint in place of an int, makes the
                            // unboxing cast throw InvalidCastException.
                            this.stockItemID = (reader["StockItemID"] == DBNull.Value) ? 0 : (int)reader["StockItemID"];
                            this.stockItemGroupID = (reader["StockItemGroupID"] == DBNull.Value) ? 0 : (int)reader["StockItemGroupID"];
                            this.prefSupplierID = (reader["PrefSupplierID"] == DBNull.Value) ? 0 : (int)reader["PrefSupplierID"];
                            this.itemCode = (reader["ItemCode"] == DBNull.Value) ? "" : reader["ItemCode"].ToString();
                            this.upc = (reader["UPC"] == DBNull.Value) ? "" : reader["UPC"].ToString();
                            this.itemDescription = (reader["ItemDescription"] == DBNull.Value) ? "" : reader["ItemDescription"].ToString();
                            this.itemUnitsTypeID = (reader["ItemUnitsTypeID"] == DBNull.Value) ? 0 : (int)reader["ItemUnitsTypeID"];
                            this.itemQty = (reader["ItemQty"] == DBNull.Value) ? 0 : (int)reader["ItemQty"];
                            this.itemCost = (reader["ItemCost"] == DBNull.Value) ? 0 : (decimal)reader["ItemCost"];
                            this.itemCostGST = (reader["ItemCostGST"] == DBNull.Value) ? 0 : (decimal)reader["ItemCostGST"];
                            this.bulkQty = (reader["BulkQty"] == DBNull.Value) ? 0 : (int)reader["BulkQty"];
                            this.bulkCost = (reader["BulkCost"] == DBNull.Value) ? 0 : (decimal)reader["BulkCost"];
                            this.bulkCostGST = (reader["BulkCostGST"] == DBNull.Value) ? 0 : (decimal)reader["BulkCostGST"];
                            this.portionUnitsTypeID = (reader["PortionUnitsTypeID"] == DBNull.Value) ? 0 : (int)reader["PortionUnitsTypeID"];
                            this.portionQty = (reader["PortionQty"] == DBNull.Value) ? 0 : (int)reader["PortionQty"];
                            this.portionCost = (reader["PortionCost"] == DBNull.Value) ? 0 : (decimal)reader["PortionCost"];
                            this.portionCostGST = (reader["PortionCostGST"] == DBNull.Value) ? 0 : (decimal)reader["PortionCostGST"];
                            this.numberOfPortions = (reader["NumberOfPortions"] == DBNull.Value) ? 0 : (int)reader["NumberOfPortions"];
                            this.nutrientFat = (reader["NutrientFat"] == DBNull.Value) ? 0 : (decimal)reader["NutrientFat"];
                            this.nutrientSugar = (reader["NutrientSugar"] == DBNull.Value) ? 0 : (decimal)reader["NutrientSugar"];
                            this.nutrientSodium = (reader["NutrientSodium"] == DBNull.Value) ? 0 : (decimal)reader["NutrientSodium"];
                            this.nutrientEnergy = (reader["NutrientEnergy"] == DBNull.Value) ? 0 : (decimal)reader["NutrientEnergy"];
                            // Marks the fields as matching the row just read.
                            this.isDirty = false;
                        }
                    }
                }
                finally
                {
                    reader.Close();
                }
            }
        }

        /// <summary>
        /// Shows the form modally, and the form works on this object rather than a copy. The using
        /// block disposes the form on both outcomes; true means the dialog result was OK.
        /// </summary>
        public bool Edit()
        {
            using (frmStockItemEdit frm = new frmStockItemEdit(this))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Uses the same dialog and code as Edit, so nothing in this method tells the form whether
        /// the item is new.
        /// </summary>
        public bool Add()
        {
            using (frmStockItemEdit frm = new frmStockItemEdit(this))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    return true;
                }
            }
            return false;
        }
        public bool Delete()
        {
            bool success = false;

            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = CPOSConnection.DBConnection;
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.CommandText = "[spDeleteStockItem]";
                cmd.Parameters.Add("@StockItemID", System.Data.SqlDbType.Int).Value = this.stockItemID;
                // The current user's name goes with the id. The parameter is declared VarChar with
                // size 50.
                cmd.Parameters.Add("@OperatorName", System.Data.SqlDbType.VarChar, 50).Value = CPOSConfig.CurrentUser.UserName;

                // A SQL error propagates as an exception before success is set, so the method
                // returns true or throws and never returns false.
                cmd.ExecuteNonQuery();
                // This command was not run with CloseConnection, so the connection is closed here
                // by hand, but only if it is still open.
                if (cmd.Connection.State == System.Data.ConnectionState.Open)
                {
                    cmd.Connection.Close();
                }
                success = true;

            }
            return success;
        }

        /// <summary>
        /// Returns true once the procedure has run. Errors surface as exceptions and are never
        /// reported as false.
        /// </summary>
        public bool Save()
        {
            bool success = false;

            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = CPOSConnection.DBConnection;
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.CommandText = "[spUpdateStockItem]";
                // For a stored procedure call, parameters are matched by name, so the order of
                // these Add calls does not matter.
                cmd.Parameters.Add("@StockItemID", System.Data.SqlDbType.Int).Value = this.stockItemID;
                cmd.Parameters.Add("@StockItemGroupID", System.Data.SqlDbType.Int).Value = this.stockItemGroupID;
                cmd.Parameters.Add("@PrefSupplierID", System.Data.SqlDbType.Int).Value = this.prefSupplierID;
                // The declared sizes are 12 for ItemCode, 50 for UPC and 60 for ItemDescription.
                cmd.Parameters.Add("@ItemCode", System.Data.SqlDbType.VarChar, 12).Value = this.itemCode;
                cmd.Parameters.Add("@UPC", System.Data.SqlDbType.VarChar, 50).Value = this.upc;
                cmd.Parameters.Add("@ItemDescription", System.Data.SqlDbType.VarChar, 60).Value = this.itemDescription;
                cmd.Parameters.Add("@ItemUnitsTypeID", System.Data.SqlDbType.Int).Value = this.itemUnitsTypeID;
                cmd.Parameters.Add("@ItemQty", System.Data.SqlDbType.Int).Value = this.itemQty;
                // Costs go as Money, while the nutrient values further down go as Decimal with no
                // precision or scale set here.
                cmd.Parameters.Add("@ItemCost", System.Data.SqlDbType.Money).Value = this.itemCost;
                cmd.Parameters.Add("@ItemCostGST", System.Data.SqlDbType.Money).Value = this.itemCostGST;
                cmd.Parameters.Add("@BulkQty", System.Data.SqlDbType.Int).Value = this.bulkQty;
                cmd.Parameters.Add("@BulkCost", System.Data.SqlDbType.Money).Value = this.bulkCost;
                cmd.Parameters.Add("@BulkCostGST", System.Data.SqlDbType.Money).Value = this.bulkCostGST;
                cmd.Parameters.Add("@PortionQty", System.Data.SqlDbType.Int).Value = this.portionQty;
                cmd.Parameters.Add("@PortionCost", System.Data.SqlDbType.Money).Value = this.portionCost;
                cmd.Parameters.Add("@PortionCostGST", System.Data.SqlDbType.Money).Value = this.portionCostGST;
                cmd.Parameters.Add("@PortionUnitsTypeID", System.Data.SqlDbType.Int).Value = this.portionUnitsTypeID;
                cmd.Parameters.Add("@NumberOfPortions", System.Data.SqlDbType.Int).Value = this.numberOfPortions;
                cmd.Parameters.Add("@NutrientFat", System.Data.SqlDbType.Decimal).Value = this.nutrientFat;
                cmd.Parameters.Add("@NutrientSugar", System.Data.SqlDbType.Decimal).Value = this.nutrientSugar;
                cmd.Parameters.Add("@NutrientSodium", System.Data.SqlDbType.Decimal).Value = this.nutrientSodium;
                cmd.Parameters.Add("@NutrientEnergy", System.Data.SqlDbType.Decimal).Value = this.nutrientEnergy;
                // These two values come from CPOSConfig, not from the item, so what is sent
                // depends on the configuration and the user at save time.
                cmd.Parameters.Add("@SchoolID", System.Data.SqlDbType.Int).Value = CPOSConfig.School.SchoolId;
                cmd.Parameters.Add("@OperatorName", System.Data.SqlDbType.VarChar, 50).Value = CPOSConfig.CurrentUser.UserName;

                cmd.ExecuteNonQuery();
                success = true;

            }
            return success;
        }
        /// <summary>
        /// Builds a new CStockItem for each row instead of calling Load per item, so one query
        /// fills the whole list. An empty result gives an empty list, not null.
        /// </summary>
        public static List<CStockItem> GetStockItemsByGroupID(int stockItemGroupID)
        {
            List<CStockItem> stockItems = new List<CStockItem>();

            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = CPOSConnection.DBConnection;
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.CommandText = "[spGetStockItemsByGroupID]";
                cmd.Parameters.Add("@StockItemGroupID", System.Data.SqlDbType.Int).Value = stockItemGroupID;
                SqlDataReader reader = cmd.ExecuteReader(System.Data.CommandBehavior.CloseConnection);
                try
                {
                    if (reader.HasRows)
                    {
                        while (reader.Read())
                        {
                            CStockItem i = new CStockItem();
                            // Unlike Load, most columns are cast with no NULL check, so a NULL in
                            // any of them throws InvalidCastException. Only the three GST cost
                            // columns fall back to 0.
                            i.StockItemID = (int)reader["StockItemID"];
                            i.StockItemGroupID = (int)reader["StockItemGroupID"];
                            i.prefSupplierID = (int)reader["PrefSupplierID"];
                            i.ItemCode = reader["ItemCode"].ToString();
                            i.Upc = reader["UPC"].ToString();
                            i.ItemDescription = reader["ItemDescription"].ToString();
                            i.ItemUnitsTypeID = (int)reader["ItemUnitsTypeID"];
                            // This is the only place itemUnits is assigned, and it uses ToString,
                            // so a NULL becomes an empty string.
                            i.itemUnits = reader["UnitTypeCode"].ToString();
                            i.ItemQty = (int)reader["ItemQty"];
                            i.ItemCost = (decimal)reader["ItemCost"];
                            i.ItemCostGST = (reader["ItemCostGST"] == DBNull.Value) ? 0 : (decimal)reader["ItemCostGST"];
                            i.bulkQty = (int)reader["BulkQty"];
                            i.bulkCost = (decimal)reader["BulkCost"];
                            i.bulkCostGST = (reader["BulkCostGST"] == DBNull.Value) ? 0 : (decimal)reader["BulkCostGST"];
                            i.portionUnitsTypeID = (int)reader["PortionUnitsTypeID"];
                            i.portionQty = (int)reader["PortionQty"];
                            i.portionCost = (decimal)reader["PortionCost"];
                            i.portionCostGST = (reader["PortionCostGST"] == DBNull.Value) ? 0 : (decimal)reader["PortionCostGST"];
                            i.numberOfPortions = (int)reader["NumberOfPortions"];
                            i.nutrientFat = (decimal)reader["NutrientFat"];
                            i.nutrientSugar = (decimal)reader["NutrientSugar"];
                            i.nutrientSodium = (decimal)reader["NutrientSodium"];
                            i.nutrientEnergy = (decimal)reader["NutrientEnergy"];
                            // Each item starts clean because its fields were just copied from the
                            // row.
                            i.isDirty = false;
                            stockItems.Add(i);
                        }
                    }
                }
                finally
                {
                    reader.Close();
                }
            }
            return stockItems;
        }
        /// <summary>
        /// Uses the same row mapping as GetStockItemsByGroupID, but it has no NULL handling at all
        /// and does not read UnitTypeCode, so ItemUnits stays null on these items.
        /// </summary>
        public static List<CStockItem> GetStockItemsByMenuItemID(int menuItemID)
        {
            List<CStockItem> stockItems = new List<CStockItem>();

            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = CPOSConnection.DBConnection;
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.CommandText = "[spGetStockItemsByMenuItemID]";
                cmd.Parameters.Add("@StockItemGroupID", System.Data.SqlDbType.Int).Value = menuItemID;
                SqlDataReader reader = cmd.ExecuteReader(System.Data.CommandBehavior.CloseConnection);
                try
                {
                    if (reader.HasRows)
                    {
                        while (reader.Read())
                        {
                            CStockItem i = new CStockItem();
                            i.StockItemID = (int)reader["StockItemID"];
                            i.StockItemGroupID = (int)reader["StockItemGroupID"];
                            i.prefSupplierID = (int)reader["PrefSupplierID"];
                            i.ItemCode = reader["ItemCode"].ToString();
                            i.Upc = reader["UPC"].ToString();
                            i.ItemDescription = reader["ItemDescription"].ToString();
                            i.ItemUnitsTypeID = (int)reader["ItemUnitsTypeID"];
                            i.ItemQty = (int)reader["ItemQty"];
                            i.ItemCost = (decimal)reader["ItemCost"];
                            // The GST cost columns are also cast directly here, so a NULL in any
                            // column of any row stops the whole list with an exception.
                            i.ItemCostGST = (decimal)reader["ItemCostGST"];
                            i.bulkQty = (int)reader["BulkQty"];
                            i.bulkCost = (decimal)reader["BulkCost"];
                            i.bulkCostGST = (decimal)reader["BulkCostGST"];
                            i.portionUnitsTypeID = (int)reader["PortionUnitsTypeID"];
                            i.portionQty = (int)reader["PortionQty"];
                            i.portionCost = (decimal)reader["PortionCost"];
                            i.portionCostGST = (decimal)reader["PortionCostGST"];
                            i.numberOfPortions = (int)reader["NumberOfPortions"];
                            i.nutrientFat = (decimal)reader["NutrientFat"];
                            i.nutrientSugar = (decimal)reader["NutrientSugar"];
                            i.nutrientSodium = (decimal)reader["NutrientSodium"];
                            i.nutrientEnergy = (decimal)reader["NutrientEnergy"];
                            i.isDirty = false;
                            stockItems.Add(i);
                        }
                    }
                }
                finally
                {
                    // Because of CloseConnection, this also closes the connection. If a cast
                    // throws partway through, the finally still runs and the partly built list is
                    // lost along with the exception.
                    reader.Close();
                }
            }
            return stockItems;
        }
    }
}
