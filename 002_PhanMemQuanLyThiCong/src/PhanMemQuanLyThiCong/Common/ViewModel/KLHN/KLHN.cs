using System;

namespace PhanMemQuanLyThiCong.Common.ViewModel.KLHN
{
    /// <summary>
    /// Planned (KeHoach) and actual (ThiCong) quantity and value of one item (ParentCode) on one day;
    /// LuyKe = cumulative up to and including the day, LuyKe…KyTruoc = cumulative before it.
    /// </summary>
    public class KLHN
    {
        public string ParentCode { get; set; }
        public DateTime Ngay { get; set; }
        public double? KhoiLuongKeHoach { get; set; }
        public double? KhoiLuongThiCong { get; set; }
        public double? ThanhTienKeHoach { get; set; }
        public double? ThanhTienThiCong { get; set; }
        public double? LuyKeThanhTienKeHoach { get; set; }
        public double? LuyKeThanhTienThiCong { get; set; }
        public double? LuyKeThanhTienKeHoachKyTruoc { get; set; }
        public double? LuyKeThanhTienThiCongKyTruoc { get; set; }
    }
}
