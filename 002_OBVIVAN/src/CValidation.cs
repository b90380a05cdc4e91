/*
 * Static check that every character of a string is a digit.
 */
using System.Data.SqlClient;

namespace OBVIVAN
{
    internal class CValidation
    {
        /// <summary>
        /// An empty string returns true because the loop never runs. Signs and spaces fail,
        /// char.IsDigit also accepts non-ASCII decimal digits, and null throws at inStr.Length.
        /// </summary>
        public static bool IsInteger(string inStr)
        {
            bool flag = true;
            int length = inStr.Length;
            int num = 0;
            while (num < length)
            {
                char chr = inStr[num];
                flag = flag & char.IsDigit(chr);
                num++;
            }
            return flag;
        }

        public CValidation()
        {
        }
    }
}
