// Stand-in for DevExpress.Spreadsheet.CellValue (a cell's value, read from ClosedXML).
using System;
using System.Globalization;
using ClosedXML.Excel;

namespace DevExpress.Spreadsheet
{
    public class CellValue
    {
        private readonly XLCellValue _v;

        internal CellValue(XLCellValue v) { _v = v; }

        public static readonly CellValue Empty = new CellValue(Blank.Value);

        public bool IsEmpty => _v.IsBlank;
        public bool IsNumeric => _v.IsNumber;
        public bool IsText => _v.IsText;
        public bool IsBoolean => _v.IsBoolean;
        public bool IsDateTime => _v.IsDateTime;
        public bool IsError => _v.IsError;
        public double NumericValue => _v.IsNumber ? _v.GetNumber() : _v.IsDateTime ? _v.GetDateTime().ToOADate() : 0;
        public string TextValue => _v.IsText ? _v.GetText() : null;
        public bool BooleanValue => _v.IsBoolean && _v.GetBoolean();
        public DateTime DateTimeValue => _v.IsDateTime ? _v.GetDateTime() : _v.IsNumber ? DateTime.FromOADate(_v.GetNumber()) : DateTime.MinValue;

        internal XLCellValue Inner => _v;

        public static CellValue FromObject(object value) => new CellValue(ToXL(value));

        internal static XLCellValue ToXL(object value)
        {
            switch (value)
            {
                case null: return Blank.Value;
                case DBNull _: return Blank.Value;
                case CellValue c: return c._v;
                case string s: return s;
                case bool b: return b;
                case DateTime d: return d;
                case TimeSpan t: return t;
                case IConvertible n when IsNumber(n): return Convert.ToDouble(n, CultureInfo.InvariantCulture);
                default: return value.ToString();
            }
        }

        private static bool IsNumber(IConvertible n)
        {
            var t = n.GetTypeCode();
            return t >= TypeCode.SByte && t <= TypeCode.Decimal;
        }

        public override string ToString()
        {
            if (_v.IsBlank) return string.Empty;
            if (_v.IsNumber) return _v.GetNumber().ToString(CultureInfo.InvariantCulture);
            if (_v.IsText) return _v.GetText();
            if (_v.IsBoolean) return _v.GetBoolean() ? "TRUE" : "FALSE";
            if (_v.IsDateTime) return _v.GetDateTime().ToString(CultureInfo.InvariantCulture);
            if (_v.IsTimeSpan) return _v.GetTimeSpan().ToString();
            return _v.ToString();
        }
    }
}
