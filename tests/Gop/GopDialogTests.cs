/*
 * Opens the material-and-machine grouping dialog and the work-and-labour grouping dialog for
 * subcontractor NTP1 on a seeded database. The tests drive them through node checks, popup menu
 * commands, cell edits, the group picker and the delete buttons, then read the resulting rows back
 * with SQL through Q. Group rows nest through their CodeGopVatTu column, and materials point at
 * their group through the same column. Confirmations are answered Yes for the whole test, and
 * XtraInputBox.AutoAnswer supplies each new group's name. After every action the trees are looked
 * up again instead of reusing earlier references.
 */
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using PhanMemQuanLyThiCong;
using PhanMemQuanLyThiCong.Model;
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Tests.TestKit;

namespace Tests.Gop
{
    /// <summary>
    /// The merge dialogs of the supply plan, opened as the report opens them, for subcontractor NTP1 of project DA1
    /// (the main window has the main contractor NT1 chosen, whose material V9 must never show).
    /// </summary>
    public class GopDialogTests : IDisposable
    {
        private readonly BaseFrom main;
        /// <summary>
        /// Both dialogs load with this unit. Its ColCodeFK names the subcontractor column, so the
        /// main contractor's V9 and CT9 never appear.
        /// </summary>
        private readonly DonViThucHien ntp1 = new DonViThucHien { Code = "NTP1", Ten = "Thầu phụ 1", ColCodeFK = "CodeNhaThauPhu" };

        public GopDialogTests()
        {
            // G1 and G2 are top material groups and G1a is a subgroup of G1. V1, V2 and V5 belong
            // to G1, V3 to G1a and V4 to G2. Machine MY1 sits in machine group M1, and work CT3
            // starts in labour group NC0.
            DataProvider.Open(Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".sqlite")).ExecuteNonQuery(@"
INSERT INTO Tbl_ThongTinDuAn(Code, TenDuAn) VALUES ('DA1', 'Cầu A');
INSERT INTO Tbl_ThongTinNhaThau(Code, CodeDuAn, Ten) VALUES ('NT1', 'DA1', 'Thầu chính');
INSERT INTO Tbl_ThongTinNhaThauPhu(Code, CodeDuAn, Ten) VALUES ('NTP1', 'DA1', 'Thầu phụ 1');
INSERT INTO Tbl_ThongTinCongTrinh(Code, CodeDuAn, Ten) VALUES ('CTR1', 'DA1', 'Cầu');
INSERT INTO Tbl_ThongTinHangMuc(Code, CodeCongTrinh, Ten, SortId) VALUES ('HM1', 'CTR1', 'Mố', 1), ('HM2', 'CTR1', 'Trụ', 2);
INSERT INTO Tbl_TDKH_TenGopVatTu(Code, CodeDuAn, Ten, MaHieu, DonVi, CodeGopVatTu, SortId) VALUES
 ('G1', 'DA1', 'Xi măng', 'XM', 'tấn', NULL, 1), ('G2', 'DA1', 'Thép', 'TH', 'kg', NULL, 2), ('G1a', 'DA1', 'Xi măng PC30', 'XM', 'tấn', 'G1', 3), ('M1', 'DA1', 'Máy đào', 'MD', 'ca', NULL, 4);
INSERT INTO Tbl_TDKH_KHVT_VatTu(Code, CodeHangMuc, CodeGopVatTu, CodeNhaThau, CodeNhaThauPhu, MaVatLieu, VatTu, DonVi, LoaiVatTu) VALUES
 ('V1', 'HM1', 'G1', NULL, 'NTP1', 'XM40', 'Xi măng PC40', 'tấn', 'Vật liệu'), ('V2', 'HM1', 'G1', NULL, 'NTP1', 'XM41', 'Xi măng PC41', 'tấn', 'Vật liệu'),
 ('V3', 'HM1', 'G1a', NULL, 'NTP1', 'XM30', 'Xi măng PC30', 'tấn', 'Vật liệu'), ('V4', 'HM2', 'G2', NULL, 'NTP1', 'TH10', 'Thép D10', 'kg', 'Vật liệu'),
 ('V5', 'HM2', 'G1', NULL, 'NTP1', 'XM42', 'Xi măng PC42', 'tấn', 'Vật liệu'),
 ('V9', 'HM1', NULL, 'NT1', NULL, 'CAT', 'Cát', 'm3', 'Vật liệu'), ('MY1', 'HM1', 'M1', NULL, 'NTP1', 'MD1', 'Máy đào 1,25m3', 'ca', 'Máy thi công');
INSERT INTO Tbl_TDKH_DanhMucCongTac(Code, CodeHangMuc, MaHieuCongTac, TenCongTac, DonVi) VALUES ('DM1', 'HM1', 'AF.1', 'Bê tông mố', 'm3'), ('DM2', 'HM2', 'AF.2', 'Bê tông trụ', 'm3'), ('DM3', 'HM2', 'AB.1', 'Đào đất', 'm3');
INSERT INTO Tbl_TDKH_ChiTietCongTacTheoGiaiDoan(Code, CodeCongTac, CodeNhaThauPhu, CodeNhaThau, CodeGopNhanCong) VALUES
 ('CT1', 'DM1', 'NTP1', NULL, NULL), ('CT2', 'DM2', 'NTP1', NULL, NULL), ('CT3', 'DM3', 'NTP1', NULL, 'NC0'), ('CT9', 'DM1', NULL, 'NT1', NULL);
INSERT INTO Tbl_TDKH_TenGopNhanCong(Code, CodeDuAn, Ten, SortId) VALUES ('NC0', 'DA1', 'Nhân công đào', 0);");
            main = new BaseFrom();
            XtraMessageBox.AutoAnswer = DialogResult.Yes;
        }

