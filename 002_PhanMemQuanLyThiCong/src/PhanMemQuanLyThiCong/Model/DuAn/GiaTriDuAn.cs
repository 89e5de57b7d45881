/*
 * Keeps GiaTriHD and GiaTriThucHien for one LoaiChiPhi and CodeDVTH. ConLai and TyLe are derived
 * from these two values each time they are read. The Fcn methods rescale both values in place.
 */
using System;

namespace PhanMemQuanLyThiCong.Model.DuAn
{
    public class GiaTriDuAn
    {
        public string LoaiChiPhi { get; set; }
        public string CodeDVTH { get; set; }
        public double GiaTriHD { get; set; }
        public double GiaTriThucHien { get; set; }
        /// <summary>
        /// This is clamped at zero: with GiaTriHD 100 and GiaTriThucHien 120 the result is 0, not
        /// -20.
        /// </summary>
        public double ConLai
        {
            get
            {
                if (this.GiaTriThucHien > this.GiaTriHD) return 0;
                return this.GiaTriHD - this.GiaTriThucHien;
            }
        }
        /// <summary>
        /// This is a ratio, not a percent, rounded to two places: 75 / 100 gives 0.75. A zero
        /// GiaTriHD gives 0 instead of dividing by zero.
        /// </summary>
        public double TyLe
        {
            get
            {
                if (this.GiaTriHD == 0) return 0;
                return Math.Round(this.GiaTriThucHien / this.GiaTriHD, 2);
            }
        }
        /// <summary>
        /// This is a shallow copy, so the copy can be rescaled while this instance stays unchanged.
        /// </summary>
        public GiaTriDuAn Clone()
        {
            return (GiaTriDuAn)this.MemberwiseClone();
        }
        public void Fcn_TrieuDongKH()
        {
            // For example, 1,234,567,890 becomes 1234.568. Each call divides again.
            this.GiaTriHD = Math.Round(this.GiaTriHD / Math.Pow(10, 6), 3);
            this.GiaTriThucHien = Math.Round(this.GiaTriThucHien / Math.Pow(10, 6), 3);
        }
        public void Fcn_TyDongKH()
        {
            this.GiaTriHD = Math.Round(this.GiaTriHD / Math.Pow(10, 9), 3);
            this.GiaTriThucHien = Math.Round(this.GiaTriThucHien / Math.Pow(10, 9), 3);
        }
    }
}
