/*
 * Holds a tab's ID, label and price-display flag, with change tracking that applies only while
 * Editing is true. Setting TabID or TabLabel in editing mode marks the tab dirty. Changing
 * ShowPrice never does, and nothing here clears IsDirty.
 */
using System;

namespace OBVIVAN
{
    class CTab
    {
        private int tabID;
        private string tabLabel;
        private Boolean showPrice;

        private bool isDirty;
        private bool editing;

        public int TabID
        {
            get { return tabID; }
            set 
            { 
                tabID = value;
                if (editing)
                {
                    isDirty = true;
                }
            }
        }

        public string TabLabel
        {
            get { return tabLabel; }
            set 
            { 
                tabLabel = value;
                if (editing)
                {
                    isDirty = true;
                }
            }
        }

        public Boolean ShowPrice
        {
            get { return showPrice; }
            set { showPrice = value; }
        }

        /// <summary>
        /// Read-only. Once it becomes true, it stays true for the life of the object.
        /// </summary>
        public bool IsDirty
        {
            get { return isDirty; }
        }

        public bool Editing
        {
            get { return editing; }
            set { editing = value; }
        }

        public override string ToString()
        {
            return tabLabel;
        }
    }
}