        public void Dispose()
        {
            XtraMessageBox.AutoAnswer = null;
            // The input-box answer is static as well, so it is reset together with the message-box
            // answer.
            XtraInputBox.AutoAnswer = null;
            main.Dispose();
        }

        /// <summary>
        /// Columns are joined by '|' and rows by a space. A NULL prints as empty, so a top group
        /// reads as "G1a|".
        /// </summary>
        private static string Q(string sql) => string.Join(" ", DataProvider.InstanceTHDA.ExecuteQuery(sql).Rows.Cast<System.Data.DataRow>().Select(r => string.Join("|", r.ItemArray)));

        /// <summary>The level-2 rows of an upper tree (materials in the grouped view), sorted.</summary>
        private static object[] Materials(TreeList tree) => tree.GetNodeList().Where(n => n.Level == 2).Select(n => n.GetValue("ID")).OrderBy(x => x).ToArray();

        /// <summary>Answers the group picker once it is up: lists its groups into listed and chooses the one named chosen.</summary>
        private static void Pick(Form owner, string chosen, Action<string[]> listed) => owner.BeginInvoke((Action)(() =>
        {
            var picker = Application.OpenForms.OfType<XtraForm_LuaChonTenGopVatTu>().Single();
            var view = F<GridView>(picker, "gv_TenGop");
            listed(Enumerable.Range(0, view.RowCount).Select(i => ((TenGopVatTu)view.GetRow(i)).Ten).ToArray());
            view.FocusedRowHandle = Enumerable.Range(0, view.RowCount).Single(i => ((TenGopVatTu)view.GetRow(i)).Ten == chosen);
            F<SimpleButton>(picker, "sb_Ok").PerformClick();
        }));

        private XtraForm_DanhSachGopVatTu OpenGopVatTu()
        {
            var frm = new XtraForm_DanhSachGopVatTu();
            // Data is loaded for the unit and for every item ("ALL") before the form is shown.
            frm.Fcn_LoadData(ntp1, "ALL");
            frm.Show();
            return frm;
        }

