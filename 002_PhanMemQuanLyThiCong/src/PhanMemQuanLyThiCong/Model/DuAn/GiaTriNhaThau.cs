/*
 * Holds five money values for one row keyed by Code and DVTH, plus a Level and a Group. DoDangKH
 * is derived from two of those values when read. The Fcn methods rescale all five values in place
 * to millions or billions, rounded to three decimals.
 */
using System;

namespace PhanMemQuanLyThiCong.Model.DuAn
{
    public class GiaTriNhaThau
    {
        public string Code { get; set; }
        public string DVTH { get; set; }
        public double HopDong { get; set; }
        public double KeHoach { get; set; }
        public double ThiCong { get; set; }
        public double NghiemThu { get; set; }
        public double ThanhToan { get; set; }
        public int Level { get; set; }
        public double DoDangKH
        {
            get
            {
                // This is not clamped: a NghiemThu larger than KeHoach gives a negative result,
                // for example 50 - 80 = -30.
                return this.KeHoach - this.NghiemThu;
            }
        }
        public string Group { get; set; }
        /// <summary>
        /// This is a shallow copy made with MemberwiseClone. The strings are shared but immutable,
        /// so rescaling the copy leaves this instance untouched.
        /// </summary>
        public GiaTriNhaThau Clone()
        {
            return (GiaTriNhaThau)this.MemberwiseClone();
        }
        /// <summary>
        /// Divides by 10^6 and rounds to three decimals, so 2,500,000 becomes 2.5. DoDangKH follows
        /// the rescaled values because it is computed on each read.
        /// </summary>
        public void Fcn_TrieuDong()
        {
            this.HopDong = Math.Round(this.HopDong / Math.Pow(10, 6), 3);
            this.KeHoach = Math.Round(this.KeHoach / Math.Pow(10, 6), 3);
            this.ThiCong = Math.Round(this.ThiCong / Math.Pow(10, 6), 3);
            this.NghiemThu = Math.Round(this.NghiemThu / Math.Pow(10, 6), 3);
            this.ThanhToan = Math.Round(this.ThanhToan / Math.Pow(10, 6), 3);
        }
        /// <summary>
        /// Same as above but with 10^9: 7,654,321,000 becomes 7.654. Repeated calls keep dividing.
        /// </summary>
        public void Fcn_TyDong()
        {
            this.HopDong = Math.Round(this.HopDong / Math.Pow(10, 9), 3);
            this.KeHoach = Math.Round(this.KeHoach / Math.Pow(10, 9), 3);
            this.ThiCong = Math.Round(this.ThiCong / Math.Pow(10, 9), 3);
            this.NghiemThu = Math.Round(this.NghiemThu / Math.Pow(10, 9), 3);
            this.ThanhToan = Math.Round(this.ThanhToan / Math.Pow(10, 9), 3);
        }
    }
}
