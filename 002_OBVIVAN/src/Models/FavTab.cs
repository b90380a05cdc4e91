/*
 * Names one favourites tab and ties it to a shop.
 */
namespace OBVIVAN.Models
{
    public class FavTab
    {
        public int FavTabID { get; set; }
        public int ShopID { get; set; }
        public string FavTabName { get; set; }
    }
}
