/*
 * Reads a cost breakdown from a chosen Excel sheet and either creates new costs and sub-costs or
 * updates existing ones. The user picks a file, and the row range is filled from the sheet's used
 * range. Each field gets an Excel column letter, typed in or filled by AutoFillColumn from the
 * header row. bt_Ok_Click then walks the rows. When no existing costs were passed in, it builds a
 * parent/child tree from the STT numbering and imports it. Otherwise it matches rows to the passed
 * lists by the Id column, edits those objects in place and saves both lists.
 */
using DevExpress.Spreadsheet;
using DevExpress.XtraEditors.DXErrorProvider;
using PhanMemQuanLyThiCong.Common.Helper;
using PhanMemQuanLyThiCong.Interface.Costs;
using PhanMemQuanLyThiCong.Model;
using PM360.Common.Validate;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Unity;

namespace PhanMemQuanLyThiCong
{
    public partial class XtraForm_ImportCost : DevExpress.XtraEditors.XtraForm
    {
        #region [DECLARE]
        /// <summary>
        /// A null Costs list switches the form into create mode: the Id column is not needed, so
        /// its editor is disabled. A non-null list means rows are matched to existing items by Id.
        /// </summary>
        public XtraForm_ImportCost(string parentId, List<SYVILIO.Application.Dtos.Cost.CostDto> Costs, List<SYVILIO.Application.Dtos.Cost.SubCostDto> SubCosts, Dictionary<string, string> dic)
        {
            _Costs = Costs;
            _SubCosts=SubCosts;
            _dicHeader = dic;
           
            _prjId = parentId;

            InitializeComponent();
            if (Costs == null)
            {
                txtId.Enabled = false;
            }
        }

        /// <summary>
        /// Stored on every new cost and every updated cost as ProjectId.
        /// </summary>
        private string _prjId;
        private string _processId;
        /// <summary>
        /// Existing items to update. They are edited in place and passed whole to UpdateMulti, so
        /// changes land in the caller's objects too.
        /// </summary>
        private List<SYVILIO.Application.Dtos.Cost.CostDto> _Costs;
        private List<SYVILIO.Application.Dtos.Cost.SubCostDto> _SubCosts;
        private ICostService _CostService = ConfigUnity.Container.Resolve<ICostService>();
        private ISubCostService _SubCostService = ConfigUnity.Container.Resolve<ISubCostService>();
        /// <summary>
        /// Maps a field key to the header text expected in the Excel file. AutoFillColumn matches
        /// header cells against either the key or the value.
        /// </summary>
        private Dictionary<string, string> _dicHeader;
        /// <summary>
        /// Field key to the editor that holds that field's Excel column letter. It is rebuilt in
        /// Load with the same keys that _dicHeader uses.
        /// </summary>
        Dictionary<string, DevExpress.XtraEditors.TextEdit> _dicTextBox=new Dictionary<string, DevExpress.XtraEditors.TextEdit>();
        #endregion
        #region [EVENTS]
        private void link_file_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenFileDialog openFileDialog = openFileDialog1;

