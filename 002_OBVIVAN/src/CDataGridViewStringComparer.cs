/*
 * Provides three row comparers for sorting a DataGridView by one column through
 * DataGridView.Sort(IComparer). One compares the cell text, one parses the text as a date, and one
 * converts it with CPOSUtils.GetDecimalFromString. Each multiplies the raw comparison by a
 * modifier that is 1 for ascending and -1 for descending.
 */
using System;
using System.Windows.Forms;
using System.Collections;

namespace OBVIVAN
{
    public class CDataGridViewStringComparer : IComparer
    {
        private static int sortOrderModifier = 1;
        private int column;

        public CDataGridViewStringComparer(SortOrder sortOrder, int col)
        {
            this.column = col;

            if (sortOrder == SortOrder.Descending)
                sortOrderModifier = -1;
            else if (sortOrder == SortOrder.Ascending)
                sortOrderModifier = 1;
        }

        /// <summary>
        /// For example, "Apple" against "Banana" gives a negative result; with Descending the
        /// modifier makes it positive, so "Banana" sorts first. String.Compare uses the current
        /// culture's rules.
        /// </summary>
        public int Compare(object x, object y)
        {
            DataGridViewRow dt1 = (DataGridViewRow)x;
            DataGridViewRow dt2 = (DataGridViewRow)y;

            return checked(String.Compare(dt1.Cells[column].Value.ToString(), dt2.Cells[column].Value.ToString()) * sortOrderModifier);

        }
    }

    public class CDataGridViewDateComparer : IComparer
    {
        private static int sortOrderModifier = 1;
        private int column;
        public CDataGridViewDateComparer(SortOrder sortOrder, int col)
        {
            this.column = col;

            if (sortOrder == SortOrder.Descending)
                sortOrderModifier = -1;
            else if (sortOrder == SortOrder.Ascending)
                sortOrderModifier = 1;
        }

        public int Compare(object x, object y)
        {
            DataGridViewRow dt1 = (DataGridViewRow)x;
            DataGridViewRow dt2 = (DataGridViewRow)y;

            // DateTime.Parse reads the cell text with the current culture and throws
            // FormatException for text it cannot parse, which stops the sort.
            DateTime d1 = DateTime.Parse(dt1.Cells[column].Value.ToString());
            DateTime d2 = DateTime.Parse(dt2.Cells[column].Value.ToString());

            return checked(DateTime.Compare(d1, d2) * sortOrderModifier);

        }
    }

    public class CDataGridViewDecimalComparer : IComparer
    {
        private static int sortOrderModifier = 1;
        private int column;
        public CDataGridViewDecimalComparer(SortOrder sortOrder, int col)
        {
            this.column = col;

            if (sortOrder == SortOrder.Descending)
                sortOrderModifier = -1;
            else if (sortOrder == SortOrder.Ascending)
                sortOrderModifier = 1;
        }

        public int Compare(object x, object y)
        {
            DataGridViewRow dt1 = (DataGridViewRow)x;
            DataGridViewRow dt2 = (DataGridViewRow)y;

            // Compares the decimals returned for each cell's text, so the order is numeric rather
            // than by characters.
            decimal d1 = CPOSUtils.GetDecimalFromString(dt1.Cells[column].Value.ToString());
            decimal d2 = CPOSUtils.GetDecimalFromString(dt2.Cells[column].Value.ToString());

            return checked(Decimal.Compare(d1, d2) * sortOrderModifier);

        }
    }
}
