/*
 * Gathers many System.Data DataTable objects into one object, each exposed as an auto-property,
 * along with the OnlyCheckCodeChanged flag. The class holds no logic: it does not create, fill,
 * validate or link the tables. Every property is therefore null until some caller assigns it, and
 * code reading the object must treat a null property as a table that was not supplied, not as an
 * empty one. A DataTable carries its own columns and rows at runtime, so one class can hold tables
 * of different shapes without a typed class for each.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data;

namespace PhanMemQuanLyThiCong.Model
{
    public class SQLiteAllDataViewModel
    {
        /// <summary>
        /// Plain flag that defaults to false. Nothing in this class reads it, so what it changes is
        /// decided entirely by the code that builds or consumes the object.
        /// </summary>
        public bool OnlyCheckCodeChanged { get; set; } = false;
        /// <summary>
        /// Costs and SubCosts are the only two properties without the Tbl_ prefix. Assigning any
        /// property here stores a reference to the DataTable, not a copy, so later edits made to
        /// that table through another reference show up here too.
        /// </summary>
        public DataTable Costs { get; set; }
        public DataTable SubCosts { get; set; }
        /// <summary>
        /// From here on every property name begins with Tbl_, and the next segment groups them, for
        /// example ChamCong, GiaoViec, HopDong, MTC, QLVT, TCTU and TDKH. The names mostly follow
        /// ordinal string order, which puts Tbl_GV_ before Tbl_GiaoViec_ and the lowercase
        /// Tbl_hopdong names last. A few entries break that order, so find a property by searching
        /// for its name, not by its position.
        /// </summary>
        public DataTable Tbl_BangNhanVien_FileDinhKems { get; set; }
        /// <summary>
        /// Twelve consecutive properties share the Tbl_ChamCong_ prefix. The DataTable.TableName of
        /// an assigned table does not depend on the property name, so assigning a table here does
        /// not rename it.
        /// </summary>
        public DataTable Tbl_ChamCong_BangNhanViens { get; set; }
        public DataTable Tbl_ChamCong_BangPhongBans { get; set; }
        public DataTable Tbl_ChamCong_CaiDatGioLams { get; set; }
        public DataTable Tbl_ChamCong_CaiDatHeSos { get; set; }
        public DataTable Tbl_ChamCong_ChiTietPhuPhiNhanViens { get; set; }
        public DataTable Tbl_ChamCong_CongNhatCongKhoans { get; set; }
        public DataTable Tbl_ChamCong_CongNhatCongKhoan_ChiTiets { get; set; }
        public DataTable Tbl_ChamCong_GioChamCongs { get; set; }
        public DataTable Tbl_ChamCong_KyHieus { get; set; }
        public DataTable Tbl_ChamCong_TamUngs { get; set; }
        public DataTable Tbl_ChamCong_TamUng_FileDinhKems { get; set; }
        public DataTable Tbl_ChamCong_ViTriNhanViens { get; set; }
        /// <summary>
        /// Three Tbl_CongVanDiDen_ properties. Like every property in this class, each has a public
        /// setter and can be replaced at any time, so holders of the object cannot assume a table
        /// stays the same instance.
        /// </summary>
        public DataTable Tbl_CongVanDiDen_DonViPhatHanhs { get; set; }
        public DataTable Tbl_CongVanDiDen_FileDinhKems { get; set; }
        public DataTable Tbl_CongVanDiDen_QuanLyCongVans { get; set; }
        public DataTable Tbl_DanhmuCongTacTongmucdautus { get; set; }
        public DataTable Tbl_DanhmuCongTacduthaus { get; set; }
        public DataTable Tbl_DanhmucCongTacVatlieus { get; set; }
        public DataTable Tbl_DanhmucCongTacVatlieu_Diendais { get; set; }
        public DataTable Tbl_DeletedRecoreds { get; set; }
        /// <summary>
        /// Nine Tbl_GV_QTMH_ properties. Ordinal order puts this uppercase V group ahead of
        /// Tbl_GiaoViec_ below.
        /// </summary>
        public DataTable Tbl_GV_QTMH_ChonNCC_NguoiThamGias { get; set; }
        public DataTable Tbl_GV_QTMH_DeXuat_VatTus { get; set; }
        public DataTable Tbl_GV_QTMH_DuyetPA_NguoiThamGias { get; set; }
        public DataTable Tbl_GV_QTMH_DuyetPhuongAns { get; set; }
        public DataTable Tbl_GV_QTMH_NhaCungCaps { get; set; }
        public DataTable Tbl_GV_QTMH_NhaCungCapDaChons { get; set; }
        public DataTable Tbl_GV_QTMH_NhaCungCapDaDuyets { get; set; }
        public DataTable Tbl_GV_QTMH_ThongTins { get; set; }
        public DataTable Tbl_GV_QTMH_TimNCC_NguoiThamGias { get; set; }
        /// <summary>
        /// Twelve Tbl_GiaoViec_ properties. Entries that share a stem, such as
        /// Tbl_GiaoViec_CongViecCons and Tbl_GiaoViec_CongViecCon_FileDinhKems, are still separate
        /// tables.
        /// </summary>
        public DataTable Tbl_GiaoViec_ChiaThiCongs { get; set; }
        public DataTable Tbl_GiaoViec_CongViecChas { get; set; }
        public DataTable Tbl_GiaoViec_CongViecCons { get; set; }
        public DataTable Tbl_GiaoViec_CongViecCon_FileDinhKems { get; set; }
        public DataTable Tbl_GiaoViec_DauViecLons { get; set; }
        public DataTable Tbl_GiaoViec_DauViecNhos { get; set; }
        public DataTable Tbl_GiaoViec_FileDinhKems { get; set; }
        public DataTable Tbl_GiaoViec_KeHoach_NguoiThamGias { get; set; }
        public DataTable Tbl_GiaoViec_NhomCongTacChas { get; set; }
        public DataTable Tbl_GiaoViec_NhomCongTacCons { get; set; }
        public DataTable Tbl_GiaoViec_QuyTrinhThucHiens { get; set; }
        public DataTable Tbl_GiaoViec_ThongTinHopDongs { get; set; }
        /// <summary>
        /// Tbl_HopDongChiTiets has no underscore after HopDong, so it sorts before the fourteen
        /// Tbl_HopDong_ properties that follow.
        /// </summary>
        public DataTable Tbl_HopDongChiTiets { get; set; }
        public DataTable Tbl_HopDong_CaiDatDots { get; set; }
        public DataTable Tbl_HopDong_DeNghiThanhToans { get; set; }
        public DataTable Tbl_HopDong_DoBocs { get; set; }
        public DataTable Tbl_HopDong_DongChiPhiPhatSinhs { get; set; }
        public DataTable Tbl_HopDong_DotHopDongs { get; set; }
        public DataTable Tbl_HopDong_DuLieuGocs { get; set; }
        public DataTable Tbl_HopDong_FileDinhKems { get; set; }
        /// <summary>
        /// Tbl_HopDong_LoaiHDs and Tbl_HopDong_LoaiHopDongs are separate properties holding
        /// separate tables, and setting one leaves the other unchanged.
        /// </summary>
        public DataTable Tbl_HopDong_LoaiHDs { get; set; }
        public DataTable Tbl_HopDong_LoaiHopDongs { get; set; }
        public DataTable Tbl_HopDong_PhuLucHDs { get; set; }
        public DataTable Tbl_HopDong_PhuLucHD_ChiTietVLs { get; set; }
        public DataTable Tbl_HopDong_ThongtinphulucHDs { get; set; }
        public DataTable Tbl_HopDong_TongHops { get; set; }
        public DataTable Tbl_HopDong_TongHopACaps { get; set; }
        /// <summary>
        /// Tbl_Hopdong_ differs only in letter case from the Tbl_HopDong_ group above. C#
        /// identifiers are case-sensitive, so the two spellings name different properties and each
        /// must be written exactly.
        /// </summary>
        public DataTable Tbl_Hopdong_ChiTietCongTacCons { get; set; }
        /// <summary>
        /// Twenty-three Tbl_MTC_ properties run from here through Tbl_MTC_TrangThais.
        /// </summary>
        public DataTable Tbl_MTC_BaoDuongSuaChua_FileDinhKems { get; set; }
        public DataTable Tbl_MTC_ChiTietDinhMucs { get; set; }
        public DataTable Tbl_MTC_ChiTietNhatTrinhs { get; set; }
        public DataTable Tbl_MTC_ChiTietNhatTrinh_FileDinhKems { get; set; }
        public DataTable Tbl_MTC_ChuSoHuuInMays { get; set; }
        public DataTable Tbl_MTC_DanhSachChuSoHuus { get; set; }
        public DataTable Tbl_MTC_DanhSachMays { get; set; }
        public DataTable Tbl_MTC_DinhMucThamKhaos { get; set; }
        public DataTable Tbl_MTC_DuAnInMays { get; set; }
        public DataTable Tbl_MTC_DuAnInMayChiTiets { get; set; }
        public DataTable Tbl_MTC_FileDinhKems { get; set; }
        public DataTable Tbl_MTC_LoaiMays { get; set; }
        public DataTable Tbl_MTC_LoaiNhienLieus { get; set; }
        public DataTable Tbl_MTC_NguoiVanHanhInMays { get; set; }
        public DataTable Tbl_MTC_NhatTrinhCongTacs { get; set; }
        public DataTable Tbl_MTC_NhienLieus { get; set; }
        public DataTable Tbl_MTC_NhienLieuHangNgays { get; set; }
        public DataTable Tbl_MTC_NhienLieuInMays { get; set; }
        public DataTable Tbl_MTC_NoiDungSuaChuaBaoDuongs { get; set; }
        public DataTable Tbl_MTC_NoiDungSuaChuaBaoDuongChiTiets { get; set; }
        public DataTable Tbl_MTC_TinhCapBachs { get; set; }
        public DataTable Tbl_MTC_TinhQuanTrongs { get; set; }
        public DataTable Tbl_MTC_TrangThais { get; set; }
        /// <summary>
        /// Seven Tbl_PAKT_ properties, each null until a caller assigns a table.
        /// </summary>
        public DataTable Tbl_PAKT_ChiPhiInNhaThaus { get; set; }
        public DataTable Tbl_PAKT_ChiPhiQuanLyChungs { get; set; }
        public DataTable Tbl_PAKT_ChiPhiTuDos { get; set; }
        public DataTable Tbl_PAKT_DanhSachNhaThaus { get; set; }
        public DataTable Tbl_PAKT_DotThucHiens { get; set; }
        public DataTable Tbl_PAKT_GiaTriHangNgays { get; set; }
        public DataTable Tbl_PAKT_LoaiChiPhis { get; set; }
        /// <summary>
        /// Twenty-one Tbl_QLVT_ properties. Within this group Tbl_QLVT_SoPhieuVatTus comes before
        /// Tbl_QLVT_QLVanChuyen_FileDinhKems, one of the places where the list departs from sorted
        /// order.
        /// </summary>
        public DataTable Tbl_QLVT_ChuyenKhoVatTus { get; set; }
        public DataTable Tbl_QLVT_ChuyenKho_KhoiLuongHangNgays { get; set; }
        public DataTable Tbl_QLVT_KeHoachVatTus { get; set; }
        public DataTable Tbl_QLVT_KeHoachVatTu_CongTrinhs { get; set; }
        public DataTable Tbl_QLVT_KeHoachVatTu_HangMucs { get; set; }
        public DataTable Tbl_QLVT_NhapKho_FileDinhKems { get; set; }
        public DataTable Tbl_QLVT_NhapVattu_KhoiLuongHangNgays { get; set; }
        public DataTable Tbl_QLVT_Nhapvattus { get; set; }
        public DataTable Tbl_QLVT_NhatKyVCs { get; set; }
        public DataTable Tbl_QLVT_QLVanChuyens { get; set; }
        public DataTable Tbl_QLVT_SoPhieuVatTus { get; set; }
        public DataTable Tbl_QLVT_QLVanChuyen_FileDinhKems { get; set; }
        public DataTable Tbl_QLVT_TenKhoChungs { get; set; }
        public DataTable Tbl_QLVT_TenKhoTheoDuAns { get; set; }
        public DataTable Tbl_QLVT_TraVatTus { get; set; }
        public DataTable Tbl_QLVT_XuatKho_FileDinhKems { get; set; }
        public DataTable Tbl_QLVT_XuatVatTus { get; set; }
        public DataTable Tbl_QLVT_XuatVatTu_KhoiLuongHangNgays { get; set; }
        public DataTable Tbl_QLVT_YeuCauVatTus { get; set; }
        public DataTable Tbl_QLVT_YeuCauVatTu_FileDinhKems { get; set; }
        public DataTable Tbl_QLVT_YeuCauVatTu_KhoiLuongHangNgays { get; set; }
        /// <summary>
        /// Fourteen Tbl_TCTU_ properties. The Filedinhkems spelling here differs in case from the
        /// FileDinhKems used elsewhere, and property names must be matched exactly.
        /// </summary>
        public DataTable Tbl_TCTU_DeXuats { get; set; }
        public DataTable Tbl_TCTU_DeXuat_ChiTiets { get; set; }
        public DataTable Tbl_TCTU_DeXuat_ChiTietTDKHs { get; set; }
        public DataTable Tbl_TCTU_DeXuat_ChiTiet_HopDongs { get; set; }
        public DataTable Tbl_TCTU_DeXuat_Filedinhkems { get; set; }
        public DataTable Tbl_TCTU_KhoanChis { get; set; }
        public DataTable Tbl_TCTU_KhoanChiChiTiets { get; set; }
        public DataTable Tbl_TCTU_KhoanChiChiTiet_Filedinhkems { get; set; }
        public DataTable Tbl_TCTU_KhoanChi_Filedinhkems { get; set; }
        public DataTable Tbl_TCTU_KhoanThus { get; set; }
        public DataTable Tbl_TCTU_KhoanThu_Filedinhkems { get; set; }
        public DataTable Tbl_TCTU_LoaiKinhPhis { get; set; }
        public DataTable Tbl_TCTU_NewKhoanChis { get; set; }
        public DataTable Tbl_TCTU_PhuLucThuCongs { get; set; }
        /// <summary>
        /// Thirty-six Tbl_TDKH_ properties, the largest group, run from here through
        /// Tbl_TDKH_TenGopVatTus.
        /// </summary>
        public DataTable Tbl_TDKH_CTTK_FileDinhKems { get; set; }
        public DataTable Tbl_TDKH_ChiTietCongTacCons { get; set; }
        public DataTable Tbl_TDKH_ChiTietCongTacTheoGiaiDoans { get; set; }
        public DataTable Tbl_TDKH_DVCCDonGiaChiTiets { get; set; }
        public DataTable Tbl_TDKH_DanhMucCongTacs { get; set; }
        public DataTable Tbl_TDKH_Dependencys { get; set; }
        public DataTable Tbl_TDKH_DonGiaThiCongHangNgays { get; set; }
        public DataTable Tbl_TDKH_DonViCungCapDonGias { get; set; }
        public DataTable Tbl_TDKH_DongChiPhiPhatSinhs { get; set; }
        public DataTable Tbl_TDKH_GiaiDoanThucHiens { get; set; }
        public DataTable Tbl_TDKH_HaoPhiVatTus { get; set; }
        public DataTable Tbl_TDKH_HaoPhiVatTu_DonGias { get; set; }
        public DataTable Tbl_TDKH_HaoPhiVatTu_KhoiLuongHangNgays { get; set; }
        public DataTable Tbl_TDKH_KHVT_ChiPhiThucHiens { get; set; }
        public DataTable Tbl_TDKH_KHVT_DonGias { get; set; }
        public DataTable Tbl_TDKH_KHVT_DotThucHiens { get; set; }
        public DataTable Tbl_TDKH_KHVT_GopMayTheoCongTacs { get; set; }
        public DataTable Tbl_TDKH_KHVT_HeSoChiPhis { get; set; }
        public DataTable Tbl_TDKH_KHVT_KhoiLuongHangNgays { get; set; }
        public DataTable Tbl_TDKH_KHVT_VatTus { get; set; }
        public DataTable Tbl_TDKH_KHVT_VatTuTheoDots { get; set; }
        public DataTable Tbl_TDKH_KhoiLuongCongViecTungNgays { get; set; }
        public DataTable Tbl_TDKH_KhoiLuongPhatSinhs { get; set; }
        public DataTable Tbl_TDKH_KinhPhiDuKiens { get; set; }
        public DataTable Tbl_TDKH_KinhPhiPhanBos { get; set; }
        public DataTable Tbl_TDKH_MuiThiCongs { get; set; }
        public DataTable Tbl_TDKH_NgayNghis { get; set; }
        public DataTable Tbl_TDKH_NhomCongTacs { get; set; }
        public DataTable Tbl_TDKH_NhomDienGiais { get; set; }
        public DataTable Tbl_TDKH_Nhom_FileDinhKems { get; set; }
        public DataTable Tbl_TDKH_PhanTuyens { get; set; }
        public DataTable Tbl_TDKH_SoLanPhatSinhs { get; set; }
        public DataTable Tbl_TDKH_TenDienDaiTuDos { get; set; }
        public DataTable Tbl_TDKH_TenGopNhanCongs { get; set; }
        public DataTable Tbl_TDKH_TenGopPhanDoans { get; set; }
        public DataTable Tbl_TDKH_TenGopVatTus { get; set; }
        /// <summary>
        /// The remaining properties that have an uppercase letter after Tbl_ follow here, from
        /// Tbl_TaoHopDongMois through Tbl_ThongTin_ThanhPhanThamGias.
        /// </summary>
        public DataTable Tbl_TaoHopDongMois { get; set; }
        public DataTable Tbl_TaoHopDongMoi_Hopdongmecons { get; set; }
        public DataTable Tbl_ThanhtoanTMDTs { get; set; }
        public DataTable Tbl_ThoiTiets { get; set; }
        public DataTable Tbl_ThongTinCongTrinhs { get; set; }
        public DataTable Tbl_ThongTinDuAns { get; set; }
        public DataTable Tbl_ThongTinDuAn_FileDinhKems { get; set; }
        public DataTable Tbl_ThongTinDuAn_ThuyetMinhs { get; set; }
        public DataTable Tbl_ThongTinHangMucs { get; set; }
        public DataTable Tbl_ThongTinNganSachs { get; set; }
        public DataTable Tbl_ThongTinNhaCungCaps { get; set; }
        public DataTable Tbl_ThongTinNhaThaus { get; set; }
        public DataTable Tbl_ThongTinNhaThauPhus { get; set; }
        public DataTable Tbl_ThongTinToDoiThiCongs { get; set; }
        public DataTable Tbl_ThongTin_NhomThamGias { get; set; }
        public DataTable Tbl_ThongTin_ThanhPhanThamGias { get; set; }
        /// <summary>
        /// Five properties start with lowercase Tbl_hopdong, which ordinal order places after every
        /// uppercase name. They are distinct from the Tbl_HopDong_ and Tbl_Hopdong_ properties
        /// above.
        /// </summary>
        public DataTable Tbl_hopdongAB_HTs { get; set; }
        public DataTable Tbl_hopdongAB_PSs { get; set; }
        public DataTable Tbl_hopdongAB_TTs { get; set; }
        public DataTable Tbl_hopdongAB_TToans { get; set; }
        public DataTable Tbl_hopdongNCC_TTs { get; set; }
    }
}