            openFileDialog.DefaultExt = "xls";
            openFileDialog.Filter = "Excel Files|*.xls;*.xlsx;*.xlsm";
            openFileDialog.Title = "Chọn file Excel";

            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                string fileName = openFileDialog.FileName;
                link_file.Text = fileName;
                // Loading raises DocumentLoaded, which resets the row range to the new sheet's
                // used range.
                spsheet_XemFile.SpreadsheetControl.LoadDocument(fileName);
                string[] sheets = spsheet_XemFile.SpreadsheetControl.Document.Worksheets.Select(x => x.Name).ToArray();

            }

        }

        /// <summary>
        /// Only after the user has picked a file should this run, since it reads the active
        /// worksheet of the loaded document.
        /// </summary>
        private async void bt_Ok_Click(object sender, EventArgs e)
        {
            // STT and name columns are always required: STT decides whether a row is a cost, a
            // sub-cost or an Id lookup, and the name is read from every row.
            if (!dxValidationProvider.Validate(txt_STT)||!dxValidationProvider.Validate(txt_TenCongTac))
            {
                return;
            }
            // In update mode rows can only be matched through the Id column.
            if(_Costs!=null&&!dxValidationProvider.Validate(txtId))
            {
                MessageShower.ShowWarning("Vui lòng chọn file có trường dữ liệu Id -> sau đó bấm chọn điền cột tự động");
                return;
            }    
            WaitFormHelper.ShowWaitForm("Đang đọc dữ liệu");
            try
            {
            string prjCostId = null;
            List<SYVILIO.Application.Dtos.Cost.CostDto> prjCosts = new List<SYVILIO.Application.Dtos.Cost.CostDto>();
            List<SYVILIO.Application.Dtos.Cost.SubCostDto> prjSubCosts = new List<SYVILIO.Application.Dtos.Cost.SubCostDto>();
            var spsheet = spsheet_XemFile.SpreadsheetControl.Document;
            DevExpress.Spreadsheet.Worksheet cSheet = spsheet_XemFile.SpreadsheetControl.ActiveWorksheet;
            string textSTT = txt_STT.Text;
            string textMa = txt_Code.Text;
            string textTen = txt_TenCongTac.Text;
            string textDonGia = txt_DonGia.Text;
            string textKhoiLuong = txt_KhoiLuong.Text;
            string textDonVi = txt_DonVi.Text;
            string textMoTa = txt_MoTa.Text;
            string textPTKH = txt_PhanTramKhauHao.Text;
            string textTMDT = txt_TMDT.Text;
            string textGhiChu = txt_Note.Text;
            // Each flag records whether that field's editor holds a column name passing the rule
            // set in Load. Unmapped fields are then skipped or left untouched below.
            bool isId = dxValidationProvider.Validate(txtId);
            bool isStt = dxValidationProvider.Validate(txt_STT);
            bool isTen = dxValidationProvider.Validate(txt_TenCongTac);
            bool isMa = dxValidationProvider.Validate(txt_Code);
            bool isTmdt = dxValidationProvider.Validate(txt_TMDT);
            bool isGhiChu = dxValidationProvider.Validate(txt_Note);
            bool isMaCV= dxValidationProvider.Validate(txt_Code);
            bool isDonGia = dxValidationProvider.Validate(txt_DonGia);
            bool isKhoiLuong = dxValidationProvider.Validate(txt_KhoiLuong);
            bool isDonVi = dxValidationProvider.Validate(txt_DonVi);
            bool isMoTa = dxValidationProvider.Validate(txt_MoTa);
            bool isPTKH = dxValidationProvider.Validate(txt_PhanTramKhauHao);
            Dictionary<string, string> ColumnHeaders = new Dictionary<string, string>();
            // Sort counters give costs 1, 2, 3… in file order and restart sub-costs at 1 under
            // each new cost.
            int sortCost =0;
            int sortSubCost = 0;
            List<SYVILIO.Application.Dtos.Cost.CostDto> Costs = new List<SYVILIO.Application.Dtos.Cost.CostDto>();
            List<SYVILIO.Application.Dtos.Cost.SubCostDto> SubCosts = new List<SYVILIO.Application.Dtos.Cost.SubCostDto>();
            // The row numbers shown are 1-based and the bounds are inclusive, so "from 3 to 20"
            // reads rows 3 through 20, which are worksheet indexes 2 to 19.
            for (int i = (int)nud_TuDong.Value-1; i <= (int)nud_DenDong.Value-1; i++)
            {
                List<Dictionary<string, string>> ListDic = new List<Dictionary<string, string>>();

                var row = cSheet.Rows[i];
                var idInfile = null as string;
                // Indexing a row with a column letter such as "C" gives the cell in that column of
                // this row.
                string name = (((CellRange)row[textTen]).Value.ToString());
                // An empty STT cell means the row is skipped, so blank separator rows produce
                // nothing.
                string sttInfile = isStt ? (((CellRange)row[textSTT]).Value.ToString()) : null;
                if (!string.IsNullOrEmpty(sttInfile))
                {
                    SYVILIO.Application.Dtos.Cost.CostDto addCost=null;
                    SYVILIO.Application.Dtos.Cost.SubCostDto addSubCost=null;
                    // Create mode, integer STT: a new top-level cost with a fresh Guid, which
                    // becomes the parent for the sub-costs that follow. For STT values 1, 1.1,
                    // 1.2, 2, 2.1 the costs get SortId 1 and 2, and the sub-costs get SortId 1, 2
                    // and then 1 again.
                    if (_Costs ==null && int.TryParse(sttInfile, out int stt ))
                    {
                        prjCostId = Guid.NewGuid().ToString();
                        addCost = new SYVILIO.Application.Dtos.Cost.CostDto();
                        addCost.Id = prjCostId;
                        addCost.Name = name;
                        Costs.Add(addCost);
                        addCost.ProjectId = _prjId;
                        addCost.ProcessId = _processId;
                        addCost.SortId = ++sortCost;
                        // The reset is why sub-cost numbering restarts under each cost.
                        sortSubCost = 0;
                    }
                    else if (_SubCosts==null&& Regex.Match(sttInfile, @"^\d+\.\d+$").Success)
                    {
                        // A pattern such as "1.2" matches, but "1.2.3" and "1." do not. A sub-cost
                        // row that comes before any cost row has no parent and is dropped.
                        if (prjCostId == null)
                        {
                            continue;
                        }
                        else
                        {
                            addSubCost = new SYVILIO.Application.Dtos.Cost.SubCostDto();
                            addSubCost.Id = Guid.NewGuid().ToString();
                            addSubCost.Name = name;
                            SubCosts.Add(addSubCost);
                            addSubCost.CostId = prjCostId;
                            addSubCost.SortId = ++sortSubCost;
                        }
                    }
                    else
                    {
                        // Any other STT, or any row in update mode, needs an Id to be matched.
                        // Without a valid Id column the row is ignored.
                        if (!isId)
                        {
                            continue;
                        }
                        // The Id cell text is compared with the Id strings of the passed-in lists
                        // below.
                        idInfile = (((CellRange)row[txtId.Text]).Value.ToString());
                    }

                    // In create mode fields are read only once a parent cost exists. In update
                    // mode they are read for every row that got this far.
                    if (_Costs != null|| prjCostId != null)
                    {
                        string code = isMa ? (((CellRange)row[textMa]).Value.ToString()) : null;
                        string note = isGhiChu ? (((CellRange)row[textGhiChu]).Value.ToString()) : null;
                        string unit = isDonVi ? (((CellRange)row[textDonVi]).Value.ToString()) : null;
                        string desc = isMoTa ? (((CellRange)row[textMoTa]).Value.ToString()) : null;
                       
                        // A value that fails to parse as a whole number stays 0, while price stays
                        // null. For example, "1500000" gives 1500000, but "12.5" or "abc" does not
                        // parse here.
                        long value = 0; if (isTmdt) if (long.TryParse(((CellRange)row[textTMDT]).Value.ToString(), out long Tmdt))
                        {
                            value = Tmdt;
                        }
                        // Price, volume and depreciation become null when the column is unmapped
                        // or the text does not parse.
                        long? price = null; if (isDonGia) if (long.TryParse(((CellRange)row[textDonGia]).Value.ToString(), out long DonGia))
                            {
                                price = DonGia;
                            }
                        double? volumn = null; if (isKhoiLuong) if (double.TryParse(((CellRange)row[textKhoiLuong]).Value.ToString(), out double KhoiLuong))
                            {
                                volumn = KhoiLuong;
                            }
                        double? kh = null; if (isPTKH) if (double.TryParse(((CellRange)row[textPTKH]).Value.ToString(), out double PTKH))
                            {
                                kh = PTKH;
                            }
                        // SingleOrDefault throws when two existing costs share the Id, and that
                        // lands in the catch below. An Id with no matching cost falls through to
                        // the sub-cost lookup.
                        var cost = _Costs?.SingleOrDefault(x => x.Id == idInfile);
                        if (cost != null)
                        {
                            // Name, process and project are always set on an existing cost; the
                            // other fields are copied only from mapped columns.
                            if (isMa) cost.Code = code;
                            cost.Name = name;
                            cost.ProcessId = _processId;
                            cost.ProjectId = _prjId;
                            if (isTmdt) cost.Value = value;
                            if (isGhiChu) cost.Note = note;
                            if (isDonGia) cost.Price = price;
                            if (isKhoiLuong) cost.Volumn = volumn;
                            if (isDonVi) cost.Unit = unit;
                            if (isMoTa) cost.Description = desc;
                            if (isPTKH) cost.DepreciationRate = (decimal?)kh;
                        }
                        else if (addCost != null)
                        {
                            // A newly created cost takes every field, including nulls and 0 for
                            // columns that were not mapped.
                            addCost.Code = code;
                            addCost.Name = name;
                            addCost.Value = value;
                            addCost.Note = note;
                            addCost.Price = price;
                            addCost.Volumn = volumn;
                            addCost.Unit = unit;
                            addCost.Description = desc;
                            addCost.DepreciationRate = (decimal?)kh;
                        }
                        else
                        {
                            if (_SubCosts != null)
                            {
                                // An Id found in neither list is ignored, and duplicate sub-cost
                                // Ids throw like the cost lookup above.
                                var subcost = _SubCosts.SingleOrDefault(x => x.Id == idInfile);
                                if (subcost != null)
                                {
                                    // Unmapped columns leave the sub-cost's fields as they are.
                                    if (isMa) subcost.Code = code;
                                    subcost.Name = name;
                                    if (isTmdt) subcost.Value = value;
                                    if (isGhiChu) subcost.Note = note;
                                    if (isDonGia) subcost.Price = price;
                                    if (isKhoiLuong) subcost.Volumn = volumn;
                                    if (isDonVi) subcost.Unit = unit;
                                    if (isMoTa) subcost.Description = desc;
                                    if (isPTKH) subcost.DepreciationRate = (decimal?)kh;
                                }

                            }
                            else if (addSubCost != null)
                            {
                                // Reached only in create mode, for the sub-cost created from this
                                // row.
                                addSubCost.Code = code;
                                addSubCost.Name = name;
                                addSubCost.Value = value;
                                addSubCost.Note = note;
                                addSubCost.Price = price;
                                addSubCost.Volumn = volumn;
                                addSubCost.Unit = unit;
                                addSubCost.Description = desc;
                                addSubCost.DepreciationRate = (decimal?)kh;

                            }
                        }    
                    }
                }


            }
            // A null sub-cost list selects create mode: the newly built costs and sub-costs are
            // sent together so the service can link each sub-cost to its cost through CostId.
            if(_SubCosts==null)
            {
                SYVILIO.Application.Dtos.Jobs.AllCostsWithParent AllCostWP=new SYVILIO.Application.Dtos.Jobs.AllCostsWithParent{ Costs=Costs,SubCosts=SubCosts};
                ResultMessage<bool> ret = await _SubCostService.ImportWithParent(AllCostWP);
                WaitFormHelper.CloseWaitForm();
                if (!ret.MESSAGE_TYPECODE)
                {
                    MessageShower.ShowWarning($"Lỗi đọc vào");
                    return;
                }
                this.Close();    
            }
            else
            {
            // Update mode saves both passed-in lists as they now stand after the in-place edits,
            // whether or not any row matched them. The form closes only when both calls succeed.
            ResultMessage<bool> ret = await _CostService.UpdateMulti(_Costs);
            ResultMessage<bool> ss = await _SubCostService.UpdateMulti(_SubCosts);
            WaitFormHelper.CloseWaitForm();
                if (!ret.MESSAGE_TYPECODE||!ss.MESSAGE_TYPECODE)
                {
                    MessageShower.ShowWarning($"Cập nhật không thành công! Đảm bảo biên bản đã được tại lại mới nhất\r\n{ret.MESSAGE_CONTENT}");
                }
                else
                {
                    MessageShower.ShowInformation("Cập nhật hoàn tất");
                    this.Close();
                }
            }    
            }
            catch (Exception ex)
            {
                // Any failure while reading cells or calling the services ends here, so the wait
                // form must be closed before the message appears.
                WaitFormHelper.CloseWaitForm();
                MessageShower.ShowWarning($"Lỗi đọc vào\r\n{ex.Message}");
            }
        }
        /// <summary>
        /// Load prepares the editors before the file dialog opens, because loading a document
        /// immediately writes row numbers into the range boxes.
        /// </summary>
        private void XtraForm_ImportCost_Load(object sender, EventArgs e)
        {
            // NumericUpDown rejects a Value above its Maximum, which is 100 by default, so without
            // this a sheet with more than 100 rows would throw in DocumentLoaded.
            nud_TuDong.Maximum = int.MaxValue;
            nud_DenDong.Maximum = int.MaxValue;
            // Keys here must match _dicHeader's keys for AutoFillColumn to find the editor.
            _dicTextBox = new Dictionary<string, DevExpress.XtraEditors.TextEdit>()
            {
                { "Id", txtId },
                { "STT", txt_STT },
                 { "Code", txt_Code },
                { "Name", txt_TenCongTac },
                { "Value", txt_TMDT },
                { "Note", txt_Note },
                { "Price", txt_DonGia },
                { "Volumn", txt_KhoiLuong },
                { "Unit", txt_DonVi },
                { "Description", txt_MoTa },
                { "DepreciationRate", txt_PhanTramKhauHao },
            };
            //Add rule validate
            foreach (var i in _dicTextBox.Values)
            {
                // Every column editor gets the same rule. Its pass or fail result is what the
                // is-flags in bt_Ok_Click rely on to decide which columns are mapped.
                dxValidationProvider.SetValidationRule(i, new CustomValidationTextEditColumnNameExcelRule { ErrorText = "Nhập tên cột Excel phù hợp", ErrorType = ErrorType.Critical });
            }
            // The file dialog opens as soon as the form shows, without waiting for a click.
            link_file_LinkClicked(null, null);
        }
        #endregion

        #region [PROCESS]
        #endregion

        /// <summary>
        /// Switching sheets resets the range to the new sheet's used rows, because the import
        /// always reads the active worksheet. A used range of A3:F20 gives "from 3" and "to 20".
        /// </summary>
        private void spsheet_XemFile_ActiveSheetChanged(object sender, DevExpress.Spreadsheet.ActiveSheetChangedEventArgs e)
        {
            CellRange usedRange = spsheet_XemFile.SpreadsheetControl.ActiveWorksheet.GetUsedRange();
            nud_TuDong.Value = usedRange.TopRowIndex + 1;
            nud_DenDong.Value = (usedRange.BottomRowIndex+1);
        }

        /// <summary>
        /// Same reset as a sheet change, applied to whichever sheet is active after loading.
        /// </summary>
        private void spsheet_XemFile_DocumentLoaded(object sender, EventArgs e)
        {
            CellRange usedRange = spsheet_XemFile.SpreadsheetControl.ActiveWorksheet.GetUsedRange();
            nud_TuDong.Value = usedRange.TopRowIndex + 1;
            nud_DenDong.Value = (usedRange.BottomRowIndex+1);
        }

        private void bt_HuongDan_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Fills each field's editor with the column letter whose header matches that field, so
        /// bt_Ok_Click knows where to read it.
        /// </summary>
        public void AutoFillColumn()
        {
            Worksheet worksheet = spsheet_XemFile.SpreadsheetControl.Document.Worksheets.ActiveWorksheet;
            // The first row of the data range is treated as the header row, so headers need not
            // sit in row 1.
            CellRange usedRange = worksheet.GetDataRange();
            Row HeaderRow = worksheet.Rows[usedRange.TopRowIndex];
            for (int columnIndex = usedRange.LeftColumnIndex; columnIndex <= usedRange.RightColumnIndex; columnIndex++)
            {

                // Header text is compared as displayed cell text with both sides of each
                // _dicHeader entry.
                var excelColumnName = HeaderRow[columnIndex].Value.ToString();
                if (_dicHeader.Any(x => x.Key == excelColumnName||x.Value==excelColumnName))
                {
                    // When several entries match, the first one in dictionary order wins. A header
                    // that matches no entry leaves every editor unchanged.
                    var KeyValue = _dicHeader.First(x => x.Key == excelColumnName || x.Value == excelColumnName);
                    // Header keys without an editor are ignored. A match writes the column's
                    // letter heading, for example "C", into the editor.
                    if(_dicTextBox.ContainsKey(KeyValue.Key))
                    _dicTextBox[KeyValue.Key].Text = worksheet.Columns[columnIndex].Heading;
                }

            }
        }
        /// <summary>
        /// Running this again after the user edits the boxes overwrites any column letters found in
        /// the header.
        /// </summary>
        private void bt_AutoFill_Click(object sender, EventArgs e)
        {
            AutoFillColumn();
        }
    }
}
