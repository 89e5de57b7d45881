/*
 * Builds the machinery supply report on the "KH cung ứng máy móc" sheet. Plan entries of type "Máy
 * thi công" for the selected executing unit are read and grouped by construction, category and
 * material group. They are written into an in-memory DataTable as a four-level tree: construction,
 * category, group, then one row per plan entry. Each entry's shift count and average unit price
 * come from previous-period planned quantities combined with coefficient, norm and unit price.
 * Parent rows get subtotal formulas that point at child rows by their final Excel row number, so
 * those numbers are worked out before a TỔNG row is inserted at the top and the table is imported.
 */
using DevExpress.Spreadsheet;
using PhanMemQuanLyThiCong.Common.Enums;
using PhanMemQuanLyThiCong.Common.Helper;
using PhanMemQuanLyThiCong.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace PhanMemQuanLyThiCong
{
    public partial class XtraForm_XuatBaoCaoVatLieu
    {
        /// <summary>
        /// The wait form stays open for the whole run. Header cells and the data import are wrapped
        /// in BeginUpdate/EndUpdate. The row numbers written into formulas only hold because rows
        /// are appended in order and the one later insertion is the TỔNG row at index 0.
        /// </summary>
        private void Fcn_LoadMayCungUng()
        {
            WaitFormHelper.ShowWaitForm("Đang tải báo cáo!", "Vui lòng chờ");
            DonViThucHien dvth = ctrl_DonViThucHienDuAn.SelectedDVTH;
            var worksheet = uc_BaoCao1.SpreadSheet.Document.Worksheets["KH cung ứng máy móc"];
            var table = worksheet.Range["Data"];
            // The first row of the "Data" range is the anchor: it ends up holding the TỔNG row,
            // and its 1-based number is the parent reference for every construction row.
            var rowCha_anchor = worksheet.Rows[table.TopRowIndex];
            // Single quotes in the project code are doubled so the value stays inside the SQL
            // string literal.
            string query = $"SELECT * FROM Tbl_ThongTinDuAn WHERE \"Code\"='{slke_ThongTinDuAn.EditValue?.ToString().Replace("'", "''")}'";
            DataTable dtDuAn = DataProvider.InstanceTHDA.ExecuteQuery(query);
            // Returns one row per plan entry per linked work item, so an entry linked to several
            // work items appears several times. That is why entries are regrouped by Code below.
            // Rows come ordered by group code.
            query = "SELECT hp.Code,hp.MaVatLieu,hp.VatTu,hp.DonVi,hp.CodeHangMuc,hp.NgayBatDau,hp.NgayKetThuc,hpvt.DonGia as DonGiaHaoPhi,GOPVT.Ten as TenGop,GOPVT.Code as CodeGopVatTu,GOPVT.DonVi as DonViGop,GOPVT.MaHieu as MaHieuGop,HM.Ten as TenHangMuc,CT.Ten as TenCongTrinh,CT.Code as CodeCongTrinh,GOPMay.CodeCongTacTheoGiaiDoan,dmct.TenCongTac,cttk.DonGia,hpvt.HeSoNguoiDung as HeSo,hpvt.DinhMucNguoiDung as DinhMuc " +
                    $"FROM Tbl_TDKH_KHVT_VatTu hp " +
                    $"LEFT JOIN Tbl_TDKH_TenGopVatTu GOPVT ON GOPVT.Code=hp.CodeGopVatTu " +
                    $"LEFT JOIN Tbl_TDKH_KHVT_GopMayTheoCongTac GOPMay ON hp.Code=GOPMay.CodeKHVT " +
                    $"LEFT JOIN Tbl_TDKH_ChiTietCongTacTheoGiaiDoan cttk ON cttk.Code=GOPMay.CodeCongTacTheoGiaiDoan " +
                    $"LEFT JOIN Tbl_TDKH_DanhMucCongTac dmct ON dmct.Code=cttk.CodeCongTac " +
                    $"LEFT JOIN Tbl_TDKH_HaoPhiVatTu hpvt ON cttk.Code=hpvt.CodeCongTac AND hpvt.LoaiVatTu='Máy thi công' AND hpvt.VatTu=hp.VatTu " +
                    $"LEFT JOIN Tbl_ThongTinHangMuc HM ON HM.Code=hp.CodeHangMuc " +
                    $"LEFT JOIN Tbl_ThongTinCongTrinh CT ON CT.Code=HM.CodeCongTrinh " +
                    $"WHERE hp.{dvth.ColCodeFK}='{dvth.Code?.Replace("'", "''")}'  AND hp.LoaiVatTu='Máy thi công' ORDER BY GOPVT.Code ASC";

            DataTable dt_mainData = DataProvider.InstanceTHDA.ExecuteQuery(query);
            // DBNull codes become empty strings here and in the group keys below.
            var CodeCongTacs = dt_mainData.AsEnumerable().Select(x => x["CodeCongTacTheoGiaiDoan"].ToString()).Distinct().ToArray();
            // Planned quantities for these work items between the previous-period start and end
            // dates, looked up per work item further down.
            var lstKLHN = MyFunction.Fcn_CalKLKHNew(TypeKLHN.CongTac, CodeCongTacs, de_StartDatePrevPeriod.DateTime.Date, de_EndDatePrevPeriod.DateTime.Date);
            var groupByCVLons = dt_mainData.AsEnumerable().GroupBy(x => x["CodeCongTrinh"]);
            int task_bd = table.TopRowIndex + 1;
            DataTable dtExport = new DataTable();
            // Maps each column name in the range's first row to its column letter; dtExport gets
            // one column per entry so the import lines up with the sheet.
            Dictionary<string, string> dicCols = MyFunction.fcn_getDicOfColumn(table, 0);
            // Prefix that marks cell text meant as a formula; the imported range is handed to
            // ReplaceAllFormulaAfterImport afterwards.
            string strHF = "SYVILIOFormula";//công thức phía trước
            string codeFormula;
            foreach (var keyPair in dicCols)
            {
                dtExport.Columns.Add(keyPair.Key, typeof(object));
            }
            foreach (var groupByCVLon in groupByCVLons)
            {
                DataRow rowCVLon = dtExport.NewRow();
                dtExport.Rows.Add(rowCVLon);
                rowCVLon["Code"] = groupByCVLon.Key;
                rowCVLon["MaHieuCongTac"] = "CTR";
                rowCVLon["TenCongTac"] = groupByCVLon.FirstOrDefault()["TenCongTrinh"];
                rowCVLon["TypeRow"] = "CTR";
                // TopRowIndex + Count is the 0-based sheet row this row lands on once the TỔNG row
                // shifts everything down by one, so adding 1 gives its Excel row. Example:
                // TopRowIndex 7, first construction row, Count 1 gives 8, and its children
                // reference ROW(A9), where it lands.
                int task_bd_CVL = task_bd = table.TopRowIndex + dtExport.Rows.Count;
                // Construction rows point to the anchor row, which becomes the TỔNG row.
                rowCVLon["RowCha"] = (rowCha_anchor.Index + 1);
                //Group hạng mục
                var groupByHMs = groupByCVLon.GroupBy(x => x["CodeHangMuc"].ToString());
                foreach (var groupByHM in groupByHMs)
                {
                    DataRow rowHMuc = dtExport.NewRow();
                    dtExport.Rows.Add(rowHMuc);
                    var firstRow = groupByHM.First();
                    rowHMuc["Code"] = groupByHM.Key;
                    rowHMuc["RowCha"] = $"{strHF}ROW(A{task_bd_CVL + 1})";
                    rowHMuc["MaHieuCongTac"] = "HM";
                    rowHMuc["TenCongTac"] = firstRow["TenHangMuc"];
                    rowHMuc["TypeRow"] = "HM";
                    int task_bd_HM = task_bd = table.TopRowIndex + dtExport.Rows.Count;
                    // Numbering restarts at 1 for each category and runs across all of its groups.
                    int index = 1;
                    task_bd = table.TopRowIndex + dtExport.Rows.Count;
                    var groupByGopVatTus = groupByHM.GroupBy(x => x["CodeGopVatTu"].ToString());
                    foreach (var groupByGopVatTu in groupByGopVatTus)
                    {

                        // Entries without a material group are collected under a row labelled
                        // KHÁC.
                        bool isValid = !string.IsNullOrEmpty(groupByGopVatTu.Key);
                        var index_GopVL = null as int?;
                        var eleFirst2 = groupByGopVatTu.First();
                        var rPhanTuyen = dtExport.NewRow();
                        dtExport.Rows.Add(rPhanTuyen);
                        index_GopVL = task_bd = table.TopRowIndex + dtExport.Rows.Count;

                        rPhanTuyen["Code"] = isValid ? groupByGopVatTu.Key : "KHÁC";
                        // A literal fallback code is used when the group has no MaHieu of its own.
                        rPhanTuyen["MaHieuCongTac"] = isValid ? (eleFirst2["MaHieuGop"] != DBNull.Value ? eleFirst2["MaHieuGop"] : "'*T_VT") : "KHÁC";
                        rPhanTuyen["TenCongTac"] = isValid ? eleFirst2["TenGop"] : "KHÁC";
                        rPhanTuyen["DonVi"] = isValid ? eleFirst2["DonViGop"] : "";
                        rPhanTuyen["RowCha"] = $"{strHF}ROW(A{task_bd_HM + 1})";//công thức phía trước
                        rPhanTuyen["TypeRow"] = "PhanTuyen";
                        var listData = groupByGopVatTu.GroupBy(x => x["Code"]);
                        foreach (var item in listData)
                        {
                            var element = item.FirstOrDefault();
                            DataRow eleNew = dtExport.NewRow();
                            dtExport.Rows.Add(eleNew);
                            task_bd = table.TopRowIndex + dtExport.Rows.Count;
                            eleNew["Code"] = element["Code"];
                            eleNew["Stt"] = index++;
                            eleNew["MaHieuCongTac"] = element["MaVatLieu"];
                            eleNew["TenCongTac"] = element["VatTu"];
                            eleNew["HangMuc"] = firstRow["TenHangMuc"];
                            eleNew["NBD"] = $"SYVILIODate{element["NgayBatDau"]}";
                            eleNew["NKT"] = $"SYVILIODate{element["NgayKetThuc"]}";
                            // Each entry points to its group row's Excel number, set just before
                            // this loop.
                            eleNew["RowCha"] = $"{strHF}ROW(A{(index_GopVL ?? task_bd_HM) + 1})";
                            eleNew["TypeRow"] = "CVCha";
                            // task_bd + 1 is this entry's own Excel row, so the amount is unit
                            // price times shift count on the same row.
                            eleNew["ThanhTien"] = $"{strHF}{dicCols["DonGia"]}{task_bd + 1}*{dicCols["SoCa"]}{task_bd + 1}";//=L9*M9
                            #region cal KLHN
                            var listCongTac = item.GroupBy(x => x["CodeCongTacTheoGiaiDoan"].ToString());
                            string strPhamVi = string.Empty;
                            double? KL = 0;
                            double tongCa = 0;
                            double tongDonGia = 0;
                            foreach (var congTac in listCongTac)
                            {
                                strPhamVi += $"- {congTac.FirstOrDefault()["TenCongTac"]} \n";
                                // Adds up the planned quantity of every result whose ParentCode is
                                // this work item.
                                double kl = lstKLHN.Where(x => x.ParentCode == congTac.Key).ToList().Sum(x => x.KhoiLuongKeHoach).Value;
                                KL = KL + kl;
                                // Shifts add up kl × coefficient × norm per row, and the price
                                // total weights that by unit price. Values that fail to parse,
                                // such as DBNull, count as 0.
                                foreach (var r in congTac)
                                {
                                    double.TryParse(r["HeSo"].ToString(), out double heso);
                                    double.TryParse(r["DinhMuc"].ToString(), out double dinhmuc);
                                    double.TryParse(r["DonGiaHaoPhi"].ToString(), out double dongia);
                                    tongDonGia += kl * heso * dinhmuc * dongia;
                                    tongCa += kl * heso * dinhmuc;
                                }
                            }
                            if (!string.IsNullOrEmpty(strPhamVi))
                            {
                                // Work item names, one per line, stored with the same marker
                                // prefix used for the date columns.
                                eleNew["PhamVi"] = $"SYVILIODate{strPhamVi}";
                                eleNew["SoCa"] = tongCa;
                                // Weighted average price. Example: 5 shifts at 100 and 10 shifts
                                // at 200 give tongDonGia 2500 and tongCa 15, so the price is
                                // 166.67. Zero shifts give 0 instead of a division by zero.
                                eleNew["DonGia"] = tongCa == 0 ? 0 : Math.Round(tongDonGia / tongCa, 2);
                            }

                            #endregion
                        }
                        task_bd = table.TopRowIndex + dtExport.Rows.Count;
                        // Subtotal from the group's own Excel row down to task_bd, the position
                        // reached after its last entry, with children matched through the RowCha
                        // column.
                        codeFormula = TDKHHelper.GetFormulaSumChild(index_GopVL.Value + 1, task_bd, dicCols["ThanhTien"], dicCols["RowCha"]);//CÔNG THỨC TÍNH THÀNH TIỀN 
                        rPhanTuyen["ThanhTien"] = $"{strHF}{codeFormula}";
                    }
                    task_bd = table.TopRowIndex + dtExport.Rows.Count;
                    // Same subtotal for the category, spanning all of its groups and entries.
                    codeFormula = TDKHHelper.GetFormulaSumChild(task_bd_HM + 1, task_bd, dicCols["ThanhTien"], dicCols["RowCha"]);//CÔNG THỨC TÍNH THÀNH TIỀN 
                    rowHMuc["ThanhTien"] = $"{strHF}{codeFormula}";
                }
                task_bd = table.TopRowIndex + dtExport.Rows.Count;
                // Same subtotal for the construction, spanning all of its categories.
                codeFormula = TDKHHelper.GetFormulaSumChild(task_bd_CVL + 1, task_bd, dicCols["ThanhTien"], dicCols["RowCha"]);//CÔNG THỨC TÍNH THÀNH TIỀN 
                rowCVLon["ThanhTien"] = $"{strHF}{codeFormula}";
            }
            uc_BaoCao1.SpreadSheet.BeginUpdate();
            // Reads the first project row, so the project query has to return at least one row.
            worksheet.Rows[2]["C"].SetValueFromText(dtDuAn.Rows[0]["MaDuAn"].ToString());
            worksheet.Rows[3]["C"].SetValueFromText(dtDuAn.Rows[0]["TenDuAn"].ToString());
            worksheet.Rows[4]["C"].SetValueFromText(dvth.Ten);
            // Report date, licensee name, and the previous period's start and end go in the header
            // beside the project details.
            worksheet.Rows[2]["F"].SetValueFromText(de_begin.DateTime.ToString("dd/MM/yyyy"));
            worksheet.Rows[3]["F"].SetValueFromText(BaseFrom.BanQuyenKeyInfo.FullName);
            worksheet.Rows[4]["F"].SetValueFromText(de_StartDatePrevPeriod.DateTime.ToString("dd/MM/yyyy"));
            worksheet.Rows[4]["H"].SetValueFromText(de_EndDatePrevPeriod.DateTime.ToString("dd/MM/yyyy"));
            //add TỔNG
            DataRow rowTotal = dtExport.NewRow();
            // Inserted only now so that the row numbers computed above, which already allow for
            // this row, stay correct.
            dtExport.Rows.InsertAt(rowTotal, 0);
            rowTotal["MaHieuCongTac"] = "A";
            rowTotal["TenCongTac"] = "TỔNG";
            // Covers the whole tree from the anchor row down to the last row reached.
            string codeformula = TDKHHelper.GetFormulaSumChild(rowCha_anchor.Index + 1, task_bd, dicCols["ThanhTien"], dicCols["RowCha"]);//CÔNG THỨC TÍNH THÀNH TIỀN 
            rowTotal["ThanhTien"] = $"{strHF}{codeformula}";
            int countTask = dtExport.Rows.Count;
            // Inserts countTask + 1 rows below the top row so the named range grows before the
            // table, without headers, is written from the top row down.
            worksheet.Rows.Insert(table.TopRowIndex + 1, countTask + 1, RowFormatMode.None);
            worksheet.Import(dtExport, false, table.TopRowIndex, 0);
            worksheet.Columns[dicCols["TenCongTac"]].Alignment.WrapText = true;
            // Re-read so the following steps see the range after the rows were inserted.
            table = worksheet.Range["Data"];
            SpreadsheetHelper.ReplaceAllFormulaAfterImport(table);
            // Formatting is keyed on the TypeRow, Code and MaHieuCongTac columns; the state of the
            // detail checkbox is passed last.
            SpreadsheetHelper.FormatRowsInRange(table, dicCols["TypeRow"], dicCols["Code"], null, null, dicCols["MaHieuCongTac"], null, true, null, null, null, null, null, true, ce_HienChiTiet.Checked);

            uc_BaoCao1.SpreadSheet.EndUpdate();
            WaitFormHelper.CloseWaitForm();
        }
    }
}
