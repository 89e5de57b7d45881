using System;

namespace PriviNix.ViewModels.SyncSqlite
{
    /// <summary>
    /// Daily cost entry. The schema declares Code, CodeDuAn, TrangThai and ThuChi NOT NULL.
    /// CodeDuAn and ThuChi start null here, so both must be set before a row is written.
    /// </summary>
    public class Tbl_PAKT_GiaTriHangNgayViewModel : ICloneable
    {
        /*

        CREATE TABLE `tbl_paktgiatrihangngay` (
              `Code` nvarchar(255) NOT NULL,
              `DienGiai` nvarchar(255) DEFAULT NULL,
              `CodeDuAn` nvarchar(255) NOT NULL,
              `Ngay` datetime DEFAULT NULL,
              `CodeToDoi` nvarchar(255) DEFAULT NULL,
              `CodeNhaThau` nvarchar(255) DEFAULT NULL,
              `CodeNhaThauPhu` nvarchar(255) DEFAULT NULL,
              `SortId` int DEFAULT NULL,
              `ModifiedFromServer` tinyint NOT NULL,
              `LastChange` datetime DEFAULT NULL,
              `Modified` tinyint DEFAULT '0',
              `CreatedOn` datetime DEFAULT NULL,
              `GiaTri` bigint DEFAULT NULL,
              `LoaiChiPhi` nvarchar(255) DEFAULT NULL,
              `GhiChu` nvarchar(512) DEFAULT NULL,
              `MaDuToan` nvarchar(255) DEFAULT NULL,
              `CodeHopDong` nvarchar(255) DEFAULT NULL,
              `CodeNhaThau` nvarchar(255) DEFAULT NULL,
              `CodeNguoiThucHien` nvarchar(255) DEFAULT NULL,
              `CodeNguoiNhan` nvarchar(255) DEFAULT NULL,
              `CodeNguoiDuyet` nvarchar(255) DEFAULT NULL,
              `TrangThai` bigint NOT NULL,
              `CodeDeXuatThuChi` nvarchar(255) DEFAULT NULL,
              `NgayDuyet` datetime DEFAULT NULL,
              `CodeBenNhan` nvarchar(255) DEFAULT NULL,
              `CodeDotThucHien` nvarchar(255) DEFAULT NULL,
              `CodeChiPhiQuanLy` nvarchar(255) DEFAULT NULL,
              `NgayThanhToan` datetime DEFAULT NULL,
              `DonGia` bigint DEFAULT NULL,
              `SoLuong` double DEFAULT NULL,
              `DonVi` nvarchar(255) DEFAULT NULL,
              `MucDichSuDung` nvarchar(255) DEFAULT NULL,
              `ThuChi` nvarchar(255) NOT NULL,
              `CodeNcc` nvarchar(255) DEFAULT NULL,
              PRIMARY KEY (`Code`),
              KEY `tblpaktgiatrihangngay_index_SortId` (`SortId`)
            ) ENGINE=InnoDB DEFAULT CHARSET=utf8mb3;

         *
         */
        public string Code { get; set; } = "";
        public string DienGiai { get; set; } = "";
        public string CodeDuAn { get; set; }
        public DateTime? Ngay { get; set; }
        public string CodeNcc { get; set; }
        public string CodeToDoi { get; set; }
        public string CodeNhaThau { get; set; }
        public string CodeNhaThauPhu { get; set; }
        public int? SortId { get; set; }
        public bool ModifiedFromServer { get; set; }
        /// <summary>
        /// GiaTri and DonGia are whole amounts held as long to match bigint. SoLuong is a double.
        /// Nothing here multiplies or converts between them.
        /// </summary>
        public long? GiaTri { get; set; }
        public string LoaiChiPhi { get; set; }
        public string GhiChu { get; set; }
        public string MaDuToan { get; set; }
        public string CodeHopDong { get; set; }
        public string CodeNguoiThucHien { get; set; }
        public string CodeNguoiNhan { get; set; }
        public string CodeNguoiDuyet { get; set; }
        /// <summary>
        /// Non-nullable to match the NOT NULL bigint column. An unset status is therefore 0, not
        /// null.
        /// </summary>
        public long TrangThai { get; set; }
        public string CodeDeXuatThuChi { get; set; }
        public DateTime? NgayDuyet { get; set; }
        public string CodeBenNhan { get; set; }
        public string CodeDotThucHien { get; set; }
        public string CodeChiPhiQuanLy { get; set; }
        public DateTime? NgayThanhToan { get; set; }
        public long? DonGia { get; set; }
        public double? SoLuong { get; set; }
        public string DonVi { get; set; }
        public string MucDichSuDung { get; set; }
        /// <summary>
        /// Starts null although its column is NOT NULL.
        /// </summary>
        public string ThuChi { get; set; }
        public DateTime? LastChange { get; set; }
        public bool? Modified { get; set; } = false;
        public DateTime? CreatedOn { get; set; }

        /// <summary>
        /// A shallow copy is enough because every property is a string, a value type or a nullable
        /// value type. Changing the copy never alters the original.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }
    }
}