        [Fact]
        public void MaterialsMergeIntoANewSubgroupAndMoveByPickerAndByCell()
        {
            using (var frm = OpenGopVatTu())
            {
                var tl = F<TreeList>(frm, "tl_VatLieu");
                Assert.Equal(new[] { "V1", "V2", "V3", "V4", "V5" }, Materials(tl));
                // V1 and V2 share group G1, so merging them creates the named group under G1 and
                // moves both into it.
                Node(tl, "V1").Checked = Node(tl, "V2").Checked = true;
                XtraInputBox.AutoAnswer = "Xi măng PC4x";
                Menu(frm, "tl_VatLieu", "tl_VatLieu_PopupMenuShowing", "Gộp Vật tư");
                string sub = Q("SELECT Code FROM Tbl_TDKH_TenGopVatTu WHERE Ten='Xi măng PC4x' AND CodeGopVatTu='G1' AND CodeDuAn='DA1'");
                Assert.Equal($"V1|{sub} V2|{sub}", Q("SELECT Code, CodeGopVatTu FROM Tbl_TDKH_KHVT_VatTu WHERE Code IN ('V1','V2')"));
                tl = F<TreeList>(frm, "tl_VatLieu");
                Assert.Equal(new[] { "V1", "V2", "V3", "V4", "V5" }, Materials(tl));
                var groups = F<TreeList>(frm, "tl_GopVL");
                Assert.Equal("G1", groups.FindNodeByKeyID(sub).ParentNode.GetValue("ID"));

                // V3 and V5 are in different groups, so this merge goes through the picker
                // instead. The picker lists every material group but not the machine group M1.
                Node(tl, "V3").Checked = Node(tl, "V5").Checked = true;
                string[] listed = null;
                Pick(frm, "Thép", x => listed = x);
                Menu(frm, "tl_VatLieu", "tl_VatLieu_PopupMenuShowing", "Gộp Vật tư");
                Assert.Equal(new[] { "Thép", "Xi măng", "Xi măng PC30", "Xi măng PC4x" }, listed.OrderBy(x => x));
                Assert.Equal("V3|G2 V5|G2", Q("SELECT Code, CodeGopVatTu FROM Tbl_TDKH_KHVT_VatTu WHERE Code IN ('V3','V5')"));

                tl = F<TreeList>(frm, "tl_VatLieu");
                // Editing the group cell of a material writes its new group straight to the table.
                EditCell(tl, Node(tl, "V1"), "CodeGopVatTu", "G2");
                Assert.Equal("G2", Q("SELECT CodeGopVatTu FROM Tbl_TDKH_KHVT_VatTu WHERE Code='V1'"));
            }
        }

        [Fact]
        public void GroupsNestAndAreDeletedWithTheirMaterialsMovedUp()
        {
            using (var frm = OpenGopVatTu())
            {
                // Detail view is switched on first so that the check below shows merging turns it
                // off again.
                F<CheckEdit>(frm, "ce_HienChiTiet").Checked = true;
                var groups = F<TreeList>(frm, "tl_GopVL");
                groups.FindNodeByKeyID("G2").Checked = true;
                string[] listed = null;
                Pick(frm, "Xi măng", x => listed = x);
                // G2 is merged under a chosen group, and the picker offers only "Xi măng".
                Menu(frm, "tl_GopVL", "tl_GopVL_PopupMenuShowing", "GỘP NHÓM");
                Assert.Equal(new[] { "Xi măng" }, listed);
                Assert.Equal("G1", Q("SELECT CodeGopVatTu FROM Tbl_TDKH_TenGopVatTu WHERE Code='G2'"));
                groups = F<TreeList>(frm, "tl_GopVL");
                Assert.Equal(new[] { "G1a", "G2" }, groups.GetNodeList().Where(n => n.ParentNode?.GetValue("ID") as string == "G1").Select(n => n.GetValue("ID")).OrderBy(x => x));
                // Both tabs are back in the grouped view (machines at level 2), the layout combo off.
                Assert.False(F<CheckEdit>(frm, "ce_HienChiTiet").Checked);
                Assert.False(F<ComboBoxEdit>(frm, "cbe_CachHien").Enabled);
                Assert.Equal(new[] { "MY1" }, Materials(F<TreeList>(frm, "tl_May")));

                // Deleting subgroup G1a moves its material V3 up into G1, the deleted group's
                // parent.
                groups.FocusedNode = groups.FindNodeByKeyID("G1a");
                F<RepositoryItemButtonEdit>(frm, "ribt_XoaVatLieu").RaiseClick(groups);
                Assert.Equal("", Q("SELECT Code FROM Tbl_TDKH_TenGopVatTu WHERE Code='G1a'"));
                Assert.Equal("G1", Q("SELECT CodeGopVatTu FROM Tbl_TDKH_KHVT_VatTu WHERE Code='V3'"));

                var machines = F<TreeList>(frm, "tl_GopMay");
                machines.FocusedNode = machines.FindNodeByKeyID("M1");
                // Deleting M1, the only machine group, leaves the machine group tree empty.
                F<RepositoryItemButtonEdit>(frm, "ribt_XoaGopMay").RaiseClick(machines);
                Assert.Empty(F<TreeList>(frm, "tl_GopMay").GetNodeList());
            }
        }

