/*
 * Holds one saved progress record for XML serialization under a TienDoLuu root. It carries
 * identifying codes, a name, a save date, a date range and many Hien flags, along with lists of
 * units, tasks, splits and Tasks_Depen items.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace PhanMemQuanLyThiCong.Model.TDKH
{
    [Serializable]
    [XmlRoot("TienDoLuu")]
    public class TienDoTheoDotLuu
    {
        /// <summary>
        /// Excluded from XML, so the row number is not saved and reads back as 0.
        /// </summary>
        [XmlIgnore]
        public int STT { get; set; }
        /// <summary>
        /// New instances, including deserialized ones without this element, start selected.
        /// </summary>
        public bool Chon { get; set; } = true;
        public string TenBangLuu { get; set; }
        public string Code { get; set; }
        public string CodeDuAn { get; set; }
        public string CodeDVTH { get; set; }
        public string CodeCTR { get; set; }
        /// <summary>
        /// Also excluded from XML; the initializer still runs on deserialization, so the label is
        /// restored.
        /// </summary>
        [XmlIgnore]
        public string XemChiTiet { get; set; } = "Xem chi tiết";
        public int HienHaoPhi { get; set; }
        public bool PhienBan0 { get; set; }
        public bool NhapNhanCongThuCong { get; set; }
        public bool HienNCMacDinh { get; set; }
        public bool HienCotNCTong { get; set; }
        public bool HienThiNCTrungBinh { get; set; }
        public bool HienGhiChu { get; set; }
        public bool HienCotMaCongTac { get; set; }
        public bool HienThuPhong { get; set; }
        public bool HienLienKet { get; set; }
        public int VeTheoCongTac { get; set; }
        public bool HienNhanhCham { get; set; }
        public double PhanTram { get; set; }
        public DateTime? NBD { get; set; }
        public DateTime? NKT { get; set; }
        public DateTime? NgayLuu { get; set; }

        public int IndexLoai { get; set; }
        public int LoaiKHTC { get; set; }
        public List<object> AnHien { get; set; }
        public List<DonViThucHien> SoSanhDVTH { get; set; }
        public List<TaskDataItem> TaskTienDo { get; set; }
        public List<TaskSplitInfo> SplitTasks { get; set; }
        public List<TaskDataItem> Tasks_Depen { get; set; }
    }
}
