/*
 * Hosts a CustomSpreadSheet filling the control and re-raises its document-loaded,
 * active-sheet-changed and click events with this wrapper as sender, so subscribers never receive
 * the inner sheet. The sheet itself is created once in the constructor and reached through the
 * get-only SpreadsheetControl property.
 */
using System;
using System.Windows.Forms;
using DevExpress.Spreadsheet;
using DevExpress.XtraSpreadsheet;
using SYVILIO.Infrastructure.CustomHandler;

namespace PhanMemQuanLyThiCong.Controls.CustomControl
{
    /// <summary>
    /// Hosts a spreadsheet and passes its document-loaded, active-sheet-changed and click events on.
    /// </summary>
    public class CustomSpreadsheetControl : UserControl
    {
        public CustomSpreadsheetControl()
        {
            SpreadsheetControl = new CustomSpreadSheet { Dock = DockStyle.Fill };
            SpreadsheetControl.DocumentLoaded += (s, e) => CustomSpSheet_DocumentLoaded?.Invoke(this, e);
            SpreadsheetControl.ActiveSheetChanged += (s, e) => CustomSpSheet_ActiveSheetChanged?.Invoke(this, e);
            SpreadsheetControl.Click += (s, e) => CustomSpSheet_Click?.Invoke(this, e);
            Controls.Add(SpreadsheetControl);
        }

        public SpreadsheetControl SpreadsheetControl { get; }

        public event EventHandler CustomSpSheet_DocumentLoaded;
        public event ActiveSheetChangedEventHandler CustomSpSheet_ActiveSheetChanged;
        public event EventHandler CustomSpSheet_Click;
    }
}
