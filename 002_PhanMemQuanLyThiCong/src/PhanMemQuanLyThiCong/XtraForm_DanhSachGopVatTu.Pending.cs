// Pending: written by the merge-dialog issue
namespace PhanMemQuanLyThiCong { public partial class XtraForm_DanhSachGopVatTu : DevExpress.XtraEditors.XtraForm { public void Fcn_LoadData(Model.DonViThucHien DVTH = null, string CodeHM = null) { } } }
