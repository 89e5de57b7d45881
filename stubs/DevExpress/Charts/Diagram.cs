// Stand-in for DevExpress.XtraCharts diagrams and axes.
using System.Drawing;
using DevExpress.Utils;

namespace DevExpress.XtraCharts
{
    public abstract class Diagram : ChartElement
    {
        internal ChartControl Chart { get; set; }
    }

    public class GridLines { public bool Visible { get; set; } public bool MinorVisible { get; set; } }
    public class AxisLabel { public Font Font { get; set; } public string TextPattern { get; set; } = ""; }

    public abstract class Axis
    {
        public GridLines GridLines { get; } = new GridLines();
        public AxisLabel Label { get; } = new AxisLabel();
        public AxisTitle Title { get; } = new AxisTitle();
        public string VisibleInPanesSerializable { get; set; } = "";
        public DefaultBoolean Visibility { get; set; } = DefaultBoolean.Default;
    }

    public class DateTimeScaleOptions { public double GridSpacing { get; set; } = 1; }

    public class AxisX : Axis { public DateTimeScaleOptions DateTimeScaleOptions { get; } = new DateTimeScaleOptions(); }
    public class AxisY : Axis { }
    public class SecondaryAxisY : AxisY
    {
        public SecondaryAxisY(string name) { Name = name; }
        public string Name { get; }
    }

    public class XYDiagramPane { public PaneTitle Title { get; } = new PaneTitle(); }

    public class ControlCoordinates
    {
        public ControlCoordinates(Point point) { Point = point; }
        public Point Point { get; }
    }

    public class XYDiagram : Diagram
    {
        public AxisX AxisX { get; } = new AxisX();
        public AxisY AxisY { get; } = new AxisY();
        public XYDiagramPane DefaultPane { get; } = new XYDiagramPane();
        public System.Collections.ObjectModel.Collection<SecondaryAxisY> SecondaryAxesY { get; } = new System.Collections.ObjectModel.Collection<SecondaryAxisY>();

        /// <summary>Screen point of an argument/value pair in the chart's plot area.</summary>
        public ControlCoordinates DiagramToPoint(object argument, double value)
        {
            var plot = Chart.PlotBounds;
            var args = Chart.Arguments();
            int i = System.Math.Max(0, args.IndexOf(argument?.ToString()));
            double max = Chart.MaxValue();
            // Unlike DevExpress, which maps through the axis ranges, this stub places each
            // argument at the centre of an equal-width slot (an unknown argument lands in the
            // first slot) and scales the value linearly from zero to the chart's maximum.
            int x = plot.Left + (int)((i + 0.5) * plot.Width / System.Math.Max(1, args.Count));
            int y = plot.Bottom - (int)(max > 0 ? value / max * plot.Height : 0);
            return new ControlCoordinates(new Point(x, y));
        }
    }
}
