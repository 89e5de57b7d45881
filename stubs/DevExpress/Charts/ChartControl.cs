// Stand-in for DevExpress.XtraCharts.ChartControl: binds series to the data source and draws plain bars and pies.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.CustomEditor;

namespace DevExpress.XtraCharts
{
    public class ChartControl : Control, ISupportInitialize, IAnyControlEdit
    {
        private static readonly Color[] Palette = { Color.SteelBlue, Color.Orange, Color.SeaGreen, Color.MediumPurple, Color.IndianRed, Color.Goldenrod, Color.Teal, Color.SlateGray };
        private object dataSource;
        private Diagram diagram;
        private object editValue;
        private Size? cellSize;

        /// <summary>The size drawn into: the grid cell's while drawing into one, else the control's.</summary>
        private Size Area => cellSize ?? Size;

        public ChartControl()
        {
            BackColor = Color.White;
            DoubleBuffered = true;
        }

        /// <summary>
        /// AnimationStartMode and CrosshairEnabled are only stored in this stub and never read. In
        /// DevExpress they make the chart animate on load and show a crosshair over points; here
        /// the chart is drawn statically and nothing appears on hover.
        /// </summary>
        public ChartAnimationMode AnimationStartMode { get; set; }
        public string AppearanceNameSerializable { get; set; } = "";
        /// <summary>
        /// PaletteName is stored but never read, so series and points always take their colors from
        /// the fixed Palette above. In DevExpress, the named palette sets the series colors.
        /// </summary>
        public string PaletteName { get; set; } = "";
        public BorderOptions BorderOptions { get; } = new BorderOptions();
        public DefaultBoolean CrosshairEnabled { get; set; } = DefaultBoolean.Default;
        public CrosshairOptions CrosshairOptions { get; } = new CrosshairOptions();
        public Legend Legend { get; } = new Legend();
        public ChartTitleCollection Titles { get; } = new ChartTitleCollection();
        public SeriesCollection Series { get; } = new SeriesCollection();

        public Diagram Diagram
        {
            get => diagram;
            set { diagram = value; if (value != null) value.Chart = this; }
        }

        public Series[] SeriesSerializable
        {
            get => Series.ToArray();
            set { Series.Clear(); foreach (var s in value) Series.Add(s); }
        }

        public object DataSource
        {
            get => dataSource;
            set { dataSource = value; RefreshData(); }
        }

        public event CustomDrawSeriesEventHandler CustomDrawSeries;
        public event CustomDrawSeriesPointEventHandler CustomDrawSeriesPoint;
        public event BoundDataChangedEventHandler BoundDataChanged;
        public event CustomDrawAxisLabelEventHandler CustomDrawAxisLabel;

        /// <summary>As the editor of a grid cell: the cell's value becomes the one row the series show.</summary>
        object IAnyControlEdit.EditValue
        {
            get => editValue;
            set { editValue = value; DataSource = value == null ? null : new[] { value }; }
        }

        /// <summary>Draws the chart into a grid cell.</summary>
        void IAnyControlEdit.Draw(Graphics g, Rectangle bounds)
        {
            var state = g.Save();
            g.TranslateTransform(bounds.X, bounds.Y);
            g.SetClip(new Rectangle(Point.Empty, bounds.Size));
            cellSize = bounds.Size;
            try { Render(g); }
            finally { cellSize = null; g.Restore(state); }
        }

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>Re-reads the data source into the points of every series bound by member names.</summary>
        public void RefreshData()
        {
            var rows = LookUpEditBase.Rows(dataSource);
            foreach (var s in Series.Where(x => !string.IsNullOrEmpty(x.ArgumentDataMember)))
            {
                s.Points.Clear();
                var members = s.ValueDataMembersSerializable.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                foreach (var row in rows)
                {
                    var values = members.Select(m => ToDouble(LookUpEditBase.GetMember(row, m.Trim()))).ToArray();
                    s.Points.Add(new SeriesPoint(LookUpEditBase.GetMember(row, s.ArgumentDataMember), values));
                }
            }
            BoundDataChanged?.Invoke(this, EventArgs.Empty);
            Invalidate();
        }

        private static double ToDouble(object v) => v == null || v is DBNull ? 0 : Convert.ToDouble(v);

