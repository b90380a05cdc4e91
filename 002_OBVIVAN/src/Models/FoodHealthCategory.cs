/*
 * Names one health category for food and lists the MenuItem rows assigned to it, along with the
 * DLU and ULU fields.
 */
using System;
using System.Collections.Generic;

namespace OBVIVAN.Models
{
    public class FoodHealthCategory
    {
        public FoodHealthCategory()
        {
            this.MenuItems = new List<MenuItem>();
        }

        public int FoodHealthCategoryID { get; set; }
        public string FoodHealthCategoryName { get; set; }
        public System.DateTime DLU { get; set; }
        public string ULU { get; set; }

        public virtual ICollection<MenuItem> MenuItems { get; set; }
    }
}