        [Fact]
        public void MachineTabButtonsSubgroupAndDetailByItem()
        {
            using (var frm = OpenGopVatTu())
            {
                var groups = F<TreeList>(frm, "tl_GopMay");
                groups.FocusedNode = groups.FindNodeByKeyID("M1");
                // A group row's item column is not editable, so ShowEditor opens no editor.
                groups.FocusedColumn = groups.Columns.Single(c => c.FieldName == "TenHangMuc");
                groups.ShowEditor();
                Assert.Null(groups.ActiveEditor);

                // Page 1 holds the machines, so "choose all" checks every machine row.
                F<DevExpress.XtraLayout.TabbedControlGroup>(frm, "cg_All").SelectedTabPageIndex = 1;
                F<SimpleButton>(frm, "sb_ChonAll").PerformClick();
                Assert.All(F<TreeList>(frm, "tl_May").GetNodeList(), n => Assert.True(n.Checked));
                XtraInputBox.AutoAnswer = "Máy đào nhỏ";
                // The machine tree uses the material tree's popup handler, and the new group lands
                // under M1.
                Menu(frm, "tl_May", "tl_VatLieu_PopupMenuShowing", "Gộp Vật tư");
                string sub = Q("SELECT Code FROM Tbl_TDKH_TenGopVatTu WHERE Ten='Máy đào nhỏ' AND CodeGopVatTu='M1'");
                Assert.Equal("M1", F<TreeList>(frm, "tl_GopMay").FindNodeByKeyID(sub).ParentNode.GetValue("ID"));
                Assert.Equal(new[] { "MY1" }, Materials(F<TreeList>(frm, "tl_May")));

                F<CheckEdit>(frm, "ce_HienChiTiet").Checked = true;
                // Layout 1 groups by item: each group gets one node per item, such as G1_HM1,
                // however many materials sit under it.
                F<ComboBoxEdit>(frm, "cbe_CachHien").SelectedIndex = 1;
                var tl = F<TreeList>(frm, "tl_VatLieu");
                Assert.Single(tl.GetNodeList(), n => (string)n.GetValue("ID") == "G1_HM1");
                Assert.Equal("G1_HM2", Node(tl, "V5").ParentNode.GetValue("ID"));
            }
        }

        /// <summary>The ids from the root down to the node of id, joined by '>'.</summary>
        private static string Branch(TreeList tree, string id)
        {
            // Climbs ParentNode to the root, giving, for example, "CTR1>G2_CTR1>V4".
            var node = Node(tree, id);
            while ((node = node.ParentNode) != null) id = node.GetValue("ID") + ">" + id;
            return id;
        }

