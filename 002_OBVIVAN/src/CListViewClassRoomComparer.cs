using System;
using System.Collections;
using System.Windows.Forms;

namespace OBVIVAN
{
    /// <summary>
    /// Compares ListView rows by a class-room code such as "3A", "10B" or "K1", with the result
    /// reversed for descending order. A code is its year level (leading digits) and the rest:
    /// codes without a year level (e.g. "K", "Prep") come first, then year levels in numeric
    /// order, so "2A" sorts before "10A"; within a level the rest is compared as text.
    /// </summary>
    public class CListViewClassRoomComparer : IComparer
    {
        /// <summary>
        /// Static, as in CListViewStringComparer: the last comparer constructed decides the
        /// direction for all of them, and SortOrder.None keeps the previous value.
        /// </summary>
        private static int sortOrderModifier = 1;
        private int column;

        public CListViewClassRoomComparer(System.Windows.Forms.SortOrder sortOrder, int col)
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

            return CompareClassCodes(lviX.SubItems[column].Text, lviY.SubItems[column].Text) * sortOrderModifier;
        }

        private static int CompareClassCodes(string code1, string code2)
        {
            string c1 = (code1 ?? string.Empty).Trim();
            string c2 = (code2 ?? string.Empty).Trim();

            int year1 = YearLevel(c1, out string rest1);
            int year2 = YearLevel(c2, out string rest2);

            int result = year1.CompareTo(year2);
            if (result == 0)
            {
                result = String.Compare(rest1, rest2, StringComparison.OrdinalIgnoreCase);
            }
            if (result == 0)
            {
                result = String.Compare(c1, c2, StringComparison.Ordinal);
            }
            return result;
        }

        /// <summary>
        /// The number the code starts with, or -1 when it starts with no digit.
        /// </summary>
        private static int YearLevel(string code, out string rest)
        {
            int i = 0;
            while (i < code.Length && char.IsDigit(code[i]))
            {
                i++;
            }

            rest = code.Substring(i).Trim();
            int year;
            if (i == 0 || !int.TryParse(code.Substring(0, i), out year))
            {
                return -1;
            }
            return year;
        }
    }
}
