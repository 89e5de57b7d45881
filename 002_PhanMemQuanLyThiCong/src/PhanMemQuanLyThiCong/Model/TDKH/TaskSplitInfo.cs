/*
 * Pairs a task UID with a start date and a duration.
 */
using System;
using PriviNix.ViewModels.SyncSqlite;

namespace PhanMemQuanLyThiCong.Model.TDKH
{
    public class TaskSplitInfo
    {
        public string UID { get; set; }
        public DateTime StartDate { get; set; }
        public TimeSpan Duration { get; set; }
    }
}
