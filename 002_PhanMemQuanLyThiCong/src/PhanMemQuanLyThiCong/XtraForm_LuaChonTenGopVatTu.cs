using PhanMemQuanLyThiCong.Common.Helper;
using PhanMemQuanLyThiCong.Model;
using System;
using System.Collections.Generic;

namespace PhanMemQuanLyThiCong
{
    /// <summary>
    /// Picks one of the given groups for the codes its caller passes: OK hands the chosen group, the codes and the
    /// nesting flag to m_Data and closes.
    /// </summary>
    public partial class XtraForm_LuaChonTenGopVatTu : DevExpress.XtraEditors.XtraForm
    {
        public XtraForm_LuaChonTenGopVatTu()
        {
            InitializeComponent();
        }

        /// <summary>Called with the chosen group, the codes given to Fcn_LoadData and its isGopVatTuCha.</summary>
        public Action<TenGopVatTu, List<string>, bool> m_Data;

        private List<string> _codes;
        private bool _isGopVatTuCha;

        public void Fcn_LoadData(List<TenGopVatTu> groups, List<string> codes, bool isGopVatTuCha = false)
        {
            _codes = codes;
            _isGopVatTuCha = isGopVatTuCha;
            gc_TenGop.DataSource = groups;
        }

        private void sb_Ok_Click(object sender, EventArgs e)
        {
            if (!(gv_TenGop.GetFocusedRow() is TenGopVatTu chosen))
            {
                MessageShower.ShowWarning("Vui lòng chọn một tên gộp!");
                return;
            }
            m_Data?.Invoke(chosen, _codes, _isGopVatTuCha);
            Close();
        }

        private void sb_Huy_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
