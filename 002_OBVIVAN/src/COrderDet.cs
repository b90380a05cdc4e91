/*
 * Holds one line item of an order in memory and writes it to the database through a stored
 * procedure. Most property setters mark the object dirty when a value changes. The copy
 * constructor and Clone produce duplicates. Save sends the fields, plus school and operator values
 * from CPOSConfig, inside the caller's connection and transaction. Failures are logged and
 * reported as a false return rather than thrown.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Data.OleDb;
using System.Data.Sql;

namespace OBVIVAN
{
    public class COrderDet : ICloneable
    {
        private int _orderDetID = 0;
        private int _webOrderDetID = 0;
        private string _orderDetCode;
        private int _orderID = 0;
        private int _menuItemID = 0;
        private bool _preOrdered = false;
        private string _menuItemDesc;
        private int _menuItemQty = 0;
        private decimal _menuItemAmt = 0;
        private decimal _subTotalAmt = 0;
        private decimal _accountFeeAmt = 0;
        private decimal _menuItemCost = 0;
        private bool _isDirty = false;
        private int _iQtyToReverse = 0;
        /// <summary>
        /// DateTime.MinValue means no served time has been recorded; Save writes it as a database
        /// null.
        /// </summary>
        private DateTime _dateServedDT = DateTime.MinValue;
        private string _status = "";

        public COrderDet()
        {

        }

        /// <summary>
        /// Fields are assigned directly, so no setter runs and the new object starts with the dirty
        /// flag false. The web detail ID, subtotal and quantity to reverse are not copied, so they
        /// stay zero.
        /// </summary>
        public COrderDet(COrderDet orderDet)
            : this()
        {
            this._orderDetID = orderDet.OrderDetID;

            this._orderDetCode = orderDet.OrderDetCode;

            this._orderID = orderDet.OrderID;

            this._menuItemID = orderDet.MenuItemID;

            this._preOrdered = orderDet.PreOrdered;

            this._menuItemDesc = orderDet.MenuItemDesc;

            this._status = orderDet.Status;

            this._menuItemQty = orderDet.MenuItemQty;

            this._menuItemAmt = orderDet.MenuItemAmt;

            this._accountFeeAmt = orderDet.AccountFeeAmt;

            this._menuItemCost = orderDet.MenuItemCost;

            this._dateServedDT = orderDet._dateServedDT;
        }

        /// <summary>
        /// Makes a shallow copy of every field, including the dirty flag and the web detail ID,
        /// which the copy constructor leaves out.
        /// </summary>
        public object Clone()
        {
            return (COrderDet)MemberwiseClone();
        }

        public int OrderDetID
        {
            set { if (this._orderDetID != value) { this._orderDetID = value; _isDirty = true; } }
            get { return _orderDetID; }
        }

        public string OrderDetCode
        {
            set { if (_orderDetCode != value) { _orderDetCode = value; _isDirty = true; } }
            get { return _orderDetCode; }
        }

        public int OrderID
        {
            set { if (_orderID != value) { _orderID = value; _isDirty = true; } }
            get { return _orderID; }
        }

        public bool PreOrdered
        {
            // Unlike the other setters, this one assigns the new value itself to the dirty flag,
            // so assigning false leaves the flag false.
            set { _preOrdered = value; _isDirty = value; }
            get { return _preOrdered; }
        }

        public int MenuItemID
        {
            set { if (_menuItemID != value) { _menuItemID = value; _isDirty = true; } }
            get { return _menuItemID; }
        }

        public string MenuItemDesc
        {
            // Marks the object dirty on every assignment, even when the value is unchanged.
            set { _menuItemDesc = value; _isDirty = true; }
            get { return _menuItemDesc; }
        }

        public int MenuItemQty
        {
            set { if (_menuItemQty != value) { _menuItemQty = value; _isDirty = true; } }
            get { return _menuItemQty; }
        }

        public decimal MenuItemAmt
        {
            set { if (_menuItemAmt != value) { _menuItemAmt = value; _isDirty = true; } }
            get { return _menuItemAmt; }
        }

        public decimal SubTotalAmt
        {
            set { if (_subTotalAmt != value) { _subTotalAmt = value; _isDirty = true; } }
            get { return _subTotalAmt; }
        }

        public decimal AccountFeeAmt
        {
            set { _accountFeeAmt = value; _isDirty = true; }
            get { return _accountFeeAmt; }
        }

        public decimal MenuItemCost
        {
            set { if (_menuItemCost != value) { _menuItemCost = value; _isDirty = true; } }
            get { return _menuItemCost; }
        }

        public decimal MenuItemTotalAmt
        {
            // Multiplies quantity by unit amount and leaves out the account fee and subtotal. For
            // example, 3 items at 2.50 give 7.50.
            get { return _menuItemQty * _menuItemAmt; }
        }

        public DateTime ServedDT
        {
            set
            {
                if (_dateServedDT != value) { _dateServedDT = value; _isDirty = true; }
            }
            get { return _dateServedDT; }
        }

        public string Status
        {
            // Status, QtyToReverse and WebOrderDetID change without touching the dirty flag.
            set { _status = value; }
            get { return _status; }
        }

        public int QtyToReverse
        {
            set { _iQtyToReverse = value; }
            get { return _iQtyToReverse; }
        }

        public int WebOrderDetID
        {
            set { _webOrderDetID = value; }
            get { return _webOrderDetID; }
        }

        public bool Save(SqlConnection conn, SqlTransaction tran)
        {
            try
            {
                using (SqlCommand cmd = new SqlCommand("", conn, tran))
                {
                    // These lines set the connection and transaction again, repeating what the
                    // constructor already set.
                    cmd.Connection = conn;
                    cmd.Transaction = tran;
                    // The same stored procedure is called whatever the ID value is; this method
                    // does not choose between insert and update.
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "spUpdateOrderDet";

                    cmd.Parameters.Add("@OrderDetID", SqlDbType.Int).Value = this._orderDetID;
                    // A null code is sent as an empty string to fit the 16-character VarChar
                    // parameter.
                    cmd.Parameters.Add("@OrderDetCode", SqlDbType.VarChar, 16).Value = this._orderDetCode == null ? "" : this._orderDetCode;
                    cmd.Parameters.Add("@WebOrderDetID", SqlDbType.Int).Value = this._webOrderDetID;
                    cmd.Parameters.Add("@OrderID", SqlDbType.Int).Value = this._orderID;
                    cmd.Parameters.Add("@MenuItemID", SqlDbType.Int).Value = this._menuItemID;
                    cmd.Parameters.Add("@MenuItemQty", SqlDbType.Int).Value = this._menuItemQty;
                    cmd.Parameters.Add("@MenuItemAmt", SqlDbType.Money).Value = this._menuItemAmt;
                    cmd.Parameters.Add("@ACFeeAmt", SqlDbType.Money).Value = this._accountFeeAmt;
                    cmd.Parameters.Add("@MenuItemCost", SqlDbType.Money).Value = this._menuItemCost;
                    // A served time still at DateTime.MinValue is sent as DBNull, so the column
                    // stays null until the item is served.
                    if (_dateServedDT == DateTime.MinValue)
                    {
                        cmd.Parameters.Add("@ServedDT", SqlDbType.DateTime).Value = DBNull.Value;
                    }
                    else
                    {
                        cmd.Parameters.Add("@ServedDT", SqlDbType.DateTime).Value = this._dateServedDT;
                    }
                    cmd.Parameters.Add("@Status", SqlDbType.VarChar, 50).Value = this._status;
                    // The school ID and operator name come from the global CPOSConfig. Any
                    // exception raised while reading them falls through to the catch below.
                    cmd.Parameters.Add("@SchoolID", SqlDbType.Int).Value = CPOSConfig.School.SchoolId;
                    // The reference detail ID and code are always sent as 0 and an empty string.
                    cmd.Parameters.Add("@RefOrderDetID", SqlDbType.Int).Value = 0;
                    cmd.Parameters.Add("@RefOrderDetCode", SqlDbType.VarChar, 16).Value = "";
                    cmd.Parameters.Add("@OperatorName", SqlDbType.VarChar, 50).Value = CPOSConfig.CurrentUser.UserName;

                    // If the connection is not open, the command is skipped and the method still
                    // returns true.
                    if (conn.State == ConnectionState.Open)
                        cmd.ExecuteNonQuery();

                    return true;
                }
            }
            catch (Exception exception)
            {
                // The exception is logged and false is returned. The transaction is not rolled
                // back here and stays in the caller's hands.
                CLogger.AddErrorLog(exception);
            }
            return false;
        }
    }
}
