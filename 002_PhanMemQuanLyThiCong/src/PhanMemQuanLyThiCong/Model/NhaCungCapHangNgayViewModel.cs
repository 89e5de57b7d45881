/*
 * Holds a Code with a whole-number DonGia and a fractional KhoiLuong.
 */
namespace PhanMemQuanLyThiCong.Model
{
    public class NhaCungCapHangNgayViewModel
    {
        public string Code { get; set; }
        public long DonGia { get; set; }
        public double KhoiLuong { get; set; }
    }
}
