/*
 * Labels one menu tab for a shop and holds a ShowPrice flag.
 */
namespace OBVIVAN.Models
{
    public class MenuTab
    {
        public int MenuTabID { get; set; }
        public int ShopID { get; set; }
        public string MenuTabLabel { get; set; }
        public bool ShowPrice { get; set; }
    }
}
