// Stand-in for DevExpress.XtraGantt.DependencyType (kinds of task links).
namespace DevExpress.XtraGantt
{
    public enum DependencyType { FinishToStart, StartToStart, FinishToFinish, StartToFinish }
}
