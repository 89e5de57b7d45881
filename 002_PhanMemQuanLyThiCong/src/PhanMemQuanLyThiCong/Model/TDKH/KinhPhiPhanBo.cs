/*
 * Holds four strings: a code, a parent code, a cost type and a cost kept as text.
 */
namespace PhanMemQuanLyThiCong.Model.TDKH
{
    public class KinhPhiPhanBo
    {
        public string Code { get; set; }
        public string ParentCode { get; set; }
        public string LoaiKinhPhi { get; set; }
        public string KinhPhi { get; set; }
    }
}
