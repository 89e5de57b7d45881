// Stand-in for DevExpress.Utils.Svg.SvgImage: keeps the SVG text; it is not drawn.
using System.IO;

namespace DevExpress.Utils.Svg
{
    public class SvgImage
    {
        public string Text { get; }

        public SvgImage(string text = "<svg xmlns=\"http://www.w3.org/2000/svg\"/>") { Text = text; }

        public static SvgImage FromStream(Stream stream) => new SvgImage(new StreamReader(stream).ReadToEnd());

        public static SvgImage FromFile(string path) => new SvgImage(File.ReadAllText(path));
    }
}
