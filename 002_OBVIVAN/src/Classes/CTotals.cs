/*
 * Holds one labelled decimal amount; the constructor sets both values.
 */
namespace OBVIVAN.Classes
{
    public class CTotals
    {
        public string Title { get; set; }
        public decimal Amount { get; set; }

        public CTotals(string title, decimal amount)
        {
            Title = title;
            Amount = amount;
        }
    }
}
