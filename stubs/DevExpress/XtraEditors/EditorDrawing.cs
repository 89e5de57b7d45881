// Stand-in for DevExpress.XtraEditors.ViewInfo and .Drawing: the layout of a drawn editor (text area,
// button) and the painters that draw it.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;

namespace DevExpress.XtraEditors.ViewInfo
{
    public class BaseEditViewInfo
    {
        public BaseEditViewInfo(RepositoryItem item) { Item = item; }
        public RepositoryItem Item { get; }
        public Rectangle Bounds { get; set; }
        public string DisplayText { get; set; } = "";
        public virtual Rectangle ButtonBounds => Rectangle.Empty;

        /// <summary>The bounds inside the border, left of the button.</summary>
        public Rectangle GetTextBounds()
        {
            var r = Rectangle.Inflate(Bounds, -2, -2);
            r.Width -= ButtonBounds.Width;
            return r;
        }
    }

    public class PopupContainerEditViewInfo : BaseEditViewInfo
    {
        public PopupContainerEditViewInfo(RepositoryItem item) : base(item) { }

        public override Rectangle ButtonBounds
        {
            get
            {
                int size = System.Math.Max(0, Bounds.Height - 4);
                return new Rectangle(Bounds.Right - 2 - size, Bounds.Y + 2, size, size);
            }
        }
    }
}

namespace DevExpress.XtraEditors.Drawing
{
    public class ControlGraphicsInfoArgs
    {
        public ControlGraphicsInfoArgs(BaseEditViewInfo viewInfo, Graphics graphics)
        {
            ViewInfo = viewInfo;
            Graphics = graphics;
            Cache = new GraphicsCache(graphics);
        }

        public BaseEditViewInfo ViewInfo { get; }
        public Graphics Graphics { get; }
        public GraphicsCache Cache { get; }
    }

    /// <summary>Draws background, border and display text.</summary>
    public class BaseEditPainter
    {
        public void Draw(ControlGraphicsInfoArgs info) => DrawContent(info);

        protected virtual void DrawContent(ControlGraphicsInfoArgs info)
        {
            var vi = info.ViewInfo;
            info.Graphics.FillRectangle(SystemBrushes.Window, vi.Bounds);
            ControlPaint.DrawBorder3D(info.Graphics, vi.Bounds, Border3DStyle.Sunken);
            // The text uses the default font and system colors and ignores the item's Appearance,
            // which the DevExpress painters apply.
            TextRenderer.DrawText(info.Graphics, vi.DisplayText, Control.DefaultFont, vi.GetTextBounds(), SystemColors.WindowText,
                TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
        }
    }

    /// <summary>Adds the drop-down button to the base content.</summary>
    public class ButtonEditPainter : BaseEditPainter
    {
        protected override void DrawContent(ControlGraphicsInfoArgs info)
        {
            base.DrawContent(info);
            if (!info.ViewInfo.ButtonBounds.IsEmpty)
                ControlPaint.DrawComboButton(info.Graphics, info.ViewInfo.ButtonBounds, ButtonState.Normal);
        }
    }
}
