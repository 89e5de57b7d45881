/*
 * Holds one work item's identifiers, unit, prices, planned quantity and material type as plain
 * settable properties with no logic.
 */
namespace PhanMemQuanLyThiCong.Common.ViewModel
{
    public class CongTacPATC
    {
        public string CodeCongTac { get; set; }

        public string TenCongTac { get; set; }

        public double DonGiaCongTac { get; set; }

        public string DonVi { get; set; }

        public string TenGop { get; set; }

        public double KhoiLuongKeHoach { get; set; }

        public double DonGiaHaoPhi { get; set; }

        public string LoaiVatTu { get; set; }
    }
}
