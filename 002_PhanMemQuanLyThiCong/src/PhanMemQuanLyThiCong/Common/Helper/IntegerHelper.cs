/*
 * Converts greedily: for each value from largest to smallest, it appends the numeral while the
 * number is at least that value, subtracting each time. For example, 1994 gives M, CM, XC, IV,
 * which is MCMXCIV.
 */
namespace PhanMemQuanLyThiCong.Common.Helper
{
    public static class IntegerHelper
    {
        private static readonly int[] Values = { 1000, 900, 500, 400, 100, 90, 50, 40, 10, 9, 5, 4, 1 };
        private static readonly string[] Numerals = { "M", "CM", "D", "CD", "C", "XC", "L", "XL", "X", "IX", "V", "IV", "I" };

        /// <summary>
        /// The number in Roman numerals (4 → IV); "" for 0 or less.
        /// </summary>
        public static string ToRoman(int number)
        {
            var sb = new System.Text.StringBuilder();
            for (int i = 0; i < Values.Length; i++)
            {
                for (; number >= Values[i]; number -= Values[i]) sb.Append(Numerals[i]);
            }
            return sb.ToString();
        }
    }
}
