using DevExpress.XtraEditors;
using PhanMemQuanLyThiCong;
using PhanMemQuanLyThiCong.Common.Constant.Enum;
using PhanMemQuanLyThiCong.Common.Helper;
using PhanMemQuanLyThiCong.Interface.Costs;
using PhanMemQuanLyThiCong.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using SYVILIO.Application.Dtos.Cost;
using SYVILIO.Application.Dtos.Jobs;
using WF_SQLite.App.Controls.Edit;
using Unity;

namespace WF_SQLite.App.Controls {
    /// <summary>
    /// The costs of the project chosen in the main window, each followed by its sub-costs, with
    /// their amounts and the project total. Costs and sub-costs are added, edited and deleted here,
    /// and imported from Excel.
    /// </summary>
    public partial class uc_Cost : XtraUserControl {
        private ICostService _CostService = ConfigUnity.Container.Resolve<ICostService>();
        private ISubCostService _SubCostService = ConfigUnity.Container.Resolve<ISubCostService>();
        private AllCostsWithParent _data = new AllCostsWithParent { Costs = new List<CostDto>(), SubCosts = new List<SubCostDto>() };

        /// <summary>
        /// Header captions of an import file, by the field they fill (the keys XtraForm_ImportCost
        /// knows). The captions are those of the list and of the edit screens.
        /// </summary>
        private static readonly Dictionary<string, string> _dicHeader = new Dictionary<string, string> {
            { "Id", "Id" }, { "STT", "STT" }, { "Code", "Mã hiệu" }, { "Name", "Tên" }, { "Value", "Tổng mức đầu tư" },
            { "Note", "Ghi chú" }, { "Price", "Đơn giá" }, { "Volumn", "Khối lượng" }, { "Unit", "Đơn vị" },
            { "Description", "Mô tả" }, { "DepreciationRate", "Phần trăm khấu hao" },
        };

        /// <summary>
        /// isViewOnly shows the list without the buttons that change it. The material report's
        /// "Quản lý chi phí" passes false: it reloads its cost sheets afterwards, so costs are edited.
        /// </summary>
        public uc_Cost(bool isViewOnly) {
            InitializeComponent();
            flp_Buttons.Visible = !isViewOnly;
        }

        private string ProjectId => SharedControls.slke_ThongTinDuAn?.EditValue?.ToString();
        private string ProjectName => SharedControls.slke_ThongTinDuAn?.Text;

        private async void uc_Cost_Load(object sender, EventArgs e) {
            await Fcn_LoadData();
        }

        /// <summary>
        /// Lists the costs with their sub-costs (STT n and n.m). A cost with sub-costs shows their
        /// sum, one without shows its own amount, as the report's "Chi phí khác" sheet does.
        /// </summary>
        public async Task Fcn_LoadData() {
            lb_DuAn.Text = "Dự án: " + ProjectName;
            _data = new AllCostsWithParent { Costs = new List<CostDto>(), SubCosts = new List<SubCostDto>() };
            if(ProjectId != null) {
                var res = await _CostService.GetAllWithChildrenByProjectId(ProjectId);
                if(!res.MESSAGE_TYPECODE) {
                    MessageShower.ShowError("Lỗi tải danh sách chi phí");
                    return;
                }
                _data = res.Dto;
            }
            var table = new DataTable();
            foreach(var col in new[] { "Id", "CostId", "STT", "Code", "Name", "Unit", "Volumn", "Price", "ThanhTien", "Note" })
                table.Columns.Add(col, typeof(object));
            decimal total = 0;
            int iGr = 0;
            foreach(var cost in _data.Costs) {
                var subs = _data.SubCosts.Where(x => x.CostId == cost.Id).ToList();
                decimal thanhTien = subs.Any() ? subs.Sum(x => x.DisplayValue ?? 0) : cost.DisplayValue ?? 0;
                total += thanhTien;
                table.Rows.Add(cost.Id, null, $"{++iGr}", cost.Code, cost.Name, cost.Unit, cost.Volumn, cost.Price, thanhTien, cost.Note);
                int i = 0;
                foreach(var sub in subs)
                    table.Rows.Add(sub.Id, cost.Id, $"{iGr}.{++i}", sub.Code, sub.Name, sub.Unit, sub.Volumn, sub.Price, sub.DisplayValue, sub.Note);
            }
            gc_Cost.DataSource = table;
            lb_Total.Text = $"Tổng cộng: {total:n0}";
        }

