/*
 * Holds one goods-received line of a purchase order and loads and saves it through stored
 * procedures. Each setter of its field-backed properties raises PropertyChanged so that bound
 * controls can follow edits. LoadFromPurchaseOrder builds a BindingList of such lines for one
 * purchase order by going through the setters. Load refills an existing instance by its
 * GoodsReceivedId and then fills ColGRNDet through LoadGRNDetails, which uses the same id. Save
 * looks up the matching purchase order line in an OBVIVANContext to decide the unit price it
 * writes, and the nested detail class loads, saves and deletes single receipt records keyed by
 * GRNDetId.
 */
using OBVIVAN.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace OBVIVAN
{
    /// <summary>
    /// Implements INotifyPropertyChanged so that a BindingList of these objects can pass edits to
    /// and from bound controls.
    /// </summary>
    public class CGoodsReceived: INotifyPropertyChanged
    {
        private int _goodsReceivedId;
        private int _purchaseOrderId;
        private int _menuItemId;
        private string _menuItemDesc;
        private decimal _qtyOrdered;
        private decimal _qtyReceived;
        private decimal _unitPrice;        
        private decimal _gstRate;
        /// <summary>
        /// The per-unit GST, the unit price without GST and the line's total GST are stored as
        /// given by the database; no property derives one from another.
        /// </summary>
        private decimal _unitGstAmount;
        private decimal _unitExGst;
        private decimal _gstAmount;
        private decimal _backOrderQty;
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Holds the receipt records of this line and is set by Load. It stays null until Load
        /// runs, and replacing it raises no PropertyChanged.
        /// </summary>
        public List<CGoodsReceivedNoteDet> ColGRNDet { get; set; }
        public decimal BackOrderQty
        {
            get
            {
                return _backOrderQty;
            }
            set
            {
                _backOrderQty = value;
                NotifyPropertyChanged("BackOrderQty");
            }
        }
        public int GoodsReceivedId
        {
            get
            {
                return _goodsReceivedId;
            }
            set
            {
                _goodsReceivedId = value;
                NotifyPropertyChanged("GoodsReceivedID");
            }
        }

        public int PurchaseOrderId
        {
            get
            {
                return _purchaseOrderId;
            }
            set
            {
                _purchaseOrderId = value;
                NotifyPropertyChanged("PurchaseOrderID");
            }
        }
        public int MenuItemId
        {
            get
            {
                return _menuItemId;
            }
            set
            {
                _menuItemId = value;
                NotifyPropertyChanged("MenuItemID");
            }
        }

        public string MenuItemDesc
        {
            get
            {
                return _menuItemDesc;
            }
            set
            {
                _menuItemDesc = value;
                NotifyPropertyChanged("MenuItemDesc");
            }
        }

        public decimal UnitPrice
        {
            get
            {
                return _unitPrice;
            }
            set
            {
                _unitPrice = value;
                NotifyPropertyChanged("UnitPrice");
            }
        }
        public decimal GstRate
        {
            get
            {
                return _gstRate;
            }
            set
            {
                _gstRate = value;
                NotifyPropertyChanged("GstRate");
            }
        }

        public decimal UnitGSTAmount
        {
            get
            {
                return _unitGstAmount;
            }
            set
            {
                _unitGstAmount = value;
                NotifyPropertyChanged("UnitGSTAmount");
            }
        }

        public decimal UnitExGST
        {
            get
            {
                return _unitExGst;
            }
            set
            {
                _unitExGst = value;
                NotifyPropertyChanged("UnitExGST");
            }
        }

        public decimal GstAmount
        {
            get
            {
                return _gstAmount;
            }
            set
            {
                _gstAmount = value;
                NotifyPropertyChanged("GSTAmount");
            }
        }

        public decimal QtyOrdered
        {
            get
            {
                return _qtyOrdered;
            }
            set
            {
                _qtyOrdered = value;
                NotifyPropertyChanged("QtyOrdered");
            }
        }
        
        public decimal QtyReceived
        {
            get
            {
                return _qtyReceived;
            }
            set
            {
                _qtyReceived = value;
                NotifyPropertyChanged("QtyReceived");
            }
        }

    

    private void NotifyPropertyChanged(string name)
        {
          // With no subscribers the event is null, so this check avoids a NullReferenceException
          // when setters run during loading.
          if (PropertyChanged != null)
          {
            PropertyChanged(this, new PropertyChangedEventArgs(name));
          }
        }


    /// <summary>
    /// Returns one object per goods-received row of the given purchase order, or an empty list when
    /// there are none. Values go through the property setters, so each assignment raises
    /// PropertyChanged, although nothing has subscribed yet on a new object.
    /// </summary>
    public static BindingList<CGoodsReceived> LoadFromPurchaseOrder(int inPurchaseOrderId)
        {
            BindingList<CGoodsReceived> colGR = new BindingList<CGoodsReceived>();
            
            using (SqlCommand cmdGetGRNs = new SqlCommand())
            {
                cmdGetGRNs.CommandType = CommandType.StoredProcedure;
                cmdGetGRNs.CommandText = "spGetGoodsReceivedByPOID";
                cmdGetGRNs.Parameters.Add("@PurchaseOrderID", SqlDbType.Int).Value = inPurchaseOrderId;

                // The connection must arrive open from CPOSConnection.DBConnection. It is disposed
                // when this block ends, and the CloseConnection reader also closes it.
                using (cmdGetGRNs.Connection = CPOSConnection.DBConnection)
                {
                    SqlDataReader dr =
                        cmdGetGRNs.ExecuteReader(CommandBehavior.CloseConnection);
                    try
                    {
                        if (dr.HasRows)
                        {
                            while (dr.Read())
                            {
                                CGoodsReceived grn = new CGoodsReceived();
                                grn.GoodsReceivedId = (int)dr["GoodsReceivedID"];
                                grn.PurchaseOrderId = (int)dr["PurchaseOrderID"];
                                grn.MenuItemId = (int)dr["MenuItemID"];
                                grn.MenuItemDesc = dr["MenuItemDesc"].ToString();
                                grn.QtyOrdered = (decimal)dr["UnitsOrdered"];
                                // ReceivedQty is cast to int before it is widened to decimal, so
                                // that column must be an int here, while UnitsOrdered and
                                // BackorderQty must be decimal.
                                grn.QtyReceived = (int)dr["ReceivedQty"];
                                grn.BackOrderQty = (decimal)dr["BackorderQty"];
                                grn.UnitPrice = (decimal)dr["UnitPrice"];
                                grn.UnitExGST = (decimal)dr["UnitExGST"];
                                grn.UnitGSTAmount = (decimal)dr["UnitGSTAmount"];
                                grn.GstRate = (decimal)dr["ItemGSTRate"];
                                grn.GstAmount = (decimal)dr["GSTAmount"];
                                colGR.Add(grn);
                            }
                        }
                    }

                    finally
                    {
                        dr.Close();
                    }
                }
            }
            return colGR;
        }


        /// <summary>
        /// Refreshes this object from the row for its current GoodsReceivedId and then reloads
        /// ColGRNDet for the same id. Fields are set directly, so no PropertyChanged is raised for
        /// the new values. If the procedure returns no row, the fields keep their old values but
        /// ColGRNDet is still reloaded.
        /// </summary>
        public void Load()
        {

            try
            {
                SqlDataAdapter dap = new SqlDataAdapter();
                DataSet ds = new DataSet();

                using (SqlCommand cmdGetGRN = new SqlCommand())
                {
                    cmdGetGRN.Connection = CPOSConnection.DBConnection;
                    cmdGetGRN.CommandType = CommandType.StoredProcedure;
                    // The row is looked up by _goodsReceivedId, so that id must be set before Load
                    // is called; with the default of 0 the result depends on whether a row with id
                    // 0 exists.
                    cmdGetGRN.CommandText = "spGetGoodsReceivedByID";
                    cmdGetGRN.Parameters.Add("@GrnID", SqlDbType.Int).Value = _goodsReceivedId;
                    dap.SelectCommand = cmdGetGRN;
                    // Fill copies the whole result into the DataSet, so the rows below are read
                    // after the database call has finished.
                    dap.Fill(ds);
                    
                    // If several rows come back, each one overwrites the fields and the last one
                    // wins.
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        // Each column is checked for NULL before the cast, so a missing value
                        // gives 0 rather than an InvalidCastException.
                        _goodsReceivedId = dr["GoodsReceivedID"] == System.DBNull.Value ? 0 : (int)dr["GoodsReceivedID"];
                        _purchaseOrderId = dr["PurchaseOrderID"] == System.DBNull.Value ? 0 : (int)dr["PurchaseOrderID"];
                        _menuItemId = dr["MenuItemID"] == System.DBNull.Value ? 0 : (int)dr["MenuItemID"];
                        _unitPrice = dr["UnitPrice"] == System.DBNull.Value ? 0 : (decimal)dr["UnitPrice"];
                        _gstRate = dr["GSTRate"] == System.DBNull.Value ? 0 : (decimal)dr["GSTRate"];                      
                        _unitGstAmount = dr["UnitGSTAmount"] == System.DBNull.Value ? 0 : (decimal)dr["UnitGSTAmount"];
                        _unitExGst = dr["UnitExGST"] == System.DBNull.Value ? 0 : (decimal)dr["UnitExGST"];
                        _gstAmount = dr["GSTAmount"] == System.DBNull.Value ? 0 : (decimal)dr["GSTAmount"];
                        _backOrderQty = dr["BackorderQty"] == System.DBNull.Value ? 0 : (decimal)dr["BackorderQty"];
                        // The two quantity columns are read as int and widened into the decimal
                        // fields.
                        _qtyOrdered = dr["OrderedQty"] == System.DBNull.Value ? 0 : (int)dr["OrderedQty"];
                        _qtyReceived = dr["ReceivedQty"] == System.DBNull.Value ? 0 : (int)dr["ReceivedQty"];
                    }
                    // LoadGRNDetails uses _goodsReceivedId, so it runs after the loop has set that
                    // field from the row.
                    ColGRNDet = LoadGRNDetails();
                }

            }
            catch (System.Data.SqlClient.SqlException databaseException)
            {
                CLogger.AddErrorLog("Error reterieving Goods Received Det Records (spGetGRNDetByGRNId).", databaseException);
                throw;
            }
            catch (System.Exception exc)
            {
                CLogger.AddErrorLog("Error reterieving Goods Received Det Records (spGetGRNDetByGRNId).", exc);
                throw;
            }        
        }
        
        /// <summary>
        /// Writes this line through spUpdateGoodsReceived and returns true. It never returns false,
        /// because any failure is logged and rethrown. The unit price written comes from the
        /// purchase order line in db when one exists, and otherwise from UnitPrice.
        /// </summary>
        public bool Save(OBVIVANContext db)
        {
            try
            {
                decimal price = _unitPrice;
                // Takes the first purchase order line that matches both this object's purchase
                // order id and its menu item id. With no match, item is null and price stays at
                // _unitPrice.
                var item = db.PurchaseOrderDets.Where(x => x.PurchaseOrderID == _purchaseOrderId).Where(x => x.MenuItemID == _menuItemId).FirstOrDefault();

                if(item != null)
                {
                    // A missing price or GST amount on the order line is set to 0 on the entity
                    // itself before use, so the .Value reads below cannot throw.
                    if (item.UnitPrice == null) item.UnitPrice = 0;
                    if (item.ItemGSTAmount == null) item.ItemGSTAmount = 0;
                    // When GST is included in the order price, the GST amount is subtracted from
                    // it: a UnitPrice of 11.00 with an ItemGSTAmount of 1.00 gives 10.00.
                    // Otherwise UnitPrice is used as it is.
                    price = item.GSTIncludedInPrice ? item.UnitPrice.Value - item.ItemGSTAmount.Value : item.UnitPrice.Value;
                }

                using (SqlCommand cmd = new SqlCommand())
                {
                    // ExecuteNonQuery needs the connection from CPOSConnection.DBConnection to be
                    // open already.
                    cmd.Connection = CPOSConnection.DBConnection;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "spUpdateGoodsReceived";
                    cmd.Parameters.Add("@GoodsReceivedID", SqlDbType.Int).Value = _goodsReceivedId;
                    cmd.Parameters.Add("@PurchaseOrderID", SqlDbType.Int).Value = _purchaseOrderId;
                    cmd.Parameters.Add("@MenuItemID", SqlDbType.Int).Value = _menuItemId;                
                    // Quantities, prices and GST values are sent as Decimal parameters, and no
                    // precision or scale is set here.
                    cmd.Parameters.Add("@ReceivedQty", SqlDbType.Decimal).Value = _qtyReceived;
                    cmd.Parameters.Add("@UnitPrice", SqlDbType.Decimal).Value =  price;
                    cmd.Parameters.Add("@GSTRate", SqlDbType.Decimal).Value = _gstRate;
                    cmd.Parameters.Add("@UnitGSTAmount", SqlDbType.Decimal).Value = _unitGstAmount;
                    cmd.Parameters.Add("@GSTAmount", SqlDbType.Decimal).Value = _gstAmount;
                    cmd.Parameters.Add("@BackorderQty", SqlDbType.Decimal).Value = _backOrderQty;

                    // The affected-row count is ignored, so an update that matches no row still
                    // returns true.
                    cmd.ExecuteNonQuery();
                }
                return true;
            }
            catch (System.Data.SqlClient.SqlException databaseException)
            {
                CLogger.AddErrorLog("Error saving Goods Received Record (spUpdateGoodsReceived).", databaseException);
                throw;
            }
            catch (System.Exception exc)
            {
                CLogger.AddErrorLog("Error saving Goods Received Record (spUpdateGoodsReceived).", exc);
                throw;
            }
        }

        /// <summary>
        /// Returns the receipt records for the current _goodsReceivedId, one per row, or an empty
        /// list. ReceivedBy is not read, so it stays null on these objects.
        /// </summary>
        public List<CGoodsReceivedNoteDet> LoadGRNDetails()
        {
            List<CGoodsReceivedNoteDet> colGRN = new List<CGoodsReceivedNoteDet>();

            using (SqlCommand cmdGetGRN = new SqlCommand())
            {
                cmdGetGRN.CommandType = CommandType.StoredProcedure;
                cmdGetGRN.CommandText = "spGetGRNDetByGRNId";
                cmdGetGRN.Parameters.Add("@GRNId", SqlDbType.Int).Value = _goodsReceivedId;

                using (cmdGetGRN.Connection = CPOSConnection.DBConnection)
                {
                    SqlDataReader dr =
                        cmdGetGRN.ExecuteReader(CommandBehavior.CloseConnection);
                    try
                    {
                        if (dr.HasRows)
                        {
                            while (dr.Read())
                            {
                                CGoodsReceivedNoteDet grn = new CGoodsReceivedNoteDet();
                                grn.GRNDetId = (int)dr["GRNDetID"];
                                grn.GRNId = (int)dr["GRNId"];
                                grn.ReceivedQty = (int)dr["ReceivedQty"];
                                // A missing receipt date is replaced by the current local time,
                                // whereas the nested Load uses DateTime.MinValue for the same
                                // case.
                                grn.ReceivedDT = dr["ReceivedDT"] == System.DBNull.Value ? System.DateTime.Now : ((System.DateTime)dr["ReceivedDT"]);
                                colGRN.Add(grn);
                            }
                        }
                    }

                    finally
                    {
                        dr.Close();
                    }
                }
            }
            return colGRN;
        }
       
        /// <summary>
        /// Represents one receipt record of a goods-received line, keyed by GRNDetId and linked to
        /// its parent by GRNId. It loads, saves and deletes itself through its own stored
        /// procedures.
        /// </summary>
        public class CGoodsReceivedNoteDet
        {
            public int GRNDetId { get; set; }
            public int GRNId { get; set; }
            public int ReceivedQty { get; set; }
            public DateTime ReceivedDT { get; set; }
            public string ReceivedBy { get; set; }

            /// <summary>
            /// Refills the properties from the record whose id is GRNDetId, mapping each NULL to 0,
            /// DateTime.MinValue or an empty string. With no row, the properties keep their values.
            /// </summary>
            public void Load()
            {

                try
                {
                    SqlDataAdapter dap = new SqlDataAdapter();
                    DataSet ds = new DataSet();

                    using (SqlCommand cmdGetGRN = new SqlCommand())
                    {
                        cmdGetGRN.Connection = CPOSConnection.DBConnection;
                        cmdGetGRN.CommandType = CommandType.StoredProcedure;
                        cmdGetGRN.CommandText = "spGetGRNDetByGRNDetId";
                        cmdGetGRN.Parameters.Add("@GRNDetID", SqlDbType.Int).Value = GRNDetId;
                        dap.SelectCommand = cmdGetGRN;
                        dap.Fill(ds);

                        foreach (DataRow dr in ds.Tables[0].Rows)
                        {
                            GRNId = dr["GRNId"] == System.DBNull.Value ? 0 : (int)dr["GRNId"];
                            GRNDetId = dr["GRNDetId"] == System.DBNull.Value ? 0 : (int)dr["GRNDetId"];
                            ReceivedDT = dr["ReceivedDT"] == System.DBNull.Value ? DateTime.MinValue : (DateTime)dr["ReceivedDT"];
                            ReceivedQty = dr["ReceivedQty"] == System.DBNull.Value ? 0 : (int)dr["ReceivedQty"];
                            ReceivedBy = dr["ReceivedBy"] == System.DBNull.Value ? "" : dr["ReceivedBy"].ToString();
                        }
                    }
                }
                catch (System.Data.SqlClient.SqlException databaseException)
                {
                    CLogger.AddErrorLog("Error reterieving Goods Received Det Records (spGetGRNDetByGRNId).", databaseException);
                    throw;
                }
                catch (System.Exception exc)
                {
                    CLogger.AddErrorLog("Error reterieving Goods Received Det Records (spGetGRNDetByGRNId).", exc);
                    throw;
                }
            }

            /// <summary>
            /// Writes all five properties through spUpdateGRNDet and returns true, or logs and
            /// rethrows any failure. ReceivedBy is null on objects built by LoadGRNDetails, and
            /// SqlClient treats a parameter whose Value is null as not supplied.
            /// </summary>
            public bool Save()
            {
                try
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cmd.Connection = CPOSConnection.DBConnection;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandText = "spUpdateGRNDet";
                        cmd.Parameters.Add("@GRNDetID", SqlDbType.Int).Value = GRNDetId;
                        cmd.Parameters.Add("@GRNID", SqlDbType.Int).Value = GRNId;
                        cmd.Parameters.Add("@ReceivedQty", SqlDbType.Int).Value = ReceivedQty;
                        cmd.Parameters.Add("@ReceivedDT", SqlDbType.DateTime).Value = ReceivedDT;
                        cmd.Parameters.Add("@ReceivedBy", SqlDbType.VarChar, 50).Value = ReceivedBy;

                        cmd.ExecuteNonQuery();
                    }
                    return true;
                }
                catch (System.Data.SqlClient.SqlException databaseException)
                {
                    CLogger.AddErrorLog("Error saving Goods Received Det Record (spUpdateGRNDet).", databaseException);
                    throw;
                }
                catch (System.Exception exc)
                {
                    CLogger.AddErrorLog("Error saving Goods Received Det Record (spUpdateGRNDet).", exc);
                    throw;
                }
            }

            /// <summary>
            /// Deletes the record with this GRNDetId and returns true, or logs and rethrows. The
            /// object itself is left unchanged and still holds the deleted record's values.
            /// </summary>
            public bool Delete()
            {
                try
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cmd.Connection = CPOSConnection.DBConnection;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandText = "spDeleteGRNDet";
                        cmd.Parameters.Add("@GRNDetID", SqlDbType.Int).Value = GRNDetId;
                        cmd.ExecuteNonQuery();
                    }
                    return true;
                }
                catch (System.Data.SqlClient.SqlException databaseException)
                {
                    CLogger.AddErrorLog("Error deleting Goods Received Det Record (spDeleteGRNDet)", databaseException);
                    throw;
                }
                catch (System.Exception exc)
                {
                    CLogger.AddErrorLog("Error deleting Goods Received Det Record (spDeleteGRNDet).", exc);
                    throw;
                }
            }
        }
    }
}
