// Stand-in for DevExpress.XtraCharts enumerations.
namespace DevExpress.XtraCharts
{
    public enum ChartAnimationMode { OnLoad, OnDataChanged, OnLoadAndDataChanged }
    public enum CrosshairLabelMode { Default, ShowCommonForAllSeries, ShowForEachSeries, ShowForNearestSeries }
    public enum CrosshairLinesMode { Auto, Free }
    public enum LegendAlignmentHorizontal { Left, LeftOutside, Center, Right, RightOutside }
    public enum LegendAlignmentVertical { Top, TopOutside, Center, Bottom, BottomOutside }
    public enum LegendDirection { TopToBottom, BottomToTop, LeftToRight, RightToLeft }
    public enum PieSeriesLabelPosition { Inside, Outside, TwoColumns, Radial, Tangent }
    public enum ScaleType { Qualitative, Numerical, DateTime, Auto, TimeSpan }
}
