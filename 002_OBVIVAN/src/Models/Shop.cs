/*
 * A shop record that pairs an int ShopID with a description.
 */
namespace OBVIVAN.Models
{
    public class Shop
    {
        public int ShopID { get; set; }
        public string ShopDesc { get; set; }
    }
}
