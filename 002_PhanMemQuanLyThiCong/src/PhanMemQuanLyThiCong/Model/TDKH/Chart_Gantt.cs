/*
 * Holds one Gantt row: VatTu, a name, and two pairs of nullable start and finish dates, one plain
 * and one suffixed ThiCong.
 */
using System;
using PriviNix.ViewModels.SyncSqlite;

namespace PhanMemQuanLyThiCong.Model.TDKH
{
    public class Chart_Gantt
    {
        public string VatTu { get; set; }
        public string Name { get; set; }
        public DateTime? NgayBatDau { get; set; }
        public DateTime? NgayKetThuc { get; set; }
        public DateTime? NgayBatDauThiCong { get; set; }
        public DateTime? NgayKetThucThiCong { get; set; }
    }
}
