using PhanMemQuanLyThiCong.Model.DuAn;
using System;
using System.Collections.Generic;
using System.Linq;

namespace PhanMemQuanLyThiCong.Controls.KiemSoat.KPPT
{
    /// <summary>
    /// The detail of the project dashboard: the period, total income and expense, the VL-NC-MTC split
    /// and the values per executing unit, in đồng.
    /// </summary>
    public partial class Uc_ChiTietThuChiOffline : DevExpress.XtraEditors.XtraUserControl
    {
        public Uc_ChiTietThuChiOffline()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows what the dashboard hands over; with isHide the units without a contract value are left out.
        /// </summary>
        public void Fcn_LoadData(double tongThu, double tongChi, List<GiaTriDuAn> lstVL, DateTime nbd, DateTime nkt, List<GiaTriNhaThau> lstNT, bool isHide)
        {
            lc_ThoiGian.Text = $"Từ ngày {nbd:dd/MM/yyyy} đến ngày {nkt:dd/MM/yyyy}";
            te_TongThu.EditValue = tongThu;
            te_TongChi.EditValue = tongChi;
            gc_VL.DataSource = lstVL;
            gc_NhaThau.DataSource = isHide ? lstNT.Where(x => x.HopDong != 0).ToList() : lstNT;
        }
    }
}
