/*
 * Event handlers for a construction report form. Choosing a project reloads its execution units.
 * Exporting a finished report saves it as Word through a save dialog, or as PDF or Excel into a
 * chosen folder through a customized three-button message box. The merge and cost dialogs run
 * modally and then rebuild the affected report content: Fcn_LoadChiPhiKhac and Fcn_LoadTongHop are
 * called as a pair. A context menu on the "Chi phí khác" sheet offers cost edits that depend on
 * the selected row's type.
 */
#region

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using DevExpress.Office;
using DevExpress.Spreadsheet;
using DevExpress.XtraEditors;
using DevExpress.XtraRichEdit;
using DevExpress.XtraSpreadsheet;
using DevExpress.XtraSpreadsheet.Menu;
using PhanMemQuanLyThiCong.Common.Constant;
using PhanMemQuanLyThiCong.Common.Constant.Enum;
using PhanMemQuanLyThiCong.Common.Helper;
using PhanMemQuanLyThiCong.Controls;
using PhanMemQuanLyThiCong.Controls.BaoCao;
using PhanMemQuanLyThiCong.Model;
using WF_SQLite.App.Controls;
using MessageBoxButtons = System.Windows.Forms.MessageBoxButtons;
using PhanMemQuanLyThiCong.Common.DataTableColumn;

#endregion

namespace PhanMemQuanLyThiCong
{
	public partial class XtraForm_XuatBaoCaoVatLieu: DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Reloads ctrl_DonViThucHienDuAn for the newly chosen project; a cleared selection leaves
		/// the list as it was.
		/// </summary>
		private void slke_ThongTinDuAn_EditValueChanged(object sender, EventArgs e)
		{
			if(slke_ThongTinDuAn.EditValue == null)
				return;
			DuAnHelper.GetDonViThucHiens(this.ctrl_DonViThucHienDuAn, false, slke_ThongTinDuAn.EditValue.ToString(), false, true);
		}

