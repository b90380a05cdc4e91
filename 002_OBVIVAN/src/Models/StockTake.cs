/*
 * The header of a stock take at one shop on StockTakeDT, with free-text notes.
 */
using System;

namespace OBVIVAN.Models
{
    public class StockTake
    {
        public int StockTakeID { get; set; }
        public DateTime StockTakeDT { get; set; }
        public string Notes { get; set; }
        public int ShopID { get; set; }
    }
}
