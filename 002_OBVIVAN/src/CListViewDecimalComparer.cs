using System;
using System.Collections;
using System.Globalization;
using System.Windows.Forms;

namespace OBVIVAN
{
    /// <summary>
    /// Compares ListView rows by an amount column ("C"-formatted money or plain numbers) by value,
    /// with the result reversed for descending order. A currency symbol, thousands separators and
    /// a sign or brackets for negatives are accepted; text that is no number counts as 0.
    /// </summary>
    public class CListViewDecimalComparer : IComparer
    {
        /// <summary>
        /// Static, as in CListViewStringComparer: the last comparer constructed decides the
        /// direction for all of them, and SortOrder.None keeps the previous value.
        /// </summary>
        private static int sortOrderModifier = 1;
        private int column;

        public CListViewDecimalComparer(System.Windows.Forms.SortOrder sortOrder, int col)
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

            decimal d1 = ParseAmount(lviX.SubItems[column].Text);
            decimal d2 = ParseAmount(lviY.SubItems[column].Text);

            return Decimal.Compare(d1, d2) * sortOrderModifier;
        }

        private static decimal ParseAmount(string text)
        {
            decimal result;
            string s = (text ?? string.Empty).Trim();
            if (decimal.TryParse(s, NumberStyles.Currency, CultureInfo.CurrentCulture, out result))
            {
                return result;
            }
            if (decimal.TryParse(s, NumberStyles.Currency, CultureInfo.InvariantCulture, out result))
            {
                return result;
            }

            // A currency symbol of another culture (e.g. "$" under the invariant culture's "¤"):
            // keep the digits, the separators and the sign only.
            bool negative = s.StartsWith("-") || s.StartsWith("(") || s.EndsWith(")") || s.EndsWith("-");
            var digits = new System.Text.StringBuilder();
            foreach (char c in s)
            {
                if (char.IsDigit(c) || c == '.')
                {
                    digits.Append(c);
                }
            }
            if (decimal.TryParse(digits.ToString(), NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out result))
            {
                return negative ? -result : result;
            }
            return 0m;
        }
    }
}
