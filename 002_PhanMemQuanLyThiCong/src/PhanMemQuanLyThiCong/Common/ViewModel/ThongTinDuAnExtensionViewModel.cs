using System;

namespace PhanMemQuanLyThiCong.Common.ViewModel
{
    /// <summary>
    /// A project (a row of Tbl_ThongTinDuAn) as listed by the project picker.
    /// </summary>
    public class ThongTinDuAnExtensionViewModel
    {
        public string Code { get; set; }
        public string MaDuAn { get; set; }
        public string TenDuAn { get; set; }
        public string DiaChi { get; set; }
        public DateTime NgayBatDau { get; set; }
        public DateTime NgayKetThuc { get; set; }
        public string CreatedBy { get; set; }
        public string CreatedBySerialno { get; set; }
        public bool IsShareToOtherKey { get; set; }
        public int SortId { get; set; }
        public string CreatedOn { get; set; }
    }
}
