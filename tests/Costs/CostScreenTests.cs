/*
 * Drives the cost list, the cost and sub-cost editors and the Excel import form through their own
 * buttons and text boxes. Each test runs on a new SQLite file that holds project DA1. Rows are
 * seeded and read back through ICostService and ISubCostService from the Unity container. The list
 * grid is read as "STT|Name|ThanhTien" strings, so one assertion covers order, numbering and
 * totals. Message boxes are answered through the static XtraMessageBox.AutoAnswer, and other
 * windows through callbacks given to WithDialogs, which return true once they have handled a form.
 */
using ClosedXML.Excel;
using DevExpress.Spreadsheet;
using DevExpress.XtraEditors;
using PhanMemQuanLyThiCong;
using PhanMemQuanLyThiCong.Common.Constant.Enum;
using PhanMemQuanLyThiCong.Common.Helper;
using PhanMemQuanLyThiCong.Controls.CustomControl;
using PhanMemQuanLyThiCong.Interface.Costs;
using SYVILIO.Application.Dtos.Cost;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Unity;
using WF_SQLite.App.Controls;
using WF_SQLite.App.Controls.Edit;
using Xunit;
using static Tests.TestKit;

namespace Tests.Costs
{
    public class CostScreenTests : IDisposable
    {
        private readonly ICostService costs;
        private readonly ISubCostService subCosts;
        private readonly BaseFrom main;

        public CostScreenTests()
        {
            // Each test opens its own randomly named database file, so rows never carry over
            // between tests. The DA1 row is the project every seeded cost points at, and its name
            // is what the editors show as the category.
            DataProvider.Open(Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".sqlite"))
                .ExecuteNonQuery("INSERT INTO Tbl_ThongTinDuAn(Code, TenDuAn, SortId) VALUES ('DA1', 'Cầu Bến Thủy', 0)");
            costs = ConfigUnity.Container.Resolve<ICostService>();
            subCosts = ConfigUnity.Container.Resolve<ISubCostService>();
            // A BaseFrom instance lives for the whole test and is released in Dispose.
            main = new BaseFrom();
        }

        public void Dispose()
        {
            // AutoAnswer is static, so a canned answer left by one test would answer dialogs in
            // the next one.
            XtraMessageBox.AutoAnswer = null;
            main.Dispose();
        }

        private uc_Cost ShownCostList()
        {
            // The list is hosted in a shown form, as the application hosts it, before any test
            // reads its grid.
            var uc = new uc_Cost(false);
            CustomControlHelper.CreateFormToShowControl(uc, "Quản lý chi phí").Show();
            return uc;
        }

        /// <summary>
        /// Each grid row becomes "STT|Name|ThanhTien", for example "1.1|Mái|120". Any data source
        /// other than a DataTable yields null, which fails the array comparisons.
        /// </summary>
        private static List<string> ListRows(uc_Cost uc) => F<DevExpress.XtraGrid.GridControl>(uc, "gc_Cost").DataSource is DataTable t
            ? t.Rows.Cast<DataRow>().Select(r => $"{r["STT"]}|{r["Name"]}|{r["ThanhTien"]}").ToList() : null;

        /// <summary>
        /// The cost is created first because its Id is read after Create and becomes each
        /// sub-cost's CostId. Every cost gets the note "ghi chú " plus its name and every sub-cost
        /// the note "n"; the Excel update test checks that these notes are kept.
        /// </summary>
        private async Task<CostDto> SeedCost(string name, decimal? value, params (string name, decimal value)[] subs)
        {
            var cost = new CostDto { ProjectId = "DA1", Name = name, Value = value, Note = "ghi chú " + name };
            await costs.Create(cost);
            foreach (var sub in subs)
                await subCosts.Create(new SubCostDto { Id = Guid.NewGuid().ToString(), CostId = cost.Id, Name = sub.name, Value = sub.value, Note = "n" });
            return cost;
        }

