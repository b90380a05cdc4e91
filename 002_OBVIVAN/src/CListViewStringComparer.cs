/*
 * Sorts ListView rows by the text of one subitem column using String.Compare, negating the result
 * for descending order. The direction is a static field, so constructing any comparer changes it
 * for every existing instance, and SortOrder.None keeps whichever direction was set last.
 */
#define Debug
#define Trace

using System;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Diagnostics;
using System.IO.Ports;
using System.Net.Http;
using System.Net.Http.Headers;

namespace OBVIVAN
{
    public class CListViewStringComparer : IComparer
    {
        private static int sortOrderModifier = 1;
        private int column;

        public CListViewStringComparer(System.Windows.Forms.SortOrder sortOrder, int col)
        {
            column = col;
            if (sortOrder == System.Windows.Forms.SortOrder.Descending)
            {
                sortOrderModifier = -1;
            }
            else if (sortOrder == System.Windows.Forms.SortOrder.Ascending)
            {
                sortOrderModifier = 1;
            }
        }

        public int Compare(object x, object y)
        {
            ListViewItem lviX = (ListViewItem)x;
            ListViewItem lviY = (ListViewItem)y;
            // An item with no subitem at that column index makes the indexer throw.
            return String.Compare(lviX.SubItems[column].Text, lviY.SubItems[column].Text) * sortOrderModifier;
        }
    }

}
