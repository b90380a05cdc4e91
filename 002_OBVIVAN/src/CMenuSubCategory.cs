/*
 * Represents a menu sub-category, with its school, parent category, display order, colour names
 * and a flag for overriding the category's colours, and reads and writes it through stored
 * procedures. The two static list methods build a new instance per row for a given category, and
 * one of them also carries the deleted flag. Load fills the current instance by ID with every
 * column, including the colours. Save, Delete and Edit send the current field values back, Edit
 * only after its form returns OK. New instances start from the configured school and system colour
 * names, so any value a reader does not set keeps those defaults.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing;

namespace OBVIVAN
{
    public class CMenuSubCategory
    {
        /// <summary>
        /// Static value shared by all instances and readable only through Web_Multiplier; nothing
        /// shown changes it.
        /// </summary>
        static int web_Multiplier = 10000;
        
        /// <summary>
        /// Defaults come from the current configuration and the system colours. The name starts
        /// empty so that the name setter's Trim call always has a non-null string to work on.
        /// </summary>
        internal CMenuSubCategory()
        {
            schoolID = CPOSConfig.School.SchoolId;
            menuSubCategoryName = "";
            // Colours are kept as names rather than Color values, so they go to the VarChar colour
            // parameters in Save as they are.
            backColour = SystemColors.Control.Name;
            foreColour = SystemColors.ButtonFace.Name;
        }

        /// <summary>
        /// Chains to the parameterless constructor so the school, name and colour defaults are set
        /// before the ID, which Load then uses to find the row.
        /// </summary>
        internal CMenuSubCategory(int newMenuSubCategoryID) : this()
        {
            menuSubCategoryID = newMenuSubCategoryID;
        }

        public int MenuSubCategoryID
        {
            get { return menuSubCategoryID; }
            set { menuSubCategoryID = value; }
        }

        public static int Web_Multiplier
        {
            get { return web_Multiplier; }
        }

        public string MenuSubCategoryName
        {
            get { return menuSubCategoryName; }
            // A value that differs only in leading or trailing spaces is ignored, so the stored
            // text keeps its old padding. Null is compared as empty.
            set
            {
                if (menuSubCategoryName.Trim() != (value ?? "").Trim())
                {
                    menuSubCategoryName = value;
                }
            }
        }

        public int SchoolID
        {
            get { return schoolID; }
            set { schoolID = value; }
        }

        public int MenuCategoryID
        {
            get { return menuCategoryID; }
            set { menuCategoryID = value; }
        }

        public bool IsDeleted
        {
            get { return isDeleted; }
            set { isDeleted = value; }
        }

        public int MenuSubCategorySequence
        {
            get { return menuSubCategorySequence; }
            set { menuSubCategorySequence = value; }
        }

        public string BackColour
        {
            get { return backColour; }
            set
            {
                backColour = value;
            }
        }

        public string ForeColour
        {
            get { return foreColour; }
            set
            {
                foreColour = value;
            }
        }

        public bool OverrideCatColours
        {
            get { return overrideCatColours; }
            set { overrideCatColours = value; }
        }

        /// <summary>
        /// Returns the name, so anything that shows the object as text shows its name; the
        /// placeholder entry shows as All.
        /// </summary>
        public override string ToString()
        {
            return this.MenuSubCategoryName;
        }

        /// <summary>
        /// Returns the sub-categories of one category from spGetMenuSubCategories. Rows fill only
        /// the ID, school, category, sequence and name; colours keep the constructor defaults and
        /// IsDeleted stays false. Saving one of these objects without calling Load first therefore
        /// sends the default colour names.
        /// </summary>
        public static List<CMenuSubCategory> GetMenuSubCategories(int inMenuCategoryID, bool addAllItem)
        {
            List<CMenuSubCategory> results = new List<CMenuSubCategory>();

            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = CPOSConnection.DBConnection;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "spGetMenuSubCategories";
                cmd.Parameters.Add("@MenuCategoryID", SqlDbType.Int).Value = inMenuCategoryID;
                using (SqlDataReader dataReader = cmd.ExecuteReader(CommandBehavior.CloseConnection))
                {
                    //Read out data
                    if (dataReader.HasRows)
                    {
                        int menuSubCategoryIDCol = dataReader.GetOrdinal("MenuSubCategoryID");
                        int menuCategoryIDCol = dataReader.GetOrdinal("MenuCategoryID");
                        int schoolIDCol = dataReader.GetOrdinal("SchoolID");
                        int menuSubCategoryNameCol = dataReader.GetOrdinal("MenuSubCategoryName");
                        int menuSubCategorySequenceCol = dataReader.GetOrdinal("MenuSubCategorySequence");

                        while (dataReader.Read())
                        {
                            CMenuSubCategory menuSubCategory = new CMenuSubCategory();
                            // A NULL ID or sequence becomes 0, while the school and category IDs
                            // are cast directly and throw on NULL.
                            menuSubCategory.menuSubCategoryID = dataReader[menuSubCategoryIDCol] == DBNull.Value ? 0 : (int)dataReader[menuSubCategoryIDCol];
                            menuSubCategory.schoolID = (int)dataReader[schoolIDCol];
                            menuSubCategory.menuCategoryID = (int)dataReader[menuCategoryIDCol];
                            menuSubCategory.MenuSubCategorySequence = dataReader[menuSubCategorySequenceCol] == DBNull.Value ? 0 : (int)dataReader[menuSubCategorySequenceCol];
                            // The name goes through the property, but each new object starts with
                            // an empty name. Any non-blank value is therefore stored with its
                            // padding, while a blank or all-space value leaves the name empty.
                            menuSubCategory.MenuSubCategoryName = dataReader[menuSubCategoryNameCol].ToString() ?? "";
                            results.Add(menuSubCategory);
                        }
                    }

                    // With addAllItem set, the list gets an extra first entry with ID 0 and name
                    // All, even when the query returned no rows; for example, two rows give three
                    // items, with All first.
                    if (addAllItem)
                    {
                        CMenuSubCategory menuSubCategoryAll = new CMenuSubCategory();
                        menuSubCategoryAll.MenuSubCategoryID = 0;
                        menuSubCategoryAll.MenuSubCategoryName = @"All";

                        results.Insert(0, menuSubCategoryAll);
                    }

                    dataReader.Close();
                }
            }

            return results;
        }

        /// <summary>
        /// Same row mapping as GetMenuSubCategories but from spGetMenuSubCategoriesForWEB, with
        /// IsDeleted also read and no All entry added.
        /// </summary>
        public static List<CMenuSubCategory> GetMenuSubCategoriesForWEB(int inMenuCategoryID)
        {
            List<CMenuSubCategory> results = new List<CMenuSubCategory>();

            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = CPOSConnection.DBConnection;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "spGetMenuSubCategoriesForWEB";
                cmd.Parameters.Add("@MenuCategoryID", SqlDbType.Int).Value = inMenuCategoryID;
                using (SqlDataReader dataReader = cmd.ExecuteReader(CommandBehavior.CloseConnection))
                {
                    //Read out data
                    if (dataReader.HasRows)
                    {
                        int menuSubCategoryIDCol = dataReader.GetOrdinal("MenuSubCategoryID");
                        int menuCategoryIDCol = dataReader.GetOrdinal("MenuCategoryID");
                        int schoolIDCol = dataReader.GetOrdinal("SchoolID");
                        int menuSubCategoryNameCol = dataReader.GetOrdinal("MenuSubCategoryName");
                        int menuSubCategorySequenceCol = dataReader.GetOrdinal("MenuSubCategorySequence");
                        int isDeletedCol = dataReader.GetOrdinal("IsDeleted");

                        while (dataReader.Read())
                        {
                            CMenuSubCategory menuSubCategory = new CMenuSubCategory();
                            menuSubCategory.menuSubCategoryID = dataReader[menuSubCategoryIDCol] == DBNull.Value ? 0 : (int)dataReader[menuSubCategoryIDCol];
                            menuSubCategory.schoolID = (int)dataReader[schoolIDCol];
                            menuSubCategory.menuCategoryID = (int)dataReader[menuCategoryIDCol];
                            menuSubCategory.MenuSubCategorySequence = dataReader[menuSubCategorySequenceCol] == DBNull.Value ? 0 : (int)dataReader[menuSubCategorySequenceCol];
                            menuSubCategory.MenuSubCategoryName = dataReader[menuSubCategoryNameCol].ToString() ?? "";
                            menuSubCategory.IsDeleted = (bool)dataReader[isDeletedCol];
                            results.Add(menuSubCategory);
                        }
                    }
                    dataReader.Close();
                }
            }

            return results;
        }

        /// <summary>
        /// Fills the current instance from the row for menuSubCategoryID, including the three
        /// colour columns that the list methods skip. It returns false and changes nothing when no
        /// row comes back; with several rows, the last one wins.
        /// </summary>
        public bool Load()
        {
            bool result = false;

            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = CPOSConnection.DBConnection;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "spGetMenuSubCategoryByID";
                cmd.Parameters.Add("@MenuSubCategoryID", SqlDbType.Int).Value = menuSubCategoryID;
                using (SqlDataReader dataReader = cmd.ExecuteReader(CommandBehavior.CloseConnection))
                {
                    //Read out data
                    if (dataReader.HasRows)
                    {
                        int menuSubCategoryIDCol = dataReader.GetOrdinal("MenuSubCategoryID");
                        int schoolIDCol = dataReader.GetOrdinal("SchoolID");
                        int menuSubCategoryNameCol = dataReader.GetOrdinal("MenuSubCategoryName");
                        int menuSubCategorySequenceCol = dataReader.GetOrdinal("MenuSubCategorySequence");
                        int menuCategoryIDCol = dataReader.GetOrdinal("MenuCategoryID");
                        int isDeletedCol = dataReader.GetOrdinal("IsDeleted");

                        int backColourCol = dataReader.GetOrdinal("BackColour");
                        int foreColourCol = dataReader.GetOrdinal("ForeColour");
                        int overrideCatColoursCol = dataReader.GetOrdinal("OverrideCatColours");

                        while (dataReader.Read())
                        {
                            menuSubCategoryID = dataReader[menuSubCategoryIDCol] == DBNull.Value ? 0 : (int)dataReader[menuSubCategoryIDCol];
                            schoolID = (int)dataReader[schoolIDCol];
                            // Fields are set directly here, so unlike the list methods the name is
                            // taken exactly as stored, padding included, with no trim comparison.
                            menuSubCategoryName = dataReader[menuSubCategoryNameCol].ToString() ?? "";
                            menuSubCategorySequence = dataReader[menuSubCategorySequenceCol] == DBNull.Value ? 0 : (int)dataReader[menuSubCategorySequenceCol];
                            menuCategoryID = (int)dataReader[menuCategoryIDCol];
                            isDeleted = (bool)dataReader[isDeletedCol];

                            // A NULL colour column becomes an empty string rather than keeping the
                            // constructor's system colour name.
                            backColour = dataReader[backColourCol].ToString();
                            foreColour = dataReader[foreColourCol].ToString();
                            overrideCatColours = (bool) dataReader[overrideCatColoursCol];
                        }

                        result = true;
                    }

                    dataReader.Close();
                }
            }

            return result;
        }

        /// <summary>
        /// Sends every field, the colours and the current user's name to spUpdateMenuSubCategory,
        /// with a null name sent as empty. Exceptions are not caught, so true only means the
        /// command ran.
        /// </summary>
        public bool Save()
        {
            bool result = false;

            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = CPOSConnection.DBConnection;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "spUpdateMenuSubCategory";
                cmd.Parameters.Add("@MenuSubCategoryID", SqlDbType.Int).Value = menuSubCategoryID;
                cmd.Parameters.Add("@SchoolID", SqlDbType.Int).Value = schoolID;
                cmd.Parameters.Add("@MenuSubCategoryName", SqlDbType.VarChar, 50).Value = menuSubCategoryName ?? "";
                cmd.Parameters.Add("@MenuSubCategorySequence", SqlDbType.Int).Value = menuSubCategorySequence;
                cmd.Parameters.Add("@MenuCategoryID ", System.Data.SqlDbType.Int).Value = menuCategoryID;
                cmd.Parameters.Add("@IsDeleted", SqlDbType.Bit).Value = isDeleted;
                // The user name is taken from CPOSConfig.CurrentUser at the moment of saving; it
                // is not stored on the object.
                cmd.Parameters.Add("@OperatorName", SqlDbType.VarChar, 50).Value = CPOSConfig.CurrentUser.UserName;

                cmd.Parameters.Add("@BackColour", SqlDbType.VarChar, 50).Value = backColour;
                cmd.Parameters.Add("@ForeColour", SqlDbType.VarChar, 50).Value = foreColour;
                cmd.Parameters.Add("@OverrideCatColours", SqlDbType.Bit).Value = overrideCatColours;
                cmd.ExecuteNonQuery();

                result = true;
            }

            return result;
        }

        /// <summary>
        /// Shows the edit form over this instance and saves only when the form returns OK. The
        /// return value reports that choice, not Save's result, and any exception from Save passes
        /// through.
        /// </summary>
        public bool Edit()
        {
            bool result = false;
            using (frmMenuSubCategoryEdit frm = new frmMenuSubCategoryEdit(this))
                if (frm.ShowForm() == DialogResult.OK)
                {
                    Save();
                    result = true;
                }
            return result;
        }
        
        public bool Delete()
        {
            bool result = false;

            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = CPOSConnection.DBConnection;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "spDeleteMenuSubCategory";
                cmd.Parameters.Add("@MenuSubCategoryID", SqlDbType.Int).Value = menuSubCategoryID;
                cmd.Parameters.Add("@Delete", SqlDbType.Bit).Value = isDeleted;
                cmd.ExecuteNonQuery();

                result = true;
            }

            return result;
        }

        #region Private Variables

        int menuSubCategoryID;
        string menuSubCategoryName;
        int menuSubCategorySequence;
        int schoolID;
        int menuCategoryID;
        bool isDeleted;

        string backColour;
        string foreColour;
        bool overrideCatColours;
    #endregion
    }
}
