/*
 * Entity class for one line of an order. It holds the menu item, quantity, price, fee, cost and
 * subtotal amounts, the time the line was served, its status, the quantity reversed and optional
 * references to another order line.
 */
using System;

namespace OBVIVAN.Models
{
    public class OrderDet
    {
        public int OrderDetID { get; set; }
        public Nullable<int> WebOrderDetID { get; set; }
        public string OrderDetCode { get; set; }
        /// <summary>
        /// OrderID holds the key value behind the Order navigation below, and both point the line
        /// at the same parent order.
        /// </summary>
        public int OrderID { get; set; }
        public int MenuItemID { get; set; }
        public int MenuItemQty { get; set; }
        /// <summary>
        /// The amounts are decimal, so sums of money stay exact. This class stores them as given
        /// and computes none of them.
        /// </summary>
        public decimal MenuItemAmt { get; set; }
        public decimal ACFeeAmt { get; set; }
        public decimal MenuItemCost { get; set; }
        public decimal SubTotalAmt { get; set; }
        public Nullable<System.DateTime> ServedDT { get; set; }
        public string Status { get; set; }
        public Nullable<int> RefTransactionDetID { get; set; }
        public int QtyReversed { get; set; }
        public int SchoolID { get; set; }
        public Nullable<int> RefOrderDetID { get; set; }
        public string RefOrderDetCode { get; set; }
        public Nullable<System.DateTime> TransferDT { get; set; }
        public System.DateTime DLU { get; set; }
        public string ULU { get; set; }
        public virtual MenuItem MenuItem { get; set; }
        public virtual Order Order { get; set; }
    }
}
