/*
 * Builds a subcontractor supply-plan report in a spreadsheet from one project's tasks. On load,
 * the form fills the project lookup (without the "Manage" entry), seeds the date pickers and lists
 * the report templates found on disk. Fcn_LoadThauPhu reads the project and its tasks for the
 * selected executing unit from the database and sums planned quantities inside the chosen date
 * window. It builds a DataTable that nests construction, category, labor-group and task rows, with
 * formulas stored as marker text, then imports the table under the worksheet's "Data" range and
 * turns the markers into formulas. The methods pass no values to each other: they share the
 * lookups, date editors, unit control and the workbook shown in uc_BaoCao1.
 */
using DevExpress.Spreadsheet;
using DevExpress.XtraEditors;
using PhanMemQuanLyThiCong.Common.Enums;
using PhanMemQuanLyThiCong.Common.Helper;
using PhanMemQuanLyThiCong.Common.ViewModel;
using PhanMemQuanLyThiCong.Controls;
using PhanMemQuanLyThiCong.Controls.BaoCao;
using PhanMemQuanLyThiCong.Interface.Costs;
using PhanMemQuanLyThiCong.Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using Unity;

namespace PhanMemQuanLyThiCong
{
    public partial class XtraForm_XuatBaoCaoVatLieu : XtraForm
    {
        List<string> _NhomVatTu = new List<string>();
        List<string> _NhomCongTac = new List<string>();
        List<string> _NhomMay = new List<string>();
        private string _formulaNhomVatTu;
        private string _formulaVatTuTuDo;
        private string _formulaNhomCongTac;
        private string _formulaCongTacTuDo;
        private string _formulaNhomMay;
        private string _formulaMayTuDo;
        readonly ICostService _costService;

        private IContainer components;
        private uc_BaoCao uc_BaoCao1;
        private DevExpress.XtraBars.Navigation.NavigationPane navigationPane1;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPage1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private System.Windows.Forms.RadioButton rb_off;
        private DevExpress.XtraEditors.DateEdit de_StartDatePrevPeriod;
        private DevExpress.XtraEditors.DateEdit de_EndDatePrevPeriod;
        private DevExpress.XtraEditors.SearchLookUpEdit slke_ChonMauBaoCao;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.SearchLookUpEdit slke_ThongTinDuAn;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn102;
        private DevExpress.XtraEditors.DateEdit de_begin;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlGroup lcg_TDKH_CaiDatNgayNghi;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem lci_NgayXuat;
        private DevExpress.XtraLayout.LayoutControlGroup lcg_TheoKy;
        private DevExpress.XtraLayout.LayoutControlGroup lcg_Ky;
        private DevExpress.XtraLayout.LayoutControlGroup lcg_KyTruoc;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlGroup lcg_KyNay;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraEditors.RadioGroup rg_XuatTheo;
        private DevExpress.XtraLayout.LayoutControlItem lct_XuatTheo;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.ComboBoxEdit cbe_DotKetThuc;
        private DevExpress.XtraEditors.ComboBoxEdit cbe_DotBatDau;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private Ctrl_DonViThucHienDuAn ctrl_DonViThucHienDuAn;
        private DevExpress.XtraLayout.LayoutControlItem lci_DonViThucHien;
        private DevExpress.XtraEditors.CheckEdit ce_HienChiTiet;
        private DevExpress.XtraLayout.LayoutControlItem lci_HienChiTiet;
        private DevExpress.XtraEditors.SimpleButton sb_GopNC;
        private DevExpress.XtraEditors.SimpleButton sb_GopVatTu;
        private DevExpress.XtraLayout.LayoutControlItem lci_VatTu;
        private DevExpress.XtraLayout.LayoutControlItem lci_NhanCong;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPage2;
        private DevExpress.XtraEditors.SimpleButton bt_Synthetic;
        private DevExpress.XtraLayout.LayoutControlItem lci_CostSynthetic;
        private DevExpress.XtraEditors.SimpleButton bt_Cost;
        private DevExpress.XtraLayout.LayoutControlItem lci_OtherCost;
        private DevExpress.XtraEditors.DateEdit de_ThangKT;
        private DevExpress.XtraEditors.DateEdit de_ThangBD;
        private DevExpress.XtraEditors.DateEdit de_Nam;
        private DevExpress.XtraLayout.LayoutControlGroup lcgTheoThang;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.CheckEdit ce_AllDuAn;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.RadioGroup rg_ExportMode;
        private DevExpress.XtraLayout.LayoutControlItem lci_LayTheoCongTrinh;
        private DevExpress.XtraEditors.CheckEdit ce_LayTheoCungUngTP;
        private DevExpress.XtraLayout.LayoutControlItem lci_LayTheoThauPhu;

