/*
 * Represents one line of an EFTPOS transaction in the EFTPOSTransactionDet table and moves it to
 * and from SQL Server. FetchTransactionDets opens its own connection and builds one object per row
 * of a given transaction. Save writes the object through the spCreateEFTPOSTransactionDet stored
 * procedure, on a connection and transaction owned by the caller. The transaction ID is not a
 * constructor argument, so callers set it through the property before Save, as the fetch does with
 * an object initialiser. The school and operator for a save come from CPOSConfig at the moment of
 * the call.
 */
using OBVIVAN;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;

namespace OBVIVAN.Classes
{
    public class CEFTPOSTransactionDet
    {
        public int EFTPOSTransactionID { get; set; }
        public int AccountID { get; set; }
        public int StudentID { get; set; }
        public int OrderID { get; set; }
        public int OrderDetID { get; set; }
        public int ItemID { get; set; }
        public int Qty { get; set; }
        public decimal ItemAmt { get; set; }
        public decimal ACFeeAmt { get; set; }
        /// <summary>
        /// SubTotalAmt is neither read by the fetch nor sent by Save, so it stays 0 unless a caller
        /// sets it.
        /// </summary>
        public decimal SubTotalAmt { get; set; }
        public decimal ItemCost { get; set; }
        public int QtyReversed { get; set; }
        public int RefTransactionDetID { get; set; }
        public bool IsPartOfMeal { get; set; }

        /// <summary>
        /// The constructor and the fetch never fill SchoolID, and Save sends
        /// CPOSConfig.School.SchoolId instead of this property.
        /// </summary>
        public int SchoolID { get; set; }
        /// <summary>
        /// Copies each argument into its property, leaving EFTPOSTransactionID, SubTotalAmt and
        /// SchoolID at 0. The last two arguments fill RefTransactionDetID and then QtyReversed,
        /// which is the reverse of the order in which those properties are declared.
        /// </summary>
        public CEFTPOSTransactionDet(int accountID, int studentID, int orderID, int orderDetID, int itemID, int qty, decimal itemAmt, decimal acFeeAmt, decimal itemCost, bool isPartOfMeal, int refTransactionDetID, int reversedQuantity)
        {
            AccountID = accountID;
            StudentID = studentID;
            OrderID = orderID;
            OrderDetID = orderDetID;
            ItemID = itemID;
            Qty = qty;
            ItemAmt = itemAmt;
            ACFeeAmt = acFeeAmt;
            ItemCost = itemCost;
            IsPartOfMeal = isPartOfMeal;
            RefTransactionDetID = refTransactionDetID;
            QtyReversed = reversedQuantity;
        }

        /// <summary>
        /// Builds a one-line error text that identifies this detail by transaction, order line,
        /// item, quantity, price and meal flag. The account, student and order IDs and the fee and
        /// cost amounts are not included.
        /// </summary>
        public string MakeEFTPOSTransactionDetailLogString()
        {
            return $"ERROR Trans Detail Save, TransID({EFTPOSTransactionID}), OrderDetID({OrderDetID}), MenuItemID({ItemID}), Qty({Qty}), ItemPrice({ItemAmt}), PartOfMeal({IsPartOfMeal})";
        }