		/// <summary>
		/// Handles Showing for the export box built in uc_BaoCao1_CustomExportMau. The folder is
		/// asked for first; if that dialog is cancelled, the buttons keep their default text and no
		/// export handlers are attached. The timestamp uses hh, a 12-hour clock, so 14:05:09
		/// becomes 02-05-09 in the name.
		/// </summary>
		private void Args_Showing_XuatFile(object sender, XtraMessageShowingArgs e)
		{
			e.Form.Appearance.FontStyleDelta = FontStyle.Bold;
			e.Form.Appearance.FontSizeDelta = 2;
			string s = (this.slke_ChonMauBaoCao.GetSelectedDataRow() as FileViewModel)?.FileNameWithoutExtension ?? "Báo cáo hàng ngày";
			string fileName = $"{s}_{DateTime.Now:dd-MM-yyyy_hh-mm-ss}";
			XtraFolderBrowserDialog folderBrowserDialog = new XtraFolderBrowserDialog();
			string PathSave = "";
			if(folderBrowserDialog.ShowDialog() == DialogResult.OK)
			{
				PathSave = folderBrowserDialog.SelectedPath;
			}
			else
			{
				return;
			}
			// Only SimpleButton controls are restyled. They are told apart by DialogResult, which
			// matches the OK, Yes, Cancel order given in args.Buttons.
			foreach(object next in e.Form.Controls)
			{
				SimpleButton btn = next as SimpleButton;
				if(btn != null)
				{
					btn.ImageOptions.SvgImageSize = new Size(16, 16);
					switch(btn.DialogResult.ToString())
					{
					case "OK":
					{
						btn.Text = "File PDF";
						btn.Width = 200;
						btn.Height = 50;
						// The PDF path changes the active sheet's page setup before exporting, so
						// those settings stay on the sheet afterwards.
						btn.Click += delegate
						{

							WaitFormHelper.ShowWaitForm("Đang tải dữ liệu!! Vui lòng chờ!!!", "Vui lòng chờ", null, "Args_Showing_XuatFile");
							// Switching to inches first makes the margin values below mean 0.25
							// and 0.75 inches.
							uc_BaoCao1.SpreadSheet.Document.Unit = DocumentUnit.Inch;
							DevExpress.Spreadsheet.Margins margins = uc_BaoCao1.SpreadSheet.ActiveWorksheet.ActiveView.Margins;
							margins.Left = 0.25f;
							margins.Top = 0.75f;
							margins.Right = 0.25f;
							margins.Bottom = 0.75f;
							uc_BaoCao1.SpreadSheet.ActiveWorksheet.ActiveView.Orientation = PageOrientation.Landscape;
							uc_BaoCao1.SpreadSheet.ActiveWorksheet.ActiveView.PaperKind = PaperKind.A4;
							// FitToWidth 1 with FitToHeight 0 squeezes all columns onto one page
							// width and lets rows run over as many pages as needed.
							uc_BaoCao1.SpreadSheet.ActiveWorksheet.PrintOptions.FitToWidth = 1;
							uc_BaoCao1.SpreadSheet.ActiveWorksheet.PrintOptions.FitToHeight = 0;
							uc_BaoCao1.SpreadSheet.ActiveWorksheet.PrintOptions.FitToPage = true;
							uc_BaoCao1.SpreadSheet.ExportToPdf(Path.Combine(PathSave, fileName + ".pdf"));
							// The wait form is closed before the question so the prompt is not
							// hidden behind it.
							WaitFormHelper.CloseWaitForm("Args_Showing_XuatFile");
							if(MessageShower.ShowYesNoQuestion("File lưu thành công. Bạn có muốn mở file luôn hay không ???", "Thông báo", null, "Args_Showing_XuatFile") == DialogResult.Yes)
							{
								Process.Start(Path.Combine(PathSave, fileName + ".pdf"));
							}

							return;
						};
						break;
					}
					case "Yes":
					{
						btn.Text = "File Excel";
						btn.Width = 200;
						btn.Height = 50;
						btn.Click += delegate
						{
							// Saves the whole workbook as-is; none of the PDF page setup is
							// applied here.
							uc_BaoCao1.SpreadSheet.Document.SaveDocument(Path.Combine(PathSave, fileName + ".xlsx"), DevExpress.Spreadsheet.DocumentFormat.Xlsx);
							if(MessageShower.ShowYesNoQuestion("File lưu thành công. Bạn có muốn mở file luôn hay không ???", "Thông báo", null, "Args_Showing_XuatFile") == DialogResult.Yes)
							{
								Process.Start(Path.Combine(PathSave, fileName + ".xlsx"));
							}

							return;
						};
						break;
					}
					default:
					{
						btn.Text = "Thoát";
						btn.Width = 200;
						btn.Height = 50;
						// Any other result, here Cancel, only closes the message form.
						btn.Click += delegate
						{
							e.Form.Close();
							return;
						};
						break;
					}
					}
				}
			}
		}

		/// <summary>
		/// Acts only when the preview shows the finished (HoanChinh) style; other preview states
		/// ignore the export request.
		/// </summary>
		private void uc_BaoCao1_CustomExportMau(object sender, EventArgs e)
		{
			if(this.uc_BaoCao1.PreviewAccessibleName == nameof(BaoCaoFileStyle.HoanChinh))
			{
				FileViewModel item = this.slke_ChonMauBaoCao.GetSelectedDataRow() as FileViewModel;
				string fileName = (item != null ? item.FileNameWithoutExtension : null) ?? "Báo cáo hàng ngày";
				fileName = $"{fileName}_{DateTime.Now:dd-MM-yyyy_hh-mm-ss}";
				if(this.uc_BaoCao1._type == BaoCaoFileType.WORD)
				{
					RichEditControl customRichEditControl = this.uc_BaoCao1.RichEditControl;
					customRichEditControl.Options.DocumentSaveOptions.CurrentFileName = fileName + ".docx";
					// SaveDocumentAs opens a save dialog prefilled with the timestamped .docx name
					// and returns false when the user cancels. The file name is then read back so
					// the path the user actually picked is the one opened.
					if(!customRichEditControl.SaveDocumentAs())
						return;
					fileName = customRichEditControl.Options.DocumentSaveOptions.CurrentFileName;
					if(MessageShower.ShowYesNoQuestion("File lưu thành công. Bạn có muốn mở file luôn hay không ???", "Thông báo", null, "uc_BaoCao1_CustomExportMau") == DialogResult.Yes)
					{
						Process.Start(fileName);
						return;
					}
				}
				else
				{
					// The three results are only placeholders: Args_Showing_XuatFile relabels them
					// as PDF, Excel and Exit and performs the export itself.
					XtraMessageBoxArgs args = new XtraMessageBoxArgs
					{
						Caption = "Lựa chọn loại File muốn xuất",
						Buttons = new DialogResult[]
						{
							DialogResult.OK,
							DialogResult.Yes,
							DialogResult.Cancel
						}
					};
					args.Showing += this.Args_Showing_XuatFile;
					XtraMessageBox.Show(args);
				}
			}
		}