        public XtraForm_XuatBaoCaoVatLieu()
        {
            InitializeComponent();
            // The cost service comes from the application's Unity container, so it must be
            // registered before this form is constructed.
            _costService = ConfigUnity.Container.Resolve<ICostService>();
        }
        private void Fcn_XuatBaoCaoVatLieu()
        {
           
        }
        private void LoadMauBaoCao()
        {
            // Each file in the template folder becomes a view model, and its FileName is used
            // below for filtering and sorting.
            var data = Directory.GetFiles(BaseFrom.m_templatePath + "\\" + "FileReport\\BaoCaoVatLieu").Select(x => new FileViewModel { FilePath = x}).ToList();
            // Files whose names start with "_ONLINE_" are dropped. Sorting descending on a bool
            // puts the one matching offline template first. LINQ ordering is stable, so the other
            // files keep their directory order behind it.
            data = data.Where(x => !x.FileName.StartsWith("_ONLINE_")).OrderByDescending(x => x.FileName == "_OFFLINE_Báo cáo vật tư theo đợt.xlsx").ToList();
            if (!data.Any())
            {
                MessageShower.ShowInformation("Không có mẫu báo cáo nào!", "Thông báo",caller:"LoadMauBaoCao");
                // With no template to offer, the form closes itself, and the return skips binding
                // an empty list.
                this.Close();
                return;
            }
            slke_ChonMauBaoCao.Properties.DataSource = data;
            slke_ChonMauBaoCao.EditValue = data.First();
        }
        private void XtraForm_XuatBaoCaoVatLieu_Load(object sender, EventArgs e)
        {
            // A copy of the list bound to the shared lookup, so removing "Manage" leaves it there.
            var data = (SharedControls.slke_ThongTinDuAn.Properties.DataSource as List<ThongTinDuAnExtensionViewModel>).ToList();
            // Only entries whose Code is "Manage" are collected, so they can be hidden from this
            // form's project list.
            var DataLisdidden = data.FindAll(x => x.Code == "Manage").ToList();
            if (DataLisdidden.Count() != 0)
            {
                // The removal happens on the copy made above, so the shared lookup keeps its
                // entry.
                data.Remove(DataLisdidden.SingleOrDefault());
            }
            slke_ThongTinDuAn.Properties.DataSource = data;
            // Example: opened on the 10th, both the report date and the window start show the 9th,
            // and the window end shows the 17th.
            de_StartDatePrevPeriod.DateTime = de_begin.DateTime = DateTime.Now.AddDays(-1);
            de_EndDatePrevPeriod.DateTime = DateTime.Now.AddDays(7);
            // Templates are listed last, and this call can close the form if the folder holds no
            // template.
            LoadMauBaoCao();
        }

