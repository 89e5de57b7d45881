// Stand-in for DevExpress.Spreadsheet.Formatting / Alignment (a range's alignment) and the sheet's selected cell.
using ClosedXML.Excel;

namespace DevExpress.Spreadsheet
{
    public interface Formatting
    {
        Alignment Alignment { get; }
    }

    public class Alignment
    {
        private readonly IXLRangeBase _r;
        internal Alignment(IXLRangeBase r) { _r = r; }
        public bool WrapText { get => _r.FirstCell().Style.Alignment.WrapText; set => _r.Style.Alignment.WrapText = value; }
    }

    public partial class CellRange : Formatting
    {
        /// <summary>A whole column's alignment is the column's own style.</summary>
        public Alignment Alignment => new Alignment(this is Column c ? (IXLRangeBase)Worksheet.XL.Column(c.Index + 1) : XL);
    }

    public partial class Worksheet
    {
        private CellRange _selectedCell;

        /// <summary>The selected cells (A1 until something else is selected).</summary>
        public CellRange SelectedCell { get => _selectedCell ?? this[0, 0]; set => _selectedCell = value; }
    }
}
