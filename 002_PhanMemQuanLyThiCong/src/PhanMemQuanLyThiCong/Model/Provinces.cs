/*
 * Holds one province entry with id, code, name, a TenKhongDau form and a HaveDonGia flag.
 */
namespace PhanMemQuanLyThiCong.Model
{
    public class Provinces
    {
        public int id { get; set; }
        public string code { get; set; }
        public string name { get; set; }
        public string TenKhongDau { get; set; }
        public bool HaveDonGia { get; set; }
    }
}
