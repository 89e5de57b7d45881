using DevExpress.Spreadsheet;
using DevExpress.XtraEditors;
using PhanMemQuanLyThiCong.Controls.CustomControl;
using PhanMemQuanLyThiCong.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace PhanMemQuanLyThiCong.Common.Helper
{
    /// <summary>
    /// The estimate import of Form_ImportExcel and XtraForm_ImportExcelNhieuTuyen: reads the sheets of a
    /// workbook by the column letters the user chose and writes them into a site of the project.
    /// </summary>
    public static class ImportExcelHelper
    {
        public const string VatLieu = "Vật liệu", NhanCong = "Nhân công", MayThiCong = "Máy thi công";

        public enum LoaiDong { CongTac, Nhom, KetThucNhom, PhanTuyen, KetThucTuyen }

        /// <summary>Column letters of the works sheet; an empty one is not read.</summary>
        public class CotCongTac
        {
            public string STT, MaHieu, Ten, TenTrienKhai, DonVi, KhoiLuong, KhoiLuongDocVao, DonGia, DonGiaThiCong, DonGiaNhom, NgayBatDau, NgayKetThuc;

            /// <summary>Unit-price parts (material, labour, machine …), summed when DonGia is not mapped.</summary>
            public string[] DonGiaThanhPhan = new string[0];
        }

        /// <summary>The marker texts of the code (or STT) column: group start/end, route start/end, and
        /// description rows, which are skipped.</summary>
        public class KyHieu
        {
            public string Nhom, KetThucNhom, PhanTuyen, KetThucTuyen;
            public string[] DienGiai = new string[0];
        }

        /// <summary>A row of the works sheet: a work, or the start (with its name) or end of a group or route.</summary>
        public class DongDuToan
        {
            public LoaiDong Loai;
            public int Row;
            public string MaHieu, Ten, TenTrienKhai, DonVi;
            public double? KhoiLuong, KhoiLuongDocVao, DonGia, DonGiaThiCong;
            public DateTime? NgayBatDau, NgayKetThuc;

            public DongDuToan Clone() => (DongDuToan)MemberwiseClone();
        }

        /// <summary>A material, labour or machine row; with MaHieuCongTac it is the consumption of that work.</summary>
        public class VatTuDocVao
        {
            public string LoaiVatTu, MaHieuCongTac, MaVatLieu, VatTu, DonVi;
            public double? KhoiLuong, DonGia, DinhMuc, HeSo;
        }

        /// <summary>Index of a column letter (A = 0); -1 when the text is not a column.</summary>
        public static int Fcn_CotIndex(string cot)
        {
            cot = cot?.Trim().ToUpperInvariant();
            if (string.IsNullOrEmpty(cot) || !Regex.IsMatch(cot, "^[A-Z]{1,3}$")) return -1;
            return cot.Aggregate(0, (i, c) => i * 26 + c - 'A' + 1) - 1;
        }

        private static CellValue Fcn_Value(Worksheet ws, int row, string cot)
        {
            int c = Fcn_CotIndex(cot);
            return c < 0 ? CellValue.Empty : ws.Cells[row, c].Value;
        }

        public static string Fcn_Text(Worksheet ws, int row, string cot)
        {
            string text = Fcn_Value(ws, row, cot).ToString().Trim();
            return text.Length == 0 ? null : text;
        }

        public static double? Fcn_Number(Worksheet ws, int row, string cot)
        {
            var value = Fcn_Value(ws, row, cot);
            if (value.IsNumeric) return value.NumericValue;
            return double.TryParse(value.ToString(), NumberStyles.Float, CultureInfo.InvariantCulture, out var d) ? d : (double?)null;
        }

        private static DateTime? Fcn_Date(Worksheet ws, int row, string cot)
        {
            var value = Fcn_Value(ws, row, cot);
            if (value.IsDateTime) return value.DateTimeValue;
            return DateTime.TryParse(value.ToString(), new CultureInfo("vi-VN"), DateTimeStyles.None, out var d) ? d : (DateTime?)null;
        }

        private static LoaiDong? Fcn_LoaiKyHieu(string text, KyHieu ky)
        {
            if (text == null) return null;
            if (text == ky.KetThucTuyen?.Trim()) return LoaiDong.KetThucTuyen;
            if (text == ky.PhanTuyen?.Trim()) return LoaiDong.PhanTuyen;
            if (text == ky.KetThucNhom?.Trim()) return LoaiDong.KetThucNhom;
            if (text == ky.Nhom?.Trim()) return LoaiDong.Nhom;
            return null;
        }

        /// <summary>
        /// Rows dongDau..dongCuoi (1-based) of the works sheet. A marker in the code or STT column starts or
        /// ends a route or group (name, unit, quantity and group price from its row). Any other row is a work
        /// when it has an STT, a name and a code or unit; description-marker rows and the rest are skipped.
        /// </summary>
        public static List<DongDuToan> Fcn_DocCongTac(Worksheet ws, int dongDau, int dongCuoi, CotCongTac cot, KyHieu ky)
        {
            var result = new List<DongDuToan>();
            for (int r = dongDau - 1; r < dongCuoi; r++)
            {
                string stt = Fcn_Text(ws, r, cot.STT), ma = Fcn_Text(ws, r, cot.MaHieu), ten = Fcn_Text(ws, r, cot.Ten), donVi = Fcn_Text(ws, r, cot.DonVi);
                LoaiDong? loai = Fcn_LoaiKyHieu(ma, ky) ?? Fcn_LoaiKyHieu(stt, ky);
                if (loai == null && (ma != null && ky.DienGiai.Any(x => x?.Trim() == ma) || stt == null || ten == null || ma == null && donVi == null)) continue;
                double? donGia = Fcn_Number(ws, r, cot.DonGia);
                var thanhPhan = cot.DonGiaThanhPhan.Select(x => Fcn_Number(ws, r, x)).ToList();
                if (donGia == null && thanhPhan.Any(x => x != null))
                {
                    donGia = thanhPhan.Sum(x => x ?? 0);
                }
                result.Add(new DongDuToan
                {
                    Loai = loai ?? LoaiDong.CongTac,
                    Row = r,
                    MaHieu = loai == null ? ma : null,
                    Ten = ten,
                    TenTrienKhai = Fcn_Text(ws, r, cot.TenTrienKhai),
                    DonVi = donVi,
                    KhoiLuong = Fcn_Number(ws, r, cot.KhoiLuong),
                    KhoiLuongDocVao = Fcn_Number(ws, r, cot.KhoiLuongDocVao),
                    DonGia = loai == LoaiDong.Nhom ? Fcn_Number(ws, r, cot.DonGiaNhom) ?? donGia : donGia,
                    DonGiaThiCong = Fcn_Number(ws, r, cot.DonGiaThiCong),
                    NgayBatDau = Fcn_Date(ws, r, cot.NgayBatDau),
                    NgayKetThuc = Fcn_Date(ws, r, cot.NgayKetThuc),
                });
            }
            return result;
        }

        /// <summary>
        /// The works once per group of columns (from, to, unit-price and consumption-price column letters), each group
        /// a route named by its first cell in row dongTen (1-based; else "Nhóm k"): a work's or group's quantity is the
        /// sum of its row over the group's columns (the price columns left out), its prices those of the group's price
        /// columns where they hold a number. The sheet's own route markers are dropped. Null when a group's columns are
        /// not "from ≤ to" letters.
        /// </summary>
        public static List<DongDuToan> Fcn_TheoNhom(Worksheet ws, List<DongDuToan> dongs, int dongTen, params (string tu, string den, string donGia, string donGiaHaoPhi)[] nhoms)
        {
            var result = new List<DongDuToan>();
            for (int k = 0; k < nhoms.Length; k++)
            {
                var (tu, den, donGia, donGiaHaoPhi) = nhoms[k];
                int from = Fcn_CotIndex(tu), to = Fcn_CotIndex(den);
                if (from < 0 || to < from) return null;
                var cots = Enumerable.Range(from, to - from + 1).Except(new[] { Fcn_CotIndex(donGia), Fcn_CotIndex(donGiaHaoPhi) }).Select(c => ws.Columns[c].Heading).ToList();
                result.Add(new DongDuToan { Loai = LoaiDong.PhanTuyen, Ten = (dongTen > 0 ? Fcn_Text(ws, dongTen - 1, tu) : null) ?? $"Nhóm {k + 1}" });
                foreach (var d in dongs.Where(x => x.Loai != LoaiDong.PhanTuyen && x.Loai != LoaiDong.KetThucTuyen))
                {
                    var copy = d.Clone();
                    if (d.Loai == LoaiDong.CongTac || d.Loai == LoaiDong.Nhom)
                    {
                        copy.KhoiLuong = cots.Sum(c => Fcn_Number(ws, d.Row, c) ?? 0);
                        copy.KhoiLuongDocVao = null;
                        copy.DonGia = Fcn_Number(ws, d.Row, donGia) ?? d.DonGia;
                        copy.DonGiaThiCong = Fcn_Number(ws, d.Row, donGiaHaoPhi) ?? d.DonGiaThiCong;
                    }
                    result.Add(copy);
                }
                result.Add(new DongDuToan { Loai = LoaiDong.KetThucTuyen });
            }
            return result;
        }

        /// <summary>A labour, machine or material sheet: each row with a name and a numeric quantity (and an
        /// STT when that column is mapped).</summary>
        public static List<VatTuDocVao> Fcn_DocVatTu(Worksheet ws, string loai, string cotSTT, string cotMa, string cotTen, string cotDonVi, string cotKhoiLuong, string cotDonGia)
        {
            var result = new List<VatTuDocVao>();
            for (int r = 0, last = ws.GetUsedRange().BottomRowIndex; r <= last; r++)
            {
                string ten = Fcn_Text(ws, r, cotTen);
                double? kl = Fcn_Number(ws, r, cotKhoiLuong);
                if (ten == null || kl == null || Fcn_CotIndex(cotSTT) >= 0 && Fcn_Text(ws, r, cotSTT) == null) continue;
                result.Add(new VatTuDocVao
                {
                    LoaiVatTu = loai, MaVatLieu = Fcn_Text(ws, r, cotMa), VatTu = ten, DonVi = Fcn_Text(ws, r, cotDonVi),
                    KhoiLuong = kl, DonGia = Fcn_Number(ws, r, cotDonGia),
                });
            }
            return result;
        }

        /// <summary>
        /// The consumption sheet: a row with an STT and a work code starts that work; each following row with a
        /// name and a norm in one of the norm columns (loais: kind, norm column, price column) is a consumption
        /// of that kind.
        /// </summary>
        public static List<VatTuDocVao> Fcn_DocHaoPhi(Worksheet ws, string cotSTT, string cotMaCongTac, string cotMaVatTu, string cotTenVatTu, string cotDonVi, string cotHeSo,
            params (string loai, string cotDinhMuc, string cotDonGia)[] loais)
        {
            var result = new List<VatTuDocVao>();
            string maCongTac = null;
            for (int r = 0, last = ws.GetUsedRange().BottomRowIndex; r <= last; r++)
            {
                string stt = Fcn_Text(ws, r, cotSTT), ma = Fcn_Text(ws, r, cotMaCongTac), ten = Fcn_Text(ws, r, cotTenVatTu);
                if (stt != null && ma != null) { maCongTac = ma; continue; }
                if (maCongTac == null || ten == null) continue;
                foreach (var (loai, cotDinhMuc, cotDonGia) in loais)
                {
                    double? dinhMuc = Fcn_Number(ws, r, cotDinhMuc);
                    if (dinhMuc == null) continue;
                    result.Add(new VatTuDocVao
                    {
                        LoaiVatTu = loai, MaHieuCongTac = maCongTac, MaVatLieu = Fcn_Text(ws, r, cotMaVatTu), VatTu = ten, DonVi = Fcn_Text(ws, r, cotDonVi),
                        DinhMuc = dinhMuc, HeSo = Fcn_Number(ws, r, cotHeSo), DonGia = Fcn_Number(ws, r, cotDonGia),
                    });
                    break;
                }
            }
            return result;
        }

        private static string Fcn_NewCode() => Guid.NewGuid().ToString();

        private static void Fcn_Them(string table, params (string col, object value)[] values)
        {
            DataProvider.InstanceTHDA.ExecuteNonQuery(DataProvider.InsertSql(table, values.Select(x => x.col).ToList()), DataProvider.Values(values.Select(x => x.value)));
        }

        /// <summary>The planned quantity spread evenly over the days from..to (one day when to is before from).</summary>
        private static void Fcn_KhoiLuongHangNgay(string table, string key, string code, double? khoiLuong, DateTime from, DateTime to)
        {
            if (!(khoiLuong > 0)) return;
            int days = Math.Max(1, (to.Date - from.Date).Days + 1);
            for (int i = 0; i < days; i++)
            {
                Fcn_Them(table, ("Code", Fcn_NewCode()), (key, code), ("Ngay", from.Date.AddDays(i)), ("KhoiLuongKeHoach", khoiLuong / days));
            }
        }

        /// <summary>
        /// Writes the rows into site codeCongTrinh of project codeDuAn (null: a new site named tenCongTrinh), under a
        /// new item tenHangMuc, in the project's first stage and for unit dvth (null: none). Routes and groups come
        /// from the markers; a work gets the plan dates of its row or ngayBatDau..ngayKetThuc, its quantity read in
        /// (else the contract quantity) as planned quantity spread over those days; consumption rows go to each
        /// work of their code, the other materials to the item. Returns the site's Code.
        /// </summary>
        public static string Fcn_GhiDuToan(string codeDuAn, string codeCongTrinh, string tenCongTrinh, string tenHangMuc, DateTime ngayBatDau, DateTime ngayKetThuc,
            DonViThucHien dvth, IEnumerable<DongDuToan> dongs, IEnumerable<VatTuDocVao> vatTus)
        {
            var db = DataProvider.InstanceTHDA;
            var duAn = new SQLiteParameter("@CodeDuAn", codeDuAn);
            var giaiDoan = db.ExecuteQuery("SELECT Code FROM Tbl_TDKH_GiaiDoanThucHien WHERE CodeDuAn = @CodeDuAn ORDER BY SortId LIMIT 1", duAn);
            if (giaiDoan.Rows.Count == 0) throw new InvalidOperationException("Dự án chưa có giai đoạn thực hiện!");
            string codeGiaiDoan = giaiDoan.Rows[0][0].ToString();
            var fk = dvth == null ? new (string, object)[0] : new (string, object)[] { (dvth.ColCodeFK, dvth.Code) };
            using (var tran = db.Connection.BeginTransaction())
            {
                if (codeCongTrinh == null)
                {
                    codeCongTrinh = Fcn_NewCode();
                    Fcn_Them("Tbl_ThongTinCongTrinh", ("Code", codeCongTrinh), ("CodeDuAn", codeDuAn), ("Ten", tenCongTrinh),
                        ("SortId", db.ExecuteQuery("SELECT COUNT(*) FROM Tbl_ThongTinCongTrinh WHERE CodeDuAn = @CodeDuAn", duAn).Rows[0][0]));
                }
                string codeHangMuc = Fcn_NewCode(), codePhanTuyen = null, codeNhom = null;
                Fcn_Them("Tbl_ThongTinHangMuc", ("Code", codeHangMuc), ("CodeCongTrinh", codeCongTrinh), ("Ten", tenHangMuc),
                    ("SortId", db.ExecuteQuery("SELECT COUNT(*) FROM Tbl_ThongTinHangMuc WHERE CodeCongTrinh = @Code", new SQLiteParameter("@Code", codeCongTrinh)).Rows[0][0]));
                var congTacs = new List<(string code, string maHieu)>();
                int sort = 0;
                foreach (var d in dongs)
                {
                    DateTime bd = d.NgayBatDau ?? ngayBatDau, kt = d.NgayKetThuc ?? ngayKetThuc;
                    switch (d.Loai)
                    {
                        case LoaiDong.PhanTuyen:
                            codePhanTuyen = Fcn_NewCode();
                            Fcn_Them("Tbl_TDKH_PhanTuyen", ("Code", codePhanTuyen), ("CodeHangMuc", codeHangMuc), ("Ten", d.Ten), ("SortId", ++sort));
                            break;
                        case LoaiDong.KetThucTuyen:
                            codePhanTuyen = null;
                            break;
                        case LoaiDong.Nhom:
                            codeNhom = Fcn_NewCode();
                            Fcn_Them("Tbl_TDKH_NhomCongTac", ("Code", codeNhom), ("Ten", d.Ten), ("DonVi", d.DonVi), ("DonGia", d.DonGia),
                                ("KhoiLuongKeHoach", d.KhoiLuong), ("NgayBatDau", bd), ("NgayKetThuc", kt), ("SortId", ++sort));
                            Fcn_KhoiLuongHangNgay("Tbl_TDKH_KhoiLuongCongViecTungNgay", "CodeNhom", codeNhom, d.KhoiLuong, bd, kt);
                            break;
                        case LoaiDong.KetThucNhom:
                            codeNhom = null;
                            break;
                        default:
                            string codeCongTac = Fcn_NewCode(), code = Fcn_NewCode();
                            double? khoiLuong = d.KhoiLuongDocVao ?? d.KhoiLuong;
                            Fcn_Them("Tbl_TDKH_DanhMucCongTac", ("Code", codeCongTac), ("CodeHangMuc", codeHangMuc), ("CodePhanTuyen", codePhanTuyen),
                                ("MaHieuCongTac", d.MaHieu), ("TenCongTac", d.Ten), ("DonVi", d.DonVi), ("SortId", ++sort));
                            Fcn_Them("Tbl_TDKH_ChiTietCongTacTheoGiaiDoan", new (string, object)[] { ("Code", code), ("CodeGiaiDoan", codeGiaiDoan), ("CodeCongTac", codeCongTac),
                                ("CodeHangMuc", codeHangMuc), ("CodePhanTuyen", codePhanTuyen), ("CodeNhom", codeNhom), ("MaHieuCongTac", d.MaHieu), ("TenCongTac", d.Ten),
                                ("TenCongTacTrienKhai", d.TenTrienKhai), ("DonVi", d.DonVi), ("DonGia", d.DonGia), ("DonGiaThiCong", d.DonGiaThiCong ?? d.DonGia),
                                ("KhoiLuongToanBo", khoiLuong), ("KhoiLuongHopDongChiTiet", d.KhoiLuong), ("NgayBatDau", bd), ("NgayKetThuc", kt), ("SortId", sort) }.Concat(fk).ToArray());
                            Fcn_KhoiLuongHangNgay("Tbl_TDKH_KhoiLuongCongViecTungNgay", "CodeCongTacTheoGiaiDoan", code, khoiLuong, bd, kt);
                            congTacs.Add((code, d.MaHieu));
                            break;
                    }
                }
                foreach (var vt in vatTus)
                {
                    if (vt.MaHieuCongTac != null)
                    {
                        foreach (var ct in congTacs.Where(x => x.maHieu == vt.MaHieuCongTac))
                        {
                            Fcn_Them("Tbl_TDKH_HaoPhiVatTu", ("Code", Fcn_NewCode()), ("CodeCongTac", ct.code), ("MaVatLieu", vt.MaVatLieu), ("VatTu", vt.VatTu), ("DonVi", vt.DonVi),
                                ("LoaiVatTu", vt.LoaiVatTu), ("DonGia", vt.DonGia), ("HeSoNguoiDung", vt.HeSo ?? 1), ("DinhMucNguoiDung", vt.DinhMuc), ("SortId", ++sort));
                        }
                        continue;
                    }
                    string code = Fcn_NewCode();
                    Fcn_Them("Tbl_TDKH_KHVT_VatTu", new (string, object)[] { ("Code", code), ("CodeGiaiDoan", codeGiaiDoan), ("CodeHangMuc", codeHangMuc), ("MaVatLieu", vt.MaVatLieu),
                        ("VatTu", vt.VatTu), ("DonVi", vt.DonVi), ("LoaiVatTu", vt.LoaiVatTu), ("DonGia", vt.DonGia), ("KhoiLuongKeHoach", vt.KhoiLuong),
                        ("KhoiLuongHopDong", vt.KhoiLuong), ("NgayBatDau", ngayBatDau), ("NgayKetThuc", ngayKetThuc), ("SortId", ++sort) }.Concat(fk).ToArray());
                    Fcn_KhoiLuongHangNgay("Tbl_TDKH_KHVT_KhoiLuongHangNgay", "CodeVatTu", code, vt.KhoiLuong, ngayBatDau, ngayKetThuc);
                }
                tran.Commit();
            }
            return codeCongTrinh;
        }

        /// <summary>Checks the row range, the works sheet and, for "Lấy vào công trình đã có", the chosen site; tells
        /// the user what is missing. ws: the works sheet; codeCongTrinh: the chosen site (null: a new one).</summary>
        public static bool Fcn_KiemTra(SpinEdit dongDau, SpinEdit dongCuoi, CustomSpreadsheetControl spsheet, ComboBoxEdit cboSheet, RadioGroup rg_LayDuLieu,
            LookUpEdit lUE_CongTrinh, out Worksheet ws, out string codeCongTrinh)
        {
            ws = Fcn_Sheet(spsheet, cboSheet);
            codeCongTrinh = rg_LayDuLieu.SelectedIndex == 1 ? lUE_CongTrinh.EditValue as string : null;
            string loi = dongDau.Value > dongCuoi.Value ? "Dòng bắt đầu phải nhỏ hơn hoặc bằng dòng kết thúc!"
                : ws == null ? "Chọn sheet công trình!"
                : rg_LayDuLieu.SelectedIndex == 1 && codeCongTrinh == null ? "Chọn công trình để lấy dữ liệu vào!" : null;
            if (loi != null) MessageShower.ShowWarning(loi);
            return loi == null;
        }

        /// <summary>Writes the rows (Fcn_GhiDuToan) for the project and unit chosen in the main window and tells the
        /// user how many works and materials were written, or why nothing was.</summary>
        public static bool Fcn_NhapDuToan(string codeCongTrinh, string tenCongTrinh, string tenHangMuc, DateTime ngayBatDau, DateTime ngayKetThuc,
            List<DongDuToan> dongs, List<VatTuDocVao> vatTus)
        {
            try
            {
                Fcn_GhiDuToan(SharedControls.slke_ThongTinDuAn?.EditValue as string, codeCongTrinh, tenCongTrinh, tenHangMuc, ngayBatDau, ngayKetThuc,
                    SharedControls.ctrl_DonViThucHienDuAnTDKH?.SelectedDVTH, dongs, vatTus);
            }
            catch (InvalidOperationException ex)
            {
                MessageShower.ShowWarning(ex.Message);
                return false;
            }
            MessageShower.ShowInformation($"Đã nhập {dongs.Count(x => x.Loai == LoaiDong.CongTac)} công tác và {vatTus.Count} vật tư, hao phí!");
            return true;
        }

        /// <summary>The sites of project codeDuAn for the "existing site" lookup (fields ID, CongTrinh) and the
        /// project's dates (today when it has none) for the plan dates.</summary>
        public static void Fcn_NapDuAn(string codeDuAn, LookUpEdit lUE_CongTrinh, DateEdit de_Begin, DateEdit de_End)
        {
            var duAn = new SQLiteParameter("@CodeDuAn", codeDuAn);
            lUE_CongTrinh.Properties.DataSource = DataProvider.InstanceTHDA.ExecuteQuery(
                "SELECT Code AS ID, Ten AS CongTrinh FROM Tbl_ThongTinCongTrinh WHERE CodeDuAn = @CodeDuAn ORDER BY SortId", duAn);
            var ngay = DataProvider.InstanceTHDA.ExecuteQuery("SELECT NgayBatDau, NgayKetThuc FROM Tbl_ThongTinDuAn WHERE Code = @CodeDuAn", duAn).AsEnumerable()
                .Select(x => new[] { x[0], x[1] }).FirstOrDefault() ?? new object[2];
            de_Begin.EditValue = DateTime.TryParse(ngay[0]?.ToString(), CultureInfo.InvariantCulture, DateTimeStyles.None, out var bd) ? bd : DateTime.Today;
            de_End.EditValue = DateTime.TryParse(ngay[1]?.ToString(), CultureInfo.InvariantCulture, DateTimeStyles.None, out var kt) ? kt : DateTime.Today;
        }

        /// <summary>Shows the file in the preview and fills every sheet combo with its sheet names; the first
        /// combo (the works sheet) gets the active sheet.</summary>
        public static void Fcn_MoFile(string fileName, CustomSpreadsheetControl spsheet, HyperLinkEdit hLE_File, params ComboBoxEdit[] sheetCombos)
        {
            spsheet.SpreadsheetControl.LoadDocument(fileName);
            hLE_File.EditValue = fileName;
            var names = spsheet.SpreadsheetControl.Document.Worksheets.Select(x => x.Name).ToArray();
            foreach (var cbo in sheetCombos)
            {
                cbo.EditValue = null;
                cbo.Properties.Items.Clear();
                cbo.Properties.Items.AddRange(names);
            }
            sheetCombos[0].EditValue = spsheet.SpreadsheetControl.ActiveWorksheet.Name;
        }

        /// <summary>The first filled column box.</summary>
        public static string Fcn_Cot(params TextEdit[] boxes) => boxes.Select(x => x.Text.Trim()).FirstOrDefault(x => x.Length > 0);

        /// <summary>The sheet chosen in a sheet combo (null: none).</summary>
        public static Worksheet Fcn_Sheet(CustomSpreadsheetControl spsheet, ComboBoxEdit cbo)
        {
            var sheets = spsheet.SpreadsheetControl.Document.Worksheets;
            return cbo.EditValue is string name && sheets.Contains(name) ? sheets[name] : null;
        }

        /// <summary>The labour, machine and material tabs whose sheet is chosen; cot: the STT, code, name, unit,
        /// quantity and price boxes.</summary>
        public static List<VatTuDocVao> Fcn_DocVatTuTabs(CustomSpreadsheetControl spsheet, params (ComboBoxEdit cbo, string loai, TextEdit[] cot)[] tabs)
        {
            var result = new List<VatTuDocVao>();
            foreach (var (cbo, loai, cot) in tabs)
            {
                var ws = Fcn_Sheet(spsheet, cbo);
                if (ws != null) result.AddRange(Fcn_DocVatTu(ws, loai, cot[0].Text, cot[1].Text, cot[2].Text, cot[3].Text, cot[4].Text, cot[5].Text));
            }
            return result;
        }

        /// <summary>Shows the sheet chosen in a sheet combo.</summary>
        public static void Fcn_XemSheet(CustomSpreadsheetControl spsheet, ComboBoxEdit cbo)
        {
            var ws = Fcn_Sheet(spsheet, cbo);
            if (ws != null) spsheet.SpreadsheetControl.Document.Worksheets.ActiveWorksheet = ws;
        }

        /// <summary>Shows the works sheet chosen in cbo; when one is chosen the end row becomes its last used row.</summary>
        public static void Fcn_XemSheetCongTrinh(CustomSpreadsheetControl spsheet, ComboBoxEdit cbo, SpinEdit dongCuoi)
        {
            Fcn_XemSheet(spsheet, cbo);
            if (cbo.EditValue == null) return;
            dongCuoi.EditValue = Math.Min(dongCuoi.Properties.MaxValue, spsheet.SpreadsheetControl.ActiveWorksheet.GetUsedRange().BottomRowIndex + 1);
        }

        /// <summary>The consumption sheet chosen in cboHaoPhi (Fcn_DocHaoPhi, when one is chosen), then the labour,
        /// machine and material tabs (Fcn_DocVatTuTabs).</summary>
        public static List<VatTuDocVao> Fcn_DocHaoPhiVaVatTu(CustomSpreadsheetControl spsheet, ComboBoxEdit cboHaoPhi, string cotSTT, string cotMaCongTac, string cotMaVatTu,
            string cotTenVatTu, string cotDonVi, string cotHeSo, (string loai, string cotDinhMuc, string cotDonGia)[] loais, params (ComboBoxEdit cbo, string loai, TextEdit[] cot)[] tabs)
        {
            var ws = Fcn_Sheet(spsheet, cboHaoPhi);
            var result = ws == null ? new List<VatTuDocVao>() : Fcn_DocHaoPhi(ws, cotSTT, cotMaCongTac, cotMaVatTu, cotTenVatTu, cotDonVi, cotHeSo, loais);
            result.AddRange(Fcn_DocVatTuTabs(spsheet, tabs));
            return result;
        }
    }
}