        [Fact]
        public void DetailViewsGiveEachSiteAndItemItsGroupNodesAndATopGroupDeleteFreesItsSubgroups()
        {
            // Adds a second site with item HM3, a machine subgroup M1a under M1, and materials
            // spread over HM2 and HM3.
            DataProvider.InstanceTHDA.ExecuteNonQuery(@"
INSERT INTO Tbl_ThongTinCongTrinh(Code, CodeDuAn, Ten) VALUES ('CTR2', 'DA1', 'Đường');
INSERT INTO Tbl_ThongTinHangMuc(Code, CodeCongTrinh, Ten, SortId) VALUES ('HM3', 'CTR2', 'Nền', 3);
INSERT INTO Tbl_TDKH_TenGopVatTu(Code, CodeDuAn, Ten, MaHieu, DonVi, CodeGopVatTu, SortId) VALUES ('M1a', 'DA1', 'Máy đào nhỏ', 'MD', 'ca', 'M1', 5);
INSERT INTO Tbl_TDKH_KHVT_VatTu(Code, CodeHangMuc, CodeGopVatTu, CodeNhaThauPhu, MaVatLieu, VatTu, DonVi, LoaiVatTu) VALUES
 ('V6', 'HM2', 'G1a', 'NTP1', 'XM31', 'Xi măng PC31', 'tấn', 'Vật liệu'), ('V7', 'HM3', 'G2', 'NTP1', 'TH12', 'Thép D12', 'kg', 'Vật liệu'),
 ('V8', 'HM3', 'G1a', 'NTP1', 'XM32', 'Xi măng PC32', 'tấn', 'Vật liệu'), ('MY2', 'HM3', 'M1a', 'NTP1', 'MD2', 'Máy đào 0,8m3', 'ca', 'Máy thi công');");
            using (var frm = OpenGopVatTu())
            {
                var detail = F<CheckEdit>(frm, "ce_HienChiTiet");
                detail.Checked = true;
                var tl = F<TreeList>(frm, "tl_VatLieu");
                // In layout 0 each group node is its code plus "_" plus the site code, nested as
                // the groups nest, under that site.
                Assert.Equal(new[] { "CTR1>G2_CTR1>V4", "CTR2>G2_CTR2>V7", "CTR1>G1_CTR1>G1a_CTR1>V3", "CTR2>G1_CTR2>G1a_CTR2>V8" },
                    new[] { "V4", "V7", "V3", "V8" }.Select(x => Branch(tl, x)));
                F<ComboBoxEdit>(frm, "cbe_CachHien").SelectedIndex = 1;
                tl = F<TreeList>(frm, "tl_VatLieu");
                // In layout 1 the group nodes take the item code and sit under the item, which
                // sits under its site.
                Assert.Equal(new[] { "CTR1>HM1>G1_HM1>G1a_HM1>V3", "CTR1>HM2>G1_HM2>G1a_HM2>V6", "CTR2>HM3>G1_HM3>G1a_HM3>V8" },
                    new[] { "V3", "V6", "V8" }.Select(x => Branch(tl, x)));

                // Deleting top groups G1 and M1 makes G1a and M1a top groups, which the detail view then shows.
                var groups = F<TreeList>(frm, "tl_GopVL");
                groups.FocusedNode = groups.FindNodeByKeyID("G1");
                F<RepositoryItemButtonEdit>(frm, "ribt_XoaVatLieu").RaiseClick(groups);
                var machines = F<TreeList>(frm, "tl_GopMay");
                machines.FocusedNode = machines.FindNodeByKeyID("M1");
                F<RepositoryItemButtonEdit>(frm, "ribt_XoaGopMay").RaiseClick(machines);
                // G1 and M1 are gone, and G1a and M1a now have no parent group.
                Assert.Equal("G1a| G2| M1a|", Q("SELECT Code, CodeGopVatTu FROM Tbl_TDKH_TenGopVatTu ORDER BY Code"));
                Assert.Equal(0, F<TreeList>(frm, "tl_GopVL").FindNodeByKeyID("G1a").Level);
                Assert.Equal(0, F<TreeList>(frm, "tl_GopMay").FindNodeByKeyID("M1a").Level);
                // Deleting a group turned the detail view off, so it is switched back on.
                detail.Checked = true;
                tl = F<TreeList>(frm, "tl_VatLieu");
                // V1 lost its group G1 and now sits directly under its item.
                Assert.Equal(new[] { "CTR1>HM1>V1", "CTR1>HM1>G1a_HM1>V3", "CTR2>HM3>G1a_HM3>V8" }, new[] { "V1", "V3", "V8" }.Select(x => Branch(tl, x)));
                Assert.Equal("CTR2>HM3>M1a_HM3>MY2", Branch(F<TreeList>(frm, "tl_May"), "MY2"));
            }
        }

        [Fact]
        public void WorksGoIntoANewAndAnExistingLabourGroupWhichIsRenamedAndDeleted()
        {
            using (var frm = new XtraForm_DanhSachGopCongTacVaNhanCong())
            {
                // This dialog is loaded for the unit, all items and project DA1.
                frm.Fcn_LoadData(ntp1, "ALL", "DA1");
                frm.Show();
                var tl = F<TreeList>(frm, "tl_CongTac");
                // Works CT1 to CT3 appear at level 2, and the main contractor's CT9 does not.
                Assert.Equal(new[] { "CT1", "CT2", "CT3" }, Materials(tl));
                Node(tl, "CT1").Checked = Node(tl, "CT2").Checked = true;
                XtraInputBox.AutoAnswer = "Nhân công bê tông";
                // A new labour group is created for the checked works, while CT3 keeps NC0.
                Menu(frm, "tl_CongTac", "tl_CongTac_PopupMenuShowing", "Gộp công tác được chọn vào Tên gộp mới");
                string nc = Q("SELECT Code FROM Tbl_TDKH_TenGopNhanCong WHERE Ten='Nhân công bê tông' AND CodeDuAn='DA1'");
                Assert.Equal($"CT1|{nc} CT2|{nc} CT3|NC0", Q("SELECT Code, CodeGopNhanCong FROM Tbl_TDKH_ChiTietCongTacTheoGiaiDoan WHERE CodeNhaThauPhu='NTP1' ORDER BY Code"));

                tl = F<TreeList>(frm, "tl_CongTac");
                Node(tl, "CT2").Checked = true;
                string[] listed = null;
                // The picker lists the existing labour groups, "Nhân công đào" first.
                Pick(frm, "Nhân công đào", x => listed = x);
                Menu(frm, "tl_CongTac", "tl_CongTac_PopupMenuShowing", "Gộp công tác được chọn vào Tên gộp có sẵn");
                Assert.Equal(new[] { "Nhân công đào", "Nhân công bê tông" }, listed);
                Assert.Equal("NC0", Q("SELECT CodeGopNhanCong FROM Tbl_TDKH_ChiTietCongTacTheoGiaiDoan WHERE Code='CT2'"));

                var groups = F<TreeList>(frm, "tl_GopNC");
                // Renaming a group through its name cell writes the new name to the table.
                EditCell(groups, groups.FindNodeByKeyID(nc), "Ten", "Nhân công đổ bê tông");
                Assert.Equal("Nhân công đổ bê tông", Q($"SELECT Ten FROM Tbl_TDKH_TenGopNhanCong WHERE Code='{nc}'"));

                groups = F<TreeList>(frm, "tl_GopNC");
                groups.FocusedNode = groups.FindNodeByKeyID("NC0");
                // Deleting NC0 clears the group of CT2 and CT3 and leaves only the new group in
                // the tree.
                F<RepositoryItemButtonEdit>(frm, "ribt_XoaGopNC").RaiseClick(groups);
                Assert.Equal($"CT1|{nc} CT2| CT3|", Q("SELECT Code, CodeGopNhanCong FROM Tbl_TDKH_ChiTietCongTacTheoGiaiDoan WHERE CodeNhaThauPhu='NTP1' ORDER BY Code"));
                Assert.Equal(new[] { nc }, F<TreeList>(frm, "tl_GopNC").GetNodeList().Select(n => n.GetValue("Code")));
            }
        }
    }
}