        /// <summary>The plot area; a chart without legend or axis labels (a chart in a grid cell) uses nearly all of itself.</summary>
        internal Rectangle PlotBounds
        {
            get
            {
                var xy = Diagram as XYDiagram;
                int left = xy?.AxisY.Visibility == DefaultBoolean.False ? 4 : 45, bottom = xy?.AxisX.Visibility == DefaultBoolean.False ? 4 : 35;
                int top = Legend.Visibility == DefaultBoolean.False && Titles.Count == 0 ? 14 : 40;
                return new Rectangle(left, top, Math.Max(1, Area.Width - left - 15), Math.Max(1, Area.Height - top - bottom));
            }
        }

        internal List<string> Arguments() =>
            Series.Where(s => s.Visible).SelectMany(s => s.Points).Select(p => p.Argument).Distinct().ToList();

        internal double MaxValue(Axis axis = null)
        {
            var all = Series.Where(s => s.Visible && (axis == null || AxisOf(s) == axis)).SelectMany(s => s.Points).SelectMany(p => p.Values).ToList();
            return all.Count == 0 ? 0 : all.Max();
        }

        private Axis AxisOf(Series s) => (s.View as LineSeriesView)?.AxisY ?? (Diagram as XYDiagram)?.AxisY;

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Render(e.Graphics);
        }

        private void Render(Graphics g)
        {
            var font = Font;
            string title = Titles.FirstOrDefault(t => t.Visibility != DefaultBoolean.False)?.Text;
            if (Diagram is XYDiagram xy && xy.DefaultPane.Title.Visibility == DefaultBoolean.True) title = xy.DefaultPane.Title.Text;
            if (!string.IsNullOrEmpty(title)) g.DrawString(title, font, Brushes.Black, 4, 2);
            var visible = Series.Where(s => s.Visible).ToList();
            if (visible.Count == 0) return;
            // Only the first visible series' view chooses the drawing here. A pie draws that one
            // series alone, and every other view is drawn as bars, or as plain lines for
            // LineSeriesView, so area or point views also come out as bars. DevExpress draws each
            // view type as itself.
            if (visible[0].View is PieSeriesView) DrawPie(g, visible[0]);
            else DrawBars(g, visible, Diagram as XYDiagram);
        }

        private void DrawBars(Graphics g, List<Series> visible, XYDiagram xy)
        {
            var plot = PlotBounds;
            g.DrawLine(Pens.Gray, plot.Left, plot.Top, plot.Left, plot.Bottom);
            g.DrawLine(Pens.Gray, plot.Left, plot.Bottom, plot.Right, plot.Bottom);
            if (xy != null) g.DrawString(xy.AxisY.Title.Text, Font, Brushes.DimGray, 2, 20);
            var secondary = xy?.SecondaryAxesY.FirstOrDefault();
            if (secondary != null) g.DrawString(secondary.Title.Text, Font, Brushes.DimGray, plot.Right - 40, 20);
            var args = Arguments();
            float slot = plot.Width / (float)Math.Max(1, args.Count);
            for (int i = 0; i < args.Count && xy?.AxisX.Visibility != DefaultBoolean.False; i++)
            {
                var argument = visible.SelectMany(s => s.Points).First(p => p.Argument == args[i]).ArgumentValue;
                var label = new CustomDrawAxisLabelEventArgs(new AxisLabelItem(xy?.AxisX, Format(xy?.AxisX.Label.TextPattern, argument)));
                CustomDrawAxisLabel?.Invoke(this, label);
                g.DrawString(label.Item.Text, Font, Brushes.Black, new RectangleF(plot.Left + i * slot, plot.Bottom + 2, slot, 45), new StringFormat { Alignment = StringAlignment.Center });
            }
            var bars = visible.Where(x => x.View is BarSeriesView && !(x.View is OverlappedRangeBarSeriesView)).ToList();
            float legendX = plot.Left;
            for (int si = 0; si < visible.Count; si++)
            {
                var s = visible[si];
                var baseColor = s.View.Color.IsEmpty ? Palette[Series.IndexOf(s) % Palette.Length] : s.View.Color;
                var args0 = new CustomDrawSeriesEventArgs(s, new BarDrawOptions { Color = baseColor });
                CustomDrawSeries?.Invoke(this, args0);
                if (Legend.Visibility != DefaultBoolean.False)
                {
                    using (var b = new SolidBrush(args0.SeriesDrawOptions.Color)) g.FillRectangle(b, legendX, 22, 10, 10);
                    g.DrawString(s.Name, Font, Brushes.Black, legendX + 12, 20);
                    legendX += 16 + g.MeasureString(s.Name, Font).Width;
                }
                double width = (s.View as BarSeriesView)?.BarWidth ?? 0.6, max = MaxValue(AxisOf(s));
                PointF? last = null;
                foreach (var p in s.Points)
                {
                    var options = new RangeBarDrawOptions { Color = args0.SeriesDrawOptions.Color };
                    string low = p.Values.Length > 0 ? Format(Pattern(s, "{V:N3}"), p.Values[0]) : "";
                    string high = p.Values.Length > 1 ? p.Values[p.Values.Length - 1].ToString("N3") : "";
                    var pe = new CustomDrawSeriesPointEventArgs(s, p, options, low, high);
                    CustomDrawSeriesPoint?.Invoke(this, pe);
                    if (max <= 0 || p.Values.Length == 0) continue;
                    double v0 = p.Values.Length > 1 ? p.Values[0] : 0, v1 = p.Values[p.Values.Length - 1];
                    float x = plot.Left + (args.IndexOf(p.Argument) + 0.5f) * slot;
                    float w = (float)(slot * width);
                    if (s.View is LineSeriesView)
                    {
                        var at = new PointF(x, plot.Bottom - (float)(v1 / max * plot.Height));
                        using (var pen = new Pen(options.Color, 2)) if (last != null) g.DrawLine(pen, last.Value, at);
                        last = at;
                        continue;
                    }
                    if (bars.Count > 1) { w /= bars.Count; x += (bars.IndexOf(s) - (bars.Count - 1) / 2f) * w; }
                    float y1 = plot.Bottom - (float)(Math.Max(v0, v1) / max * plot.Height);
                    float y0 = plot.Bottom - (float)(Math.Min(v0, v1) / max * plot.Height);
                    using (var b = new SolidBrush(options.Color)) g.FillRectangle(b, x - w / 2, y1, w, Math.Max(1, y0 - y1));
                    if (!string.IsNullOrEmpty(pe.SecondLabelText)) g.DrawString(pe.SecondLabelText, Font, Brushes.Black, x - w / 2, y1 - 14);
                    else if (p.Values.Length == 1 && s.LabelsVisibility == DefaultBoolean.True) g.DrawString(pe.LabelText, Font, Brushes.Black, x - w / 2, y1 - 14);
                }
            }
        }

