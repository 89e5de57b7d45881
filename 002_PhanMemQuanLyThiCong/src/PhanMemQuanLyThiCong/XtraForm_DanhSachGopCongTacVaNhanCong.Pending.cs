// Pending: written by the merge-dialog issue
namespace PhanMemQuanLyThiCong { public partial class XtraForm_DanhSachGopCongTacVaNhanCong : DevExpress.XtraEditors.XtraForm { public void Fcn_LoadData(Model.DonViThucHien dvth, string codeHM, string codeDuAn) { } } }
