/*
 * Defines one history type keyed by a string code with a description, and lists the
 * InventoryItemHistory entries of that type.
 */
using System;
using System.Collections.Generic;

namespace OBVIVAN.Models
{
    public class InventoryItemHistoryType
    {
        public InventoryItemHistoryType()
        {
            // The list starts empty, so entries can be added without a null check.
            this.InventoryItemHistories = new List<InventoryItemHistory>();
        }

        public string InventoryItemHistoryTypeCode { get; set; }
        public string InventoryItemHistoryTypeDesc { get; set; }
        public System.DateTime DLU { get; set; }
        public string ULU { get; set; }

        public virtual ICollection<InventoryItemHistory> InventoryItemHistories { get; set; }
    }
}
