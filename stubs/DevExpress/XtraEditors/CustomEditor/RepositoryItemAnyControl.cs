// Stand-in for DevExpress.XtraEditors.CustomEditor: a grid cell that shows another control (e.g. a chart) for its value.
using System.Drawing;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.CustomEditor
{
    /// <summary>A control that shows a value and draws itself into a cell.</summary>
    public interface IAnyControlEdit
    {
        object EditValue { get; set; }
        void Draw(Graphics g, Rectangle bounds);
    }

    public class RepositoryItemAnyControl : RepositoryItem
    {
        public IAnyControlEdit Control { get; set; }
        public bool AllowFocused { get; set; } = true;
    }
}
