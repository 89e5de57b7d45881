using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraEditors.DXErrorProvider;

namespace PM360.Common.Validate
{
    /// <summary>
    /// Valid only when the editor holds an Excel column heading, A to XFD (case ignored). An empty
    /// box is invalid, so callers can use the rule to tell which columns are mapped.
    /// </summary>
    public class CustomValidationTextEditColumnNameExcelRule : ValidationRule
    {
        public override bool Validate(Control control, object value)
        {
            string text = value?.ToString().Trim().ToUpperInvariant() ?? "";
            if (!Regex.IsMatch(text, "^[A-Z]{1,3}$"))
                return false;
            // XFD is the last column (16384).
            return text.Length < 3 || string.CompareOrdinal(text, "XFD") <= 0;
        }
    }
}
