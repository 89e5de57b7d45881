// Stand-in for DevExpress.XtraCharts chart elements (titles, legend, options, labels, views).
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils;

namespace DevExpress.XtraCharts
{
    public abstract class ChartElement : ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public abstract class Title : ChartElement
    {
        public string Text { get; set; } = "";
        public Font Font { get; set; }
        public DefaultBoolean Visibility { get; set; } = DefaultBoolean.Default;
        public StringAlignment Alignment { get; set; } = StringAlignment.Center;
    }

    public class ChartTitle : Title { }
    public class AxisTitle : Title { }
    public class PaneTitle : Title { }

    public class ChartTitleCollection : System.Collections.ObjectModel.Collection<ChartTitle>
    {
        public void AddRange(ChartTitle[] titles) { foreach (var t in titles) Add(t); }
    }

    public class Legend : ChartElement
    {
        public LegendAlignmentHorizontal AlignmentHorizontal { get; set; } = LegendAlignmentHorizontal.RightOutside;
        public LegendAlignmentVertical AlignmentVertical { get; set; } = LegendAlignmentVertical.Top;
        public LegendDirection Direction { get; set; }
        public Font Font { get; set; }
        public DefaultBoolean Visibility { get; set; } = DefaultBoolean.Default;
        public Size MarkerSize { get; set; }
        public double MaxHorizontalPercentage { get; set; } = 100;
    }

    public class BorderOptions { public DefaultBoolean Visibility { get; set; } = DefaultBoolean.Default; }

    public class CrosshairOptions
    {
        public CrosshairLabelMode CrosshairLabelMode { get; set; }
        public CrosshairLinesMode LinesMode { get; set; }
    }

    public abstract class SeriesLabelBase : ChartElement
    {
        public string TextPattern { get; set; } = "";
        public Font Font { get; set; }
    }

    public class RangeBarSeriesLabel : SeriesLabelBase { }
    public class SideBySideBarSeriesLabel : SeriesLabelBase { }

    public class PieSeriesLabel : SeriesLabelBase
    {
        public PieSeriesLabelPosition Position { get; set; }
        public int LineLength { get; set; } = 10;
    }

    public abstract class SeriesViewBase : ChartElement
    {
        public Color Color { get; set; } = Color.Empty;
    }

    public class BarSeriesView : SeriesViewBase { public double BarWidth { get; set; } = 0.6; }
    public class RangeBarSeriesView : BarSeriesView { }
    public class OverlappedRangeBarSeriesView : RangeBarSeriesView { }

    /// <summary>A line through the points, measured on AxisY (a secondary axis, or null for the diagram's own).</summary>
    public class LineSeriesView : SeriesViewBase { public AxisY AxisY { get; set; } }

    public class PieSeriesView : SeriesViewBase
    {
        public int Rotation { get; set; }
        public bool RuntimeExploding { get; set; }
    }
}
