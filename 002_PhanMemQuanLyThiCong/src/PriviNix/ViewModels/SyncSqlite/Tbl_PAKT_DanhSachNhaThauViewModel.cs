/*
 * Holds one record's values as plain settable properties, some with starting defaults, and makes
 * copies of itself through Clone.
 */
using System;

namespace PriviNix.ViewModels.SyncSqlite
{
    public class Tbl_PAKT_DanhSachNhaThauViewModel: ICloneable
    {
        /// <summary>
        /// Code has no initializer, so a new instance holds null here, unlike the empty-string
        /// defaults below.
        /// </summary>
        public string Code { get; set; }
        public string Ten { get; set; } = "";
        public string NoiDungHD { get; set; }
        public string DienThoai { get; set; } = "";
        public string MaNhaThau { get; set; } = "";
        /// <summary>
        /// Starts at 0 rather than null; it is null only when a caller assigns null.
        /// </summary>
        public long? GiaTriHD { get; set; } = 0;
        public string SoHD { get; set; } = "";
        public string STK { get; set; }
        /// <summary>
        /// Defaults to the text "0", not an empty string.
        /// </summary>
        public string DonViHuongThu { get; set; } = "0";
        public long? ThanhToanKyNay { get; set; }
        public string NoiDungThanhToan { get; set; }
        public string MaDVCS { get; set; }
        public string TrangThai { get; set; }
        public int? SortId { get; set; }
        public bool ModifiedFromServer { get; set; }
        public string MaPhu { get; set; }
        public string TenKhac { get; set; }
        public DateTime? NgaySua { get; set; }
        public string GioSua { get; set; }
        public string NguoiSua { get; set; }
        public DateTime? NgayTao { get; set; }
        public string GioTao { get; set; }
        public string NguoiTao { get; set; }
        public bool IsHopDongChinhAB { get; set; }
        public bool IsDoanhThuKhac { get; set; }
        public string MaSoThue { get; set; }
        public string DiaChi { get; set; }
        public string CodeDuAn { get; set; }
        public DateTime? LastChange { get; set; }
        public bool? Modified { get; set; } = false;
        public DateTime? CreatedOn { get; set; }

        public object Clone()
        {
            // MemberwiseClone makes a shallow copy, which is enough here because every property is
            // a string or a value type, so editing the copy leaves the original unchanged.
            return MemberwiseClone();
        }
    }
}
