/*
 * Holds one row of production, acceptance and payment values, each as a KH and TC pair, plus a
 * contract value GiaTriHD, and derives work-in-progress, differences and a progress ratio from
 * them on read. Fcn_TrieuDong and Fcn_TyDong rescale the stored amounts in place, so calling one
 * twice, or both, divides the amounts again. StartDate, FinishDate and Duration use no stored
 * data; they are recomputed from the clock on every read, while the baseline dates are set from
 * outside.
 */
using PhanMemQuanLyThiCong.Common.Enums;
using System;
using PriviNix.ViewModels.SyncSqlite;

namespace PhanMemQuanLyThiCong.Model.TDKH
{
    public class KiemSoatSanLuongNTTT
    {
        public string Code { get; set; }
        public string ParentUID { get; set; }
        public string STT { get; set; }
        public string MaDuAn { get; set; }
        public string MaDuAnDoanhThu { get; set; }
        public string NhanhCham { get; set; }
        public double TienDo { get; set; }
        /// <summary>
        /// Absolute ratio of TC production to contract value, e.g. 450 / 1000 gives 0.45; a zero
        /// GiaTriHD returns 0 instead of infinity or NaN.
        /// </summary>
        public double TienDoAbs
        {
            get
            {
                if (GiaTriHD == 0)
                {
                    return 0d;
                }
                return Math.Abs(GiaTriSanXuatTC / GiaTriHD);
            }
        }

        public double GiaTriSanXuatKH { get; set; }
        public string TenNhaThau { get; set; }
        public double Min { get; set; }

        public double GiaTriSanXuatTC { get; set; }
        public double GiaTriNghiemThuKH { get; set; }
        public double GiaTriNghiemThuTC { get; set; }
        public double GiaTriThanhToanKH { get; set; }
        public double GiaTriThanhToanTC { get; set; }
        public double GiaTriHD { get; set; }
        /// <summary>
        /// Produced minus accepted; the Sub members below each subtract TC from KH, so a positive
        /// value means KH is ahead of TC.
        /// </summary>
        public double DoDangKH => GiaTriSanXuatKH - GiaTriNghiemThuKH;
        public double DoDangTC => GiaTriSanXuatTC - GiaTriNghiemThuTC;
        public double SubGiaTriSanXuat => GiaTriSanXuatKH - GiaTriSanXuatTC;
        public double SubNghiemThu => GiaTriNghiemThuKH - GiaTriNghiemThuTC;
        public double SubThanhToan => GiaTriThanhToanKH - GiaTriThanhToanTC;
        public double SubDangDo => DoDangKH - DoDangTC;

        /// <summary>
        /// Divides each stored amount by one million and rounds to three decimals, e.g.
        /// 1,234,567,890 becomes 1234.568; derived values follow because they are computed on read.
        /// </summary>
        public void Fcn_TrieuDong()
        {
            GiaTriSanXuatTC = Math.Round(GiaTriSanXuatTC / 1000000d, 3);
            GiaTriSanXuatKH = Math.Round(GiaTriSanXuatKH / 1000000d, 3);
            GiaTriNghiemThuKH = Math.Round(GiaTriNghiemThuKH / 1000000d, 3);
            GiaTriNghiemThuTC = Math.Round(GiaTriNghiemThuTC / 1000000d, 3);
            GiaTriThanhToanKH = Math.Round(GiaTriThanhToanKH / 1000000d, 3);
            GiaTriThanhToanTC = Math.Round(GiaTriThanhToanTC / 1000000d, 3);
            GiaTriHD = Math.Round(GiaTriHD / 1000000d, 3);
        }
        /// <summary>
        /// Same as Fcn_TrieuDong but divides by one billion, so 1,234,567,890 becomes 1.235.
        /// </summary>
        public void Fcn_TyDong()
        {
            GiaTriSanXuatTC = Math.Round(GiaTriSanXuatTC / 1000000000d, 3);
            GiaTriSanXuatKH = Math.Round(GiaTriSanXuatKH / 1000000000d, 3);
            GiaTriNghiemThuKH = Math.Round(GiaTriNghiemThuKH / 1000000000d, 3);
            GiaTriNghiemThuTC = Math.Round(GiaTriNghiemThuTC / 1000000000d, 3);
            GiaTriThanhToanKH = Math.Round(GiaTriThanhToanKH / 1000000000d, 3);
            GiaTriThanhToanTC = Math.Round(GiaTriThanhToanTC / 1000000000d, 3);
            GiaTriHD = Math.Round(GiaTriHD / 1000000000d, 3);
        }
        public ProgressStateEnum Progress { get; set; }

        public DateTime? StartDate
        {
            get
            {
                return new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0);
            }
        }
        /// <summary>
        /// FinishDate is never null here, so the result is always the end of tomorrow minus today's
        /// midnight, just under 48 hours.
        /// </summary>
        public TimeSpan Duration { get
            {
                var finish = FinishDate;
                return finish == null ? new TimeSpan() : (finish.Value - StartDate).Value;
            }
        }

        /// <summary>
        /// Takes tomorrow's date and adds 23.999999 hours, landing about 3.6 ms before the
        /// following midnight.
        /// </summary>
        public DateTime? FinishDate
        {
            get
            {
                var finish = DateTime.Now.AddDays(1);
                finish = finish.Date;
                return finish.AddHours(23.999999);
            }
        }

        public DateTime? BaselineStartDate { get; set; }
        public DateTime? BaselineFinishDate { get; set; }
        /// <summary>
        /// TienDoAbs as a percentage, e.g. 0.45 becomes 45.
        /// </summary>
        public double ProgressTienDo
        {
            get
            {
                return TienDoAbs * 100;
            }
        }
        public string XemChiTiet { get; set; } = "Chi tiết";
        public int Group { get; set; } = 1;

    }
}
