// Stand-in for DevExpress.XtraCharts.ChartControl: binds series to the data source and draws plain bars and pies.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraCharts
{
    public class ChartControl : Control, ISupportInitialize
    {
        private static readonly Color[] Palette = { Color.SteelBlue, Color.Orange, Color.SeaGreen, Color.MediumPurple, Color.IndianRed, Color.Goldenrod, Color.Teal, Color.SlateGray };
        private object dataSource;
        private Diagram diagram;

        public ChartControl()
        {
            BackColor = Color.White;
            DoubleBuffered = true;
        }

        public ChartAnimationMode AnimationStartMode { get; set; }
        public string AppearanceNameSerializable { get; set; } = "";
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

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>Re-reads the data source into the points of every series bound by member names.</summary>
        public void RefreshData()
        {
            IEnumerable rows = dataSource is DataTable dt ? dt.DefaultView : dataSource as IEnumerable;
            foreach (var s in Series.Where(x => !string.IsNullOrEmpty(x.ArgumentDataMember)))
            {
                s.Points.Clear();
                if (rows == null) continue;
                var members = s.ValueDataMembersSerializable.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                foreach (var row in rows)
                {
                    var props = TypeDescriptor.GetProperties(row);
                    var values = members.Select(m => ToDouble(props[m.Trim()]?.GetValue(row))).ToArray();
                    s.Points.Add(new SeriesPoint(props[s.ArgumentDataMember]?.GetValue(row), values));
                }
            }
            BoundDataChanged?.Invoke(this, EventArgs.Empty);
            Invalidate();
        }

        private static double ToDouble(object v) => v == null || v is DBNull ? 0 : Convert.ToDouble(v);

        internal Rectangle PlotBounds => new Rectangle(45, 40, Math.Max(1, Width - 60), Math.Max(1, Height - 75));

        internal List<string> Arguments() =>
            Series.Where(s => s.Visible).SelectMany(s => s.Points).Select(p => p.Argument).Distinct().ToList();

        internal double MaxValue()
        {
            var all = Series.Where(s => s.Visible).SelectMany(s => s.Points).SelectMany(p => p.Values).ToList();
            return all.Count == 0 ? 0 : all.Max();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            var font = Font;
            string title = Titles.FirstOrDefault(t => t.Visibility != DefaultBoolean.False)?.Text;
            if (Diagram is XYDiagram xy && xy.DefaultPane.Title.Visibility == DefaultBoolean.True) title = xy.DefaultPane.Title.Text;
            if (!string.IsNullOrEmpty(title)) g.DrawString(title, font, Brushes.Black, 4, 2);
            var visible = Series.Where(s => s.Visible).ToList();
            if (visible.Count == 0) return;
            if (visible[0].View is PieSeriesView) DrawPie(g, visible[0]);
            else DrawBars(g, visible, Diagram as XYDiagram);
        }

        private void DrawBars(Graphics g, List<Series> visible, XYDiagram xy)
        {
            var plot = PlotBounds;
            g.DrawLine(Pens.Gray, plot.Left, plot.Top, plot.Left, plot.Bottom);
            g.DrawLine(Pens.Gray, plot.Left, plot.Bottom, plot.Right, plot.Bottom);
            if (xy != null) g.DrawString(xy.AxisY.Title.Text, Font, Brushes.DimGray, 2, 20);
            var args = Arguments();
            double max = MaxValue();
            float slot = plot.Width / (float)Math.Max(1, args.Count);
            for (int i = 0; i < args.Count; i++)
                g.DrawString(args[i], Font, Brushes.Black, new RectangleF(plot.Left + i * slot, plot.Bottom + 2, slot, 30), new StringFormat { Alignment = StringAlignment.Center });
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
                double width = (s.View as BarSeriesView)?.BarWidth ?? 0.6;
                foreach (var p in s.Points)
                {
                    var options = new RangeBarDrawOptions { Color = args0.SeriesDrawOptions.Color };
                    string low = p.Values.Length > 0 ? p.Values[0].ToString("N3") : "";
                    string high = p.Values.Length > 1 ? p.Values[p.Values.Length - 1].ToString("N3") : "";
                    var pe = new CustomDrawSeriesPointEventArgs(s, p, options, low, high);
                    CustomDrawSeriesPoint?.Invoke(this, pe);
                    if (max <= 0 || p.Values.Length == 0) continue;
                    double v0 = p.Values.Length > 1 ? p.Values[0] : 0, v1 = p.Values[p.Values.Length - 1];
                    float x = plot.Left + (args.IndexOf(p.Argument) + 0.5f) * slot;
                    float w = (float)(slot * width);
                    float y1 = plot.Bottom - (float)(Math.Max(v0, v1) / max * plot.Height);
                    float y0 = plot.Bottom - (float)(Math.Min(v0, v1) / max * plot.Height);
                    using (var b = new SolidBrush(options.Color)) g.FillRectangle(b, x - w / 2, y1, w, Math.Max(1, y0 - y1));
                    if (!string.IsNullOrEmpty(pe.SecondLabelText)) g.DrawString(pe.SecondLabelText, Font, Brushes.Black, x - w / 2, y1 - 14);
                }
            }
        }

        private void DrawPie(Graphics g, Series s)
        {
            var pts = s.Points.Where(p => p.Values.Length > 0 && p.Values[0] > 0).ToList();
            double total = pts.Sum(p => p.Values[0]);
            int d = Math.Max(1, Math.Min(Width / 2, Height - 30));
            var rect = new Rectangle(8, 24, d - 16, d - 16);
            float start = (s.View as PieSeriesView)?.Rotation ?? 0;
            for (int i = 0; i < pts.Count; i++)
            {
                var options = new PieDrawOptions { Color = Palette[i % Palette.Length] };
                var pe = new CustomDrawSeriesPointEventArgs(s, pts[i], options, pts[i].Values[0].ToString("0.0%"), "");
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
