/*
 * A group of stock items for a school, with an IsDeleted flag and the StockItems in it; the
 * constructor starts that collection as an empty list.
 */
using System;
using System.Collections.Generic;

namespace OBVIVAN.Models
{
    public class StockItemGroup
    {
        public StockItemGroup()
        {
            this.StockItems = new List<StockItem>();
        }

        public int ItemGroupID { get; set; }
        public string ItemGroupName { get; set; }
        public int SchoolID { get; set; }
        public bool IsDeleted { get; set; }
        public DateTime DLU { get; set; }
        public string ULU { get; set; }

        public virtual ICollection<StockItem> StockItems { get; set; }
    }
}