        [Fact]
        public async Task EditCostSavesItAndClosesItsWindow()
        {
            var cost = await SeedCost("Lán trại", 100);
            // The editor gets the cost id and the project name, and in UPDATE mode shows that name
            // in the disabled txtCate box.
            var uc = new ucEdit_Cost(null, cost.Id, "Cầu Bến Thủy") { Mode = ActionTypeEnum.UPDATE };
            bool succeeded = false;
            uc.ActionSucceed += () => succeeded = true;
            var form = CustomControlHelper.CreateFormToShowControl(uc, "Chỉnh sửa chi phí");
            form.Show();
            Assert.Equal("Cầu Bến Thủy", F<TextEdit>(uc, "txtCate").Text);
            Assert.False(F<TextEdit>(uc, "txtCate").Enabled);

            Type(uc, "textEdit2", "Lán trại tạm");
            Type(uc, "PriceTextEdit", "20");
            Type(uc, "VolumnTextEdit", "3");
            // Price 20 and volume 3 give the displayed value 20 × 3 = 60 checked below. The save
            // must raise ActionSucceed and dispose the hosting form.
            F<SimpleButton>(uc, "bt_update").PerformClick();

            Assert.True(succeeded);
            Assert.True(form.IsDisposed);
            var read = (await costs.GetById(cost.Id)).Dto;
            Assert.Equal("Lán trại tạm", read.Name);
            Assert.Equal(60m, read.DisplayValue);
        }

