// Stand-in for DevExpress.XtraCharts drawing events.
using System;
using System.Drawing;

namespace DevExpress.XtraCharts
{
    public class DrawOptions { public Color Color { get; set; } }
    public class BarDrawOptions : DrawOptions { }
    public class RangeBarDrawOptions : BarDrawOptions { }
    public class PieDrawOptions : DrawOptions { }

    public class CustomDrawSeriesEventArgs : EventArgs
    {
        public CustomDrawSeriesEventArgs(Series series, DrawOptions options) { Series = series; SeriesDrawOptions = options; }
        public Series Series { get; }
        public DrawOptions SeriesDrawOptions { get; }
    }

    public class CustomDrawSeriesPointEventArgs : CustomDrawSeriesEventArgs
    {
        public CustomDrawSeriesPointEventArgs(Series series, SeriesPoint point, DrawOptions options, string label, string secondLabel)
            : base(series, options) { SeriesPoint = point; LabelText = label; SecondLabelText = secondLabel; }
        public SeriesPoint SeriesPoint { get; }
        public string LabelText { get; set; }
        public string SecondLabelText { get; set; }
    }

    public class AxisLabelItem
    {
        public AxisLabelItem(Axis axis, string text) { Axis = axis; Text = text; }
        public Axis Axis { get; }
        public string Text { get; set; }
    }

    public class CustomDrawAxisLabelEventArgs : EventArgs
    {
        public CustomDrawAxisLabelEventArgs(AxisLabelItem item) { Item = item; }
        public AxisLabelItem Item { get; }
    }

    public delegate void CustomDrawAxisLabelEventHandler(object sender, CustomDrawAxisLabelEventArgs e);
    public delegate void CustomDrawSeriesEventHandler(object sender, CustomDrawSeriesEventArgs e);
    public delegate void CustomDrawSeriesPointEventHandler(object sender, CustomDrawSeriesPointEventArgs e);
    public delegate void BoundDataChangedEventHandler(object sender, EventArgs e);
}
