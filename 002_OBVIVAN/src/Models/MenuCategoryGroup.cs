/*
 * Names one menu category group with a deleted flag and the DLU and ULU fields.
 */
using System;

namespace OBVIVAN.Models
{
    public class MenuCategoryGroup
    {
        public int MenuCategoryGroupID { get; set; }
        public string MenuCategoryGroupName { get; set; }
        public bool IsDeleted { get; set; }
        public System.DateTime DLU { get; set; }
        public string ULU { get; set; }
    }
}
