using System;
using System.Collections;
using System.Globalization;
using System.Windows.Forms;

namespace OBVIVAN
{
    /// <summary>
    /// Compares ListView rows by a date column, with the result reversed for descending order.
    /// The lists write their dates as "dd/MM/yy HH:mm" or "dd-MMM-yyyy", so those day-first forms
    /// are read first whatever the culture; other text is parsed with the current culture. Text
    /// that is no date sorts before every date.
    /// </summary>
    public class CListViewDateComparer : IComparer
    {
        /// <summary>
        /// Static, as in CListViewStringComparer: the last comparer constructed decides the
        /// direction for all of them, and SortOrder.None keeps the previous value.
        /// </summary>
        private static int sortOrderModifier = 1;
        private int column;

        private static readonly string[] ListDateFormats =
        {
            "dd/MM/yy HH:mm", "dd/MM/yyyy HH:mm", "dd/MM/yyyy HH:mm:ss", "dd/MM/yy", "dd/MM/yyyy",
            "dd-MMM-yyyy", "dd-MMM-yyyy HH:mm", "dd-MMM-yy", "d/MM/yyyy", "d/M/yyyy"
        };

        public CListViewDateComparer(System.Windows.Forms.SortOrder sortOrder, int col)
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

            DateTime d1 = ParseListDate(lviX.SubItems[column].Text);
            DateTime d2 = ParseListDate(lviY.SubItems[column].Text);

            return DateTime.Compare(d1, d2) * sortOrderModifier;
        }

        private static DateTime ParseListDate(string text)
        {
            DateTime result;
            string s = (text ?? string.Empty).Trim();
            if (DateTime.TryParseExact(s, ListDateFormats, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out result))
            {
                return result;
            }
            if (DateTime.TryParse(s, CultureInfo.CurrentCulture, DateTimeStyles.AllowWhiteSpaces, out result))
            {
                return result;
            }
            return DateTime.MinValue;
        }
    }
}
