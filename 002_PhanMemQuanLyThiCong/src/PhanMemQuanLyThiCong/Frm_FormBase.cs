using PhanMemQuanLyThiCong.Common.Enums;
using PhanMemQuanLyThiCong.Common.Helper;
using PhanMemQuanLyThiCong.Model;
using PhanMemQuanLyThiCong.Properties;
using System;
using System.Threading.Tasks;

namespace PhanMemQuanLyThiCong
{
    /// <summary>
    /// A window for one of the program's pages; the only page is DANGKYBANQUYEN, the licence
    /// registration: the holder's name and serial go to the licence server (user setting
    /// LicenceServerAddress, route DangKyBanQuyen); only an accepted answer registers the holder
    /// BaseFrom.BanQuyenKeyInfo. A refusal (or no answer) is shown and the window stays open.
    /// </summary>
    public partial class Frm_FormBase : DevExpress.XtraEditors.XtraForm
    {
        public Frm_FormBase(TypeUserControl type)
        {
            InitializeComponent();
        }

        private void sb_DangKy_Click(object sender, EventArgs e)
        {
            var key = new BanQuyenKeyInfoViewModel { FullName = te_HoTen.Text.Trim(), SerialNo = te_SerialNo.Text.Trim() };
            var result = Task.Run(() => CusHttpClient.InstanceCustomer.MPostAsJsonAsync<BanQuyenKeyInfoViewModel>(Settings.Default.LicenceServerAddress + "DangKyBanQuyen", key)).Result;
            if (!result.MESSAGE_TYPECODE || result.Dto == null)
            {
                MessageShower.ShowWarning("Đăng ký bản quyền không thành công: " + result.MESSAGE_CONTENT, owner: this);
                return;
            }
            BaseFrom.BanQuyenKeyInfo = result.Dto;
            MessageShower.ShowInformation("Đăng ký bản quyền thành công!", owner: this);
            Close();
        }
    }
}
