// Stand-in for DevExpress.XtraCharts series and their points.
using System.Collections;
using System.Collections.Generic;
using DevExpress.Utils;

namespace DevExpress.XtraCharts
{
    public class SeriesPoint
    {
        public SeriesPoint(object argument, params double[] values)
        {
            Argument = argument?.ToString() ?? "";
            ArgumentValue = argument;
            Values = values;
        }
        public string Argument { get; set; }
        /// <summary>The argument as bound (e.g. a DateTime), for the axis label's text pattern.</summary>
        internal object ArgumentValue { get; }
        public double[] Values { get; set; }
    }

    public class SeriesPointCollection : IEnumerable<SeriesPoint>
    {
        private readonly List<SeriesPoint> points = new List<SeriesPoint>();
        public SeriesPoint this[int index] => points[index];
        public void Add(SeriesPoint point) => points.Add(point);
        public void Clear() => points.Clear();
        public IEnumerator<SeriesPoint> GetEnumerator() => points.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => points.GetEnumerator();
    }

    public class Series : ChartElement
    {
        public string Name { get; set; } = "";
        public string ArgumentDataMember { get; set; } = "";
        public ScaleType ArgumentScaleType { get; set; } = ScaleType.Auto;
        /// <summary>Value members separated by ';' (a range bar takes two).</summary>
        public string ValueDataMembersSerializable { get; set; } = "";
        public SeriesLabelBase Label { get; set; }
        public DefaultBoolean LabelsVisibility { get; set; } = DefaultBoolean.Default;
        public string LegendTextPattern { get; set; } = "";
        /// <summary>
        /// A new series in this stub starts with a plain BarSeriesView; in DevExpress the default
        /// view is a side-by-side bar view.
        /// </summary>
        public SeriesViewBase View { get; set; } = new BarSeriesView();
        public bool Visible { get; set; } = true;
        public SeriesPointCollection Points { get; } = new SeriesPointCollection();
    }

    public class SeriesCollection : System.Collections.ObjectModel.Collection<Series> { }
}
