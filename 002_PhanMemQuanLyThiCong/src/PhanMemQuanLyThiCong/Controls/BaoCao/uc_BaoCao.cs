using DevExpress.Spreadsheet;
using DevExpress.XtraEditors;
using DevExpress.XtraRichEdit;
using DevExpress.XtraSpreadsheet;
using PhanMemQuanLyThiCong.Common.Constant;
using PhanMemQuanLyThiCong.Common.Helper;
using SYVILIO.Infrastructure.CustomHandler;
using System;
using System.Globalization;

namespace PhanMemQuanLyThiCong.Controls.BaoCao
{
    /// <summary>
    /// Preview of a report: the raw template (index 0, "Mau") or the filled report ("HoanChinh"),
    /// in a spreadsheet or a rich-text view, with an export button. The report forms fill the
    /// spreadsheet when the preview state changes and export when the button is clicked.
    /// </summary>
    public partial class uc_BaoCao : XtraUserControl
    {
        /// <summary>The kind of the template shown (set by LoadSetting).</summary>
        public BaoCaoFileType _type;

        /// <summary>The sheet the user last switched to.</summary>
        public Worksheet ws;

        public event EventHandler CustomPreviewIndexChanged;
        public event EventHandler CustomExportMau;
        public event PopupMenuShowingEventHandler CustomSpreadsheetPopupMenuShowing;

        public uc_BaoCao()
        {
            InitializeComponent();
            // The report templates and loaders write numbers, dates and formulas the Vietnamese way
            // (dd/MM/yyyy, "1,08", ";" between arguments).
            SpreadSheet.Options.Culture = new CultureInfo("vi-VN");
            SpreadSheet.ActiveSheetChanged += (s, e) => ws = SpreadSheet.ActiveWorksheet;
            SpreadSheet.PopupMenuShowing += (s, e) => CustomSpreadsheetPopupMenuShowing?.Invoke(this, e);
            rg_Preview.SelectedIndexChanged += (s, e) => CustomPreviewIndexChanged?.Invoke(this, EventArgs.Empty);
            sb_Xuat.Click += (s, e) => CustomExportMau?.Invoke(this, EventArgs.Empty);
        }

        public CustomSpreadSheet SpreadSheet => spreadSheet;

        public RichEditControl RichEditControl => richEditControl;

        /// <summary>The preview state: 0 the raw template, 1 the filled report. Setting another state raises CustomPreviewIndexChanged.</summary>
        public int PreviewSelectedIndex
        {
            get => rg_Preview.SelectedIndex;
            set => rg_Preview.SelectedIndex = value;
        }

        /// <summary>The name of the preview state (a BaoCaoFileStyle name).</summary>
        public string PreviewAccessibleName => CustomControlHelper.GetAccessibleName(rg_Preview);

        /// <summary>Shows the view of the template kind: the spreadsheet for EXCEL, the rich-text view for WORD.</summary>
        public void LoadSetting(BaoCaoFileType type)
        {
            _type = type;
            spreadSheet.Visible = type == BaoCaoFileType.EXCEL;
            richEditControl.Visible = type == BaoCaoFileType.WORD;
        }
    }
}
