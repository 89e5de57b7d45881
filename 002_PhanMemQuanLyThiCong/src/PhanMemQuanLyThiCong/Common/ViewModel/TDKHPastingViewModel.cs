/*
 * Holds paste state for a DevExpress spreadsheet: an IsPasting flag, a LastCell reference, and two
 * code lists that start empty rather than null.
 */
using DevExpress.Spreadsheet;
using System.Collections.Generic;

namespace PhanMemQuanLyThiCong.Common.ViewModel
{
    public class TDKHPastingViewModel
    {
        public bool IsPasting { get; set; }

        public Cell LastCell { get; set; }

        public List<string> Codes { get; set; } = new List<string>();

        public List<string> CodesNhom { get; set; } = new List<string>();
    }
}