        public static  List<CEFTPOSTransactionDet> FetchTransactionDets(int eftposTransactionId)
        {
            var retList = new List<CEFTPOSTransactionDet>();
            using (SqlConnection pConn = new SqlConnection(CPOSConnection.ConnectionString))
            {
                try
                {
                    // Parameterised query returning every detail row of one transaction; there is
                    // no ORDER BY, so the list follows whatever row order SQL Server returns.
                    using (var cmd = new SqlCommand( "SELECT EFTPOSTransactionID,AccountID,StudentID,OrderID,OrderDetID,ItemID,Qty,ItemAmt,ACFeeAmt,ItemCost,IsPartOfMeal, RefTransactionDetID, QtyReversed FROM EFTPOSTransactionDet WHERE EFTPOSTransactionID = @EFTPOSTransactionID", pConn))
                    {
                        cmd.Parameters.AddWithValue("@EFTPOSTransactionID", eftposTransactionId);

                        pConn.Open();

                        // CloseConnection ties the connection to the reader, and the finally block
                        // and the using block also close it, so the connection is closed on both
                        // the return path and the exception path.
                        var pReader = cmd.ExecuteReader(CommandBehavior.CloseConnection);

                        // With no rows the method returns an empty list, not null.
                        if (pReader.HasRows)
                        {
                            while(pReader.Read())
                            {
                                var eftTransDet = new CEFTPOSTransactionDet(
                                    CReaderUtil.GetReaderInt(pReader, "AccountID"),
                                    CReaderUtil.GetReaderInt(pReader, "StudentID"),
                                    CReaderUtil.GetReaderInt(pReader, "OrderID"),
                                    CReaderUtil.GetReaderInt(pReader, "OrderDetID"),
                                    CReaderUtil.GetReaderInt(pReader, "ItemID"),
                                    CReaderUtil.GetReaderInt(pReader, "Qty"),
                                    CReaderUtil.GetReaderDecimal(pReader, "ItemAmt"),
                                    CReaderUtil.GetReaderDecimal(pReader, "ACFeeAmt"),
                                    CReaderUtil.GetReaderDecimal(pReader, "ItemCost"),
                                    CReaderUtil.GetReaderBoolean(pReader, "IsPartOfMeal"),
                                    CReaderUtil.GetReaderInt(pReader, "RefTransactionDetID"),
                                    CReaderUtil.GetReaderInt(pReader, "QtyReversed")
                                    )
                                {
                                    EFTPOSTransactionID = CReaderUtil.GetReaderInt(pReader, "EFTPOSTransactionID"),
                                };

                                retList.Add(eftTransDet);
                            }
                        }
                    }

                    return retList;
                }
                catch (Exception e)
                {
                    CLogger.AddErrorLog(e);
                    // Any failure in opening, querying or reading is logged with the full
                    // exception. It is then rethrown as a CPOSException carrying only the message,
                    // so the original type and stack trace reach only the log.
                    throw new CPOSException(e.Message);
                }
                finally
                {
                    if (pConn != null && pConn.State == System.Data.ConnectionState.Open)
                    {
                        pConn.Close();
                    }
                }
            }
        }
        /// <summary>
        /// The caller must pass an open connection and its transaction, and must commit or roll
        /// back afterwards; this method neither opens nor closes anything. Errors from the
        /// procedure propagate unchanged, so a true result only means that ExecuteNonQuery
        /// returned.
        /// </summary>
        public bool Save(SqlConnection conn, SqlTransaction tran)
        {
            using (var cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                cmd.Transaction = tran;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "[spCreateEFTPOSTransactionDet]";
                cmd.Parameters.Add("@EFTPOSTransactionID", System.Data.SqlDbType.Int).Value = EFTPOSTransactionID;
                cmd.Parameters.Add("@AccountID", System.Data.SqlDbType.Int).Value = AccountID;
                cmd.Parameters.Add("@StudentID", System.Data.SqlDbType.Int).Value = StudentID;
                cmd.Parameters.Add("@OrderID", System.Data.SqlDbType.Int).Value = OrderID;
                cmd.Parameters.Add("@OrderDetID", System.Data.SqlDbType.Int).Value = OrderDetID;
                cmd.Parameters.Add("@ItemID", System.Data.SqlDbType.Int).Value = ItemID;
                cmd.Parameters.Add("@Qty", System.Data.SqlDbType.Int).Value = Qty;
                // The amounts go out as SQL money, which keeps four decimal places.
                cmd.Parameters.Add("@ItemAmt", System.Data.SqlDbType.Money).Value = ItemAmt;
                cmd.Parameters.Add("@ACFeeAmt", System.Data.SqlDbType.Money).Value = ACFeeAmt;
                cmd.Parameters.Add("@ItemCost", System.Data.SqlDbType.Money).Value = ItemCost;
                // The school comes from the running configuration, not from the SchoolID property.
                cmd.Parameters.Add("@SchoolID", System.Data.SqlDbType.Int).Value = CPOSConfig.School.SchoolId;
                cmd.Parameters.Add("@IsPartOfMeal", System.Data.SqlDbType.Bit).Value = IsPartOfMeal;
                // The operator name is CPOSConfig.CurrentUser's name, sent as VarChar(50).
                cmd.Parameters.Add("@OperatorName", System.Data.SqlDbType.VarChar, 50).Value = CPOSConfig.CurrentUser.UserName;
                cmd.Parameters.Add("@RefTransactionDetID", System.Data.SqlDbType.Int).Value = RefTransactionDetID;
                cmd.Parameters.Add("@QtyReversed", System.Data.SqlDbType.Int).Value = QtyReversed;

                cmd.ExecuteNonQuery();

                return true;
            }
        }
    }
}
