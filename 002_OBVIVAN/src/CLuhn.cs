/*
 * Computes and checks Luhn mod-10 check digits, doubling every second digit counted from the
 * right.
 */
using System.Text;

namespace OBVIVAN
{
  /// <summary>
  /// Luhn algorithm implementation for .NET
  /// </summary>
  internal class CLuhn
  {
    /// <summary>
    /// Takes the payload without its check digit and doubles from the rightmost character; e.g.
    /// "7992739871" sums to 67, giving (10 - 7) % 10 = 3. A non-digit makes Convert.ToInt32 throw.
    /// </summary>
    public static int GetLuhnAlgorithmNumber(string data)
    {
      int sum = 0;

      bool alternate = true;

      for (int i = data.Length - 1; i >= 0; i--)
      {
        if (alternate)
        {
          int val = System.Convert.ToInt32(data[i].ToString())*2;

          if (val >= 10)
          {
            string tmpVal = val.ToString();
            // Adds the two digits of a doubled value, e.g. 8 * 2 = 16 becomes 1 + 6 = 7.
            val = System.Convert.ToInt32(tmpVal[0].ToString()) + System.Convert.ToInt32(tmpVal[1].ToString());
          }
          sum += val;
        }
        else
        {
          sum += System.Convert.ToInt32(data[i].ToString());
        }
        alternate = !alternate;
      }

      int calcVal = (10 - sum%10)%10;

      // return final
      return calcVal;
    }

    /// <summary>
    /// Matches GetLuhnAlgorithmNumber on all-digit input, but skips non-digits without flipping the
    /// index; row 1 holds each doubled digit's digit sum, and the flip happens before the lookup so
    /// the rightmost digit is doubled.
    /// </summary>
    public static int LuhnMod10(string targetStr)
    {
      int[,] double2Array = new int[,] {{0, 1, 2, 3, 4, 5, 6, 7, 8, 9}, {0, 2, 4, 6, 8, 1, 3, 5, 7, 9}};
      int sourceLen = targetStr.Length;
      int total = 0, double2Index = 0;
      for (int index = sourceLen - 1; index >= 0; index--)
      {
        if (char.IsDigit(targetStr[index]))
          total += double2Array[double2Index = 1 - double2Index, targetStr[index] - '0'];
      }
      total %= 10;
      return total != 0 ? 10 - total : 0;
    }

    public static bool CheckLuhnAlgorithmNumber(string data)
    {
      // An empty string makes the index -1 and throws.
      int checkDigit = int.Parse(data[data.Length - 1].ToString());
      StringBuilder sb = new StringBuilder();

      return GetLuhnAlgorithmNumber(sb.Append(data, 0, data.Length - 1).ToString()) == checkDigit;
    }
  }
}
