/*
 * Extends the inherited daily transfer-quantity view model with a selection flag, row number,
 * delivered and requested quantities and a warehouse name, plus two values computed on read: the
 * remaining quantity and a label for where the row came from.
 */
using PriviNix.ViewModels.SyncSqlite;

namespace PhanMemQuanLyThiCong.Model.QuanLyVanChuyen
{
    public class ChuyenKhoKLHN : Tbl_QLVT_ChuyenKho_KhoiLuongHangNgayViewModel
    {
        public bool Chon { get; set; }
        public bool IsNew { get; set; }
        public string ParentID { get; set; }
        public long STT { get; set; }
        public double KLDaGiao { get; set; }
        public double KLCanLay { get; set; }
        public string TenKho { get; set; }
        /// <summary>
        /// Inherited KhoiLuong minus KLDaGiao, e.g. 100 - 30 = 70; the result goes negative if
        /// KLDaGiao exceeds KhoiLuong.
        /// </summary>
        public double KLConLai { get { return KhoiLuong - KLDaGiao; } }
        public string NguonPhatSinh
        {
            get
            {
                // A null or empty CodeCha gives "Thủ công"; any parent code gives "Từ kho Dự án".
                if (string.IsNullOrEmpty(CodeCha))
                {
                    return "Thủ công";
                }
                return "Từ kho Dự án";
            }
        }
        public bool IsVatLieu { get; set; }
    }
}
