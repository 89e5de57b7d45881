/*
 * Defines a DevExpress popup container editor variant that draws an optional image centred over
 * its text area. The repository item's Register adds the editor name, editor class, repository
 * item class, popup container view info and a custom painter to the default DevExpress editor
 * registry. Both static constructors call Register, so registration runs before either type is
 * first used. The editor exposes the custom repository item through Properties, and the painter
 * draws the standard content first and then the item's Glyph on top.
 */
namespace CustomDevExEditor
{
    using System.ComponentModel;
    using System.Drawing;
    using DevExpress.Utils.Drawing;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Drawing;
    using DevExpress.XtraEditors.Registrator;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraEditors.ViewInfo;

    public class CustomPopupContainerEdit : PopupContainerEdit
    {
        static CustomPopupContainerEdit()
        {
            RepositoryItemCustomPopupContainerEdit.Register();
        }

        public CustomPopupContainerEdit()
        {

        }

        public override string EditorTypeName
        {
            get
            {
                return RepositoryItemCustomPopupContainerEdit.CustomEditName;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemCustomPopupContainerEdit Properties
        {
            // The cast uses as, so this returns null when the underlying repository item is not
            // the custom type.
            get { return base.Properties as RepositoryItemCustomPopupContainerEdit; }
        }
    }
    public class CustomPopupContainerEditPainter : ButtonEditPainter
    {
        protected override void DrawContent(ControlGraphicsInfoArgs info)
        {
            base.DrawContent(info);
            DrawImage(info);
        }

        /// <summary>
        /// Does nothing when Glyph is null; otherwise it caps the glyph width at the text area
        /// width, stretches it to the text area height and centres it horizontally. Example: text
        /// bounds X=10, Width=100 and a 40-pixel glyph give a rectangle at X=10+50-20=40; a
        /// 150-pixel glyph is cut to 100 and drawn at X=10.
        /// </summary>
        static void DrawImage(ControlGraphicsInfoArgs info)
        {
            var viewInfo = info.ViewInfo as PopupContainerEditViewInfo;
            var item = viewInfo.Item as RepositoryItemCustomPopupContainerEdit;
            if (item.Glyph == null) return;
            var baseRect = viewInfo.GetTextBounds();
            var size = item.Glyph.Size;
            if (size.Width > baseRect.Width) size.Width = baseRect.Width;
            var rect = new Rectangle(baseRect.X + baseRect.Width / 2 - size.Width / 2, baseRect.Y, size.Width, baseRect.Height);
            info.Graphics.DrawImage(item.Glyph, rect);
        }
    }

    [UserRepositoryItem("Register")]
    public class RepositoryItemCustomPopupContainerEdit : RepositoryItemPopupContainerEdit
    {
        public const string CustomEditName = "CustomPopupContainerEdit";
        public Image Glyph { get; set; }
        static RepositoryItemCustomPopupContainerEdit()
        {
            Register();
        }
        public RepositoryItemCustomPopupContainerEdit() { }
        public override string EditorTypeName { get { return CustomEditName; } }
        public static void Register()
        {
            // One painter instance is created here and handed to the registry entry.
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo(CustomEditName, typeof(CustomPopupContainerEdit), typeof(RepositoryItemCustomPopupContainerEdit),
                typeof(PopupContainerEditViewInfo), new CustomPopupContainerEditPainter(), true));
        }
    }
}
