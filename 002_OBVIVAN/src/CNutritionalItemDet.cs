/*
 * Holds one nutritional amount for a menu item and writes it through the spUpdateNutritionalDet
 * procedure; Save is the only database call.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace OBVIVAN
{
    public class CNutritionalItemDet
    {
        #region Private Variables
        int nutritionalItemDetID;
        int menuItemID;
        enNutritionalItems nutritionalItemID;
        decimal amount;
        bool isDeleted;
        DateTime dlu;
        string ulu;
        #endregion

        /// <summary>
        /// Numbered from 1, so enFat is 1, enSugar 2, enSodium 3 and enEnergy 4; these are the
        /// values held in nutritionalItemID.
        /// </summary>
        public enum enNutritionalItems
        {
            enFat = 1,
            enSugar,
            enSodium,
            enEnergy
        }

        #region Properties

        public int NutritionalItemDetID
        {
            get { return nutritionalItemDetID; }
            set { nutritionalItemDetID = value; }
        }

        public int MenuItemID
        {
            get { return menuItemID; }
            set { menuItemID = value; }
        }

        public enNutritionalItems NutritionalItemID
        {
            get { return nutritionalItemID; }
            set { nutritionalItemID = value; }
        }

        public decimal Amount
        {
            get { return amount; }
            set { amount = value; }
        }

        public bool IsDeleted
        {
            get { return isDeleted; }
            set { isDeleted = value; }
        }

        public DateTime Dlu
        {
            get { return dlu; }
            set { dlu = value; }
        }

        public string Ulu
        {
            get { return ulu; }
            set { ulu = value; }
        }

        #endregion

        #region Methods
        /// <summary>
        /// Sends the detail ID, menu item ID, nutrient and amount. IsDeleted, Dlu and Ulu stay on
        /// the object and are not sent. It returns true once the command runs, and any database
        /// error reaches the caller as an exception.
        /// </summary>
        public bool Save()
        {
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = CPOSConnection.DBConnection;
                cmd.CommandType = CommandType.StoredProcedure;

                cmd.CommandText = "spUpdateNutritionalDet";

                cmd.Parameters.Add("@MenuNutritionalItemDetID", SqlDbType.Int).Value = nutritionalItemDetID;
                cmd.Parameters.Add("@MenuItemID", SqlDbType.Int).Value = menuItemID;
                cmd.Parameters.Add("@NutritionalItemID", SqlDbType.Int).Value = nutritionalItemID;
                // Amount goes as a Decimal parameter with no precision or scale set on it.
                cmd.Parameters.Add("@Amount", SqlDbType.Decimal).Value = amount;

                cmd.ExecuteNonQuery();

                return true;
            }
        }
        #endregion
    }
}
