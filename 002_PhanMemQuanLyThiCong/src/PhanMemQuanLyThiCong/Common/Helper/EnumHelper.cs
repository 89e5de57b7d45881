using System;
using System.ComponentModel.DataAnnotations;
using System.Reflection;

namespace PhanMemQuanLyThiCong.Common.Helper
{
    public static class EnumHelper
    {
        /// <summary>
        /// The Display(Name) text of an enum value, or its name when it has none.
        /// </summary>
        public static string GetEnumDisplayName(Enum value)
        {
            var field = value.GetType().GetField(value.ToString());
            return field?.GetCustomAttribute<DisplayAttribute>()?.GetName() ?? value.ToString();
        }
    }
}