		private void sb_GopNC_Click(object sender, EventArgs e)
		{
			// Runs only for the offline supply-plan template while the preview is on index 1, the
			// filled-in report.
			if(( this.slke_ChonMauBaoCao.GetSelectedDataRow() as FileViewModel)?.FileName == "_OFFLINE_Kế hoạch cung ứng vật tư.xlsx" && uc_BaoCao1.PreviewSelectedIndex == 1)
			{
				DonViThucHien dvth = this.ctrl_DonViThucHienDuAn.SelectedDVTH;
				XtraForm_DanhSachGopCongTacVaNhanCong frm = new XtraForm_DanhSachGopCongTacVaNhanCong();
				// slke_ThongTinDuAn.EditValue is dereferenced without a null check, so a project
				// must already be selected.
				frm.Fcn_LoadData(dvth, "ALL", slke_ThongTinDuAn.EditValue.ToString());
				frm.ShowDialog();
				// The merge dialog may have changed the groups: the finished report is built again
				// from the template (index 0 reloads it, index 1 fills it in the chosen mode).
				uc_BaoCao1.PreviewSelectedIndex = 0;
				uc_BaoCao1.PreviewSelectedIndex = 1;
			}
		}

		private void sb_GopVatTu_Click(object sender, EventArgs e)
		{
			// Same template and preview condition as sb_GopNC_Click. This handler only opens the
			// material merge dialog.
			if(( this.slke_ChonMauBaoCao.GetSelectedDataRow() as FileViewModel)?.FileName == "_OFFLINE_Kế hoạch cung ứng vật tư.xlsx" && uc_BaoCao1.PreviewSelectedIndex == 1)
			{
				DonViThucHien dvth = this.ctrl_DonViThucHienDuAn.SelectedDVTH;
				XtraForm_DanhSachGopVatTu frm = new XtraForm_DanhSachGopVatTu();
				frm.Fcn_LoadData(dvth, "ALL");
				frm.ShowDialog();
				return;
			}
		}

		/// <summary>
		/// Opens the cost manager modally. Afterwards, other costs and the summary are reloaded
		/// only when a project is selected.
		/// </summary>
		private void bt_Cost_Click(object sender, EventArgs e)
		{
			XtraForm form = CustomControlHelper.CreateFormToShowControl(new uc_Cost(false)
			{
				Dock = DockStyle.Fill
			}, "Quản lý chi phí");
			form.ShowDialog();

			if(slke_ThongTinDuAn.EditValue != null)
			{
				Fcn_LoadChiPhiKhac();
				Fcn_LoadTongHop();
			}
		}

		/// <summary>
		/// Rebuilds other costs and then the summary on demand, in the same order used after every
		/// cost edit.
		/// </summary>
		private void bt_Synthetic_Click(object sender, EventArgs e)
		{
			Fcn_LoadChiPhiKhac();
			Fcn_LoadTongHop();
		}