        /// <summary>A value shown by a text pattern: each "{V}" / "{V:format}" in it is the value (no pattern: its own text).</summary>
        internal static string Format(string pattern, object value)
        {
            // Only {V} and {V:format} placeholders are filled in this stub. DevExpress text
            // patterns also fill {A}, {S} and {VP}, which stay here as literal text.
            if (string.IsNullOrEmpty(pattern)) return value?.ToString() ?? "";
            return Regex.Replace(pattern, @"\{V(?::([^}]*))?\}", m => value is IFormattable f && m.Groups[1].Success ? f.ToString(m.Groups[1].Value, null) : value?.ToString() ?? "");
        }

        private static string Pattern(Series s, string standard) => string.IsNullOrEmpty(s.Label?.TextPattern) ? standard : s.Label.TextPattern;

        private void DrawPie(Graphics g, Series s)
        {
            var pts = s.Points.Where(p => p.Values.Length > 0 && p.Values[0] > 0).ToList();
            double total = pts.Sum(p => p.Values[0]);
            int d = Math.Max(1, Math.Min(Area.Width / 2, Area.Height - 30));
            var rect = new Rectangle(8, 24, d - 16, d - 16);
            float start = (s.View as PieSeriesView)?.Rotation ?? 0;
            for (int i = 0; i < pts.Count; i++)
            {
                var options = new PieDrawOptions { Color = Palette[i % Palette.Length] };
                var pe = new CustomDrawSeriesPointEventArgs(s, pts[i], options, Format(Pattern(s, "{V:0.0%}"), pts[i].Values[0]), "");
                CustomDrawSeriesPoint?.Invoke(this, pe);
                float sweep = (float)(pts[i].Values[0] / total * 360);
                using (var b = new SolidBrush(options.Color))
                {
                    g.FillPie(b, rect, start, sweep);
                    if (Legend.Visibility != DefaultBoolean.False)
                    {
                        g.FillRectangle(b, d, 24 + i * 16, 10, 10);
                        g.DrawString(pts[i].Argument + "  " + pe.LabelText, Font, Brushes.Black, d + 12, 22 + i * 16);
                    }
                }
                start += sweep;
            }
        }
    }
}
