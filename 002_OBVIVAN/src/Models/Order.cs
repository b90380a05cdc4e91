/*
 * Entity class for one order. It records the order's student, school, shop and meal period, its
 * placed, serve and received times, its status and its account balance, and it holds the order's
 * line items in the OrderDets collection.
 */
using System;
using System.Collections.Generic;

namespace OBVIVAN.Models
{
    public class Order
    {
        /// <summary>
        /// Starts OrderDets as an empty list so a new order can take lines through Add without a
        /// null check. EF adds loaded lines to this collection.
        /// </summary>
        public Order()
        {
            this.OrderDets = new List<OrderDet>();
        }

        public int OrderID { get; set; }
        public string OrderCode { get; set; }
        /// <summary>
        /// StudentID is nullable, so an order can exist with no student, and then Student is null.
        /// </summary>
        public Nullable<int> StudentID { get; set; }
        public int SchoolID { get; set; }
        public int MealPeriodID { get; set; }
        public System.DateTime PlacedDT { get; set; }
        public System.DateTime ServeDT { get; set; }
        public Nullable<System.DateTime> ReceivedDT { get; set; }
        public Nullable<System.DateTime> ActualServedDT { get; set; }
        public string OperatorName { get; set; }
        public string Status { get; set; }
        public Nullable<decimal> AccountBalance { get; set; }
        public Nullable<System.DateTime> TransferDT { get; set; }
        public Nullable<int> RefTransactionID { get; set; }
        public Nullable<bool> Printed { get; set; }
        public Nullable<int> WebOrderID { get; set; }
        public System.DateTime DLU { get; set; }
        public string ULU { get; set; }
        public int ShopID { get; set; }
        public virtual Student Student { get; set; }
        public virtual ICollection<OrderDet> OrderDets { get; set; }
    }
}