		/// <summary>
		/// Adds row-specific items to the spreadsheet context menu. Only the "Chi phí khác" sheet
		/// gets extra entries.
		/// </summary>
		private void uc_BaoCao1_CustomSpreadsheetPopupMenuShowing(object sender, DevExpress.XtraSpreadsheet.PopupMenuShowingEventArgs e)
		{
			var ws = uc_BaoCao1.ws;
			#region General code
			// Maps column names found in the used range to the column reference that indexes a
			// row. Each lookup below throws if its column is missing from the sheet.
			Dictionary<string, string> dic_columnName_Address = MyFunction.fcn_getDicOfColumn(ws.GetUsedRange());
			if(ws.Name == "Chi phí khác")
			{
				// Only the top row of the selection is examined, so a multi-row selection acts on
				// its first row.
				var row = ws.Rows[ws.SelectedCell.TopRowIndex];
				string type = row[dic_columnName_Address[nameof(DataTableCommon.TypeRow)]].Value.ToString();
				var code = row[dic_columnName_Address[nameof(DataTableCommon.Code)]].Value.ToString();
				var name = row[dic_columnName_Address[nameof(DataTableCha.TenCongTac)]].Value.ToString();
				var CM = row[dic_columnName_Address[nameof(DataTableCommon.Code)]].Value.ToString();
				double row_Cha = row[dic_columnName_Address[nameof(DataTableCha.RowCha)]].Value.NumericValue;

				#region MyRegion
				// Cost rows (CVChaMain) can edit the cost or add a sub-cost. Sub-cost rows
				// (CVConItalic) can only edit the sub-cost. Each action captures this row's code
				// and name, then reloads other costs and the summary when its dialog closes.
				if(type == "CVChaMain")
				{
					e.Menu.Items.Add(new SpreadsheetMenuItem("Chỉnh sửa chi phí cha", (s, e1) =>
							   {
								   // Opens ucEdit_Cost in UPDATE mode for the captured code; the
								   // project is passed by its displayed text, not its value.
								   CustomControlHelper.CreateFormToShowControl(new WF_SQLite.App.Controls.Edit.ucEdit_Cost(null, code, slke_ThongTinDuAn.Text) { Mode = ActionTypeEnum.UPDATE }, "Chỉnh sửa chi phí cha: " + name).ShowDialog();
								   Fcn_LoadChiPhiKhac();
								   Fcn_LoadTongHop();
							   }));
					e.Menu.Items.Add(new SpreadsheetMenuItem("Thêm chi phí con", (s, e1) =>
							   {
								   // Opens ucEdit_SubCost in ADD mode, with the parent's code and
								   // name passed as the new sub-cost's parent.
								   CustomControlHelper.CreateFormToShowControl(new WF_SQLite.App.Controls.Edit.ucEdit_SubCost(code, null, slke_ThongTinDuAn.Text, name) { Mode = ActionTypeEnum.ADD }, "thêm phí con: " + name).ShowDialog();
								   Fcn_LoadChiPhiKhac();
								   Fcn_LoadTongHop();
							   }));
				}

				if(type == "CVConItalic")
				{
					e.Menu.Items.Add(new SpreadsheetMenuItem("Chỉnh sửa chi phí con", (s, e1) =>
							   {
								   // Passes the code in the second slot, as the item being updated
								   // rather than a parent. The title reuses the parent-edit
								   // wording.
								   CustomControlHelper.CreateFormToShowControl(new WF_SQLite.App.Controls.Edit.ucEdit_SubCost(null, code, slke_ThongTinDuAn.Text) { Mode = ActionTypeEnum.UPDATE }, "Chỉnh sửa chi phí cha: " + name).ShowDialog();
								   Fcn_LoadChiPhiKhac();
								   Fcn_LoadTongHop();
							   }));
				}
				#endregion
			}
			#endregion
		}


		#region Event handling

		/// <summary>
		/// Moves both month pickers into the chosen year and sets their lower bound to January 1 of
		/// that year, so no month earlier in the year is allowed. No upper bound is set.
		/// </summary>
		private void de_Nam_EditValueChanged(object sender, EventArgs e)
		{
			this.de_ThangBD.DateTime = this.de_Nam.DateTime;
			this.de_ThangKT.DateTime = this.de_Nam.DateTime;
			DateTime minValue = new DateTime(this.de_Nam.DateTime.Year,1,1);
			this.de_ThangBD.Properties.MinValue = minValue;
			this.de_ThangKT.Properties.MinValue = minValue;
		}

		#endregion
	}
}