        void Fcn_LoadThauPhu()
        {
            // The wait form shown here is closed on the last line of this method, after the sheet
            // is written.
            WaitFormHelper.ShowWaitForm("Đang tải báo cáo!");
            var DonViThucHien = ctrl_DonViThucHienDuAn.SelectedDVTH;
            // The workbook loaded in uc_BaoCao1 must already contain this worksheet and a "Data"
            // named range. Its top row is where the table is imported, and all row numbers below
            // are counted from it.
            var wk = uc_BaoCao1.SpreadSheet.Document.Worksheets["KH cung ứng thầu phụ"];
            var data = wk.Range["Data"];
            var dataTopRow = wk.Rows[data.TopRowIndex];
            // Single quotes are doubled so the project code can sit inside the SQL string literal.
            // The same escaped value is reused in the task query.
            string codeDuAn = slke_ThongTinDuAn.EditValue?.ToString().Replace("'", "''");
            string query = $@"SELECT * FROM Tbl_ThongTinDuAn WHERE ""Code""='{codeDuAn}'";
            var thongTinDuAn = DataProvider.InstanceTHDA.ExecuteQuery(query);
           
             // Tasks are filtered by the selected unit's own foreign-key column and by project.
             // They are ordered by labor-group code, and GroupBy keeps that first-seen order for
             // the groups built below.
             query = $"SELECT cttk.Code,cttk.DonGia,dmct.MaHieuCongTac,dmct.TenCongTac,dmct.DonVi,dmct.CodeHangMuc,cttk.NgayBatDau,cttk.NgayKetThuc" +
                                     ",GOPNC.Ten as TenGop,GOPNC.Code as CodeGop,GOPNC.DonVi as DonViGop,GOPNC.MaHieu as MaHieuGop,HM.Ten as TenHangMuc,CT.Ten as TenCongTrinh,CT.Code as CodeCongTrinh " +
                                     $"FROM Tbl_TDKH_ChiTietCongTacTheoGiaiDoan cttk " +
                                     $"LEFT JOIN  Tbl_TDKH_DanhMucCongTac dmct ON dmct.Code=cttk.CodeCongTac " +
                                     $"LEFT JOIN Tbl_TDKH_TenGopNhanCong GOPNC ON GOPNC.Code=cttk.CodeGopNhanCong " +
                                     $"LEFT JOIN Tbl_ThongTinHangMuc HM ON HM.Code=dmct.CodeHangMuc " +
                                     $"LEFT JOIN Tbl_ThongTinCongTrinh CT ON CT.Code=HM.CodeCongTrinh " +
                                     $"WHERE cttk.{DonViThucHien.ColCodeFK}='{DonViThucHien.Code?.Replace("'", "''")}' " +
                                     $" AND CT.CodeDuAn='{codeDuAn}' ORDER BY GOPNC.Code ASC";
            var dataCongTac = DataProvider.InstanceTHDA.ExecuteQuery(query);
            // Distinct task codes are the keys passed to the planned-quantity calculation. Each
            // returned record links back to its task through ParentCode.
            string[] collect = dataCongTac.AsEnumerable().Select(x => x["Code"].ToString()).Distinct().ToArray();

            // The dates are truncated to midnight so the planned-quantity window covers whole days.
            var KLHN = MyFunction.Fcn_CalKLKHNew(TypeKLHN.CongViecThauPhu, collect, de_StartDatePrevPeriod.DateTime.Date, de_EndDatePrevPeriod.DateTime.Date, null);
            // The rows nest in four levels: construction, then category, then labor group, then
            // task. Each level's RowCha column holds a ROW() formula that points to its parent's
            // sheet row.
            var grdata = dataCongTac.AsEnumerable().GroupBy(x => x["CodeCongTrinh"]);
            int i = data.TopRowIndex + 1;
            var dt = new DataTable();
            // One DataTable column is added per template column key, in dictionary order, so
            // Import writes each value under the matching template column. The dictionary values
            // are used as column letters in the formulas.
            var dicCol = MyFunction.fcn_getDicOfColumn(data, 0);
            // Strings that start with this marker are stored as text and become formulas after
            // import.
            string frName = "SYVILIOFormula";
            foreach (var colName in dicCol)
            {
                dt.Columns.Add(colName.Key, typeof(Object));
            }
            // Only the budget and amount columns are rolled up into group, category, construction
            // and total rows.
            var arrColToCal = new string[] { "NganSach", "ThanhTien" };
            foreach (var Congtrinh in grdata)
            {
                var congTrinhRow = dt.NewRow(); dt.Rows.Add(congTrinhRow);
                congTrinhRow["Code"] = Congtrinh.Key;
                congTrinhRow["MaHieuCongTac"] = "CTR";
                congTrinhRow["TenCongTac"] = Congtrinh.FirstOrDefault()["TenCongTrinh"];
                congTrinhRow["TypeRow"] = "CTR";
                // A construction row's parent is the first sheet row of the Data range. The
                // grand-total row is inserted at that position later.
                congTrinhRow["RowCha"] = $"{frName}ROW(A{data.TopRowIndex + 1})";
                // The +1 allows for the total row inserted at the table's top later. Example: the
                // Data top row index is 10, and this is the first table row. Count is then 1, so
                // startCTR is 12, and the row lands at index 11, which is sheet row 12.
                var startCTR = i = data.TopRowIndex + dt.Rows.Count + 1;
                var congTrinhGroup = Congtrinh.GroupBy(x => x["CodeHangMuc"].ToString());
                foreach (var hangMuc in congTrinhGroup)
                {
                    //Hạng mục
                    var hangMucrow = dt.NewRow(); dt.Rows.Add(hangMucrow);
                    var fstHangMuc = hangMuc.First();
                    hangMucrow["Code"] = hangMuc.Key;
                    hangMucrow["RowCha"] = $"{frName}ROW(A{startCTR})";
                    hangMucrow["MaHieuCongTac"] = "HM";
                    hangMucrow["TenCongTac"] = fstHangMuc["TenHangMuc"];
                    hangMucrow["TypeRow"] = "HM";
                    // Task numbering restarts for each category and runs on across that category's
                    // labor groups.
                    int stt = 1;
                    // startHM is the category row's zero-based sheet index once the total row is
                    // in place, so startHM + 1 is its sheet row number.
                    int startHM = data.TopRowIndex + dt.Rows.Count;
                    i = data.TopRowIndex + dt.Rows.Count;
                    //Gộp nhân công
                    var phanTuyenGroup = hangMuc.GroupBy(x => x["CodeGop"].ToString());
                    foreach (var ttgopNhancong in phanTuyenGroup)
                    {
                        bool isPhanTuyen = !String.IsNullOrEmpty(ttgopNhancong.Key);
                        DataRow phanTuyenRow = null;
                        phanTuyenRow = dt.NewRow();
                        var fstVT = ttgopNhancong.First();
                        dt.Rows.Add(phanTuyenRow);
                        phanTuyenRow["Code"] = isPhanTuyen ? ttgopNhancong.Key : "KHÁC";
                        // A group without MaHieuGop gets the literal text "'*T_VT" as its code.
                        phanTuyenRow["MaHieuCongTac"] = isPhanTuyen ? (fstVT["MaHieuGop"] != DBNull.Value ? fstVT["MaHieuGop"] : "'*T_VT") : "KHÁC";
                        phanTuyenRow["TenCongTac"] = isPhanTuyen ? fstVT["TenGop"] : "KHÁC";
                        phanTuyenRow["RowCha"] = $"{frName}ROW(A{startHM + 1})";
                        phanTuyenRow["TypeRow"] = "PhanTuyen";
                        // startPT is the group row's zero-based sheet index, and startPT + 1 is
                        // the sheet row that its task rows point to.
                        var startPT = i = data.TopRowIndex + dt.Rows.Count;

                        //Công tác thầu phụ
                        foreach (var vatTuRow in ttgopNhancong)
                        {
                            var fstVT1 = vatTuRow;
                            var congTacRow = dt.NewRow(); dt.Rows.Add(congTacRow);
                            // After each Add, i is the zero-based sheet index of the row just
                            // added, because the later total row shifts every row down by one.
                            i = data.TopRowIndex + dt.Rows.Count;
                            congTacRow["Code"] = fstVT1["Code"];
                            congTacRow["Stt"] = stt++;
                            congTacRow["MaHieuCongTac"] = fstVT1["MaHieuCongTac"];
                            congTacRow["TenCongTac"] = fstVT1["TenCongTac"];
                            congTacRow["DonGia"] = fstVT1["DonGia"];
                            // Start and end dates are tagged with a prefix instead of being
                            // written as plain values.
                            congTacRow["NBD"] = $"SYVILIODate{fstVT1["NgayBatDau"]}";
                            congTacRow["NKT"] = $"SYVILIODate{fstVT1["NgayKetThuc"]}";
                            congTacRow["RowCha"] = $"{frName}ROW(A{startPT + 1})";
                            congTacRow["TypeRow"] = "CVCha";
                            var coKLPTRow = KLHN.Where(x => x.ParentCode == fstVT1["Code"].ToString()).ToList();
                            // Budget is the sum of planned quantities whose ParentCode equals this
                            // task's Code, or 0 when none fall in the window.
                            congTacRow["NganSach"] = coKLPTRow.Any() ? coKLPTRow.Sum(x => x.KhoiLuongKeHoach) : 0;
                            i = data.TopRowIndex + dt.Rows.Count;
                            // Amount is unit price times budget on the task's own sheet row.
                            // Example: top row index 10 and fourth table row gives i = 14. The
                            // formula uses row 15, which is where the row lands after the shift.
                            congTacRow["ThanhTien"] = $"{frName}{dicCol["DonGia"]}{i + 1}*{dicCol["NganSach"]}{i + 1}";
                        }
                        // The group row takes its start and end date formulas from the helper. It
                        // receives the span from the group's sheet row to i over the NBD and NKT
                        // columns.
                        PhanMemQuanLyThiCong.Common.Helper.TDKHHelper.GetFormulaMimMaxDate(startPT + 1, i, dicCol["NBD"], dicCol["NKT"],out var formulaMin, out var formulaMax);
                        phanTuyenRow["NBD"] = "SYVILIOFormula" + formulaMin;
                        phanTuyenRow["NKT"] = "SYVILIOFormula" + formulaMax;
                        foreach (var c in arrColToCal)
                        {
                            // Group totals come from the helper, which is given the group's sheet
                            // row, the last task's index i, the value column and the RowCha
                            // column.
                            var sum = PhanMemQuanLyThiCong.Common.Helper.TDKHHelper.GetFormulaSumChild(startPT + 1, i, dicCol[c], dicCol["RowCha"]);
                            phanTuyenRow[c] = $"{frName}{sum}";
                        }
                    }
                    // i is moved to the last row written for this category, so the category rollup
                    // covers all of its groups.
                    i = data.TopRowIndex + dt.Rows.Count;
                    foreach (var c in arrColToCal)
                    {
                        var sum = PhanMemQuanLyThiCong.Common.Helper.TDKHHelper.GetFormulaSumChild(startHM + 1, i, dicCol[c], dicCol["RowCha"]);
                        hangMucrow[c] = $"{frName}{sum}";
                    }
                }
                // The construction rollup starts at startCTR, the construction row's own sheet
                // row, and ends at the last row added under it.
                i = data.TopRowIndex + dt.Rows.Count;
                foreach (var c in arrColToCal)
                {
                    var sum = PhanMemQuanLyThiCong.Common.Helper.TDKHHelper.GetFormulaSumChild(startCTR, i, dicCol[c], dicCol["RowCha"]);
                    congTrinhRow[c] = $"{frName}{sum}";
                }
            }
            // Grouping the header writes, import and formatting inside BeginUpdate/EndUpdate
            // batches the control's updates until the sheet is complete.
            this.uc_BaoCao1.SpreadSheet.BeginUpdate();
            // Header cells use zero-based rows 2 to 4, which are sheet rows 3 to 5. They hold
            // project code and name, unit, report date, the license holder's full name and the
            // date window.
            wk.Rows[2]["C"].SetValueFromText(thongTinDuAn.Rows[0]["MaDuAn"].ToString());
            wk.Rows[3]["C"].SetValueFromText(thongTinDuAn.Rows[0]["TenDuAn"].ToString());
            wk.Rows[4]["C"].SetValueFromText(DonViThucHien.Ten);
            wk.Rows[2]["F"].SetValueFromText(de_begin.DateTime.ToString("dd/MM/yyyy"));
            wk.Rows[3]["F"].SetValueFromText(BaseFrom.BanQuyenKeyInfo.FullName);
            wk.Rows[4]["F"].SetValueFromText(de_StartDatePrevPeriod.DateTime.ToString("dd/MM/yyyy"));
            wk.Rows[4]["J"].SetValueFromText(de_EndDatePrevPeriod.DateTime.ToString("dd/MM/yyyy"));
            //Tính tổng công tác
            var start = dt.Rows.Count;
            var rowTotal = dt.NewRow();
            // Putting the total at position 0 is the shift that every earlier row-number
            // calculation allows for.
            dt.Rows.InsertAt(rowTotal, 0);
            rowTotal["MaHieuCongTac"] = "A";
            rowTotal["TenCongTac"] = "TỔNG";
            foreach (var c in arrColToCal)
            {
                // The grand total spans from the Data top row's sheet row to the last row.
                // Construction rows name that top row as their parent.
                var sum = PhanMemQuanLyThiCong.Common.Helper.TDKHHelper.GetFormulaSumChild(dataTopRow.Index + 1, i, dicCol[c], dicCol["RowCha"]);
                rowTotal[c] = $"{frName}{sum}";
            }
            // Inserting count + 1 blank rows below the top row pushes the template rows that
            // follow down, so the import does not overwrite them.
            wk.Rows.Insert(data.TopRowIndex + 1, start + 1, RowFormatMode.None);
            // Import starts at the Data range's top-left cell without column headers, so table row
            // 0, the total, lands on the top row.
            wk.Import(dt, false, data.TopRowIndex, 0);
            wk.Columns[dicCol["TenCongTac"]].Alignment.WrapText = true;
            // The named range is read again so later steps use its bounds after the insertion.
            data = wk.Range["Data"];
            // This pass turns the marker-prefixed text into formulas across the imported range.
            SpreadsheetHelper.ReplaceAllFormulaAfterImport(data);
            // Row styling is driven by the TypeRow, Code and MaHieuCongTac columns. The detail
            // check box is passed in to control the detail display.
            SpreadsheetHelper.FormatRowsInRange(data, dicCol["TypeRow"], dicCol["Code"], null, null, dicCol["MaHieuCongTac"], null, true, null, null, null, null, null, true, this.ce_HienChiTiet.Checked, null, null);
            this.uc_BaoCao1.SpreadSheet.EndUpdate();
            WaitFormHelper.CloseWaitForm("Fcn_LoadThauPhu");
        }
    }
}
