// Stand-in for DevExpress.Utils.ImageOptions (a control's raster or vector image).
using System;
using System.Drawing;
using DevExpress.Utils.Svg;

namespace DevExpress.Utils
{
    public class ImageOptions
    {
        private Image image;
        internal event EventHandler Changed;
        public Image Image { get => image; set { image = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
    }
}
