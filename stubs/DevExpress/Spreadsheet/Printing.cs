// Stand-in for the page settings of DevExpress.Spreadsheet (WorksheetView, WorksheetPrintOptions, DevExpress.Office.DocumentUnit):
// kept in the ClosedXML sheet's page setup, so a saved workbook carries them and the PDF export reads them.
using System.Drawing.Printing;
using ClosedXML.Excel;

namespace DevExpress.Office
{
    public enum DocumentUnit { Document, Inch, Millimeter, Centimeter, Point }
}

namespace DevExpress.Spreadsheet
{
    public enum PageOrientation { Default, Portrait, Landscape }

    public class WorksheetView
    {
        private readonly Worksheet _sheet;
        internal WorksheetView(Worksheet sheet) { _sheet = sheet; }

        /// <summary>Margins in inches.</summary>
        public Margins Margins => new Margins(_sheet.XL.PageSetup.Margins);

        public PageOrientation Orientation
        {
            get => (PageOrientation)_sheet.XL.PageSetup.PageOrientation;
            set => _sheet.XL.PageSetup.PageOrientation = (XLPageOrientation)value;
        }

        public PaperKind PaperKind
        {
            get => _sheet.XL.PageSetup.PaperSize == XLPaperSize.A4Paper ? PaperKind.A4 : PaperKind.Custom;
            // Only A4 is stored in this stub: any other paper kind is ignored and reads back as
            // Custom. DevExpress keeps the paper kind that was set.
            set { if (value == PaperKind.A4) _sheet.XL.PageSetup.PaperSize = XLPaperSize.A4Paper; }
        }
    }

    public class Margins
    {
        private readonly IXLMargins _m;
        internal Margins(IXLMargins m) { _m = m; }
        public float Left { get => (float)_m.Left; set => _m.Left = value; }
        public float Top { get => (float)_m.Top; set => _m.Top = value; }
        public float Right { get => (float)_m.Right; set => _m.Right = value; }
        public float Bottom { get => (float)_m.Bottom; set => _m.Bottom = value; }
    }

    public class WorksheetPrintOptions
    {
        private readonly Worksheet _sheet;
        internal WorksheetPrintOptions(Worksheet sheet) { _sheet = sheet; }
        private IXLPageSetup Setup => _sheet.XL.PageSetup;

        public int FitToWidth { get => Setup.PagesWide; set => Setup.PagesWide = value; }
        public int FitToHeight { get => Setup.PagesTall; set => Setup.PagesTall = value; }

        /// <summary>Scales the sheet to FitToWidth x FitToHeight pages (0 = as many as needed).</summary>
        public bool FitToPage
        {
            get => Setup.PagesWide > 0 || Setup.PagesTall > 0;
            set { if (value) Setup.FitToPages(Setup.PagesWide, Setup.PagesTall); else Setup.Scale = 100; }
        }
    }
}
