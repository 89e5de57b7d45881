// Stand-in for DevExpress.XtraEditors.PopupContainerEdit and its repository item: an editor drawn by the
// painter of its registration (border, text, drop-down button, then what a custom painter adds).
// The stand-in opens no popup.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Registrator;

namespace DevExpress.XtraEditors
{
    public class PopupContainerEdit : BaseEdit
    {
        public PopupContainerEdit() : base(new Control(), null)
        {
            Inner.Paint += (s, e) => PaintEditor(e.Graphics);
            Inner.Resize += (s, e) => Inner.Invalidate();
        }

        public Repository.RepositoryItemPopupContainerEdit Properties => (Repository.RepositoryItemPopupContainerEdit)PropertiesBase;

        protected override void ShowValue(object value)
        {
            Inner.Text = value?.ToString() ?? "";
            Inner.Invalidate();
        }

        private void PaintEditor(Graphics graphics)
        {
            EditorClassInfo info = EditorRegistrationInfo.Default.Editors[EditorTypeName];
            var viewInfo = info.CreateViewInfo(Properties);
            viewInfo.Bounds = Inner.ClientRectangle;
            viewInfo.DisplayText = Inner.Text;
            info.Painter.Draw(new ControlGraphicsInfoArgs(viewInfo, graphics));
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemPopupContainerEdit : RepositoryItemPopupBase
    {
        public virtual string EditorTypeName => "PopupContainerEdit";
    }
}
