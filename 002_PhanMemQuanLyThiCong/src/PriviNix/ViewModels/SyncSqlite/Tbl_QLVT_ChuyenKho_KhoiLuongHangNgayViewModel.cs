using System;

namespace PriviNix.ViewModels.SyncSqlite
{
    /// <summary>
    /// Daily material transfer row. The schema declares Code, CodeCha and KhoiLuong NOT NULL. The
    /// two codes start null here and must be set before a row is written.
    /// </summary>
    public class Tbl_QLVT_ChuyenKho_KhoiLuongHangNgayViewModel : ICloneable
    {
        /*

            CREATE TABLE `tbl_qlvt_chuyenkho_khoiluonghangngay` (
              `Code` nvarchar(255) NOT NULL,
              `CodeCha` nvarchar(255) NOT NULL,
              `Ngay` datetime DEFAULT NULL,
              `KhoiLuongGuiDuyet` double DEFAULT NULL,
              `KhoiLuong` double NOT NULL,
              `TenKhoChuyenDen` nvarchar(255) DEFAULT NULL,
              `TrangThai` int DEFAULT '1',
              `DonGia` double DEFAULT NULL,
              `SortId` int DEFAULT NULL,
              `ModifiedFromServer` tinyint NOT NULL,
              `FullNameSend` nvarchar(255) DEFAULT NULL,
              `NgayGuiDuyet` datetime DEFAULT NULL,
              `TenVatTu` nvarchar(255) DEFAULT NULL,
              `DonVi` nvarchar(255) DEFAULT NULL,
              `MaVatTu` nvarchar(255) DEFAULT NULL,
              `CodeDuAnDen` nvarchar(255) DEFAULT NULL,
              `CodeDuAnDi` nvarchar(255) DEFAULT NULL,
              `TrangThaiVatTu` nvarchar(255) DEFAULT NULL,
              `CodeSoPhieu` nvarchar(255) DEFAULT NULL,
              `CodeToDoi` nvarchar(255) DEFAULT NULL,
              `CodeNhaThau` nvarchar(255) DEFAULT NULL,
              `CodeNhaThauPhu` nvarchar(255) DEFAULT NULL,
              `CodeNhaCungCap` nvarchar(255) DEFAULT NULL,
              `NguoiNhan` nvarchar(255) DEFAULT NULL,
              `NguoiGiao` nvarchar(255) DEFAULT NULL,
              `LastChange` datetime DEFAULT NULL,
              `Modified` tinyint DEFAULT '0',
              `CreatedOn` datetime DEFAULT NULL,
              PRIMARY KEY (`Code`),
              KEY `tblqlvtchuyenkho_khoiluonghangngay_index_SortId` (`SortId`)
            ) ENGINE=InnoDB DEFAULT CHARSET=utf8mb3;
         */
        public string Code { get; set; }
        public string CodeCha { get; set; }
        public DateTime? Ngay { get; set; }
        /// <summary>
        /// The quantity sent for approval may be null. KhoiLuong below is a plain double for its
        /// NOT NULL column, so an unset quantity is 0.
        /// </summary>
        public double? KhoiLuongGuiDuyet { get; set; }
        public double KhoiLuong { get; set; }
        public string TenKhoChuyenDen { get; set; }
        /// <summary>
        /// Starts at 1, the same as the column default, so a new object and a row inserted without
        /// a status agree.
        /// </summary>
        public int? TrangThai { get; set; } = 1;
        /// <summary>
        /// Unlike the bigint prices in the cost tables, DonGia here is a double, so fractional unit
        /// prices are kept.
        /// </summary>
        public double? DonGia { get; set; }
        public int? SortId { get; set; }
        public bool ModifiedFromServer { get; set; }
        public string FullNameSend { get; set; }
        public DateTime? NgayGuiDuyet { get; set; }
        public string TenVatTu { get; set; }
        public string DonVi { get; set; }
        public string MaVatTu { get; set; }
        public string CodeDuAnDen { get; set; }
        public string CodeDuAnDi { get; set; }
        public string TrangThaiVatTu { get; set; }
        public string CodeSoPhieu { get; set; }
        public string CodeToDoi { get; set; }
        public string CodeNhaThau { get; set; }
        public string CodeNhaThauPhu { get; set; }
        public string CodeNhaCungCap { get; set; }
        public string NguoiNhan { get; set; }
        public string NguoiGiao { get; set; }
        public DateTime? LastChange { get; set; }
        public bool? Modified { get; set; } = false;
        public DateTime? CreatedOn { get; set; }

        /// <summary>
        /// A shallow copy is enough because every property is a string, a value type or a nullable
        /// value type. Changes to the copy never reach the original.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }
    }
}
