/*
 * A DevExpress spreadsheet control subclass that adds no behaviour of its own beyond the base
 * control.
 */
using DevExpress.XtraSpreadsheet;

namespace SYVILIO.Infrastructure.CustomHandler
{
    using System.Windows.Forms;

    public class CustomSpreadSheet : SpreadsheetControl
    {
        #region Public Constructor
        public CustomSpreadSheet()
        {
        }
        #endregion
    }
}
