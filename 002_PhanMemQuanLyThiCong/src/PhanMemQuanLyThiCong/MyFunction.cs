using DevExpress.Spreadsheet;
using Newtonsoft.Json;
using PhanMemQuanLyThiCong.Common.Enums;
using PhanMemQuanLyThiCong.Common.ViewModel.KLHN;
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Globalization;
using System.Linq;
using System.Text;

namespace PhanMemQuanLyThiCong
{
    public static class MyFunction
    {
        /// <summary>
        /// Key → column letter for every column of the range, left to right. The keys are the texts of
        /// sheet row keyRow (row 1 of a template holds one key per column); a column with no key is
        /// keyed by its letter. The report ranges start at column A, so the map covers the columns a
        /// table built from its keys is imported to.
        /// </summary>
        public static Dictionary<string, string> fcn_getDicOfColumn(this CellRange range, int keyRow = 0)
        {
            var dic = new Dictionary<string, string>();
            var row = range.Worksheet.Rows[keyRow];
            for (int i = range.LeftColumnIndex; i <= range.RightColumnIndex; i++)
            {
                string letter = range.Worksheet.Columns[i].Heading;
                string key = row[i].Value.ToString().Trim();
                dic.Add(key.Length == 0 ? letter : key, letter);
            }
            return dic;
        }

        /// <summary>
        /// The text without Vietnamese diacritics (đ → d).
        /// </summary>
        public static string fcn_RemoveAccents(string text)
        {
            var chars = text.Replace('đ', 'd').Replace('Đ', 'D').Normalize(NormalizationForm.FormD)
                .Where(c => CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark).ToArray();
            return new string(chars).Normalize(NormalizationForm.FormC);
        }

