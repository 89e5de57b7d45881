/*
 * Lists a project's labour groups and a three-level tree of one unit's works (site, item, work),
 * and writes each group change to the SQLite database. The public Fcn_LoadData keeps the unit,
 * item and project. The private reload then queries both the groups and the works. Every handler
 * writes to the database first and then calls that reload, so both trees are rebuilt from stored
 * data. The public Fcn_LoadData must run before any handler, because the SQL uses the stored
 * fields. lstGopNC is shared by the group lookup editor, the lower tree, and the SortId given to a
 * new group.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using Newtonsoft.Json;
using PhanMemQuanLyThiCong.Common.Constant;
using PhanMemQuanLyThiCong.Common.Helper;
using PhanMemQuanLyThiCong.Model;
using PhanMemQuanLyThiCong.Model.ThuChiTamUng;
using StackExchange.Profiling.Internal;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace PhanMemQuanLyThiCong
{
    /// <summary>
    /// The labour groups of a project (Tbl_TDKH_TenGopNhanCong) and the works of one unit, site &gt; item &gt; work,
    /// each with its group (Tbl_TDKH_ChiTietCongTacTheoGiaiDoan.CodeGopNhanCong), which the supply plan's
    /// subcontractor sheet groups by. Works are put in a group by editing their group cell or through the context
    /// menu; groups are renamed in the lower tree and deleted with its "Xóa" button.
    /// </summary>
    public partial class XtraForm_DanhSachGopCongTacVaNhanCong : DevExpress.XtraEditors.XtraForm
    {
        public XtraForm_DanhSachGopCongTacVaNhanCong()
        {
            InitializeComponent();
        }

        /// <summary>The groups of the project from the last load (a labour group has the columns of a material group).</summary>
        List<TenGopVatTu> lstGopNC { get; set; }
        /// <summary>
        /// Set only by the public Fcn_LoadData and reused by every reload after a change.
        /// </summary>
        private DonViThucHien _DVTH { get; set; }
        private string _codeHM { get; set; }
        private string _codeDuAn { get; set; }

        /// <summary>
        /// Lists the works of unit DVTH in project CodeDuAn, of item CodeHM ("ALL": of every item), and the project's groups.
        /// </summary>
        public void Fcn_LoadData(DonViThucHien DVTH, string CodeHM, string CodeDuAn)
        {
            _DVTH = DVTH;
            _codeHM = CodeHM;
            _codeDuAn = CodeDuAn;
            Fcn_LoadData();
        }

        private void Fcn_LoadData()
        {
            WaitFormHelper.ShowWaitForm("Đang tải dữ liệu", "Vui lòng chờ");
            // One list object is bound to both the lookup editor and the lower tree, so a renamed
            // group shows in both after the reload.
            lstGopNC = DataProvider.InstanceTHDA.ExecuteQueryModel<TenGopVatTu>(
                "SELECT * FROM Tbl_TDKH_TenGopNhanCong WHERE CodeDuAn=@CodeDuAn ORDER BY SortId, Ten", new SQLiteParameter("@CodeDuAn", _codeDuAn));
            slue_TenGopNC.DataSource = lstGopNC;
            tl_GopNC.DataSource = lstGopNC;
            tl_GopNC.RefreshDataSource();

            // An empty code or "ALL" drops the item filter. For example, "ALL" leaves out the
            // CodeHangMuc clause, and the @CodeHangMuc parameter is still passed but not
            // referenced.
            bool byItem = _codeHM.HasValue() && _codeHM != "ALL";
            // Only the unit's foreign-key column name is put into the text; all values go in as
            // parameters. The WHERE on CT.CodeDuAn drops works whose item or site has no match,
            // even though the joins are LEFT joins.
            string sql = "SELECT cttk.Code, dmct.MaHieuCongTac, dmct.TenCongTac, dmct.DonVi, dmct.CodeHangMuc, cttk.CodeGopNhanCong, HM.Ten AS TenHangMuc," +
                " CT.Ten AS TenCongTrinh, CT.Code AS CodeCongTrinh FROM Tbl_TDKH_ChiTietCongTacTheoGiaiDoan cttk" +
                " LEFT JOIN Tbl_TDKH_DanhMucCongTac dmct ON dmct.Code=cttk.CodeCongTac" +
                " LEFT JOIN Tbl_ThongTinHangMuc HM ON HM.Code=dmct.CodeHangMuc" +
                " LEFT JOIN Tbl_ThongTinCongTrinh CT ON CT.Code=HM.CodeCongTrinh" +
                $" WHERE cttk.{_DVTH.ColCodeFK}=@DVTH AND CT.CodeDuAn=@CodeDuAn{(byItem ? " AND dmct.CodeHangMuc=@CodeHangMuc" : "")}" +
                " ORDER BY CT.SortId, HM.SortId, cttk.SortId";
            DataTable data = DataProvider.InstanceTHDA.ExecuteQuery(sql, new SQLiteParameter("@DVTH", _DVTH.Code),
                new SQLiteParameter("@CodeDuAn", _codeDuAn), new SQLiteParameter("@CodeHangMuc", _codeHM));
            List<TCTU_TDKH> list = new List<TCTU_TDKH>();
            // GroupBy keeps the order in which keys first appear, so the SQL ORDER BY decides the
            // order of sites, items and works. The flat list is linked by ID and ParentID: sites
            // use "0", items point to their site, works to their item. That gives the levels 0, 1
            // and 2 that the handlers test.
            foreach (var CongTrinh in data.AsEnumerable().GroupBy(x => x["CodeCongTrinh"]))
            {
                list.Add(new TCTU_TDKH()
                {
                    ParentID = "0",
                    ID = CongTrinh.Key.ToString(),
                    MaHieu = "CTR",
                    TenCongViec = CongTrinh.First()["TenCongTrinh"].ToString(),
                });
                foreach (var hangmuc in CongTrinh.GroupBy(x => x["CodeHangMuc"]))
                {
                    list.Add(new TCTU_TDKH()
                    {
                        ParentID = CongTrinh.Key.ToString(),
                        ID = hangmuc.Key.ToString(),
                        MaHieu = "HM",
                        TenCongViec = hangmuc.First()["TenHangMuc"].ToString()
                    });
                    // Numbering restarts for each item, so an item with three works gets 1, 2, 3.
                    int STT = 1;
                    foreach (var CT in hangmuc)
                    {
                        list.Add(new TCTU_TDKH()
                        {
                            STT = STT++,
                            ParentID = hangmuc.Key.ToString(),
                            ID = CT["Code"].ToString(),
                            MaHieu = CT["MaHieuCongTac"].ToString(),
                            TenCongViec = CT["TenCongTac"].ToString(),
                            DonVi = CT["DonVi"].ToString(),
                            CodeGopVatTu = CT["CodeGopNhanCong"] as string,
                        });
                    }
                }
            }
            tl_CongTac.DataSource = list;
            tl_CongTac.RefreshDataSource();
            tl_CongTac.ExpandAll();
            WaitFormHelper.CloseWaitForm();
        }

        /// <summary>Puts the works of codes in group CodeGop (none: out of every group).</summary>
        private void Fcn_GanGopNhanCong(string CodeGop, List<string> codes)
        {
            // All codes go in one JSON array that json_each expands, so any number of works is
            // updated in one statement. An empty or null CodeGop stores NULL, which takes the
            // works out of any group.
            DataProvider.InstanceTHDA.ExecuteNonQuery("UPDATE Tbl_TDKH_ChiTietCongTacTheoGiaiDoan SET CodeGopNhanCong=@CodeGop WHERE Code IN (SELECT value FROM json_each(@codes))",
                new SQLiteParameter("@CodeGop", CodeGop.HasValue() ? CodeGop : null), new SQLiteParameter("@codes", JsonConvert.SerializeObject(codes)));
        }

        /// <summary>The checked works (level 2 of the upper tree).</summary>
        private List<string> Fcn_CongTacDuocChon()
        {
            // Only visible level-2 nodes count. Recursive checking checks the works under a
            // checked site or item, but the site and item nodes themselves are dropped here.
            return (from DevExpress.XtraTreeList.Nodes.TreeListNode node in tl_CongTac.GetAllCheckedNodes()
                    where node.Level == 2 && node.Visible
                    select node.GetValue("ID").ToString()).ToList();
        }

        private void tl_CongTac_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Site and item rows have no group, so their cells cannot be edited.
            if (tl_CongTac.FocusedNode.Level <= 1)
            {
                e.Cancel = true;
            }
        }

        private void tl_CongTac_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Only a group change on a work row is saved; other columns and levels are ignored.
            if (e.Node.Level <= 1 || e.Column.FieldName != "CodeGopVatTu")
            {
                return;
            }
            // The bound row already holds the new lookup value (a group Code), so that value is
            // written for this single work.
            TCTU_TDKH CT = tl_CongTac.GetRow(e.Node.Id) as TCTU_TDKH;
            Fcn_GanGopNhanCong(CT.CodeGopVatTu, new List<string> { CT.ID });
        }

        private void tl_CongTac_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            // Both items are added each time the menu opens, wherever the click was; the checked
            // works decide what gets grouped.
            e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Gộp công tác được chọn vào Tên gộp có sẵn", new EventHandler(fcn_Handle_Popup_GopCoSan)));
            e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Gộp công tác được chọn vào Tên gộp mới", new EventHandler(fcn_Handle_Popup_GopMoi)));
        }

        private void fcn_Handle_Popup_GopCoSan(object sender, EventArgs e)
        {
            List<string> lstCodeCongTac = Fcn_CongTacDuocChon();
            if (!lstCodeCongTac.Any())
            {
                MessageShower.ShowWarning("Vui Lòng chọn ít nhất 1 công tác để gộp!!!");
                return;
            }
            // The dialog receives the current groups and the checked codes, and reports the chosen
            // group through the m_Data callback.
            XtraForm_LuaChonTenGopVatTu frm = new XtraForm_LuaChonTenGopVatTu();
            frm.Fcn_LoadData(lstGopNC, lstCodeCongTac);
            frm.m_Data = fcn_DE_NhanData;
            frm.ShowDialog();
        }

        /// <summary>
        /// The third flag is not used. The assignment is written first, then both trees are
        /// reloaded from the database.
        /// </summary>
        private void fcn_DE_NhanData(TenGopVatTu TenGop, List<string> CodeCongTac, bool _IsGopVatTuCha)
        {
            Fcn_GanGopNhanCong(TenGop.Code, CodeCongTac);
            Fcn_LoadData();
            MessageShower.ShowInformation("GỘP CÔNG TÁC THÀNH CÔNG!!!!");
        }

        /// <summary>Makes a group of the name typed and puts the checked works in it.</summary>
        private void fcn_Handle_Popup_GopMoi(object sender, EventArgs e)
        {
            List<string> lstCodeCongTac = Fcn_CongTacDuocChon();
            if (!lstCodeCongTac.Any())
            {
                MessageShower.ShowWarning("Vui Lòng chọn ít nhất 1 công tác để gộp!!!");
                return;
            }
            string resultText = XtraInputBox.Show("Nhập tên cho NHÓM GỘP NHÂN CÔNG MỚI", "TÊN GỘP NHÂN CÔNG MỚI", "Gộp nhân công mới");
            // Cancelling or giving an empty name creates no group and changes no work.
            if (string.IsNullOrEmpty(resultText))
            {
                return;
            }
            // The new group gets a fresh GUID as its Code. Its SortId is the number of groups
            // loaded; with three groups it is 3.
            string code = Guid.NewGuid().ToString();
            DataProvider.InstanceTHDA.ExecuteNonQuery("INSERT INTO Tbl_TDKH_TenGopNhanCong (Code, CodeDuAn, Ten, SortId) VALUES (@Code, @CodeDuAn, @Ten, @SortId)",
                new SQLiteParameter("@Code", code), new SQLiteParameter("@CodeDuAn", _codeDuAn), new SQLiteParameter("@Ten", resultText), new SQLiteParameter("@SortId", lstGopNC.Count));
            Fcn_GanGopNhanCong(code, lstCodeCongTac);
            Fcn_LoadData();
            MessageShower.ShowInformation("GỘP CÔNG TÁC THÀNH CÔNG!!!!");
        }

        /// <summary>Writes an edited cell of the group tree (MaHieu, Ten, DonVi) to Tbl_TDKH_TenGopNhanCong.</summary>
        private void tl_GopNC_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // The row key comes from the focused node, and the edited column's field name becomes
            // the SQL column name.
            var Code = tl_GopNC.GetFocusedRowCellValue("Code");
            DataProvider.InstanceTHDA.ExecuteNonQuery($"UPDATE Tbl_TDKH_TenGopNhanCong SET \"{e.Column.FieldName}\"=@Value WHERE Code=@Code",
                new SQLiteParameter("@Value", e.Value), new SQLiteParameter("@Code", Code));
            // The lookup in the upper tree shows Ten, so only a rename needs a full reload.
            if (e.Column.FieldName == "Ten")
            {
                Fcn_LoadData();
            }
        }

        /// <summary>Deletes the focused group; its works are then in no group.</summary>
        private void ribt_XoaGopNC_Click(object sender, EventArgs e)
        {
            // Nothing happens if no group row is focused or the answer is not Yes.
            if (!(tl_GopNC.GetFocusedRow() is TenGopVatTu gop)
                || MessageShower.ShowYesNoQuestion("Bạn có muốn Xóa Tên Gộp Nhân công này không, nếu xóa tất cả công tác gộp trước đó sẽ không còn gộp chung nhóm?????") != DialogResult.Yes)
            {
                return;
            }
            // Works are moved out of the group before its row is deleted, so no work keeps a code
            // that no longer exists.
            DataProvider.InstanceTHDA.ExecuteNonQuery("UPDATE Tbl_TDKH_ChiTietCongTacTheoGiaiDoan SET CodeGopNhanCong=NULL WHERE CodeGopNhanCong=@Code", new SQLiteParameter("@Code", gop.Code));
            DuAnHelper.DeleteDataRows("Tbl_TDKH_TenGopNhanCong", new string[] { gop.Code });
            Fcn_LoadData();
        }

        private void tl_CongTac_NodeCellStyle(object sender, GetCustomNodeCellStyleEventArgs e)
        {
            // Site rows (level 0) and item rows (level 1) are bold and coloured by level; work
            // rows keep the default look.
            if (e.Node.Level <= 1)
            {
                e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                e.Appearance.ForeColor = e.Node.Level == 0 ? MyConstant.color_Row_CongTrinh : MyConstant.color_Row_HangMuc;
            }
        }

        private void sb_ChonAll_Click(object sender, EventArgs e)
        {
            // Checks every node; only visible works are then picked up as the selection.
            tl_CongTac.CheckAll();
        }

        private void sb_HuyAll_Click(object sender, EventArgs e)
        {
            // Clears every check, which leaves nothing for the grouping menu to act on.
            tl_CongTac.UncheckAll();
        }
    }
}
