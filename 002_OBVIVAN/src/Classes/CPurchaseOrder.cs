/*
 * Represents a purchase order header with its detail lines, and reads, writes, deletes, edits and
 * prints it through stored procedures. Load fills the header with PopulatePoFromReader, then
 * fetches the lines with GetPurchaseOrderDetails and marks the cached totals stale. The total
 * getters then rebuild the totals from those lines on their next read. Save writes the header and
 * then every line inside one transaction on a connection opened for that call.
 * GetPurchaseOrderList builds headers without lines, so their totals stay as stored on the header
 * rows. ShowPOReport hands this order, its lines, the business and the supplier to an embedded
 * report.
 */
using System.Windows.Forms;

namespace OBVIVAN.Classes
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using Microsoft.Reporting.WinForms;
    using OBVIVAN.Forms;

    public class CPurchaseOrder
    {
        public int PurchaseOrderId { get; set; }
        public CShop.enShops ShopId { get; set; }
        public int BusinessId { get; set; }
        public int PurchaseOrderNumber { get; set; }
        public string Revision { get; set; }
        public DateTime OrderDt { get; set; }
        public string PoNote { get; set; }
        public string PoDesc { get; set; }
        public int SupplierId { get; set; }
        public int ShippingAddressId { get; set; }
        public int InvoiceAddressId { get; set; }
        public int ShippingMethodId { get; set; }
        public string PoStatus { get; set; }
        public int PaymentMethodId { get; set; }
        public int PaymentTermsId { get; set; }
        /// <summary>
        /// Null until Load runs or a caller assigns it. While it is null, the total getters return
        /// the stored totals unchanged, and Save throws inside its transaction and rolls back.
        /// </summary>
        internal List<CPurchaseOrderDet> ColPurchaseOrderDet { get; set; }
        public string OperatorName { get; set; }
        public DateTime RequiredDt { get; set; }
        public DateTime RevisionDt { get; set; }
        public string SupplierName { get; set; }
        /// <summary>
        /// Can only be set from outside this class. Setting it to true marks the three GST totals
        /// stale. It is cleared only when RecalculateTotals runs with a non-null detail list, so
        /// while the list is null the mark stays set and the backing fields are returned as they
        /// are.
        /// </summary>
        public bool Recalculate { private get; set; }
        /// <summary>
        /// Holds the last computed freight GST. Every read of FreightGstAmount overwrites it, and
        /// nothing else reads it.
        /// </summary>
        private decimal _freightGstAmount;
        public decimal FreightCharge { get; set; }
        public decimal TotalFreightAmt { get; set; }
        public bool FreightIncludesGst { get; set; }

        public decimal FreightGstAmount
        {
            get
            {
                var gstRate = CGSTRate.GetGSTRates()[1].GstRate;

                if (FreightIncludesGst)
                {
                    _freightGstAmount = FreightCharge / ((gstRate + 100) / gstRate);
                }
                else
                {
                    _freightGstAmount = FreightCharge * (gstRate / 100);
                }

                return _freightGstAmount;
            }
        }

        /// <summary>
        /// Backing fields for the three GST totals. PopulatePoFromReader fills them from the header
        /// row through the setters, and RecalculateTotals replaces them with sums over the detail
        /// lines.
        /// </summary>
        private decimal _gstExAmount;

        /// <summary>
        /// Each of the three total getters first rebuilds all three totals when they are marked
        /// stale, so reading any one of them refreshes the others too. The setters only write the
        /// field and leave the stale mark as it is, so a later read can overwrite a value that was
        /// just set.
        /// </summary>
        public decimal GstAmount
        {
            get
            {
                if (Recalculate)
                    RecalculateTotals();
                return _gstAmount;
            }
            set => _gstAmount = value;
        }

        private decimal _gstAmount;

        public decimal GstIncAmount
        {
            get
            {
                if (Recalculate)
                    RecalculateTotals();
                return _gstIncAmount;
            }
            set => _gstIncAmount = value;
        }

        private decimal _gstIncAmount;

        public decimal GstExAmount
        {
            get
            {
                if (Recalculate)

                    RecalculateTotals();
                return _gstExAmount;
            }
            set => _gstExAmount = value;
        }

        /// <summary>
        /// Creates an empty order: zero ids, AllShops, empty strings, minimum dates, no detail
        /// list, and totals marked stale.
        /// </summary>
        internal CPurchaseOrder()
        {
            Recalculate = true;
            PurchaseOrderId = 0;
            ShopId = CShop.enShops.AllShops;
            BusinessId = 0;
            PurchaseOrderNumber = 0;
            Revision = "";
            PoNote = "";
            PoDesc = "";
            SupplierId = 0;
            SupplierName = "";
            ShippingAddressId = 0;
            InvoiceAddressId = 0;
            ShippingMethodId = 0;
            PoStatus = "";
            PaymentMethodId = 0;
            PaymentTermsId = 0;
            FreightCharge = 0;
            FreightIncludesGst = false;
            // OrderDt keeps this minimum date unless it is set. Save passes it as a SQL DateTime,
            // whose range starts in 1753, so it must hold a real date before saving.
            OrderDt = DateTime.MinValue;
            RequiredDt = DateTime.MinValue;
            RevisionDt = DateTime.MinValue;
            ColPurchaseOrderDet = null;
        }

        /// <summary>
        /// Only presets the id; nothing is read until Load is called. An id of zero leaves the
        /// default of zero in place.
        /// </summary>
        internal CPurchaseOrder(int inPurchaseOrderId) : this()
        {
            if (inPurchaseOrderId != 0)
                PurchaseOrderId = inPurchaseOrderId;
        }

        /// <summary>
        /// Each line's ex-GST and inc-GST amounts are added directly, and the GST part is taken as
        /// their difference rather than from the line's AmountGst. For example, lines of 100/110
        /// and 50/55 give 150 ex, 165 inc and 15 GST. A null list leaves everything untouched and
        /// the stale mark set. An empty list gives zeros and clears the mark.
        /// </summary>
        private void RecalculateTotals()
        {
            if (ColPurchaseOrderDet != null)
            {
                _gstExAmount = 0;
                _gstAmount = 0;
                _gstIncAmount = 0;

                foreach (var tran in ColPurchaseOrderDet)
                {
                    _gstExAmount += tran.AmountExGst;
                    _gstIncAmount += tran.AmountIncGst;
                    _gstAmount += (tran.AmountIncGst - tran.AmountExGst);
                }

                Recalculate = false;
            }
        }

        /// <summary>
        /// Reads the header for PurchaseOrderId; if several rows come back, the last one wins.
        /// Returns true only if a header row came back. In both cases the detail lines are fetched
        /// and the totals are marked stale.
        /// </summary>
        public bool Load()
        {
            var retVal = false;
            var cmd = new SqlCommand();
            cmd.Connection = CPOSConnection.DBConnection;
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "spGetPurchaseOrderByID";
            cmd.Parameters.Add("@PurchaseOrderID", SqlDbType.Int).Value = PurchaseOrderId;
            // CloseConnection ties the connection to the reader, so the Close below also closes
            // the connection before the detail query asks CPOSConnection.DBConnection for one
            // again.
            var reader = cmd.ExecuteReader(CommandBehavior.CloseConnection);
            if (reader.HasRows)
            {
                while (reader.Read())
                {
                    PopulatePoFromReader(this, reader);
                }

                retVal = true;
            }
            reader.Close();
            // Lines are loaded after the header, so the totals rebuilt from them replace the
            // header's stored totals on the next getter read.
            ColPurchaseOrderDet = GetPurchaseOrderDetails(PurchaseOrderId);
            Recalculate = true;
            return retVal;
        }

        /// <summary>
        /// Deletes one line row in the database by its detail id and marks the totals stale; the
        /// in-memory detail list is not changed here. Any failure is logged and rethrown as a
        /// CPOSException that carries only the message, so the method either returns true or
        /// throws.
        /// </summary>
        public bool RemovePoDet(int purchaseOrderDetId)
        {
            var retVal = false;
            try
            {
                using (var cmd = new SqlCommand())
                {
                    cmd.Connection = CPOSConnection.DBConnection;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "spDeletePurchaseOrderDet";
                    cmd.Parameters.Add("@PurchaseOrderDetID", SqlDbType.Int).Value =
                        purchaseOrderDetId;

                    cmd.ExecuteNonQuery();
                    Recalculate = true;
                    retVal = true;
                }
            }
            catch (Exception ex)
            {
                CLogger.AddErrorLog(ex);
                throw new CPOSException(ex.Message);
            }

            return retVal;
        }

        /// <summary>
        /// Returns a new list of lines for one order, each stamped with the given order id. An id
        /// of zero or less returns an empty list without touching the database. The direct casts
        /// need non-null columns of exactly those types; a DBNull or any other type there throws
        /// InvalidCastException out of this method.
        /// </summary>
        public static List<CPurchaseOrderDet> GetPurchaseOrderDetails(int inPurchaseOrderId)
        {
            var col = new List<CPurchaseOrderDet>();

            using (var cmd = new SqlCommand())
            {
                if (inPurchaseOrderId > 0)
                {
                    cmd.Connection = CPOSConnection.DBConnection;
                    cmd.CommandText = "[spGetPurchaseOrderDetByPurchaseOrderID]";
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.Add("@PurchaseOrderID", SqlDbType.Int).Value =
                        inPurchaseOrderId;
                    var reader = cmd.ExecuteReader(CommandBehavior.CloseConnection);
                    if (reader.HasRows)
                    {
                        while (reader.Read())
                        {
                            var doc = new CPurchaseOrderDet
                            {
                                PurchaseOrderId = inPurchaseOrderId,
                                PurchaseOrderDetId = (int) reader["PurchaseOrderDetID"],
                                MenuItemId = (int) reader["MenuItemID"],
                                MenuItemDesc = reader["MenuItemDesc"].ToString(),
                                UnitsOrdered = (decimal) reader["UnitsOrdered"],
                                UnitPrice = (decimal) reader["UnitPrice"],
                                ItemGstRate = (decimal) reader["ItemGstRate"],
                                ItemGstAmount = (decimal) reader["ItemGstAmount"],
                                ItemExGstAmount = (decimal) reader["ItemExGSTAmount"],
                                AmountExGst = (decimal) reader["AmountExGST"],
                                AmountGst = (decimal) reader["AmountGST"],
                                AmountIncGst = (decimal) reader["AmountIncGST"],
                                SupplierProductCode = reader["SupplierProductCode"].ToString(),
                                GstIncludedInCost = (bool) reader["GSTIncludedInPrice"]
                            };

                            col.Add(doc);
                        }
                    }
                    reader.Close();
                }
            }

            return col;
        }

        /// <summary>
        /// Lists the headers with the given status, each built with PopulatePoFromReader. Their
        /// detail lists are left null, so their total getters return the totals stored on the
        /// header rows, and their lines are available only after Load.
        /// </summary>
        public static List<CPurchaseOrder> GetPurchaseOrderList(string inPoStatus)
        {
            var col = new List<CPurchaseOrder>();

            using (var cmd = new SqlCommand())
            {
                cmd.Connection = CPOSConnection.DBConnection;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "spGetPurchaseOrderList";

                cmd.Parameters.Add("@POStatus", SqlDbType.VarChar, 1).Value = inPoStatus;
                var reader = cmd.ExecuteReader(CommandBehavior.CloseConnection);
                if (reader.HasRows)
                {
                    while (reader.Read())
                    {
                        var po = new CPurchaseOrder();
                        PopulatePoFromReader(po, reader);

                        col.Add(po);
                    }
                }
                reader.Close();
            }

            return col;
        }

        /// <summary>
        /// Shows FrmPurchaseOrderEdit for this instance and returns true only on an OK result. An
        /// OK result also marks the totals stale, so they are rebuilt from the lines on the next
        /// read.
        /// </summary>
        public bool Edit()
        {
            var retval = false;
            using (var frmEdit = new FrmPurchaseOrderEdit(this))
            {
                if (frmEdit.ShowForm() == DialogResult.OK)
                {
                    Recalculate = true;
                    retval = true;
                }
            }

            return retval;
        }

        /// <summary>
        /// Deletes the order only while PoStatus is "D". Any other status, or a database error, is
        /// shown in a message box, logged and reported as false rather than thrown.
        /// </summary>
        public bool Delete()
        {
            var retval = false;

            try
            {
                if (PoStatus == "D")
                {
                    using (var cmd = new SqlCommand())
                    {
                        cmd.Connection = CPOSConnection.DBConnection;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandText = "spDeletePurchaseOrder";
                        cmd.Parameters.Add("@PurchaseOrderID", SqlDbType.Int).Value =
                            PurchaseOrderId;

                        cmd.ExecuteScalar();
                        retval = true;
                    }
                }
                else
                {
                    throw new Exception("Only Draft Purchase Orders may be delted!");
                }
            }
            catch (Exception ex)
            {
                CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0L);
                CLogger.AddErrorLog(ex);
            }

            return retval;
        }

        /// <summary>
        /// Writes the header with spUpdatePurchaseOrder and then saves every line, all inside one
        /// transaction on a connection opened from the connection string for this call; the lines'
        /// Save receives that same connection and transaction. Returns true after the commit. Every
        /// failure rolls back and surfaces as a CPOSException.
        /// </summary>
        public bool Save()
        {
            var retVal = false;
            using (var cnTrans = new SqlConnection(CPOSConnection.ConnectionString))
            {
                cnTrans.Open();
                var trans = cnTrans.BeginTransaction();
                try
                {
                    using (var cmd = new SqlCommand())
                    {
                        cmd.Connection = cnTrans;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.Transaction = trans;
                        cmd.CommandText = "spUpdatePurchaseOrder";
                        cmd.Parameters.Add("@PurchaseOrderID", SqlDbType.Int).Value = PurchaseOrderId;
                        cmd.Parameters.Add("@ShopID", SqlDbType.Int).Value = ShopId;
                        cmd.Parameters.Add("@BusinessID", SqlDbType.Int).Value = BusinessId;
                        cmd.Parameters.Add("@PurchaseOrderNumber", SqlDbType.Int).Value =
                            PurchaseOrderNumber;
                        cmd.Parameters.Add("@Revision", SqlDbType.VarChar, 1).Value = Revision;
                        cmd.Parameters.Add("@PONote", SqlDbType.VarChar, 100).Value = PoNote;
                        cmd.Parameters.Add("@PODesc", SqlDbType.VarChar, 500).Value = PoDesc;
                        cmd.Parameters.Add("@SupplierID", SqlDbType.Int).Value = SupplierId;
                        // The operator recorded is the current user, not the OperatorName
                        // property. Likewise, @RevisionDT below is the current time rather than
                        // RevisionDt.
                        cmd.Parameters.Add("@OperatorName", SqlDbType.VarChar, 50).Value =
                            CPOSConfig.CurrentUser.UserName;
                        cmd.Parameters.Add("@OrderDT", SqlDbType.DateTime).Value = OrderDt;
                        cmd.Parameters.Add("@RequiredDT", SqlDbType.DateTime).Value =
                            RequiredDt.ToString("dd-MMM-yyyy HH:mm:ss");
                        cmd.Parameters.Add("@ShippingMethodID", SqlDbType.Int).Value = ShippingMethodId;
                        cmd.Parameters.Add("@ShippingAddressID", SqlDbType.Int).Value =
                            ShippingAddressId;
                        cmd.Parameters.Add("@InvoiceAddressID", SqlDbType.Int).Value = InvoiceAddressId;
                        cmd.Parameters.Add("@POStatus", SqlDbType.VarChar, 1).Value = PoStatus;
                        cmd.Parameters.Add("@RevisionDT", SqlDbType.DateTime).Value =
                            DateTime.Now.ToString("dd-MMM-yyyy HH:mm:ss");
                        cmd.Parameters.Add("@PaymentMethodID", SqlDbType.Int).Value = PaymentMethodId;
                        cmd.Parameters.Add("@PaymentTermsID", SqlDbType.Int).Value = PaymentTermsId;
                        cmd.Parameters.Add("@FreightCharge", SqlDbType.Decimal).Value = FreightCharge;
                        cmd.Parameters.Add("@FreightGST", SqlDbType.Bit).Value = FreightIncludesGst;
                        // Read through the property, so the freight GST is recomputed here from
                        // the current charge and rate.
                        cmd.Parameters.Add("@FreightGstAmt", SqlDbType.Money).Value = FreightGstAmount;
                        cmd.Parameters.Add("@TotalFreightAmt", SqlDbType.Money).Value = TotalFreightAmt;
                        // The GST totals are sent from the backing fields, not through the
                        // getters, so Save triggers no recalculation. They carry whatever values
                        // were last loaded, set or rebuilt by a getter read.
                        cmd.Parameters.Add("@GSTExAmount", SqlDbType.Money).Value = _gstExAmount;
                        cmd.Parameters.Add("@GSTAmount", SqlDbType.Money).Value = _gstAmount;
                        cmd.Parameters.Add("@GSTIncAmount", SqlDbType.Money).Value = _gstIncAmount;

                        // The procedure's scalar result is used as the order id. A returned value
                        // replaces PurchaseOrderId before the lines are stamped with it. DBNull
                        // keeps the current id. No result at all rolls back and throws.
                        var result = cmd.ExecuteScalar();
                        if (result != null)
                        {
                            if (result != DBNull.Value)
                            {
                                PurchaseOrderId = int.Parse(result.ToString());
                            }
                        }
                        else
                        {
                            // After this explicit rollback, the transaction's Connection becomes
                            // null, so the catch below skips a second rollback and only logs and
                            // rethrows.
                            trans.Rollback();
                            throw new CPOSException("Problems saving this Transaction");
                        }

                        // Each line gets the header's id and is saved on the same connection and
                        // transaction, so a failing line undoes the header write as well.
                        foreach (var tran in ColPurchaseOrderDet)
                        {
                            tran.PurchaseOrderId = PurchaseOrderId;
                            tran.Save(cnTrans, trans);
                        }

                        trans.Commit();
                        retVal = true;
                    }
                }
                catch (Exception ex)
                {
                    retVal = false;
                    // Connection is null once the transaction has already been committed or rolled
                    // back, so Rollback is called only on a transaction that is still live.
                    if (trans.Connection != null)
                        trans.Rollback();
                    CLogger.AddErrorLog(ex);
                    throw new CPOSException(ex.Message);
                }
                finally
                {
                    if (cnTrans.State == ConnectionState.Open)
                        cnTrans.Close();
                }
            }

            return retVal;
        }


        /// <summary>Populates the purchase order from reader.</summary>
        /// <param name="newPo">The new purchase order.</param>
        /// <param name="reader">The reader.</param>
        /// <exception cref="ArgumentNullException">reader</exception>
        private static void PopulatePoFromReader(CPurchaseOrder newPo, IDataRecord reader)
        {
            // Copies one header row into newPo. Nullable ints become 0, nullable dates become
            // DateTime.MaxValue rather than the constructor's MinValue, and a null FreightGST
            // becomes false. The GST totals go through the setters, so the stale mark stays as it
            // was. Any failure inside the try, including a null newPo, is only logged; the fields
            // set before the failing column keep their new values and the rest are left untouched.
            if (reader == null) throw new ArgumentNullException(nameof(reader));
            try
            {
                newPo.PurchaseOrderId = (int) reader["PurchaseOrderID"];
                newPo.ShopId = (CShop.enShops) reader["ShopID"];
                newPo.BusinessId = reader["BusinessID"] == DBNull.Value ? 0 : (int) reader["BusinessID"];
                newPo.PurchaseOrderNumber = reader["PurchaseOrderNumber"] == DBNull.Value
                    ? 0
                    : (int) reader["PurchaseOrderNumber"];
                newPo.Revision = reader["Revision"].ToString();
                newPo.PoStatus = reader["POStatus"].ToString();
                newPo.PaymentTermsId = reader["PaymentTermsId"] == DBNull.Value
                    ? 0
                    : (int) reader["PaymentTermsId"];
                newPo.OrderDt = reader["OrderDT"] == DBNull.Value
                    ? DateTime.MaxValue
                    : (DateTime) reader["OrderDT"];
                newPo.RequiredDt = reader["RequiredDT"] == DBNull.Value
                    ? DateTime.MaxValue
                    : (DateTime) reader["RequiredDT"];
                newPo.PoNote = reader["PONote"].ToString();
                newPo.PoDesc = reader["PODesc"].ToString();
                newPo.SupplierId = (int) reader["SupplierID"];
                newPo.SupplierName = reader["SupplierName"].ToString();
                newPo.OperatorName = reader["OperatorName"].ToString();
                newPo.RevisionDt = reader["RevisionDT"] == DBNull.Value
                    ? DateTime.MaxValue
                    : (DateTime) reader["RevisionDT"];
                newPo.FreightCharge = (decimal) reader["FreightCharge"];
                newPo.FreightIncludesGst = reader["FreightGST"] != DBNull.Value && (bool) reader["FreightGST"];
                newPo.TotalFreightAmt =
                    reader["TotalFreightAmt"] == DBNull.Value ? 0 : (decimal) reader["TotalFreightAmt"];
                newPo.GstExAmount = (decimal) reader["GSTExAmount"];
                newPo.GstAmount = (decimal) reader["GSTAmount"];
                newPo.GstIncAmount = (decimal) reader["GSTIncAmount"];
            }
            catch (Exception ex)
            {
                CLogger.AddErrorLog(ex);
            }
        }


        /// <summary>Shows the po report.</summary>


        public void ShowPOReport()
        {
            // The supplier's billing address and the business's shipping address are loaded first
            // and passed as report parameters. These steps sit outside the try, so their failures
            // propagate to the caller. Reset clears the viewer before the embedded definition is
            // assigned, and the parameters are set before any data source is added.
            using (var frmRep = new frmSQLReports(CReport.GetReport("rptPurchaseOrder"), DisplayMode.PrintLayout))
            {
                var suppAdd = new CAddress();
                var busAdd = new CAddress();
                suppAdd.Load(CEntity.enEntityType.Supplier, CAddress.CAddressType.enAddressType.Billing,
                    this.SupplierId);
                busAdd.Load(CEntity.enEntityType.Business, CAddress.CAddressType.enAddressType.Shipping, BusinessId);

                frmRep.reportViewer1.Reset();
                frmRep.reportViewer1.ShowPrintButton = true;
                frmRep.reportViewer1.LocalReport.ReportEmbeddedResource = "OBVIVAN.Reports.rptPurchaseOrder.rdlc";
                frmRep.reportViewer1.LocalReport.DataSources.Clear();
                var reportParameters = new List<ReportParameter>
                {
                    new ReportParameter("paramSupplierAddress", suppAdd.ShowComplete()),
                    new ReportParameter("paramBusinessAddress", busAdd.ShowComplete())
                };

                frmRep.reportViewer1.LocalReport.SetParameters(reportParameters);
                try
                {
                    // The four data source names must match the dataset names in
                    // rptPurchaseOrder.rdlc. If loading the supplier or business fails, the error
                    // is shown and logged, and the dialog still opens with whatever sources were
                    // already added.
                    var colPo = new List<CPurchaseOrder> {this};
                    var supplier = new CSupplier(SupplierId);
                    supplier.Load();
                    var colSup = new List<CSupplier> {supplier};

                    frmRep.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("dsPurchaseOrder",
                        colPo));
                    frmRep.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource(
                        "dsPurchaseOrderDet", ColPurchaseOrderDet));

                    frmRep.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("dsBusiness",
                        CBusiness.GetBusinessByID(BusinessId)));

                    frmRep.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("dsSupplier",
                        colSup));
                }
                catch (Exception EX)
                {
                    CPOSConfig.MessageBox(EX.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0L);
                    CLogger.AddErrorLog(EX);
                }

                frmRep.ShowDialog();
            }
        }
    }
}
