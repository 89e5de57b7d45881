// Stand-in for DevExpress.LookAndFeel.DXSkinColors: the skin's named colours as fixed colours.
using System.Drawing;

namespace DevExpress.LookAndFeel
{
    public static class DXSkinColors
    {
        public static class FillColors
        {
            public static Color Danger => Color.FromArgb(232, 17, 35);
            public static Color Primary => Color.FromArgb(0, 120, 215);
        }

        public static class ForeColors
        {
            public static Color ControlText => SystemColors.ControlText;
        }
    }
}
