// Stand-in for DevExpress.XtraEditors.SimpleButton and LabelControl.
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public enum ImageLocation { Default, TopCenter, TopLeft, TopRight, MiddleCenter, MiddleLeft, MiddleRight, BottomCenter, BottomLeft, BottomRight }

    public enum ImageAlignToText { None, LeftTop, LeftCenter, LeftBottom, RightTop, RightCenter, RightBottom, TopLeft, TopCenter, TopRight, BottomLeft, BottomCenter, BottomRight }

    public class SimpleButtonImageOptions : ImageOptions
    {
        public ImageLocation Location { get; set; }
        public ImageAlignToText ImageToTextAlignment { get; set; }
    }

    public class SimpleButton : Button
    {
        public SimpleButton()
        {
            // The image is always put before the text, and Location and ImageToTextAlignment are
            // ignored, whereas DevExpress places the image by them.
            ImageOptions.Changed += (s, e) => { Image = ImageOptions.Image; TextImageRelation = TextImageRelation.ImageBeforeText; };
        }

        public SimpleButtonImageOptions ImageOptions { get; } = new SimpleButtonImageOptions();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public object StyleController { get; set; }
        public AppearanceObject AppearanceHovered { get; } = new AppearanceObject();
        public Controls.BorderStyles ButtonStyle { get; set; }
        internal void RaiseClick() => OnClick(System.EventArgs.Empty);
    }

    public class LabelControl : Label
    {
        public LabelControl() { AutoSize = true; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public object StyleController { get; set; }
    }
}
