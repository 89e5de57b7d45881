using PriviNix.ViewModels;

namespace PhanMemQuanLyThiCong.Common.ViewModel
{
    /// <summary>
    /// Extends GeneralFileDinhKemViewModel with a boolean Chon property.
    /// </summary>
    public class GiaoViec_FileDinhKemExtensionViewModel : GeneralFileDinhKemViewModel
    {
        public bool Chon { get; set; }
    }
}
