using System.Collections.Generic;
using System.Linq;

namespace PhanMemQuanLyThiCong
{
    public static class MyFunction
    {
        /// <summary>
        /// 'a','b',… for use inside IN (…); single quotes are doubled.
        /// </summary>
        public static string fcn_Array2listQueryCondition<T>(this IEnumerable<T> items)
        {
            return string.Join(",", items.Select(x => $"'{x?.ToString().Replace("'", "''")}'"));
        }
    }
}
