/*
 * Builds the materials report by batch in the spreadsheet of uc_BaoCao1. Fcn_LoadVatTuTheoDot
 * picks two sets of material batches from the chosen date or batch range, and stops with a warning
 * when both are empty. It then queries the materials of the project's first stage with their
 * received and issued quantities, and adds three columns to the Data range for each current batch.
 * Next it fills a DataTable shaped like Data with site, work-item and material rows holding values
 * or formula text, imports it below the header row and lets range helpers turn the text into
 * formulas and format the rows. The wait form shown at the start is closed on each return path.
 */
using DevExpress.XtraEditors;
using PhanMemQuanLyThiCong.Common;
using PhanMemQuanLyThiCong.Common.Helper;
using PhanMemQuanLyThiCong.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DevExpress.Spreadsheet;

namespace PhanMemQuanLyThiCong
{
    public partial class XtraForm_XuatBaoCaoVatLieu : XtraForm
    {
        /// <summary>
        /// Rebuilds the report on each call from the project, unit, date and batch controls, so
        /// these must be set first. In both modes dtDotBatDau ends up holding the current batches,
        /// which get columns, and dtDotKetThuc holds the earlier ones.
        /// </summary>
        private void Fcn_LoadVatTuTheoDot()
        {
            WaitFormHelper.ShowWaitForm("Đang tải báo cáo!", "Vui lòng chờ");
            DataTable dtDotBatDau = new DataTable();
            DataTable dtDotKetThuc = new DataTable();
            string qr = string.Empty;
            // ColCodeFK names the column that ties a batch to this unit and Code is its value;
            // both go into every batch query.
            DonViThucHien dvthCurrent = ctrl_DonViThucHienDuAn.SelectedDVTH;

            #region ---QUERY ĐỢT
            // By date, the current batches are those whose start to end span contains the chosen
            // day, and the earlier ones are those that ended before it. Only the date part of
            // de_begin is used, written in the database text form.
            if (rg_XuatTheo.SelectedIndex == 0)//Xuất theo ngày => lấy danh sách đợt đầu tiên 
            {
                qr = string.Format("SELECT * FROM {0} WHERE CodeDuAn='{1}' AND {2}='{3}'"
                   + " AND NgayBatDau<='{4}' AND NgayKetThuc>='{5}' ",
                   MyConstant.Tbl_TDKH_KHVT_DotThucHien, slke_ThongTinDuAn.EditValue, dvthCurrent.ColCodeFK, dvthCurrent.Code,
                   de_begin.DateTime.Date.ToString("yyyy-MM-dd HH:mm:ss.fff"),
                   de_begin.DateTime.Date.ToString("yyyy-MM-dd HH:mm:ss.fff"));
                dtDotBatDau = DataProvider.InstanceTHDA.ExecuteQuery(qr);

                qr = string.Format("SELECT * FROM {0} WHERE CodeDuAn='{1}' AND {2}='{3}'"
                   + " AND NgayKetThuc<'{4}' ",
                   MyConstant.Tbl_TDKH_KHVT_DotThucHien, slke_ThongTinDuAn.EditValue, dvthCurrent.ColCodeFK, dvthCurrent.Code, de_begin.DateTime.Date.ToString("yyyy-MM-dd HH:mm:ss.fff"));
                dtDotKetThuc = DataProvider.InstanceTHDA.ExecuteQuery(qr);
            }
            else//xuất theo đợt 
            {
                // Combo indexes follow batch order, so an end before the start is rejected. The
                // preview index is reset to 0 with the handler detached so that the reset does not
                // rerun the report.
                if (cbe_DotKetThuc.SelectedIndex < cbe_DotBatDau.SelectedIndex)
                {
                    WaitFormHelper.CloseWaitForm();
                    MessageShower.ShowWarning("Đợt kết thúc phải lớn hơn hoặc bằng đợt bắt đầu!!!!", "Lưu ý");
                    uc_BaoCao1.CustomPreviewIndexChanged -= uc_BaoCao1_CustomPreviewIndexChanged;
                    uc_BaoCao1.PreviewSelectedIndex = 0;
                    uc_BaoCao1.CustomPreviewIndexChanged += uc_BaoCao1_CustomPreviewIndexChanged;
                    return;
                }

                List<string> sortIdDotBatDau = new List<string>();
                List<string> sortIdDotKetThuc = new List<string>();

                // Combo index i matches SortId i+1. Example: start index 2 and end index 4 give
                // earlier SortIds 1 and 2 and current SortIds 3, 4 and 5. With start index 0 there
                // are no earlier batches.
                if (cbe_DotBatDau.SelectedIndex > 0)//nếu đợt chọn khác đợt đầu tiên thì query
                {
                    for (int i = 1; i <= cbe_DotBatDau.SelectedIndex; i++)
                    {
                        sortIdDotBatDau.Add(i.ToString());
                    }
                }

                //đợt kết thúc
                for (int i = cbe_DotBatDau.SelectedIndex + 1; i <= cbe_DotKetThuc.SelectedIndex + 1; i++)
                {
                    sortIdDotKetThuc.Add(i.ToString());
                }


                // The current range (sortIdDotKetThuc) fills dtDotBatDau here, and the earlier
                // range fills dtDotKetThuc below; the table names run opposite to the list names.
                qr = string.Format("SELECT * FROM {0} WHERE CodeDuAn='{1}' AND {2}='{3}' AND SortId IN ({4})",
                    MyConstant.Tbl_TDKH_KHVT_DotThucHien, slke_ThongTinDuAn.EditValue, dvthCurrent.ColCodeFK, dvthCurrent.Code, MyFunction.fcn_Array2listQueryCondition(sortIdDotKetThuc.ToArray()));
                dtDotBatDau = DataProvider.InstanceTHDA.ExecuteQuery(qr);

                //đợt bắt đầu
                qr = string.Format("SELECT * FROM {0} WHERE CodeDuAn='{1}' AND {2}='{3}'",
                    MyConstant.Tbl_TDKH_KHVT_DotThucHien, slke_ThongTinDuAn.EditValue, dvthCurrent.ColCodeFK, dvthCurrent.Code)
                    + " AND SortId IN (" + MyFunction.fcn_Array2listQueryCondition(sortIdDotBatDau.ToArray()) + ") ";

                dtDotKetThuc = DataProvider.InstanceTHDA.ExecuteQuery(qr);
            }

            // Only each batch's Code is kept; these codes feed the material query and the
            // per-batch column keys.
            string[] codesDotBatDau = dtDotBatDau.AsEnumerable().Select(x => x["Code"].ToString()).ToArray();
            string[] codesDotKetThuc = dtDotKetThuc.AsEnumerable().Select(x => x["Code"].ToString()).ToArray();
            // With no batch of either kind there is nothing to report, so the preview is reset
            // without firing its handler and the method returns.
            if (!codesDotBatDau.Any() && !codesDotKetThuc.Any())
            {
                uc_BaoCao1.CustomPreviewIndexChanged -= uc_BaoCao1_CustomPreviewIndexChanged;
                uc_BaoCao1.PreviewSelectedIndex = 0;
                uc_BaoCao1.CustomPreviewIndexChanged += uc_BaoCao1_CustomPreviewIndexChanged;

                WaitFormHelper.CloseWaitForm();
                MessageShower.ShowWarning("Dự án bạn chọn chưa có ĐỢT VẬT TƯ hoặc Ngày báo cáo đang quá nhỏ so với ngày thực hiện ĐỢT VẬT TƯ, Vui lòng chọn lại Dự án hoặc Ngày báo cáo!!!!!!", "Lưu ý");
                return;
            }

            #endregion

            // Data on the first sheet is the report body, with the column headers on its top row;
            // DotMau on the second sheet is the header block copied for each batch.
            var book = uc_BaoCao1.SpreadSheet.Document;
            var sheetDot = book.Worksheets[0];
            CellRange rangeDot = sheetDot.Range["Data"];
            CellRange rangeDotMau = book.Worksheets[1].Range["DotMau"];



            // Only the first stage row returned is used, and a project with no stage row makes
            // Rows[0] throw.
            qr = string.Format("SELECT \"Code\" FROM {0} WHERE \"CodeDuAn\"='{1}'", MyConstant.Tbl_TDKH_GiaiDoanThucHien, slke_ThongTinDuAn.EditValue);
            DataTable dtGiaiDoanThucHien = DataProvider.InstanceTHDA.ExecuteQuery(qr);
            // Each batch reaches requests by two paths: directly via CodeVatTuTheoDot, and through
            // the plan table via CodeTDKH. YC holds one row per request of the current and earlier
            // batches (CodeDotVT NULL for an earlier batch), NHAP and XUAT the received (daily
            // quantities and transports) and issued quantities of each request, so that no
            // quantity is counted once per row of another table. A material without request keeps
            // one row. Combine keys a material by code (KHONGMA when null), name, unit and price
            // joined with ';'. The ORDER BY fixes the site, work item and material order that the
            // GroupBy calls below keep.
            qr = "SELECT YC.CodeDotVT, "
                    + " SUM(CASE WHEN YC.CodeDotVT IS NULL THEN COALESCE(NHAP.KhoiLuong,0) ELSE 0 END) AS LKNhapKyTruoc, "
                    + " SUM(CASE WHEN YC.CodeDotVT IS NULL THEN 0 ELSE COALESCE(NHAP.KhoiLuong,0) END) AS LKNhapKyNay, "
                    + " SUM(CASE WHEN YC.CodeDotVT IS NULL THEN 0 ELSE COALESCE(XUAT.KhoiLuong,0) END) AS LKXuatKyNay, "
                    + "VT.*"
                    + ",HM.Ten as TenHangMuc,CTR.Ten as TenCongTrinh,CTR.Code as CodeCongTrinh,"
                    + " COALESCE (VT.MaVatLieu,'KHONGMA') || ';' || VT.VatTu || ';' || VT.DonVi || ';' || VT.DonGia AS Combine"
                    + " FROM Tbl_TDKH_KHVT_VatTu VT"
                    + " LEFT JOIN (SELECT VTTheoDot.CodeKHVT, YCVT.Code AS CodeYeuCau,"
                    + " CASE WHEN VTTheoDot.CodeDotKHVT IN (" + MyFunction.fcn_Array2listQueryCondition(codesDotBatDau) + ") THEN VTTheoDot.CodeDotKHVT END AS CodeDotVT"
                    + " FROM Tbl_TDKH_KHVT_VatTuTheoDot VTTheoDot"
                    + " JOIN Tbl_QLVT_YeuCauVatTu YCVT ON YCVT.CodeVatTuTheoDot=VTTheoDot.Code"
                    + " OR YCVT.CodeTDKH IN (SELECT KHVT.Code FROM Tbl_QLVT_KeHoachVatTu KHVT WHERE KHVT.CodeKHVTTheoDot=VTTheoDot.Code)"
                    + " WHERE VTTheoDot.CodeDotKHVT IN (" + MyFunction.fcn_Array2listQueryCondition(codesDotBatDau.Concat(codesDotKetThuc)) + ")) YC"
                    + " ON YC.CodeKHVT=VT.Code"
                    + " LEFT JOIN (SELECT NVT.CodeDeXuat, SUM((SELECT TOTAL(NVTHNLK.KhoiLuong) FROM Tbl_QLVT_NhapVattu_KhoiLuongHangNgay NVTHNLK WHERE NVTHNLK.CodeCha=NVT.Code)"
                    + " + (SELECT TOTAL(QLVC.ThucTeVanChuyen) FROM Tbl_QLVT_QLVanChuyen QLVC WHERE QLVC.CodeNhapVT=NVT.Code)) AS KhoiLuong"
                    + " FROM Tbl_QLVT_Nhapvattu NVT GROUP BY NVT.CodeDeXuat) NHAP ON NHAP.CodeDeXuat=YC.CodeYeuCau"
                    + " LEFT JOIN (SELECT XVT.CodeDeXuat, TOTAL(XVTHNLK.KhoiLuong) AS KhoiLuong FROM Tbl_QLVT_XuatVatTu XVT"
                    + " JOIN Tbl_QLVT_XuatVatTu_KhoiLuongHangNgay XVTHNLK ON XVTHNLK.CodeCha=XVT.Code GROUP BY XVT.CodeDeXuat) XUAT ON XUAT.CodeDeXuat=YC.CodeYeuCau"
                    + " LEFT JOIN Tbl_ThongTinHangMuc HM ON HM.Code=VT.CodeHangMuc "
                    + " LEFT JOIN Tbl_ThongTinCongTrinh CTR ON CTR.Code=HM.CodeCongTrinh "
                    + string.Format(" WHERE VT.CodeGiaiDoan='{0}' ", dtGiaiDoanThucHien.Rows[0][0])
                    + "AND VT.LoaiVatTu='Vật liệu' "
                    + "GROUP BY VT.Code, YC.CodeYeuCau "
                    + " ORDER BY CTR.SortId,HM.SortId,VT.SortId";

            // Each row is one material with one request; CodeDotVT is the request's current batch,
            // or NULL for an earlier batch or for a material with no request.
            var dtVatLieu = DataProvider.InstanceTHDA.ExecuteQuery(qr);
            //  --START IMPORT DATA --

            book.BeginUpdate();

            // Every batch in codesDotBatDau gets three columns whose row-0 keys are Nhap_, Xuat_
            // and Ton_ plus the batch code. The Ton_ loop below looks these keys up in dicCount for every
            // batch, so none may be skipped.
            foreach (DataRow iD in dtDotBatDau.Rows)
            {

                ///Đợt
                rangeDot = sheetDot.Range["Data"];
                // Three columns go in before the last three columns of Data, so batches appear
                // left to right in query order. Data is fetched again on each pass because the
                // insert widens it, while the writes below use the indexes from before the insert,
                // which now point at the new columns.
                sheetDot.Columns.Insert(rangeDot.RightColumnIndex - 2, 3, ColumnFormatMode.None);
                sheetDot.Rows[rangeDot.TopRowIndex - 1][rangeDot.RightColumnIndex - 2].CopyFrom(rangeDotMau);

                sheetDot.Columns[rangeDot.RightColumnIndex - 2].Visible = true;
                sheetDot.Columns[rangeDot.RightColumnIndex - 1].Visible = true;
                sheetDot.Columns[rangeDot.RightColumnIndex].Visible = true;

                ///ĐỢT FORMULA-Nhập
                sheetDot.Rows[0][rangeDot.RightColumnIndex - 2].SetValueFromText(string.Format("Nhap_{0}", iD["Code"]));
                ///ĐỢT FORMULA-Xuất

                sheetDot.Rows[0][rangeDot.RightColumnIndex - 1].SetValueFromText(string.Format("Xuat_{0}", iD["Code"]));
                //Tên đợt
                sheetDot.Rows[rangeDot.TopRowIndex - 1][rangeDot.RightColumnIndex - 2].SetValueFromText(string.Format("{0}", iD["Ten"]));

                // Row 0 holds lookup keys rather than shown text; the batch name goes in the
                // header row above Data.
                sheetDot.Rows[0][rangeDot.RightColumnIndex].SetValueFromText(string.Format("Ton_{0}", iD["Code"]));
            }

            book.EndUpdate();

            // Fetched again so RightColumnIndex counts all inserted columns; row 2 is then merged
            // from A to the last column.
            rangeDot = sheetDot.Range["Data"];
            //merger status
            sheetDot.Range[String.Format("A2:{0}2", sheetDot.Columns[rangeDot.RightColumnIndex].Heading)].Merge();

            int indexRow = rangeDot.TopRowIndex + 1;
            DataTable dt = new DataTable();
            // dicCount maps each Data column key to the column heading used in formula text. dt
            // gets one column per key in the same order, so the import lines up by position.
            Dictionary<string, string> dicCount = rangeDot.fcn_getDicOfColumn();
            // Cell text starting with this prefix is formula text; ReplaceAllFormulaAfterImport
            // runs on Data after the import.
            var SYVILIOFormula = "SYVILIOFormula";
            foreach (var item in dicCount)
            {
                dt.Columns.Add(item.Key, typeof(object));
            }


            ///RANGE DÙNG ĐỂ TÍNH
            var rangeRenderMath = sheetDot.Range["RangeTinh"];


            // GroupBy keeps first-seen order, so the query's ORDER BY sets the order of sites,
            // work items and materials. Each site emits a CTR row, then for each work item an HM
            // row followed by one CVCha row per material.
            foreach (var CongTrinhGroup in dtVatLieu.AsEnumerable().GroupBy(x => x["CodeCongTrinh"]))
            {
                DataRow drCTR = dt.NewRow();
                dt.Rows.Add(drCTR);
                drCTR["Code"] = CongTrinhGroup.Key;
                drCTR["MaHieuCongTac"] = "CTR";
                drCTR["TenCongTac"] = CongTrinhGroup.FirstOrDefault()["TenCongTrinh"];
                drCTR["TypeRow"] = "CTR";
                // The k-th dt row lands on zero-based sheet row TopRowIndex+k, and formulas use
                // that plus 1. Example: with TopRowIndex 5, the first row gives indexRowCTR 6 and
                // spreadsheet row 7.
                int indexRowCTR = indexRow = rangeDot.TopRowIndex + dt.Rows.Count;

                foreach (var CongViecHangMucGroup in CongTrinhGroup.GroupBy(x => x["CodeHangMuc"].ToString()))
                {
                    DataRow drHM = dt.NewRow();
                    dt.Rows.Add(drHM);
                    var item = CongViecHangMucGroup.First();
                    // RowCha points to the parent row through a ROW() reference, so the link moves
                    // with the row.
                    drHM["RowCha"] = string.Format("{0}ROW(A{1})", SYVILIOFormula, indexRowCTR + 1);
                    drHM["MaHieuCongTac"] = "HM";
                    drHM["TenCongTac"] = item["TenHangMuc"];
                    drHM["TypeRow"] = "HM";
                    //group theo vật tư và xuất nhập
                    var CongViecGOupList = CongViecHangMucGroup.GroupBy(x => x["Combine"].ToString());
                    int STT = 1;
                    // Taken after the HM row is added, so the material rows below point RowCha at
                    // this work item's row.
                    indexRow = rangeDot.TopRowIndex + dt.Rows.Count;
                    foreach (var CongViecVatTuGroup in CongViecGOupList)
                    {
                        // Earlier-batch receipts appear only in LKNhapKyTruoc, which the query
                        // fills for rows whose CodeDotVT is NULL. Null cells are skipped, and an
                        // all-null group gives 0.
                        double? LuyKeKyTruoc = CongViecVatTuGroup.Where(x => x["LKNhapKyTruoc"] != DBNull.Value).Any() ? CongViecVatTuGroup.Where(x => x["LKNhapKyTruoc"] != DBNull.Value).Sum(x => double.Parse(x["LKNhapKyTruoc"].ToString())) : 0;

                        var firstItem = CongViecVatTuGroup.First();
                        DataRow drCha = dt.NewRow();
                        dt.Rows.Add(drCha);
                        // Computed the same way as the site row; nRow + 1 is this material's row
                        // number in every formula.
                        var nRow = rangeDot.TopRowIndex + dt.Rows.Count;
                        drCha["Code"] = CongViecVatTuGroup.Key;
                        drCha["Stt"] = STT++;
                        drCha["MaHieuCongTac"] = firstItem["MaVatLieu"];
                        drCha["TenCongTac"] = firstItem["VatTu"];
                        drCha["DonVi"] = firstItem["DonVi"];
                        drCha["RowCha"] = string.Format("{0}ROW(A{1})", SYVILIOFormula, indexRow + 1);
                        drCha["KhoiLuongHopDong"] = firstItem["KhoiLuongKeHoach"];
                        drCha["LuyKeKyTruoc"] = LuyKeKyTruoc;
                        drCha["TypeRow"] = "CVCha";
                        // ConLai is the contract quantity minus the quantity received to date, and
                        // Ton is received minus issued, both on the same row.
                        drCha["ConLai"] = string.Format("{0}{1}{2}-{3}{4}", SYVILIOFormula, dicCount["KhoiLuongHopDong"], nRow + 1, dicCount["LuyKeNhap"], nRow + 1);
                        drCha["Ton"] = string.Format("{0}{1}{2}-{3}{4}", SYVILIOFormula, dicCount["LuyKeNhap"], nRow + 1, dicCount["LuyKeXuat"], nRow + 1);
                        // Cumulative receipts sum this row's cells, from the column after
                        // RangeTinh to the first of Data's last three columns, where the row-5
                        // label is Nhập. LuyKeXuat does the same with Xuất. The arguments are
                        // separated by ';'.
                        drCha["LuyKeNhap"] = "SYVILIOFormulaSUMIF(" + sheetDot.Columns[rangeRenderMath.RightColumnIndex + 1].Heading + "5:" + sheetDot.Columns[rangeDot.RightColumnIndex - 2].Heading + "5;" + string.Format("\"Nhập\";{0}{1}:{2}{3})", sheetDot.Columns[rangeRenderMath.RightColumnIndex + 1].Heading, nRow + 1, sheetDot.Columns[rangeDot.RightColumnIndex - 2].Heading, nRow + 1);
                        drCha["LuyKeXuat"] = "SYVILIOFormulaSUMIF(" + sheetDot.Columns[rangeRenderMath.RightColumnIndex + 1].Heading + "5:" + sheetDot.Columns[rangeDot.RightColumnIndex - 2].Heading + "5;" + string.Format("\"Xuất\";{0}{1}:{2}{3})", sheetDot.Columns[rangeRenderMath.RightColumnIndex + 1].Heading, nRow + 1, sheetDot.Columns[rangeDot.RightColumnIndex - 2].Heading, nRow + 1);

                        //Nhập xuất theo đợt
                        var dotVatTuGroup = CongViecVatTuGroup.Where(x => x["CodeDotVT"] != DBNull.Value).GroupBy(x => x["CodeDotVT"]);
                        //insert công thức Tồn tổng

                        foreach (var item1 in codesDotBatDau)
                        {
                            // Every current batch gets a stock formula, Nhap minus Xuat, even when
                            // the material has no request in it. These keys exist in dicCount
                            // because the column loop above wrote them to row 0.
                            drCha["Ton_" + item1] = string.Format("{0}{1}{2}-{3}{4}", SYVILIOFormula, dicCount["Nhap_" + item1], nRow + 1, dicCount["Xuat_" + item1], nRow + 1);
                        }

                        // Only current batches form groups, since earlier-batch rows carry a NULL
                        // CodeDotVT. A batch with no rows for this material leaves its Nhap and
                        // Xuat cells empty.
                        foreach (var item1 in dotVatTuGroup)
                        {
                            double LKNhapKyNay = item1.Where(x => x["LKNhapKyNay"] != DBNull.Value).Any() ? item1.Where(x => x["LKNhapKyNay"] != DBNull.Value).Sum(x => double.Parse(x["LKNhapKyNay"].ToString())) : 0;
                            double LKXuatKyNay = item1.Where(x => x["LKXuatKyNay"] != DBNull.Value).Any() ? item1.Where(x => x["LKXuatKyNay"] != DBNull.Value).Sum(x => double.Parse(x["LKXuatKyNay"].ToString())) : 0;
                            drCha[string.Format("Nhap_{0}", item1.Key)] = LKNhapKyNay;
                            drCha[string.Format("Xuat_{0}", item1.Key)] = LKXuatKyNay;
                        }
                    }
                }
            }

            book.BeginUpdate();
            int rowCount = dt.Rows.Count;
            // Makes room below the header row of Data for every dt row plus one.
            sheetDot.Rows.Insert(rangeDot.TopRowIndex + 1, rowCount + 1, RowFormatMode.None);
            //fill dt
            sheetDot.Import(dt, false, rangeDot.TopRowIndex + 1, 0);
            sheetDot.Columns[dicCount["TenCongTac"]].Alignment.WrapText = true;

            // Fetched again because the row insert changed Data. Formula text is converted before
            // the rows are formatted by their TypeRow, Code and MaHieuCongTac columns.
            rangeDot = sheetDot.Range["Data"];
            rangeDot.ReplaceAllFormulaAfterImport();
            rangeDot.FormatRowsInRange(dicCount["TypeRow"], dicCount["Code"], maHieuCongTac: dicCount["MaHieuCongTac"]);
            book.EndUpdate();
            WaitFormHelper.CloseWaitForm();
        }



    }
}
