/*
 * Loads the rows of the menu nutritional report from the stored procedure
 * spRptGetMenuNutritionalInfo_1 into a list of plain objects, one object per result row. The
 * static loader runs the procedure on the shared connection and looks up each column's ordinal
 * once. It then copies every row into a new instance, turning database nulls into zero or an empty
 * string. The properties are simple get/set wrappers over the fields.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace OBVIVAN
{
    public class CRptMenuNutritionalInfo_1
    {
        String menuCategoryDesc;
        String itemDescription;
        /// <summary>
        /// Amount1 to Amount4 hold the result columns named "1" to "4"; a null in any of them is
        /// stored as 0.
        /// </summary>
        Decimal amount1;
        Decimal amount2;
        Decimal amount3;
        Decimal amount4;
        Decimal weight;
        string foodHealthCategoryName;
        public string FoodHealthCategoryName
        {
            get { return foodHealthCategoryName; }
            set { foodHealthCategoryName = value; }
        }

        public decimal Weight
        {
            get { return weight; }
            set { weight = value; }
        }

        public string MenuCategoryDesc
        {
            get { return menuCategoryDesc; }
            set { menuCategoryDesc = value; }
        }

        public string ItemDescription
        {
            get { return itemDescription; }
            set { itemDescription = value; }
        }

        public Decimal Amount1
        {
            get { return amount1; }
            set { amount1 = value; }
        }

        public Decimal Amount2
        {
            get { return amount2; }
            set { amount2 = value; }
        }

        public Decimal Amount3
        {
            get { return amount3; }
            set { amount3 = value; }
        }

        public Decimal Amount4
        {
            get { return amount4; }
            set { amount4 = value; }
        }

        /// <summary>
        /// Returns an empty list when the procedure yields no rows. If a SqlException is raised
        /// while rows are being read, the error is shown and logged, and the rows read up to that
        /// point are still returned.
        /// </summary>
        public static List<CRptMenuNutritionalInfo_1> GetRptMenuNutritionalInfo_1()
        {
            var rptMenuNutritionalInfo = new List<CRptMenuNutritionalInfo_1>();

            using (var com = new SqlCommand())
            {
                com.Connection = CPOSConnection.DBConnection;
                com.CommandType = CommandType.StoredProcedure;
                com.CommandText = "spRptGetMenuNutritionalInfo_1";

                // CloseConnection ties the connection to the reader, so the Close in the finally
                // block also closes the shared connection.
                var dr = com.ExecuteReader(CommandBehavior.CloseConnection);

                try
                {
                    // Ordinals are resolved once before the loop so each row is read by index;
                    // every named column must be present in the result.
                    var iMenuCategoryDesc = dr.GetOrdinal("MenuCategoryDesc");
                    var iItemDescription = dr.GetOrdinal("ItemDescription");
                    var iAmount1 = dr.GetOrdinal("1");
                    var iAmount2 = dr.GetOrdinal("2");
                    var iAmount3 = dr.GetOrdinal("3");
                    var iAmount4 = dr.GetOrdinal("4");
                    var iWeight = dr.GetOrdinal("Weight");
                    var iFoodHealthCategoryName = dr.GetOrdinal("FoodHealthCategoryName");
                    while (dr.Read())
                    {
                        // ToString on a DBNull value yields an empty string, so both description
                        // fields become "" for nulls. The decimal casts are unboxing casts, so
                        // those columns must arrive as SQL decimal or money; any other numeric
                        // type throws InvalidCastException, which the SqlException handler does
                        // not catch.
                        var nMenuNutritionalInfo = new CRptMenuNutritionalInfo_1
                        {
                            MenuCategoryDesc = dr[iMenuCategoryDesc].ToString() ?? "",
                            ItemDescription = dr[iItemDescription].ToString() ?? "",
                            Amount1 = dr[iAmount1] == DBNull.Value ? 0 : (decimal)dr[iAmount1],
                            Amount2 = dr[iAmount2] == DBNull.Value ? 0 : (decimal)dr[iAmount2],
                            Amount3 = dr[iAmount3] == DBNull.Value ? 0 : (decimal)dr[iAmount3],
                            Amount4 = dr[iAmount4] == DBNull.Value ? 0 : (decimal)dr[iAmount4],
                            Weight = dr[iWeight] == DBNull.Value ? 0 : (decimal)dr[iWeight],
                            FoodHealthCategoryName = dr[iFoodHealthCategoryName] == DBNull.Value ? "" : dr[iFoodHealthCategoryName].ToString()
                        };
                        rptMenuNutritionalInfo.Add(nMenuNutritionalInfo);
                    }
                }
                catch (SqlException exc)
                {
                    CPOSConfig.MessageBox(exc.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error);
                    CLogger.AddErrorLog(exc);
                }
                finally
                {
                    dr.Close();
                }
            }

            return rptMenuNutritionalInfo;
        }
    }
 }
