/*
 * A status lookup for purchase orders, keyed by a string StatusCode, with flags for allowed
 * actions on an order and its list items, plus the orders in that status.
 */
using System;
using System.Collections.Generic;

namespace OBVIVAN.Models
{
    public class PurchaseOrderStatu
    {
        public PurchaseOrderStatu()
        {
            this.PurchaseOrders = new List<PurchaseOrder>();
        }

        public string StatusCode { get; set; }
        public string StatusDesc { get; set; }
        /// <summary>
        /// Each flag is a nullable bool, so readers must handle null as well as true and false.
        /// </summary>
        public Nullable<bool> CanCreateRevision { get; set; }
        public Nullable<bool> CanEdit { get; set; }
        public Nullable<bool> CanDelete { get; set; }
        public Nullable<bool> CanAddListItem { get; set; }
        public Nullable<bool> CanDeleteListItem { get; set; }
        public Nullable<bool> CanEditListItem { get; set; }

        public virtual ICollection<PurchaseOrder> PurchaseOrders { get; set; }
    }
}
