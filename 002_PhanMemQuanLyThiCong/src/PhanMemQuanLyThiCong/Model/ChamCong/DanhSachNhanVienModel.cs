/*
 * Plain holder of four text values; the support-staff form's card grid binds to these properties
 * by name.
 */
namespace PhanMemQuanLyThiCong.Model.ChamCong
{
    public class DanhSachNhanVienModel
    {
        public string TenNhanVien { get; set; }
        public string SoDienThoai { get; set; }
        public string DuAn { get; set; }
        public string ChucVuMacDinh { get; set; }
    }
}
