// Stand-in for the PDF export of DevExpress.XtraSpreadsheet: writes the sheet's visible cells as plain text in a grid
// (Helvetica, accents dropped), on A4 pages in the sheet's orientation, columns scaled to the page width.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using ClosedXML.Excel;

namespace DevExpress.Spreadsheet
{
    internal static class PdfExport
    {
        public static void Write(Worksheet sheet, string fileName)
        {
            var ws = sheet.XL;
            var used = ws.RangeUsed(XLCellsUsedOptions.Contents);
            int lastRow = used?.LastRow().RowNumber() ?? 0, lastCol = used?.LastColumn().ColumnNumber() ?? 0;
            var cols = Enumerable.Range(1, lastCol).Where(c => !ws.Column(c).IsHidden).ToList();
            var rows = Enumerable.Range(1, lastRow).Where(r => !ws.Row(r).IsHidden).ToList();
            bool landscape = ws.PageSetup.PageOrientation == XLPageOrientation.Landscape;
            double width = landscape ? 842 : 595, height = landscape ? 595 : 842, margin = 36, lineHeight = 10, fontSize = 7;
            double scale = (width - 2 * margin) / Math.Max(1, cols.Sum(c => ws.Column(c).Width));
            int perPage = (int)((height - 2 * margin) / lineHeight);
            var pages = new List<string>();
            for (int start = 0; start == 0 || start < rows.Count; start += perPage)
            {
                var content = new StringBuilder($"BT /F1 {fontSize} Tf\n");
                double y = height - margin;
                foreach (int r in rows.Skip(start).Take(perPage))
                {
                    y -= lineHeight;
                    double x = margin;
                    foreach (int c in cols)
                    {
                        double w = ws.Column(c).Width * scale;
                        // Each cell's formatted text is written in one Helvetica font and cut at
                        // the column's right edge, whereas DevExpress draws cells with their own
                        // fonts, fills, borders and alignment.
                        string text = Plain(ws.Cell(r, c).GetFormattedString());
                        int fit = (int)(w / (fontSize * 0.5));
                        if (text.Length > fit) text = text.Substring(0, Math.Max(0, fit));
                        if (text.Length > 0)
                            content.Append(string.Format(CultureInfo.InvariantCulture, "1 0 0 1 {0:0.##} {1:0.##} Tm ({2}) Tj\n", x, y, text.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)")));
                        x += w;
                    }
                }
                pages.Add(content.Append("ET").ToString());
            }
            var objects = new List<string> { "<</Type/Catalog/Pages 2 0 R>>", null, "<</Type/Font/Subtype/Type1/BaseFont/Helvetica/Encoding/WinAnsiEncoding>>" };
            var kids = new List<string>();
            foreach (var page in pages)
            {
                objects.Add(string.Format(CultureInfo.InvariantCulture, "<</Type/Page/Parent 2 0 R/MediaBox[0 0 {0} {1}]/Resources<</Font<</F1 3 0 R>>>>/Contents {2} 0 R>>", width, height, objects.Count + 2));
                kids.Add($"{objects.Count} 0 R");
                objects.Add($"<</Length {page.Length}>>\nstream\n{page}\nendstream");
            }
            objects[1] = $"<</Type/Pages/Kids[{string.Join(" ", kids)}]/Count {pages.Count}>>";
            var latin1 = Encoding.GetEncoding("iso-8859-1");
            using (var stream = new MemoryStream())
            {
                void Put(string s) { var b = latin1.GetBytes(s); stream.Write(b, 0, b.Length); }
                Put("%PDF-1.4\n");
                var offsets = new List<long>();
                for (int i = 0; i < objects.Count; i++) { offsets.Add(stream.Position); Put($"{i + 1} 0 obj\n{objects[i]}\nendobj\n"); }
                long xref = stream.Position;
                Put($"xref\n0 {objects.Count + 1}\n0000000000 65535 f \n");
                foreach (var o in offsets) Put($"{o:D10} 00000 n \n");
                Put($"trailer\n<</Size {objects.Count + 1}/Root 1 0 R>>\nstartxref\n{xref}\n%%EOF\n");
                File.WriteAllBytes(fileName, stream.ToArray());
            }
        }

        /// <summary>The text in Latin-1: accents dropped, đ as d, other characters as '?', line breaks as spaces.</summary>
        private static string Plain(string text)
        {
            var sb = new StringBuilder();
            foreach (var ch in text.Replace('đ', 'd').Replace('Đ', 'D').Normalize(NormalizationForm.FormD))
            {
                if (CharUnicodeInfo.GetUnicodeCategory(ch) == UnicodeCategory.NonSpacingMark) continue;
                sb.Append(ch == '\r' || ch == '\n' ? ' ' : ch > 255 ? '?' : ch);
            }
            return sb.ToString();
        }
    }
}
