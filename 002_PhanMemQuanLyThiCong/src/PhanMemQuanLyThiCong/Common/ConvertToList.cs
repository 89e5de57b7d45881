/*
 * Turns a comma-separated string into a list of strings and turns a list back into a string.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace PhanMemQuanLyThiCong.Common
{
    public class ConvertToList
    {
        public static List<string> ConvertList(string convert)
        {
            // The pieces are not trimmed, so "a, b" gives "a" and " b".
            return convert.Split(',').Select(h => h).ToList();
        }

        public static string ConvertString<T>(List<string> list)
        {
            return string.Join(", ", list);
        }
    }
}
