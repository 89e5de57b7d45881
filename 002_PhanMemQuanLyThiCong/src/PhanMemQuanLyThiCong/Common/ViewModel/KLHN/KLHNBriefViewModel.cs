/*
 * Holds one item's planned and actual values per date. Ngay is formatted as dd/MM/yyyy text for
 * chart arguments.
 */
using System;

namespace PhanMemQuanLyThiCong.Common.ViewModel.KLHN
{
    /// <summary>
    /// Planned (KH) and actual (TC) values of one item: in a range (InRange), per day (TT) and
    /// cumulative (LK).
    /// </summary>
    public class KLHNBriefViewModel
    {
        public string ParentCode { get; set; }
        public string CodeNhaThauPhu { get; set; }
        public string CodeToDoi { get; set; }
        public DateTime Ngay { get; set; }
        public string ParseNgay => Ngay.ToString("dd/MM/yyyy");
        public double? KLKHInRange { get; set; }
        public double? LuyKeKLKHLastDate { get; set; }
        public double? TTKHInRange { get; set; }
        public double? TTTCInRange { get; set; }
        public double? TTKH { get; set; }
        public double? TTTC { get; set; }
        public double? LKTTKH { get; set; }
        public double? LKTTTC { get; set; }

        public void Fcn_TrieuDongKH()
        {
            TTKH = Scale(TTKH, 6);
            TTTC = Scale(TTTC, 6);
        }
        public void Fcn_TyDongKH()
        {
            TTKH = Scale(TTKH, 9);
            TTTC = Scale(TTTC, 9);
        }
        public void Fcn_TrieuDongLK()
        {
            LKTTKH = Scale(LKTTKH, 6);
            LKTTTC = Scale(LKTTTC, 6);
        }
        public void Fcn_TyDongLK()
        {
            LKTTKH = Scale(LKTTKH, 9);
            LKTTTC = Scale(LKTTTC, 9);
        }
        /// <summary>
        /// Divides by ten to the power given and rounds to three decimals, keeping null as null.
        /// For example, 1,234,567,890 becomes 1234.568 with power 6 and 1.235 with power 9. Each
        /// call rescales the current value, so calling the KH pair and then the TC pair shrinks by
        /// ten to the fifteenth. The KH pair touches only TTKH and TTTC, and the LK pair only the
        /// cumulative values.
        /// </summary>
        private static double? Scale(double? value, int power)
        {
            return value.HasValue ? Math.Round(value.Value / Math.Pow(10, power), 3) : (double?)null;
        }
    }
}