        private DataRow FocusedRow() {
            var row = gv_Cost.GetFocusedDataRow();
            if(row == null)
                MessageShower.ShowWarning("Vui lòng chọn một chi phí");
            return row;
        }

        private bool HasProject() {
            if(ProjectId == null)
                MessageShower.ShowWarning("Vui lòng chọn dự án");
            return ProjectId != null;
        }

        private async Task ShowAndReload(Control uc, string caption) {
            using(var form = uc.CreateFormToShowControl(caption))
                form.ShowDialog();
            await Fcn_LoadData();
        }

        private async void bt_AddCost_Click(object sender, EventArgs e) {
            if(!HasProject())
                return;
            await ShowAndReload(new ucEdit_Cost(ProjectId, null, ProjectName) { Mode = ActionTypeEnum.ADD }, "Thêm chi phí");
        }

        private async void bt_AddSubCost_Click(object sender, EventArgs e) {
            var row = FocusedRow();
            if(row == null)
                return;
            // On a sub-cost row the new sub-cost goes to the same cost.
            var cost = _data.Costs.Single(x => x.Id == (row["CostId"] as string ?? row["Id"].ToString()));
            await ShowAndReload(new ucEdit_SubCost(cost.Id, null, ProjectName, cost.Name) { Mode = ActionTypeEnum.ADD }, "Thêm chi phí con: " + cost.Name);
        }

        private async void bt_Edit_Click(object sender, EventArgs e) {
            var row = FocusedRow();
            if(row == null)
                return;
            Control uc = row["CostId"] is string costId
                ? new ucEdit_SubCost(null, row["Id"].ToString(), ProjectName, _data.Costs.Single(x => x.Id == costId).Name) { Mode = ActionTypeEnum.UPDATE }
                : (Control)new ucEdit_Cost(null, row["Id"].ToString(), ProjectName) { Mode = ActionTypeEnum.UPDATE };
            await ShowAndReload(uc, "Chỉnh sửa chi phí: " + row["Name"]);
        }

        private async void bt_Delete_Click(object sender, EventArgs e) {
            var row = FocusedRow();
            if(row == null || MessageShower.ShowYesNoQuestion($"Xóa chi phí \"{row["Name"]}\"?") != DialogResult.Yes)
                return;
            string id = row["Id"].ToString();
            ResultMessage<bool> ret;
            if(row["CostId"] is string) {
                ret = await _SubCostService.Delete(id);
            } else {
                // A cost's sub-costs are deleted with it.
                var subIds = _data.SubCosts.Where(x => x.CostId == id).Select(x => x.Id).ToList();
                ret = subIds.Any() ? await _SubCostService.DeleteMulti(subIds) : new ResultMessage<bool> { MESSAGE_TYPECODE = true };
                if(ret.MESSAGE_TYPECODE)
                    ret = await _CostService.Delete(id);
            }
            if(!ret.MESSAGE_TYPECODE)
                MessageShower.ShowError("Lỗi xóa chi phí");
            await Fcn_LoadData();
        }

        /// <summary>Create mode: the file's rows become new costs and sub-costs of the project.</summary>
        private async void bt_Import_Click(object sender, EventArgs e) {
            if(!HasProject())
                return;
            using(var form = new XtraForm_ImportCost(ProjectId, null, null, _dicHeader))
                form.ShowDialog();
            await Fcn_LoadData();
        }

        /// <summary>Update mode: the file's rows update the listed costs and sub-costs by their Id.</summary>
        private async void bt_UpdateFromExcel_Click(object sender, EventArgs e) {
            if(!HasProject())
                return;
            using(var form = new XtraForm_ImportCost(ProjectId, _data.Costs, _data.SubCosts, _dicHeader))
                form.ShowDialog();
            await Fcn_LoadData();
        }
    }
}