        /// <summary>
        /// 'a','b',… for use inside IN (…); single quotes are doubled.
        /// </summary>
        public static string fcn_Array2listQueryCondition<T>(this IEnumerable<T> items)
        {
            return string.Join(",", items.Select(x => $"'{x?.ToString().Replace("'", "''")}'"));
        }

        /// <summary>
        /// Per item and day in [from, to]: planned/actual quantity and value, and the cumulative
        /// values from the item's first day up to the day (LuyKe…) and before it (…KyTruoc).
        /// </summary>
        public static List<KLHN> Fcn_CalKLKHNew(TypeKLHN type, IEnumerable<string> codes, DateTime from, DateTime to, string condition = null)
        {
            return Fcn_LuyKe(Fcn_LoadKLHNNgay(type, codes, to.Date, condition)).Where(x => x.Ngay >= from.Date).ToList();
        }

        /// <summary>
        /// One row per item and date of periods (Ngay = the period as given): the values of that day,
        /// the cumulative values up to it and before it. Items without any day up to the last period
        /// give no rows.
        /// </summary>
        public static List<KLHN> Fcn_CalKLKHNew(TypeKLHN type, IEnumerable<string> codes, List<DateTime> periods, string condition)
        {
            var result = new List<KLHN>();
            if (!periods.Any()) return result;
            foreach (var item in Fcn_LoadKLHNNgay(type, codes, periods.Max().Date, condition).GroupBy(x => x.ParentCode))
            {
                foreach (var ngay in periods)
                {
                    var truoc = item.Where(x => x.Ngay < ngay.Date).ToList();
                    var row = item.Where(x => x.Ngay == ngay.Date).Select(Fcn_ToKLHN).FirstOrDefault() ?? new KLHN { ParentCode = item.Key };
                    row.Ngay = ngay;
                    row.LuyKeThanhTienKeHoachKyTruoc = truoc.Sum(x => x.ThanhTienKeHoach);
                    row.LuyKeThanhTienThiCongKyTruoc = truoc.Sum(x => x.ThanhTienThiCong);
                    row.LuyKeThanhTienKeHoach = row.LuyKeThanhTienKeHoachKyTruoc + (row.ThanhTienKeHoach ?? 0);
                    row.LuyKeThanhTienThiCong = row.LuyKeThanhTienThiCongKyTruoc + (row.ThanhTienThiCong ?? 0);
                    result.Add(row);
                }
            }
            return result;
        }

        /// <summary>
        /// One entry per item with a day up to <paramref name="to"/>: planned quantity, planned and
        /// actual value in [from, to] (from null = from the first day), and the cumulative planned
        /// quantity and values up to <paramref name="to"/>.
        /// </summary>
        public static List<KLHNBriefViewModel> CalcKLHNBrief(TypeKLHN type, IEnumerable<string> codes, DateTime? from, DateTime to, string condition = null)
        {
            return Fcn_LoadKLHNNgay(type, codes, to.Date, condition).GroupBy(x => x.ParentCode).Select(item =>
            {
                var inRange = item.Where(x => from == null || x.Ngay >= from.Value.Date).ToList();
                return new KLHNBriefViewModel
                {
                    ParentCode = item.Key,
                    CodeNhaThauPhu = item.First().CodeNhaThauPhu,
                    CodeToDoi = item.First().CodeToDoi,
                    Ngay = to.Date,
                    KLKHInRange = inRange.Sum(x => x.KhoiLuongKeHoach),
                    TTKHInRange = inRange.Sum(x => x.ThanhTienKeHoach),
                    TTTCInRange = inRange.Sum(x => x.ThanhTienThiCong),
                    LuyKeKLKHLastDate = item.Sum(x => x.KhoiLuongKeHoach),
                    LKTTKH = item.Sum(x => x.ThanhTienKeHoach),
                    LKTTTC = item.Sum(x => x.ThanhTienThiCong),
                };
            }).ToList();
        }

        /// <summary>
        /// Per item and day in [from, to] (null = unbounded): planned/actual quantity and value, no
        /// cumulative values.
        /// </summary>
        public static List<KLHN> Fcn_CalKLKHNewWithoutLuyKe(TypeKLHN type, IEnumerable<string> codes, DateTime? from, DateTime? to, string condition)
        {
            return Fcn_LoadKLHNNgay(type, codes, to?.Date, condition)
                .Where(x => from == null || x.Ngay >= from.Value.Date).Select(Fcn_ToKLHN).ToList();
        }

        /// <summary>
        /// Per item and day with an actual quantity in [from, to] (null = unbounded): the actual
        /// quantity and value only (no plan, no cumulative values).
        /// </summary>
        public static IEnumerable<KLHN> Fcn_CalKLKHNewWithoutKeHoachLuyKe(TypeKLHN type, IEnumerable<string> codes, DateTime? from, DateTime? to, string condition)
        {
            return Fcn_LoadKLHNNgay(type, codes, to?.Date, condition)
                .Where(x => x.KhoiLuongThiCong.HasValue && (from == null || x.Ngay >= from.Value.Date))
                .Select(x => new KLHN { ParentCode = x.ParentCode, Ngay = x.Ngay, KhoiLuongThiCong = x.KhoiLuongThiCong, ThanhTienThiCong = x.ThanhTienThiCong })
                .ToList();
        }

        /// <summary>
        /// The daily quantities of one item on one day, with the item's planned and actual prices.
        /// </summary>
        private class KLHNNgay
        {
            public string ParentCode { get; set; }
            public string CodeNhaThauPhu { get; set; }
            public string CodeToDoi { get; set; }
            public DateTime Ngay { get; set; }
            public double? KhoiLuongKeHoach { get; set; }
            public double? KhoiLuongThiCong { get; set; }
            public double? DonGiaKeHoach { get; set; }
            public double? DonGiaThiCong { get; set; }
            public double? ThanhTienKeHoach => KhoiLuongKeHoach * DonGiaKeHoach;
            public double? ThanhTienThiCong => KhoiLuongThiCong * DonGiaThiCong;
        }

        private static KLHN Fcn_ToKLHN(KLHNNgay x) => new KLHN
        {
            ParentCode = x.ParentCode,
            Ngay = x.Ngay,
            KhoiLuongKeHoach = x.KhoiLuongKeHoach,
            KhoiLuongThiCong = x.KhoiLuongThiCong,
            ThanhTienKeHoach = x.ThanhTienKeHoach,
            ThanhTienThiCong = x.ThanhTienThiCong,
        };

        /// <summary>
        /// Adds the running totals of each item's values (days come ordered by item and date).
        /// </summary>
        private static IEnumerable<KLHN> Fcn_LuyKe(IEnumerable<KLHNNgay> days)
        {
            foreach (var item in days.GroupBy(x => x.ParentCode))
            {
                double luyKeKH = 0, luyKeTC = 0;
                foreach (var day in item)
                {
                    var row = Fcn_ToKLHN(day);
                    row.LuyKeThanhTienKeHoachKyTruoc = luyKeKH;
                    row.LuyKeThanhTienThiCongKyTruoc = luyKeTC;
                    row.LuyKeThanhTienKeHoach = luyKeKH += day.ThanhTienKeHoach ?? 0;
                    row.LuyKeThanhTienThiCong = luyKeTC += day.ThanhTienThiCong ?? 0;
                    yield return row;
                }
            }
        }

        /// <summary>
        /// Daily planned/actual quantities (summed per day) up to <paramref name="to"/> (null = all) of
        /// the items the type picks: works (CongTac, CongViecThauPhu; BySubToDoi = works of
        /// subcontractors and teams) priced DonGia / DonGiaThiCong, materials and work groups priced
        /// DonGia. codes null = all items; condition is SQL on the item table, appended as given.
        /// </summary>
        private static List<KLHNNgay> Fcn_LoadKLHNNgay(TypeKLHN type, IEnumerable<string> codes, DateTime? to, string condition)
        {
            string items, daily, key;
            switch (type)
            {
                case TypeKLHN.CongTac:
                case TypeKLHN.CongViecThauPhu:
                case TypeKLHN.BySubToDoi:
                    items = "SELECT Code, CodeNhaThauPhu, CodeToDoi, DonGia AS DonGiaKeHoach, DonGiaThiCong FROM Tbl_TDKH_ChiTietCongTacTheoGiaiDoan WHERE "
                        + (type == TypeKLHN.BySubToDoi ? "(CodeNhaThauPhu IS NOT NULL OR CodeToDoi IS NOT NULL)" : "1=1");
                    daily = "Tbl_TDKH_KhoiLuongCongViecTungNgay";
                    key = "CodeCongTacTheoGiaiDoan";
                    break;
                case TypeKLHN.VatLieu:
                    items = "SELECT Code, CodeNhaThauPhu, CodeToDoi, DonGia AS DonGiaKeHoach, DonGia AS DonGiaThiCong FROM Tbl_TDKH_KHVT_VatTu WHERE 1=1";
                    daily = "Tbl_TDKH_KHVT_KhoiLuongHangNgay";
                    key = "CodeVatTu";
                    break;
                case TypeKLHN.Nhom:
                    items = "SELECT Code, NULL AS CodeNhaThauPhu, NULL AS CodeToDoi, DonGia AS DonGiaKeHoach, DonGia AS DonGiaThiCong FROM Tbl_TDKH_NhomCongTac WHERE 1=1";
                    daily = "Tbl_TDKH_KhoiLuongCongViecTungNgay";
                    key = "CodeNhom";
                    break;
                default:
                    throw new ArgumentOutOfRangeException(nameof(type), type, null);
            }
            var parameters = new List<SQLiteParameter> { new SQLiteParameter("@to", (object)to?.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) ?? DBNull.Value) };
            if (codes != null)
            {
                items += " AND Code IN (SELECT value FROM json_each(@codes))";
                parameters.Add(new SQLiteParameter("@codes", JsonConvert.SerializeObject(codes)));
            }
            if (!string.IsNullOrWhiteSpace(condition)) items += $" AND ({condition})";
            string query = "SELECT it.Code AS ParentCode, it.CodeNhaThauPhu, it.CodeToDoi, it.DonGiaKeHoach, it.DonGiaThiCong, date(klhn.Ngay) AS Ngay, " +
                "SUM(klhn.KhoiLuongKeHoach) AS KhoiLuongKeHoach, SUM(klhn.KhoiLuongThiCong) AS KhoiLuongThiCong " +
                $"FROM ({items}) it JOIN {daily} klhn ON klhn.{key} = it.Code " +
                "WHERE @to IS NULL OR date(klhn.Ngay) <= @to " +
                "GROUP BY it.Code, date(klhn.Ngay) ORDER BY it.Code, date(klhn.Ngay)";
            return DataProvider.InstanceTHDA.ExecuteQueryModel<KLHNNgay>(query, parameters.ToArray());
        }
    }
}
