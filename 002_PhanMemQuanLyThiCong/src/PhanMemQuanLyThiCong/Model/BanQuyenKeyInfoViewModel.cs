using PhanMemQuanLyThiCong.Common.Enums;

namespace PhanMemQuanLyThiCong.Model
{
    /// <summary>
    /// The licence holder: name and serial of the registered key (empty while unregistered).
    /// </summary>
    public class BanQuyenKeyInfoViewModel
    {
        public string FullName { get; set; } = "";
        public string SerialNo { get; set; } = "";
        public TypeStatus TypeCode { get; set; }
    }
}
