/*
 * Exposes named images from one resource manager, bound to this assembly's resource set, as static
 * properties that look the resource up on every read.
 */
using DevExpress.Utils.Svg;
using System.Drawing;
using System.Resources;

namespace PhanMemQuanLyThiCong.Properties
{
    /// <summary>
    /// The images of Resources.resx. Missing art is a blank placeholder.
    /// </summary>
    internal static class Resources
    {
        internal static ResourceManager ResourceManager { get; } = new ResourceManager("PhanMemQuanLyThiCong.Properties.Resources", typeof(Resources).Assembly);

        /// <summary>
        /// The bitmap properties cast GetObject's result, so a resource of another type throws
        /// InvalidCastException.
        /// </summary>
        internal static Bitmap HoTro => (Bitmap)ResourceManager.GetObject(nameof(HoTro));

        internal static Bitmap exporttoxlsx_32x32 => (Bitmap)ResourceManager.GetObject(nameof(exporttoxlsx_32x32));

        internal static Bitmap doublenext_16x161 => (Bitmap)ResourceManager.GetObject(nameof(doublenext_16x161));

        /// <summary>
        /// Each read builds a fresh SvgImage from the resource's string, so callers that read twice
        /// get two separate instances.
        /// </summary>
        internal static SvgImage actions_edit => new SvgImage(ResourceManager.GetString(nameof(actions_edit)));

        internal static SvgImage actions_add => new SvgImage(ResourceManager.GetString(nameof(actions_add)));

        internal static SvgImage actions_deletecircled => new SvgImage(ResourceManager.GetString(nameof(actions_deletecircled)));

        internal static SvgImage updatedataextract => new SvgImage(ResourceManager.GetString(nameof(updatedataextract)));
    }
}
