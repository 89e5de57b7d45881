// Stand-in for DevExpress.XtraGrid.Views.Base custom-draw and sort event arguments (cells, row objects, column sort).
using System;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    public class RowCellCustomDrawEventArgs : EventArgs
    {
        public RowCellCustomDrawEventArgs(GraphicsCache cache, Rectangle bounds, AppearanceObject appearance, int rowHandle, GridColumn column)
        {
            Cache = cache; Bounds = bounds; Appearance = appearance; RowHandle = rowHandle; Column = column;
        }
        public GraphicsCache Cache { get; }
        public Rectangle Bounds { get; }
        public AppearanceObject Appearance { get; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        /// <summary>Set by a handler that painted the cell itself.</summary>
        public bool Handled { get; set; }
    }

    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);

    /// <summary>A row (a group row) about to be painted.</summary>
    public class RowObjectCustomDrawEventArgs : EventArgs
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public delegate void RowObjectCustomDrawEventHandler(object sender, RowObjectCustomDrawEventArgs e);

    public class CustomColumnSortEventArgs : EventArgs { }

    public delegate void CustomColumnSortEventHandler(object sender, CustomColumnSortEventArgs e);
}
