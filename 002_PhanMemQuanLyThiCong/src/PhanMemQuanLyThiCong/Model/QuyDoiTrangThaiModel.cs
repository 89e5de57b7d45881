namespace PhanMemQuanLyThiCong.Model
{
    /// <summary>
    /// Each instance maps one source name to one system name.
    /// </summary>
    public class QuyDoiTrangThaiModel
    {
        #region Các thuộc tính
        /// <summary>
        /// Tên gốc (API cung cấp)
        /// </summary>
        public string TenGoc { get; set; }
        /// <summary>
        /// Tên hệ thống quy đổi theo tên gốc
        /// </summary>
        public string TenHeThong { get; set; }
        #endregion
    }
}
