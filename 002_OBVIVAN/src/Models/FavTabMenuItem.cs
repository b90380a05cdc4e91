/*
 * Places one menu item on a favourites tab at a row and column position.
 */
namespace OBVIVAN.Models
{
    public class FavTabMenuItem
    {
        public int FavTabMenuItemID { get; set; }
        public int FavTabID { get; set; }
        public int MenuItemID { get; set; }
        public int Row { get; set; }
        public int Col { get; set; }

        public virtual MenuItem MenuItem { get; set; }
    }
}
