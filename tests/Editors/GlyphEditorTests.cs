/*
 * Renders a CustomPopupContainerEdit with a solid red 16 × 16 glyph and samples its inner
 * control's bitmap to check that the glyph sits in the middle of the text area, clear of the
 * border and button.
 */
using CustomDevExEditor;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace Tests.Editors
{
    public class GlyphEditorTests
    {
        [Fact]
        public void GlyphIsDrawnCentredOverTheTextArea()
        {
            var glyph = new Bitmap(16, 16);
            using (var g = Graphics.FromImage(glyph)) g.Clear(Color.Red);
            using (var form = new Form())
            {
                var edit = new CustomPopupContainerEdit { Size = new Size(200, 24), EditValue = "abc" };
                edit.Properties.Glyph = glyph;
                form.Controls.Add(edit);
                form.Show();

                // The text area is 2..178 (border 2, button 20 wide), so a 16-wide glyph spans 82..98.
                var shot = new Bitmap(200, 24);
                // Only the first child control is drawn, so the bitmap's coordinates match the
                // editor's own.
                edit.Controls[0].DrawToBitmap(shot, new Rectangle(0, 0, 200, 24));
                Assert.Equal(Color.Red.ToArgb(), shot.GetPixel(90, 12).ToArgb());
                // Pixels 78 and 102 lie just outside the expected span 82..98, one on each side.
                Assert.NotEqual(Color.Red.ToArgb(), shot.GetPixel(78, 12).ToArgb());
                Assert.NotEqual(Color.Red.ToArgb(), shot.GetPixel(102, 12).ToArgb());
            }
        }
    }
}
