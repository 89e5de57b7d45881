/*
 * A form for cash-flow reports: the user picks a report template from a folder and a project,
 * previews the template, fills it with data, then exports it. On load, the date editors are set,
 * the template lookup is filled from the template folder, and a copy of the shared project list is
 * bound to the project lookup. When the report control's preview index changes, LoadBaoCao runs.
 * It either loads the raw template file or calls a data loader chosen by the template's file name.
 * Export is driven by the control's custom export event: Word output goes through a save-as
 * dialog, and spreadsheet output goes through a message box whose buttons are relabelled for PDF,
 * Excel and exit.
 */
using DevExpress.Spreadsheet;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using PhanMemQuanLyThiCong.Common;
using PhanMemQuanLyThiCong.Common.Helper;
using PhanMemQuanLyThiCong.Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace PhanMemQuanLyThiCong
{
    public partial class XtraForm_BaoCaoDongTienTheoNgayThangNam : XtraForm
    {
        private IContainer components;
        /// <summary>
        /// Report preview control. Its PreviewAccessibleName and PreviewSelectedIndex decide
        /// whether a template is loaded raw or filled, and whether export is allowed.
        /// </summary>
        private Controls.BaoCao.uc_BaoCao uc_BaoCao1;
        private DevExpress.XtraBars.Navigation.NavigationPane navigationPane1;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPage1;
        private DevExpress.XtraLayout.LayoutControl lc_Tong;
        private System.Windows.Forms.RadioButton rb_off;
        private DevExpress.XtraEditors.ComboBoxEdit cbe_CachLocKyTH;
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
        private DevExpress.XtraLayout.LayoutControlGroup lcg_ThongSoCaiDat;
        private DevExpress.XtraLayout.LayoutControlItem lci_CachLoc;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraEditors.SpinEdit se_BuocNhayNgay;
        private DevExpress.XtraEditors.DateEdit de_NKT;
        private DevExpress.XtraEditors.DateEdit de_NBD;
        private DevExpress.XtraLayout.LayoutControlGroup lcg_LocTuDo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem lci_BuocNhayNgay;
        private DevExpress.XtraEditors.DateEdit de_ThangKT;
        private DevExpress.XtraEditors.DateEdit de_ThangBD;
        private DevExpress.XtraLayout.LayoutControlGroup lcg_LocTheoThang;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.ComboBoxEdit cbbe_WeekEnd;
        private DevExpress.XtraEditors.ComboBoxEdit cbbe_WeekBegin;
        private DevExpress.XtraLayout.LayoutControlItem lci_TuanBD;
        private DevExpress.XtraLayout.LayoutControlItem lci_TuanKetThuc;
        private DevExpress.XtraEditors.ComboBoxEdit cbe_DonViTinh;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraEditors.ComboBoxEdit cbe_BuocNhayThang;
        private DevExpress.XtraLayout.LayoutControlItem lci_BuocNhayThang;
        private DevExpress.XtraEditors.CheckedComboBoxEdit Cbe_LoaiNT;
        private DevExpress.XtraEditors.CheckEdit ce_XuatTheoDA;
        private DevExpress.XtraLayout.LayoutControlItem lci_XuatTheoDA;
        private DevExpress.XtraLayout.LayoutControlItem lci_LoaiNT;
        private DevExpress.XtraEditors.CheckEdit ce_TuDongCachDong;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.CheckEdit ce_LayTheoHDPK;
        private DevExpress.XtraLayout.LayoutControlItem lci_XuatTheoHDPK;

        public XtraForm_BaoCaoDongTienTheoNgayThangNam()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Showing handler for the export message box built in uc_BaoCao1_CustomExportMau. It asks
        /// for a target folder first; if the folder dialog is cancelled it returns before any
        /// button is relabelled, so the box shows its default buttons with no export handlers
        /// attached.
        /// </summary>
        private void Args_Showing_XuatFile(object sender, XtraMessageShowingArgs e)
        {
            e.Form.Appearance.FontStyleDelta = FontStyle.Bold;
            e.Form.Appearance.FontSizeDelta = 2;
            // Falls back to a fixed report name when no template row is selected or the row is not
            // a FileViewModel.
            string tenFile = (slke_ChonMauBaoCao.GetSelectedDataRow() as FileViewModel)?.FileNameWithoutExtension ?? "Báo cáo hàng ngày";
            // Appends a day-month-year, hour-minute-second stamp, so repeated exports to the same
            // folder get distinct names unless they fall in the same second; hh is the 12-hour
            // clock.
            string fileName = tenFile + "_" + DateTime.Now.ToString("dd-MM-yyyy_hh-mm-ss");

            XtraFolderBrowserDialog folderBrowserDialog1 = new XtraFolderBrowserDialog();

            string PathSave = "";

            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                PathSave = folderBrowserDialog1.SelectedPath;
            }
            else
            {
                return;
            }

            // Finds the box's buttons among its controls and tells them apart by DialogResult,
            // which matches the OK, Yes and Cancel buttons set in uc_BaoCao1_CustomExportMau.
            foreach (var dg in e.Form.Controls)
            {
                if (dg is SimpleButton button)
                {
                    button.ImageOptions.SvgImageSize = new Size(16, 16);
                    switch (button.DialogResult.ToString())
                    {
                        case "OK":
                            button.Text = "File PDF";
                            button.Width = 200;
                            button.Height = 50;
                            // The PDF export captures PathSave and fileName from this Showing
                            // call, so it writes to the folder chosen just before the box
                            // appeared.
                            button.Click += (ss, ee) =>
                            {
                                WaitFormHelper.ShowWaitForm("Đang tải dữ liệu!! Vui lòng chờ!!!", "Vui lòng chờ", null, nameof(Args_Showing_XuatFile));
                                // The document unit is switched to inches first so the margin
                                // values below are read as inches: 0.25 at the sides and 0.75 at
                                // top and bottom.
                                uc_BaoCao1.SpreadSheet.Document.Unit = DevExpress.Office.DocumentUnit.Inch;
                                var margins = uc_BaoCao1.SpreadSheet.ActiveWorksheet.ActiveView.Margins;
                                margins.Left = 0.25f;
                                margins.Top = 0.75f;
                                margins.Right = 0.25f;
                                margins.Bottom = 0.75f;
                                uc_BaoCao1.SpreadSheet.ActiveWorksheet.ActiveView.Orientation = DevExpress.Spreadsheet.PageOrientation.Landscape;
                                uc_BaoCao1.SpreadSheet.ActiveWorksheet.ActiveView.PaperKind = System.Drawing.Printing.PaperKind.A4;
                                // With FitToPage on, FitToWidth 1 and FitToHeight 0 scale the
                                // sheet so all columns fit one page wide while rows run over as
                                // many pages as needed.
                                uc_BaoCao1.SpreadSheet.ActiveWorksheet.PrintOptions.FitToWidth = 1;
                                uc_BaoCao1.SpreadSheet.ActiveWorksheet.PrintOptions.FitToHeight = 0;
                                uc_BaoCao1.SpreadSheet.ActiveWorksheet.PrintOptions.FitToPage = true;
                                // The PDF lands at PathSave combined with fileName plus ".pdf";
                                // the same path is rebuilt below to open it.
                                uc_BaoCao1.SpreadSheet.ExportToPdf(System.IO.Path.Combine(PathSave, fileName + ".pdf"));
                                WaitFormHelper.CloseWaitForm(nameof(Args_Showing_XuatFile));
                                if (MessageShower.ShowYesNoQuestion("File lưu thành công. Bạn có muốn mở file luôn hay không ???", "Thông báo", null, nameof(Args_Showing_XuatFile)) == DialogResult.Yes)
                                {
                                    Process.Start(System.IO.Path.Combine(PathSave, fileName + ".pdf"));
                                }
                            };
                            break;

                        case "Yes":
                            button.Text = "File Excel";
                            button.Width = 200;
                            button.Height = 50;
                            button.Click += (ss, ee) =>
                            {
                                // Saves the whole spreadsheet document as .xlsx in the chosen
                                // folder; the page settings from the PDF branch are not applied
                                // here.
                                uc_BaoCao1.SpreadSheet.Document.SaveDocument(System.IO.Path.Combine(PathSave, fileName + ".xlsx"), DevExpress.Spreadsheet.DocumentFormat.Xlsx);
                                if (MessageShower.ShowYesNoQuestion("File lưu thành công. Bạn có muốn mở file luôn hay không ???", "Thông báo", null, nameof(Args_Showing_XuatFile)) == DialogResult.Yes)
                                {
                                    Process.Start(System.IO.Path.Combine(PathSave, fileName + ".xlsx"));
                                }
                            };
                            break;
                        // Covers the Cancel button, which only closes the message box.
                        default:
                            button.Text = "Thoát";
                            button.Width = 200;
                            button.Height = 50;
                            button.Click += (ss, ee) =>
                            {
                                e.Form.Close();
                            };
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Runs only when PreviewAccessibleName is "HoanChinh", the same state in which LoadBaoCao
        /// calls a data loader instead of loading the raw template. Word output and spreadsheet
        /// output take separate branches.
        /// </summary>
        private void uc_BaoCao1_CustomExportMau(object sender, EventArgs e)
        {
            if (uc_BaoCao1.PreviewAccessibleName == "HoanChinh")
            {
                string documentName = (slke_ChonMauBaoCao.GetSelectedDataRow() as FileViewModel)?.FileNameWithoutExtension ?? "Báo cáo hàng ngày";
                string file = documentName + "_" + DateTime.Now.ToString("dd-MM-yyyy_hh-mm-ss");
                if (uc_BaoCao1._type == Common.Constant.BaoCaoFileType.WORD)
                {
                    var richEditControl = uc_BaoCao1.RichEditControl;
                    richEditControl.Options.DocumentSaveOptions.CurrentFileName = file + ".docx";
                    // SaveDocumentAs returns false when the user cancels the dialog, and then
                    // nothing else happens.
                    if (!richEditControl.SaveDocumentAs())
                        return;
                    // Reads the path back from the save options, because the user may change the
                    // folder or name in the dialog.
                    file = (richEditControl.Options.DocumentSaveOptions.CurrentFileName);
                    if (PhanMemQuanLyThiCong.Common.Helper.MessageShower.ShowYesNoQuestion("File lưu thành công. Bạn có muốn mở file luôn hay không ???", "Thông báo", null, nameof(uc_BaoCao1_CustomExportMau)) == System.Windows.Forms.DialogResult.Yes)
                    {
                        Process.Start(file);
                    }
                }
                else
                {
                    XtraMessageBoxArgs args = new XtraMessageBoxArgs();
                    args.Caption = "Lựa chọn loại File muốn xuất";
                    // These three results are the cases the Showing handler switches on to relabel
                    // buttons.
                    args.Buttons = new DialogResult[] { DialogResult.OK, DialogResult.Yes, DialogResult.Cancel };
                    // A new args object is built for each export, so the Showing handler is
                    // attached only once per message box.
                    args.Showing += Args_Showing_XuatFile;
                    XtraMessageBox.Show(args);
                }
            }
        }

        /// <summary>
        /// Loads the report for the selected template. Outside the "HoanChinh" state it picks the
        /// format from the file extension and loads the file into the matching spreadsheet or
        /// rich-edit control. In that state it calls a data loader chosen by the exact template
        /// file name.
        /// </summary>
        private void LoadBaoCao()
        {
            var fileSelected = slke_ChonMauBaoCao.GetSelectedDataRow() as FileViewModel;
            string file = fileSelected.FilePath;

            // The file path is read from the selected row before branching, so both branches use
            // the same selection.
            if (uc_BaoCao1.PreviewAccessibleName != "HoanChinh")
            {
                //chưa load dữ liệu vào mẫu
                if (fileSelected.FileName.EndsWith(".xlsx"))
                {
                    // LoadSetting receives the format before the document is loaded into the
                    // matching control.
                    uc_BaoCao1.LoadSetting(Common.Constant.BaoCaoFileType.EXCEL);
                    uc_BaoCao1.SpreadSheet.LoadDocument(file);
                }
                else if (fileSelected.FileName.EndsWith(".docx"))
                {
                    uc_BaoCao1.LoadSetting(Common.Constant.BaoCaoFileType.WORD);
                    uc_BaoCao1.RichEditControl.LoadDocument(file);
                }
                else
                {
                    // Any extension other than .xlsx or .docx only produces a warning and loads
                    // nothing.
                    MessageShower.ShowWarning("Mẫu không hỗ trợ", "Lưu ý", null, nameof(LoadBaoCao));
                }
            }
            else
            {
                // Only these two exact file names have a data loader; any other template in this
                // state is left as it is.
                if (fileSelected.FileName == "Tổng hợp dòng tiền 360.xlsx")
                {
                    Fcn_LoadData();
                }
                else if (fileSelected.FileName == "Chi phí kinh tế.xlsx")
                {
                    Fcn_LoadDataNhaThau();
                }
            }
        }
        private void uc_BaoCao1_CustomPreviewIndexChanged(object sender, EventArgs e)
        {
            //Load báo cáo theo dự án đã chọn
            var fileSelected = slke_ChonMauBaoCao.GetSelectedDataRow() as FileViewModel;
            // Moving past preview index 0 requires a project; index 0 is allowed without one.
            if (slke_ThongTinDuAn.EditValue == null && uc_BaoCao1.PreviewSelectedIndex > 0)
            {
                MessageShower.ShowWarning("Vui lòng chọn Dự án!!!!!", "Lưu ý", null, nameof(uc_BaoCao1_CustomPreviewIndexChanged));

                // The handler is detached while the index is reset to 0, so the reset does not
                // raise this event again, and is reattached afterwards.
                uc_BaoCao1.CustomPreviewIndexChanged -= uc_BaoCao1_CustomPreviewIndexChanged;
                uc_BaoCao1.PreviewSelectedIndex = 0;
                uc_BaoCao1.CustomPreviewIndexChanged += uc_BaoCao1_CustomPreviewIndexChanged;
                return;
            }
            LoadBaoCao();
        }
        private void XtraForm_BaoCaoDongTienTheoNgayThangNam_Load(object sender, EventArgs e)
        {
            // The chained assignment gives all four editors the current time; de_begin is changed
            // again to one day earlier when Fcn_UpdateDA runs.
            de_ThangBD.DateTime = de_ThangKT.DateTime = de_begin.DateTime = de_NBD.DateTime = DateTime.Now;
            // The free-range end date defaults to 15 days after the start.
            de_NKT.DateTime = DateTime.Now.AddDays(15);
            LoadMauBaoCao();
            Fcn_UpdateDA();
        }
        private void LoadMauBaoCao()
        {
            // Lists every file directly inside the BaoCaoDongTien subfolder of the template path,
            // without subfolders, and wraps each path in a FileViewModel.
            var data = Directory.GetFiles(BaseFrom.m_templatePath + "\\FileReport\\BaoCaoDongTien").Select(x => new FileViewModel()
            {
                FilePath = x
            }).ToList();
            if (!data.Any())
            {
                MessageShower.ShowInformation("Không có mẫu báo cáo nào!", "Thông báo", null, nameof(LoadMauBaoCao));
                // With no templates the form closes itself, since every later step needs a
                // selected template.
                Close();
                return;
            }
            slke_ChonMauBaoCao.Properties.DataSource = data;
            // Selects the first template by setting EditValue to the object itself.
            slke_ChonMauBaoCao.EditValue = data.First();
        }
        /// <summary>
        /// Public, so it can be called again to rebuild the project list from the shared control
        /// and reset de_begin.
        /// </summary>
        public void Fcn_UpdateDA()
        {
            // A copy of the shared list, so removing "Manage" here leaves the list behind
            // SharedControls.slke_ThongTinDuAn as it is.
            var dataSource = (SharedControls.slke_ThongTinDuAn.Properties.DataSource as List<Common.ViewModel.ThongTinDuAnExtensionViewModel>).ToList();
            // Finds the entries whose Code is "Manage" so one can be removed from the copied list.
            var dataRemove = dataSource.FindAll(x => x.Code == "Manage").ToList();
            if (dataRemove.Count() != 0)
            {
                dataSource.Remove(dataRemove.SingleOrDefault());
            }
            slke_ThongTinDuAn.Properties.DataSource = dataSource;
            // Sets the begin date to one day before now, replacing the current-day value set
            // during form load.
            this.de_begin.DateTime = DateTime.Now.AddDays(-1);
        }
    }
}
