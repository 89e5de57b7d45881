/*
 * Records a link between two tasks identified by code strings, with a DevExpress Gantt
 * DependencyType and a time lag; its properties are private, so from outside the constructor is
 * the only way to fill them.
 */
using DevExpress.XtraGantt;
using System;

namespace PhanMemQuanLyThiCong.Model.TDKH
{
    class DependencyInfo
    {
        string PredecessorCode { get; set; }
        string SuccessorCode { get; set; }
        DependencyType DependencyType { get; set; }
        TimeSpan TimeLag { get; set; }
        public DependencyInfo(string predecessorCode, string successorCode, DependencyType dependencyType, TimeSpan time)
        {
            PredecessorCode = predecessorCode;
            SuccessorCode = successorCode;
            DependencyType = dependencyType;
            TimeLag = time;
        }
    }
}