        [Fact]
        public void EditingAMissingCostWarnsAndCloses()
        {
            // OK is pre-set so the warning about the missing id returns at once, without waiting
            // for a click.
            XtraMessageBox.AutoAnswer = DialogResult.OK;
            var uc = new ucEdit_Cost(null, "missing") { Mode = ActionTypeEnum.UPDATE };
            var form = CustomControlHelper.CreateFormToShowControl(uc, "Chỉnh sửa chi phí");
            form.Show();
            Assert.Equal("Không thể lấy danh sách chi phí", XtraMessageBox.LastText);
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public async Task AddSubCostFromTheListShowsItWithTheCostTotal()
        {
            // A cost with no sub-costs shows its own value, 700.
            await SeedCost("Điện nước", 700);
            var uc = ShownCostList();
            Assert.Equal(new[] { "1|Điện nước|700" }, ListRows(uc));

            // The callback skips forms that hold no ucEdit_SubCost and returns true only after it
            // has filled in and saved one. That editor opens with the selected cost's name in
            // txtCate.
            WithDialogs(() => F<SimpleButton>(uc, "bt_AddSubCost").PerformClick(), f =>
            {
                var edit = f.Controls.OfType<ucEdit_SubCost>().FirstOrDefault();
                if (edit == null) return false;
                Assert.Equal("Điện nước", F<TextEdit>(edit, "txtCate").Text);
                Type(edit, "textEdit2", "Đồng hồ điện");
                Type(edit, "TotalInvestmentCostTextEdit", "250");
                F<SimpleButton>(edit, "bt_update").PerformClick();
                return true;
            });

            // Once the cost has a sub-cost, it shows the sum of its sub-costs, 250, not its own
            // 700.
            Assert.Equal(new[] { "1|Điện nước|250", "1.1|Đồng hồ điện|250" }, ListRows(uc));
            // Group and decimal separators are stripped so the check holds whatever number format
            // the culture uses.
            Assert.Equal("Tổng cộng: 250", F<LabelControl>(uc, "lb_Total").Text.Replace(",", "").Replace(".", ""));
        }

        [Fact]
        public async Task DeletingACostFromTheListDeletesItsSubCosts()
        {
            // The first cost has no value of its own, so the list shows 120 + 80 = 200 for it.
            var first = await SeedCost("Lán trại", null, ("Mái", 120), ("Vách", 80));
            await SeedCost("Điện nước", 700);
            var uc = ShownCostList();
            Assert.Equal(new[] { "1|Lán trại|200", "1.1|Mái|120", "1.2|Vách|80", "2|Điện nước|700" }, ListRows(uc));

            // Yes confirms the delete prompt. The first cost goes with both of its sub-costs, and
            // the remaining cost is renumbered 1.
            XtraMessageBox.AutoAnswer = DialogResult.Yes;
            F<SimpleButton>(uc, "bt_Delete").PerformClick();

            Assert.Equal(new[] { "1|Điện nước|700" }, ListRows(uc));
            Assert.Empty((await subCosts.GetAll()).Dto);
            // A read of the deleted id reports failure through MESSAGE_TYPECODE.
            Assert.False((await costs.GetById(first.Id)).MESSAGE_TYPECODE);
        }

        /// <summary>A sheet with a header row; rows are STT, Mã hiệu, Tên, Khối lượng, Đơn giá, Tổng mức đầu tư, Id.</summary>
        private static string Workbook(params object[][] rows)
        {
            // Each call writes a new, uniquely named file in the temp folder and returns its path.
            var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xlsx");
            using (var wb = new XLWorkbook())
            {
                var ws = wb.AddWorksheet("Chi phí");
                var header = new[] { "STT", "Mã hiệu", "Tên", "Khối lượng", "Đơn giá", "Tổng mức đầu tư", "Id" };
                // ClosedXML cells are 1-based, so header column c goes to cell (1, c + 1), and
                // data row r goes to row r + 2, under the header.
                for (int c = 0; c < header.Length; c++) ws.Cell(1, c + 1).Value = header[c];
                for (int r = 0; r < rows.Length; r++)
                    for (int c = 0; c < rows[r].Length; c++) ws.Cell(r + 2, c + 1).Value = XLCellValue.FromObject(rows[r][c]);
                wb.SaveAs(path);
            }
            return path;
        }

        /// <summary>Cancels the file dialog the import form opens on load, loads the file into its preview and fills the columns from the header row.</summary>
        private static Func<Form, bool> ImportFile(string path, Action<XtraForm_ImportCost> then)
        {
            // The flag makes the callback handle the import form only the first time it appears;
            // after that it returns false for it.
            bool loaded = false;
            return f =>
            {
                if (f is XtraForm_ImportCost import)
                {
                    if (loaded) return false;
                    loaded = true;
                    // Loading the workbook straight into the preview takes the place of choosing
                    // it in the file dialog, which the branch below cancels.
                    F<CustomSpreadsheetControl>(import, "spsheet_XemFile").SpreadsheetControl.LoadDocument(path);
                    F<SimpleButton>(import, "bt_AutoFill").PerformClick();
                    then(import);
                    return true;
                }
                // Modal forms that are not XtraForms are cancelled and count as handled; every
                // other form is left unhandled.
                if (f.Modal && !(f is XtraForm)) { f.DialogResult = DialogResult.Cancel; return true; }
                return false;
            };
        }

        /// <summary>
        /// Whole-number STT rows become costs, and "1.x" rows become sub-costs of cost 1. Cost 1
        /// has no amounts of its own, so its total is 10 × 12 = 120 plus 80, that is 200. Cost 3
        /// gets 2 × 150 = 300.
        /// </summary>
        private static readonly object[][] ThreeCostsTwoSubs =
        {
            new object[] { 1, "CP1", "Lán trại", "", "", "" },
            new object[] { "1.1", "CP1.1", "Mái tôn", 10, 12, "" },
            new object[] { "1.2", "CP1.2", "Vách", "", "", 80 },
            new object[] { 2, "CP2", "Điện nước", "", "", 700 },
            new object[] { 3, "CP3", "Bảo hiểm", 2, 150, "" },
        };

        [Fact]
        public void ImportCreatesCostsAndSubCostsShownInTheList()
        {
            var uc = ShownCostList();
            var path = Workbook(ThreeCostsTwoSubs);
            WithDialogs(() => F<SimpleButton>(uc, "bt_Import").PerformClick(), ImportFile(path, import =>
            {
                // Auto-fill mapped STT to column A and the investment total to F, and set the last
                // row to 6: the header plus five data rows.
                Assert.Equal("A", F<TextEdit>(import, "txt_STT").Text);
                Assert.Equal("F", F<TextEdit>(import, "txt_TMDT").Text);
                Assert.Equal("6", F<NumericUpDown>(import, "nud_DenDong").Value.ToString());
                F<SimpleButton>(import, "bt_Ok").PerformClick();
            }));

            Assert.Equal(new[] { "1|Lán trại|200", "1.1|Mái tôn|120", "1.2|Vách|80", "2|Điện nước|700", "3|Bảo hiểm|300" }, ListRows(uc));
        }

        [Fact]
        public async Task ImportUpdatesCostsAndSubCostsById()
        {
            var cost = await SeedCost("Lán trại", null, ("Mái", 120));
            var sub = (await subCosts.GetAll()).Dto.Single();
            // Price 2 × volume 150 gives this cost 300 before the update.
            var insurance = new CostDto { ProjectId = "DA1", Name = "Bảo hiểm", Price = 2, Volumn = 150 };
            await costs.Create(insurance);
            var uc = ShownCostList();
            // The last column carries the existing ids, so these rows update the seeded cost, its
            // sub-cost and the insurance cost rather than adding new ones. The sub-cost's 10 × 15
            // = 150 becomes its parent's total.
            var path = Workbook(new object[] { 1, "CP1", "Lán trại tạm", "", "", "", cost.Id }, new object[] { "1.1", "CP1.1", "Mái tôn", 10, 15, "", sub.Id },
                new object[] { 2, "CP2", "Bảo hiểm", 150, 3, "", insurance.Id });

            WithDialogs(() => F<SimpleButton>(uc, "bt_UpdateFromExcel").PerformClick(), ImportFile(path, import =>
            {
                // OK is set inside the callback so that it answers the completion message raised
                // by bt_Ok.
                XtraMessageBox.AutoAnswer = DialogResult.OK;
                F<SimpleButton>(import, "bt_Ok").PerformClick();
            }));

            Assert.Equal("Cập nhật hoàn tất", XtraMessageBox.LastText);
            // A cost's mapped price and quantity apply as a sub-cost's do: 3 × 150.
            Assert.Equal(new[] { "1|Lán trại tạm|150", "1.1|Mái tôn|150", "2|Bảo hiểm|450" }, ListRows(uc));
            // The file has no "Ghi chú" column: the notes are kept.
            Assert.Equal("ghi chú Lán trại", (await costs.GetById(cost.Id)).Dto.Note);
            Assert.Equal("n", (await subCosts.GetById(sub.Id)).Dto.Note);
        }

        [Fact]
        public void ImportRefusesAnEmptyColumnAndReportsAFailedInsert()
        {
            // The form is built directly for DA1 with only STT and Name mapped. Wrapping Show in
            // WithDialogs cancels the file dialog the form opens.
            var form = new XtraForm_ImportCost("DA1", null, null, new Dictionary<string, string> { { "STT", "STT" }, { "Name", "Tên" } });
            WithDialogs(() => form.Show(), f => { if (f.Modal && !(f is XtraForm)) { f.DialogResult = DialogResult.Cancel; return true; } return false; });
            F<CustomSpreadsheetControl>(form, "spsheet_XemFile").SpreadsheetControl.LoadDocument(Workbook(ThreeCostsTwoSubs));
            var stt = F<TextEdit>(form, "txt_STT");
            // With the STT column box emptied, Ok must not get past validation, and that box must
            // still fail Validate afterwards.
            stt.Text = "";
            F<SimpleButton>(form, "bt_Ok").PerformClick();
            Assert.False(F<DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider>(form, "dxValidationProvider").Validate(stt));

            stt.Text = "A";
            // Dropping the SubCost table makes the import's writes fail. The form must then show
            // "Lỗi đọc vào" and stay open.
            DataProvider.InstanceTHDA.ExecuteNonQuery("DROP TABLE SubCost");
            XtraMessageBox.AutoAnswer = DialogResult.OK;
            F<SimpleButton>(form, "bt_Ok").PerformClick();

            Assert.Equal("Lỗi đọc vào", XtraMessageBox.LastText);
            Assert.False(form.IsDisposed);
            // The form was opened without a host, so the test disposes it itself.
            form.Dispose();
        }
    }
}
