/*
 * One counted line of a stock take, holding a cost and a decimal quantity on hand; StockValue may
 * be null.
 */
namespace OBVIVAN.Models
{
    public class StockTakeDet
    {
        public int StockTakeDetID { get; set; }
        public int StockTakeID { get; set; }
        public int MenuItemID { get; set; }
        public decimal ItemCost { get; set; }
        public decimal QtyOnHand { get; set; }
        public decimal? StockValue { get; set; }
    }
}
