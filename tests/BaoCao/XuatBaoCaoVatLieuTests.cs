using DevExpress.Spreadsheet;
using DevExpress.XtraEditors;
using PhanMemQuanLyThiCong;
using PhanMemQuanLyThiCong.Controls.BaoCao;
using PhanMemQuanLyThiCong.Model;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Xunit;

namespace Tests.BaoCao
{
    public class XuatBaoCaoVatLieuTests : IDisposable
    {
        private readonly BaseFrom main;
        private readonly XtraForm_XuatBaoCaoVatLieu form;

        public XuatBaoCaoVatLieuTests()
        {
            DataProvider.Open(Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".sqlite")).ExecuteNonQuery(File.ReadAllText("/tmp/i10/data.sql"));
            main = new BaseFrom();
            form = new XtraForm_XuatBaoCaoVatLieu();
            form.Show();
        }

        public void Dispose()
        {
            XtraMessageBox.AutoAnswer = null;
            form.Dispose();
            main.Dispose();
        }

        private T F<T>(string name) => (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

        private uc_BaoCao Uc => F<uc_BaoCao>("uc_BaoCao1");

        private void Choose(string template)
        {
            var slke = F<SearchLookUpEdit>("slke_ChonMauBaoCao");
            slke.EditValue = ((List<FileViewModel>)slke.Properties.DataSource).Single(x => x.FileName == template);
            F<SearchLookUpEdit>("slke_ThongTinDuAn").EditValue = "DA1";
        }

        private static string Dump(Worksheet ws)
        {
            var used = ws.GetUsedRange();
            var lines = new List<string> { "== " + ws.Name };
            for (int r = 0; r <= used.BottomRowIndex; r++)
            {
                var cells = new List<string>();
                for (int c = 0; c <= used.RightColumnIndex; c++)
                {
                    var cell = ws[r, c];
                    string v = cell.Value.ToString();
                    string f = cell.Formula;
                    cells.Add(f.StartsWith("=") ? $"{v}[{f}]" : v);
                }
                lines.Add(r + ": " + string.Join(" | ", cells));
            }
            return string.Join("\n", lines);
        }

        [Theory]
        [InlineData("_OFFLINE_Báo cáo vật tư theo đợt.xlsx")]
        [InlineData("_OFFLINE_PYC cấp Vật Tư.xlsx")]
        [InlineData("_OFFLINE_Báo cáo vật tư theo đợt thi công.xlsx")]
        [InlineData("_OFFLINE_Báo cáo vật tư theo tháng.xlsx")]
        [InlineData("_OFFLINE_Kế hoạch nhật trính máy.xlsx")]
        [InlineData("_OFFLINE_ Biểu mẫu TaltaTro - Nam đỊnh 2025.xlsx")]
        public void Explore(string template)
        {
            XtraMessageBox.AutoAnswer = System.Windows.Forms.DialogResult.Yes;
            Choose(template);
            F<DateEdit>("de_begin").DateTime = new DateTime(2025, 4, 10);
            F<DateEdit>("de_StartDatePrevPeriod").DateTime = new DateTime(2025, 4, 1);
            F<DateEdit>("de_EndDatePrevPeriod").DateTime = new DateTime(2025, 4, 5);
            F<DateEdit>("de_ThangBD").DateTime = new DateTime(2025, 3, 1);
            F<DateEdit>("de_ThangKT").DateTime = new DateTime(2025, 4, 1);
            Uc.PreviewSelectedIndex = 1;
            File.WriteAllText("/tmp/i10/dump_" + template + ".txt", string.Join("\n\n", Uc.SpreadSheet.Document.Worksheets.Select(Dump)) + "\nLAST:" + XtraMessageBox.LastText);
        }
    }
}
