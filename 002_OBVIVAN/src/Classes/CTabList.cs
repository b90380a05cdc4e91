/*
 * Loads a shop's menu tabs into a list when constructed and on each LoadTabs call, replacing
 * whatever was there before. NULL labels become empty strings and NULL ShowPrice becomes false.
 * Dispose clears and drops the list, after which colTabs returns null.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace OBVIVAN.Classes
{
  internal class CTabList : IDisposable
  {
    private List<CTab> m_colTabs = new List<CTab>();

    internal CTabList(CShop.enShops shopID)
    {
      LoadTabs(shopID);
    }

    public List<CTab> colTabs => m_colTabs;

    public void LoadTabs(CShop.enShops shopID)
    {
      m_colTabs.Clear();

      using (SqlCommand cmd = new SqlCommand())
      {
        cmd.Connection = CPOSConnection.DBConnection;
        cmd.CommandType = System.Data.CommandType.StoredProcedure;
        cmd.CommandText = "spGetMenuTabsByShopID";
        cmd.Parameters.Add("@ShopID", System.Data.SqlDbType.Int).Value = (int)shopID;

        using (SqlDataReader reader = cmd.ExecuteReader(System.Data.CommandBehavior.CloseConnection))
        {
          if (reader.HasRows)
          {
            // Ordinals are looked up once and only when rows exist; a missing column throws
            // IndexOutOfRangeException before any row is read.
            var idxId = reader.GetOrdinal("MenuTabID");
            var idxLabel = reader.GetOrdinal("MenuTabLabel");
            var idxShow = reader.GetOrdinal("ShowPrice");

            while (reader.Read())
            {
              var tab = new CTab();
              tab.TabID = (int)reader[idxId];
              tab.TabLabel = reader[idxLabel] == DBNull.Value ? "" : reader[idxLabel].ToString();
              tab.ShowPrice = reader[idxShow] != DBNull.Value && (bool)reader[idxShow];
              m_colTabs.Add(tab);
            }
          }
        }
      }
    }

    /// <summary>
    /// After this, colTabs is null and LoadTabs would throw on Clear, so the instance cannot be
    /// reused.
    /// </summary>
    public void Dispose()
    {
      m_colTabs.Clear();
      m_colTabs = null;
    }
  }
}
