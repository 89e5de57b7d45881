/*
 * Loads the rows of Tbl_TDKH_KHVT_VatTu for one unit, and optionally one CodeHangMuc, into two
 * tabs, one per LoaiVatTu value ("Vật liệu" and "Máy thi công"). Each tab has an upper tree of
 * item rows and a lower tree of group names from Tbl_TDKH_TenGopVatTu. The public Fcn_LoadData
 * stores the unit and code for later reloads, then calls the private loader for each type. That
 * loader fills the tab's lower tree, its lookup editor and lstGopVT or lstGopMay as a side effect,
 * and returns the upper rows. The detail check box and the layout combo switch the upper trees to
 * Fcn_LoadDataChiTiet. Merges, edits and deletes write to the database straight away and then
 * reload the affected tab, so the public loader must run before any of them.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using PhanMemQuanLyThiCong.Common.Constant;
using PhanMemQuanLyThiCong.Common.Helper;
using PhanMemQuanLyThiCong.Model;
using PhanMemQuanLyThiCong.Model.ThuChiTamUng;
using StackExchange.Profiling.Internal;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace PhanMemQuanLyThiCong
{
    public partial class XtraForm_DanhSachGopVatTu : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The controls and every event handler are wired in InitializeComponent; the trees stay
        /// empty until Fcn_LoadData is called.
        /// </summary>
        public XtraForm_DanhSachGopVatTu()
        {
            InitializeComponent();
        }
        #region [DECLARE]


        /// <summary>
        /// Holds the groups from the last "Vật liệu" load: every group that a loaded row points to,
        /// plus each such group's parent. The merge handlers read it to offer targets and to test
        /// whether a group is top-level. It is null until the first load.
        /// </summary>
        List<TenGopVatTu> lstGopVT { get; set; }
        /// <summary>
        /// The same list for "Máy thi công", refreshed only when that type is loaded.
        /// </summary>
        List<TenGopVatTu> lstGopMay { get; set; }

        /// <summary>
        /// Kept as passed and may be null; every reload passes it back, and the loaders then fall
        /// back to the unit selected in SharedControls at that moment.
        /// </summary>
        private DonViThucHien _DVTH { get; set; }
        /// <summary>
        /// Only the value "ALL" matters here. Any other value, null included, is replaced inside
        /// each loader by the code that TDKHHelper.GetCodeCongTrinhHangMuc returns.
        /// </summary>
        private string _codeHM { get; set; }

        /// <summary>
        /// Doubles single quotes so the text can sit inside a '...' SQL literal; for example a'b
        /// becomes a''b. A null value gives null, which an interpolated string renders as nothing,
        /// producing ''.
        /// </summary>
        private static string EscapeSqlText(object value)
        {
            return value?.ToString().Replace("'", "''");
        }

        /// <summary>
        /// Call this first. Both tabs are rebuilt in the grouped layout, which also refills both
        /// lower trees and both lookup sources.
        /// </summary>
        public void Fcn_LoadData(DonViThucHien DVTH = null, string CodeHM = null)
        {
            _DVTH = DVTH;
            _codeHM = CodeHM;
            // The string must equal the stored LoaiVatTu text exactly. The private loader also
            // compares it with "Vật liệu" to choose which lower tree it fills; any other text goes
            // to the machine tab.
            tl_VatLieu.DataSource = Fcn_LoadData("Vật liệu", DVTH, CodeHM);
            tl_VatLieu.RefreshDataSource();
            // The returned list is flat. The tree links the rows through ID and ParentID, which
            // are TreeList's default key and parent field names, and top rows carry ParentID "0".
            // ExpandAll runs after the rebind so every level opens.
            tl_VatLieu.ExpandAll();

            tl_May.DataSource = Fcn_LoadData("Máy thi công", DVTH, CodeHM);
            tl_May.RefreshDataSource();
            tl_May.ExpandAll();
        }

        /// <summary>
        /// Builds the detail layout, where items hang under their group nodes. It runs the same
        /// item query as Fcn_LoadData but orders by GOPVT.Code, and it leaves the lower trees,
        /// lookups and group lists unchanged. cbe_CachHien index 0 gives work, then parent group,
        /// then group, then item. Any other index inserts a CodeHangMuc level under the work.
        /// Ungrouped items hang directly under the work or CodeHangMuc node, after all the groups.
        /// </summary>
        private List<TCTU_TDKH> Fcn_LoadDataChiTiet(string LoaiVT, DonViThucHien DVTH = null, string codeHM = null)
        {
            WaitFormHelper.ShowWaitForm("Đang tải dữ liệu", "Vui lòng chờ");
            // "ALL" clears the filter. Otherwise the argument is discarded and the helper's
            // current code is used, and if that code is empty no CodeHangMuc condition is added.
            if (codeHM != "ALL")
            {
                TDKHHelper.GetCodeCongTrinhHangMuc(out codeHM, out _);
            }
            else
            {
                codeHM = null;
            }
            // The fallback changes only this local copy, so _DVTH stays null and the lookup
            // repeats on every reload.
            if (DVTH == null)
            {
                DVTH = SharedControls.ctrl_DonViThucHienDuAnTDKH.SelectedDVTH;
            }
            // One row per item with its own group's fields, the group's parent code (CodeGopCha),
            // and the names of its CodeHangMuc and work. Because the joins are LEFT JOINs, an item
            // with no matching group still appears, with DBNull in every group column.
            string sql = "SELECT hp.Code,hp.MaVatLieu,hp.VatTu,hp.DonVi,hp.CodeHangMuc,GOPVT.Ten as TenGop,GOPVT.Code as CodeGopVatTu,GOPVT.DonVi as DonViGop" +
                ",GOPVT.MaHieu as MaHieuGop,GOPVT.CodeGopVatTu as CodeGopCha,HM.Ten as TenHangMuc,CT.Ten as TenCongTrinh,CT.Code as CodeCongTrinh ";
            sql += "FROM Tbl_TDKH_KHVT_VatTu hp LEFT JOIN Tbl_TDKH_TenGopVatTu GOPVT ON GOPVT.Code=hp.CodeGopVatTu " +
                "LEFT JOIN Tbl_ThongTinHangMuc HM ON HM.Code=hp.CodeHangMuc" +
                " LEFT JOIN Tbl_ThongTinCongTrinh CT ON CT.Code=HM.CodeCongTrinh ";
            // The column name comes from DVTH.ColCodeFK and is written in as is; only the values
            // are quote-escaped. The CodeHangMuc condition is added only when codeHM has a value.
            sql += $"WHERE hp.{DVTH.ColCodeFK}='{EscapeSqlText(DVTH.Code)}' {(codeHM.HasValue() ? $"AND hp.CodeHangMuc= '{EscapeSqlText(codeHM)}'\r\n" : "")}" +
                $" AND hp.LoaiVatTu='{EscapeSqlText(LoaiVT)}' ORDER BY GOPVT.Code ASC";
            DataTable data = DataProvider.InstanceTHDA.ExecuteQuery(sql);

            // Distinct parent codes across all rows. Rows whose group has no parent contribute ""
            // (DBNull.ToString()). The list is used both to fetch the parent groups and, further
            // down, to tell whether a group is itself some other group's parent.
            string[] arr = data.AsEnumerable().Select(x => x["CodeGopCha"].ToString()).Distinct().ToArray();
            sql = $"SELECT GOP.* FROM Tbl_TDKH_TenGopVatTu GOP WHERE GOP.Code IN ({arr.fcn_Array2listQueryCondition()})";
            List<TenGopVatTu> lstGop = DataProvider.InstanceTHDA.ExecuteQueryModel<TenGopVatTu>(sql);
            // Records the parent nodes already added so that a parent with several child groups
            // gets a single node.
            List<string> lstCodeAdd = new List<string>();
            List<TCTU_TDKH> list = new List<TCTU_TDKH>();
            // Numbering restarts for each work, so in the first layout the items of all groups
            // under one work count up together, e.g. 3 items in one group and 2 in the next give
            // 1–5.
            int STT = 1;
            // A row whose CodeHangMuc has no work row groups under a DBNull key, and its node ID
            // becomes "".
            var CongTrinhs = data.AsEnumerable().GroupBy(x => x["CodeCongTrinh"]);
            // Index 0 is the first combo item; any other index takes the CodeHangMuc layout below.
            if (cbe_CachHien.SelectedIndex == 0)
            {
                foreach (var CongTrinh in CongTrinhs)
                {
                    // Work node at the root, marked with MaHieu "CTR" and named from its first
                    // row.
                    list.Add(new TCTU_TDKH()
                    {
                        ParentID = "0",
                        ID = CongTrinh.Key.ToString(),
                        MaHieu = "CTR",
                        TenCongViec = CongTrinh.FirstOrDefault()["TenCongTrinh"].ToString(),
                    });
                    STT = 1;
                    lstCodeAdd.Clear();
                    // Only rows that have a group, bucketed by group code; the ORDER BY makes the
                    // buckets arrive in code order.
                    foreach (var VL in CongTrinh.Where(x => x["CodeGopVatTu"] != DBNull.Value).GroupBy(x => x["CodeGopVatTu"]))
                    {
                        // Every row in the bucket carries the same group columns, so the first row
                        // stands in for the group.
                        var FirstTenGop = VL.FirstOrDefault();
                        // This group has a parent. Its node is placed under the parent's node,
                        // which is created on first use.
                        if (FirstTenGop["CodeGopCha"] != DBNull.Value)
                        {
                            var Gop = lstGop.Where(x => x.Code == FirstTenGop["CodeGopCha"].ToString()).FirstOrDefault();
                            // lstCodeAdd is cleared for each work and group node IDs carry the
                            // work code, so a parent shared by two works gets a node under each,
                            // with its children.
                            if (!lstCodeAdd.Contains(Gop.Code))
                            {
                                lstCodeAdd.Add(Gop.Code);
                                list.Add(new TCTU_TDKH()
                                {
                                    ParentID = CongTrinh.Key.ToString(),
                                    ID = $"{Gop.Code}_{CongTrinh.Key}",
                                    MaHieu = Gop.MaHieu,
                                    TenCongViec = Gop.Ten,
                                    DonVi = Gop.DonVi,
                                });
                            }
                            // The group node's ID joins the group code and the work code, so the
                            // same group under two works gives two distinct nodes. "T_VT" stands
                            // in when the group has no MaHieu.
                            list.Add(new TCTU_TDKH()
                            {
                                ParentID = $"{Gop.Code}_{CongTrinh.Key}",
                                ID = $"{VL.Key}_{CongTrinh.Key}",
                                MaHieu = FirstTenGop["MaHieuGop"] != DBNull.Value ? FirstTenGop["MaHieuGop"].ToString() : "T_VT",
                                TenCongViec = FirstTenGop["TenGop"].ToString(),
                                DonVi = FirstTenGop["DonViGop"].ToString(),
                            });
                            // Rows are regrouped by item Code so each item appears once, even if
                            // the joins returned it more than once.
                            foreach (var block in VL.GroupBy(x => x["Code"]))
                            {
                                var VT = block.FirstOrDefault();
                                // CodeGopVatTu is filled so the right-hand lookup column shows the
                                // group's name.
                                list.Add(new TCTU_TDKH()
                                {
                                    STT = STT++,
                                    ParentID = $"{VL.Key}_{CongTrinh.Key}",
                                    ID = block.Key.ToString(),
                                    MaHieu = VT["MaVatLieu"].ToString(),
                                    TenCongViec = VT["VatTu"].ToString(),
                                    DonVi = VT["DonVi"].ToString(),
                                    CodeGopVatTu = VT["CodeGopVatTu"].ToString(),
                                });
                            }
                            // The items are already placed, so the shared item loop below must be
                            // skipped, or they would be added twice.
                            continue;
                        }
                        // This group is itself the parent of another group in the data. Its ID
                        // is VL.Key with the work code, so its own materials attach to that node.
                        if (arr.Contains(VL.Key.ToString()))
                        {
                            // Example: parent P has its own items and also a child C. If C's
                            // bucket comes first, the branch above adds node "P_work" and records
                            // P, so here P's node is skipped and P's items still attach to
                            // "P_work" in the loop below.
                            if (!lstCodeAdd.Contains(VL.Key.ToString()))
                            {
                                lstCodeAdd.Add(VL.Key.ToString());
                                var Gop = lstGop.Where(x => x.Code == VL.Key.ToString()).FirstOrDefault();
                                list.Add(new TCTU_TDKH()
                                {
                                    ParentID = CongTrinh.Key.ToString(),
                                    ID = $"{Gop.Code}_{CongTrinh.Key}",
                                    MaHieu = Gop.MaHieu,
                                    TenCongViec = Gop.Ten,
                                    DonVi = Gop.DonVi,
                                });
                            }
                        }
                        else
                        {
                            // A group with no parent and no children sits directly under the work.
                            list.Add(new TCTU_TDKH()
                            {
                                ParentID = CongTrinh.Key.ToString(),
                                ID = $"{VL.Key}_{CongTrinh.Key}",
                                MaHieu = FirstTenGop["MaHieuGop"] != DBNull.Value ? FirstTenGop["MaHieuGop"].ToString() : "T_VT",
                                TenCongViec = FirstTenGop["TenGop"].ToString(),
                                DonVi = FirstTenGop["DonViGop"].ToString(),
                            });
                        }
                        // Shared by the two branches above: the items hang under the node
                        // "group_work", which one of them has just made sure exists.
                        foreach (var block in VL.GroupBy(x => x["Code"]))
                        {
                            var VT = block.FirstOrDefault();
                            list.Add(new TCTU_TDKH()
                            {
                                STT = STT++,
                                ParentID = $"{VL.Key}_{CongTrinh.Key}",
                                ID = block.Key.ToString(),
                                MaHieu = VT["MaVatLieu"].ToString(),
                                TenCongViec = VT["VatTu"].ToString(),
                                DonVi = VT["DonVi"].ToString(),
                                CodeGopVatTu = VT["CodeGopVatTu"].ToString()
                            });
                        }
                    }
                    // Items without a group come last under the work, and their numbers continue
                    // from the grouped items.
                    foreach (var blockVL in CongTrinh.Where(x => x["CodeGopVatTu"] == DBNull.Value).GroupBy(x => x["Code"]))
                    {
                        var VT = blockVL.FirstOrDefault();
                        list.Add(new TCTU_TDKH()
                        {
                            STT = STT++,
                            ParentID = CongTrinh.Key.ToString(),
                            ID = blockVL.Key.ToString(),
                            MaHieu = VT["MaVatLieu"].ToString(),
                            TenCongViec = VT["VatTu"].ToString(),
                            DonVi = VT["DonVi"].ToString(),
                        });
                    }
                }
            }
            else
            {
                // CodeHangMuc layout: work, then CodeHangMuc, then groups and items, each of them
                // keyed with the CodeHangMuc code in place of the work code.
                foreach (var CongTrinh in CongTrinhs)
                {
                    list.Add(new TCTU_TDKH()
                    {
                        ParentID = "0",
                        ID = CongTrinh.Key.ToString(),
                        MaHieu = "CTR",
                        TenCongViec = CongTrinh.FirstOrDefault()["TenCongTrinh"].ToString(),
                    });
                    // Rows with no CodeHangMuc bucket under a DBNull key and get a node with ID
                    // "".
                    var HangMucs = CongTrinh.GroupBy(x => x["CodeHangMuc"]);
                    // Reset per work, not per CodeHangMuc, so numbering runs on across the
                    // CodeHangMuc nodes of a work; e.g. 3 items under the first and 2 under the
                    // second give 1–3, then 4–5.
                    STT = 1;
                    foreach (var hangmuc in HangMucs)
                    {
                        // CodeHangMuc node, keyed by the raw code and marked "HM".
                        list.Add(new TCTU_TDKH()
                        {
                            ParentID = CongTrinh.Key.ToString(),
                            ID = hangmuc.Key.ToString(),
                            MaHieu = "HM",
                            TenCongViec = hangmuc.FirstOrDefault()["TenHangMuc"].ToString()
                        });
                        foreach (var VL in hangmuc.Where(x => x["CodeGopVatTu"] != DBNull.Value).GroupBy(x => x["CodeGopVatTu"]))
                        {
                            var FirstTenGop = VL.FirstOrDefault();
                            if (FirstTenGop["CodeGopCha"] != DBNull.Value)
                            {
                                var Gop = lstGop.Where(x => x.Code == FirstTenGop["CodeGopCha"].ToString()).FirstOrDefault();
                                // lstCodeAdd is never cleared in this layout. The CodeHangMuc code
                                // inside the key is what keeps a parent used in two CodeHangMuc
                                // nodes from being merged into one node.
                                string Key = $"{Gop.Code}_{hangmuc.Key}";
                                if (!lstCodeAdd.Contains(Key))
                                {
                                    lstCodeAdd.Add(Key);
                                    list.Add(new TCTU_TDKH()
                                    {
                                        ParentID = hangmuc.Key.ToString(),
                                        ID = Key,
                                        MaHieu = Gop.MaHieu,
                                        TenCongViec = Gop.Ten,
                                        DonVi = Gop.DonVi,
                                    });
                                }
                                list.Add(new TCTU_TDKH()
                                {
                                    ParentID = Key,
                                    ID = $"{VL.Key}_{hangmuc.Key}",
                                    MaHieu = FirstTenGop["MaHieuGop"] != DBNull.Value ? FirstTenGop["MaHieuGop"].ToString() : "T_VT",
                                    TenCongViec = FirstTenGop["TenGop"].ToString(),
                                    DonVi = FirstTenGop["DonViGop"].ToString(),
                                });
                                foreach (var block in VL.GroupBy(x => x["Code"]))
                                {
                                    var VT = block.FirstOrDefault();
                                    list.Add(new TCTU_TDKH()
                                    {
                                        STT = STT++,
                                        ParentID = $"{VL.Key}_{hangmuc.Key}",
                                        ID = block.Key.ToString(),
                                        MaHieu = VT["MaVatLieu"].ToString(),
                                        TenCongViec = VT["VatTu"].ToString(),
                                        DonVi = VT["DonVi"].ToString(),
                                        CodeGopVatTu = VT["CodeGopVatTu"].ToString()
                                    });
                                }
                                continue;
                            }
                            // The node ID for this group under the current CodeHangMuc. The items
                            // below use it as their ParentID whichever branch creates the node.
                            string CodeTam = $"{VL.Key}_{hangmuc.Key}";
                            if (arr.Contains(VL.Key.ToString()))
                            {
                                if (!lstCodeAdd.Contains(CodeTam))
                                {
                                    lstCodeAdd.Add(CodeTam);
                                    var Gop = lstGop.Where(x => x.Code == VL.Key.ToString()).FirstOrDefault()
                                        ; list.Add(new TCTU_TDKH()
                                        {
                                            ParentID = hangmuc.Key.ToString(),
                                            ID = CodeTam,
                                            MaHieu = Gop.MaHieu,
                                            TenCongViec = Gop.Ten,
                                            DonVi = Gop.DonVi,
                                        });
                                }
                            }
                            else
                            {
                                list.Add(new TCTU_TDKH()
                                {
                                    ParentID = hangmuc.Key.ToString(),
                                    ID = CodeTam,
                                    MaHieu = FirstTenGop["MaHieuGop"] != DBNull.Value ? FirstTenGop["MaHieuGop"].ToString() : "T_VT",
                                    TenCongViec = FirstTenGop["TenGop"].ToString(),
                                    DonVi = FirstTenGop["DonViGop"].ToString(),
                                });
                            }
                            foreach (var block in VL.GroupBy(x => x["Code"]))
                            {
                                var VT = block.FirstOrDefault();
                                list.Add(new TCTU_TDKH()
                                {
                                    STT = STT++,
                                    ParentID = CodeTam,
                                    ID = block.Key.ToString(),
                                    MaHieu = VT["MaVatLieu"].ToString(),
                                    TenCongViec = VT["VatTu"].ToString(),
                                    DonVi = VT["DonVi"].ToString(),
                                    CodeGopVatTu = VT["CodeGopVatTu"].ToString()
                                });
                            }
                        }
                        // Ungrouped items come last under their CodeHangMuc node.
                        foreach (var blockVT in hangmuc.Where(x => x["CodeGopVatTu"] == DBNull.Value).GroupBy(x => x["Code"]))
                        {
                            var VT = blockVT.FirstOrDefault();
                            list.Add(new TCTU_TDKH()
                            {
                                STT = STT++,
                                ParentID = hangmuc.Key.ToString(),
                                ID = blockVT.Key.ToString(),
                                MaHieu = VT["MaVatLieu"].ToString(),
                                TenCongViec = VT["VatTu"].ToString(),
                                DonVi = VT["DonVi"].ToString(),
                            });
                        }
                    }
                }
            }
            // Closes the wait form shown at the start; the caller binds the returned list.
            WaitFormHelper.CloseWaitForm();
            return list;
        }

        /// <summary>
        /// Builds the grouped layout with three queries. The first returns item rows, ordered by
        /// GOPVT.Ten. The second returns one row per referenced group, used for the lookup editor
        /// and for lstGopVT or lstGopMay. The third returns top-level groups joined to their direct
        /// child groups, used for the lower tree. The returned upper rows form work, then
        /// CodeHangMuc, then item, and each item carries its group code for the lookup column.
        /// </summary>
        private List<TCTU_TDKH> Fcn_LoadData(string LoaiVT, DonViThucHien DVTH = null, string codeHM = null)
        {
            WaitFormHelper.ShowWaitForm("Đang tải dữ liệu", "Vui lòng chờ");
            // Same CodeHangMuc rule as in Fcn_LoadDataChiTiet: only "ALL" skips the filter.
            if (codeHM != "ALL")
            {
                TDKHHelper.GetCodeCongTrinhHangMuc(out codeHM, out _);
            }
            else
            {
                codeHM = null;
            }
            if (DVTH == null)
            {
                DVTH = SharedControls.ctrl_DonViThucHienDuAnTDKH.SelectedDVTH;
            }
            string sql = "SELECT hp.Code,hp.MaVatLieu,hp.VatTu,hp.DonVi,hp.CodeHangMuc,GOPVT.Ten as TenGop,GOPVT.Code as CodeGopVatTu,GOPVT.DonVi as DonViGop" +
                ",GOPVT.MaHieu as MaHieuGop,GOPVT.CodeGopVatTu as CodeGopCha,HM.Ten as TenHangMuc,CT.Ten as TenCongTrinh,CT.Code as CodeCongTrinh ";
            sql += "FROM Tbl_TDKH_KHVT_VatTu hp LEFT JOIN Tbl_TDKH_TenGopVatTu GOPVT ON GOPVT.Code=hp.CodeGopVatTu " +
                "LEFT JOIN Tbl_ThongTinHangMuc HM ON HM.Code=hp.CodeHangMuc" +
                " LEFT JOIN Tbl_ThongTinCongTrinh CT ON CT.Code=HM.CodeCongTrinh ";
            // Sorting by group name here, unlike the detail loader, decides the order in which
            // items appear within each CodeHangMuc node.
            sql += $"WHERE hp.{DVTH.ColCodeFK}='{EscapeSqlText(DVTH.Code)}' {(codeHM.HasValue() ? $"AND hp.CodeHangMuc= '{EscapeSqlText(codeHM)}'\r\n" : "")}" +
                $" AND hp.LoaiVatTu='{EscapeSqlText(LoaiVT)}' ORDER BY GOPVT.Ten ASC";
            DataTable data = DataProvider.InstanceTHDA.ExecuteQuery(sql);

            // Collects both each row's own group code and its parent code, so the queries below
            // can see parents even when no item points at them directly. DBNull values add "".
            string[] arr = data.AsEnumerable().SelectMany(x => new string[] { x["CodeGopVatTu"].ToString(), x["CodeGopCha"].ToString() }).Distinct().ToArray();
            // GROUP BY GOP.Code collapses the join to one row per group, so each group appears
            // once in the lookup. The joined item supplies a CodeHangMuc name for the group.
            sql = $"SELECT GOP.*,HM.Ten as TenHangMuc,HM.Code as CodeHangMuc FROM Tbl_TDKH_TenGopVatTu GOP LEFT JOIN Tbl_TDKH_KHVT_VatTu hp ON GOP.Code=hp.CodeGopVatTu" +
                $" LEFT JOIN Tbl_ThongTinHangMuc HM ON HM.Code=hp.CodeHangMuc  WHERE GOP.Code IN ({arr.fcn_Array2listQueryCondition()}) GROUP BY GOP.Code ORDER BY GOP.Code ASC";
            List<TenGopVatTu> lstGop = DataProvider.InstanceTHDA.ExecuteQueryModel<TenGopVatTu>(sql);

            // Only top-level groups (CodeGopVatTu IS NULL) among the collected codes, each joined
            // to its direct child groups and to the items of both. COALESCE takes the top group's
            // own CodeHangMuc and falls back to one reached through a child group. Groups nested
            // more than one level below a top group are not joined.
            sql = $"SELECT GOP.*,COALESCE (HM.Ten,HMCon.Ten) as TenHangMuc,COALESCE (HM.Code,HMCon.Code) as CodeHangMuc,HMCon.Ten as TenHangMucCon,HMCon.Code as CodeHangMucCon,GOPVTCon.Ten as TenCon,GOPVTCon.Code as CodeCon" +
                $",GOPVTCon.MaHieu as MaHieuCon,GOPVTCon.DonVi as DonViCon FROM Tbl_TDKH_TenGopVatTu GOP LEFT JOIN Tbl_TDKH_KHVT_VatTu hp ON GOP.Code=hp.CodeGopVatTu" +
                $" LEFT JOIN Tbl_TDKH_TenGopVatTu GOPVTCon ON GOP.Code=GOPVTCon.CodeGopVatTu" +
                $" LEFT JOIN Tbl_TDKH_KHVT_VatTu hpCon ON GOPVTCon.Code=hpCon.CodeGopVatTu" +
                $" LEFT JOIN Tbl_ThongTinHangMuc HM ON HM.Code=hp.CodeHangMuc LEFT JOIN Tbl_ThongTinHangMuc HMCon ON HMCon.Code=hpCon.CodeHangMuc  WHERE GOP.Code IN ({arr.fcn_Array2listQueryCondition()}) AND GOP.CodeGopVatTu IS NULL" +
                $" ORDER BY GOP.SortId ASC";
            DataTable dataPare = DataProvider.InstanceTHDA.ExecuteQuery(sql);

            // Flat rows for the lower tree: top groups at ParentID "0", and their children under
            // the parent's code.
            List<TenGopVatTu> lst = new List<TenGopVatTu>();
            int STT = 1;
            // The joins repeat each top group once per combination of child group and item;
            // grouping by Code folds those repeats back into one entry.
            var blocksGropVT = dataPare.AsEnumerable().GroupBy(x => x["Code"]);
            // A grouped load always leaves the detail view turned off. Clearing a checked box runs
            // its CheckedChanged handler, which rebuilds both tabs through this method (the box is
            // then already clear), so neither tab keeps the detail layout.
            ce_HienChiTiet.Checked = false;
            foreach (var VL in blocksGropVT)
            {
                // TenHangMuc comes from the first joined row only, so a group used in several
                // CodeHangMuc nodes shows one of their names.
                var FirstTenGop = VL.FirstOrDefault();
                // STT is a string here. Top groups get "1", "2", …, and "*T_VT" stands in when the
                // group has no MaHieu.
                lst.Add(new TenGopVatTu()
                {
                    ID = VL.Key.ToString(),
                    ParentID = "0",
                    Ten = FirstTenGop["Ten"].ToString(),
                    MaHieu = FirstTenGop["MaHieu"] != DBNull.Value ? FirstTenGop["MaHieu"].ToString() : "*T_VT",
                    DonVi = FirstTenGop["DonVi"].ToString(),
                    TenHangMuc = FirstTenGop["TenHangMuc"].ToString(),
                    CodeHangMuc = FirstTenGop["CodeHangMuc"].ToString(),
                    STT = $"{STT++}",
                });
                // Distinct child groups of this top group; rows with no child are dropped.
                var blocksGropVTCon = VL.Where(x => x["CodeCon"] != DBNull.Value).GroupBy(x => x["CodeCon"]);
                int stt2 = 1;
                foreach (var VLcon in blocksGropVTCon)
                {
                    var FirtstTenGopVT = VLcon.FirstOrDefault();
                    lst.Add(new TenGopVatTu()
                    {
                        ID = VLcon.Key.ToString(),
                        ParentID = VL.Key.ToString(),
                        Ten = FirtstTenGopVT["TenCon"].ToString(),
                        MaHieu = FirtstTenGopVT["MaHieuCon"] != DBNull.Value ? FirtstTenGopVT["MaHieuCon"].ToString() : "*T_VT",
                        DonVi = FirtstTenGopVT["DonViCon"].ToString(),
                        TenHangMuc = FirtstTenGopVT["TenHangMucCon"].ToString(),
                        CodeHangMuc = FirtstTenGopVT["CodeHangMucCon"].ToString(),
                        STT = $"{STT - 1}_{stt2++}",
                    });
                }
            }
            // The type string decides which tab's field, lookup and lower tree receive the group
            // data.
            if (LoaiVT == "Vật liệu")
            {
                // The lookup offers every referenced group, children included, whereas the lower
                // tree shows only top groups and their direct children.
                lstGopVT = lstGop;
                slue_TenGopVatLieu.DataSource = lstGop;
                tl_GopVL.DataSource = lst;
                tl_GopVL.RefreshDataSource();
                tl_GopVL.Refresh();
                tl_GopVL.ExpandAll();
            }
            else
            {
                lstGopMay = lstGop;
                slue_TenGopMay.DataSource = lstGop;
                tl_GopMay.DataSource = lst;
                tl_GopMay.RefreshDataSource();
                tl_GopMay.Refresh();
                tl_GopMay.ExpandAll();
            }
            // The upper rows ignore group structure; grouping shows only through each item's
            // lookup value.
            List<TCTU_TDKH> list = new List<TCTU_TDKH>();
            STT = 1;
            var CongTrinhs = data.AsEnumerable().GroupBy(x => x["CodeCongTrinh"]);
            foreach (var CongTrinh in CongTrinhs)
            {
                list.Add(new TCTU_TDKH()
                {
                    ParentID = "0",
                    ID = CongTrinh.Key.ToString(),
                    MaHieu = "CTR",
                    TenCongViec = CongTrinh.FirstOrDefault()["TenCongTrinh"].ToString(),
                });
                var HangMucs = CongTrinh.GroupBy(x => x["CodeHangMuc"]);
                foreach (var hangmuc in HangMucs)
                {
                    list.Add(new TCTU_TDKH()
                    {
                        ParentID = CongTrinh.Key.ToString(),
                        ID = hangmuc.Key.ToString(),
                        MaHieu = "HM",
                        TenCongViec = hangmuc.FirstOrDefault()["TenHangMuc"].ToString()
                    });
                    // Unlike the detail loader's CodeHangMuc layout, numbering restarts for every
                    // CodeHangMuc node.
                    STT = 1;
                    foreach (var blockVT in hangmuc.GroupBy(x => x["Code"]))
                    {
                        var VT = blockVT.FirstOrDefault();
                        // For an ungrouped item, DBNull.ToString() stores "" rather than null, so
                        // the lookup cell stays blank and the merge handler still reads a non-null
                        // group code.
                        list.Add(new TCTU_TDKH()
                        {
                            STT = STT++,
                            ParentID = hangmuc.Key.ToString(),
                            ID = blockVT.Key.ToString(),
                            MaHieu = VT["MaVatLieu"].ToString(),
                            TenCongViec = VT["VatTu"].ToString(),
                            DonVi = VT["DonVi"].ToString(),
                            CodeGopVatTu = VT["CodeGopVatTu"].ToString()
                        });
                    }
                }
            }
            WaitFormHelper.CloseWaitForm();
            return list;
        }
        #endregion

        #region [CONTROLS EVENT]

        /// <summary>
        /// Shared by both upper trees. Levels mean different things per layout. In the grouped
        /// layout, level 1 is a CodeHangMuc node. In detail index 0 it is a group node and gets
        /// color_Row_PhanTuyen; in detail with another index, level 2 is the group node and gets
        /// that color. Item rows in the grouped layout keep the default style.
        /// </summary>
        private void tl_VatLieu_NodeCellStyle(object sender, GetCustomNodeCellStyleEventArgs e)
        {
            if (e.Node.Level == 0)
            {
                e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                e.Appearance.ForeColor = MyConstant.color_Row_CongTrinh;
            }
            else if (e.Node.Level == 1)
            {
                e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                if (ce_HienChiTiet.Checked && cbe_CachHien.SelectedIndex == 0)
                {
                    e.Appearance.ForeColor = MyConstant.color_Row_PhanTuyen;
                }
                else
                {
                    e.Appearance.ForeColor = MyConstant.color_Row_HangMuc;
                }
            }
            else if (e.Node.Level == 2 && ce_HienChiTiet.Checked)
            {
                if (ce_HienChiTiet.Checked && cbe_CachHien.SelectedIndex > 0)
                {
                    e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                    e.Appearance.ForeColor = MyConstant.color_Row_PhanTuyen;
                }
                else
                {
                    e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                }
            }
        }

        /// <summary>
        /// Acts on the upper tree of the selected tab.
        /// </summary>
        private void sb_HuyAll_Click(object sender, EventArgs e)
        {
            if (cg_All.SelectedTabPageIndex == 0)
            {
                tl_VatLieu.UncheckAll();
            }
            else
            {
                tl_May.UncheckAll();
            }
        }

        /// <summary>
        /// Like sb_HuyAll, this acts on the upper tree of the selected tab; recursive checking
        /// carries the check down to child nodes.
        /// </summary>
        private void sb_ChonAll_Click(object sender, EventArgs e)
        {
            if (cg_All.SelectedTabPageIndex == 0)
            {
                tl_VatLieu.CheckAll();
            }
            else
            {
                tl_May.CheckAll();
            }
        }

        /// <summary>
        /// Shared by both upper trees. Editing is possible only in the grouped layout, where level
        /// 2 nodes are item rows whose ID is the item Code. The bound row already holds the newly
        /// picked group code, and that code is written straight to the item's row; the trees are
        /// not reloaded.
        /// </summary>
        private void tl_VatLieu_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (e.Node.Level <= 1)
            {
                return;
            }
            TreeList tl = sender as TreeList;
            if (e.Column.FieldName == "CodeGopVatTu")
            {
                TCTU_TDKH VT = tl.GetRow(e.Node.Id) as TCTU_TDKH;
                string sql = $"UPDATE Tbl_TDKH_KHVT_VatTu SET \"CodeGopVatTu\" = '{EscapeSqlText(VT.CodeGopVatTu)}' " +
                    $" WHERE \"Code\" = '{EscapeSqlText(VT.ID)}'";
                DataProvider.InstanceTHDA.ExecuteNonQuery(sql);
            }
        }

        /// <summary>
        /// Callback handed to XtraForm_LuaChonTenGopVatTu as m_Data. With _IsGopVatTuCha set, the
        /// codes are group codes and each group is placed under TenGop. Otherwise they are item
        /// codes, and each item is assigned to TenGop. The tab that is selected when the callback
        /// runs is the one reloaded.
        /// </summary>
        private void fcn_DE_NhanData(TenGopVatTu TenGop, List<string> CodeCongTac, bool _IsGopVatTuCha)
        {
            if (_IsGopVatTuCha)
            {
                string sql = $"SELECT * FROM Tbl_TDKH_TenGopVatTu WHERE Code IN ({CodeCongTac.fcn_Array2listQueryCondition()}) ";
                DataTable data = DataProvider.InstanceTHDA.ExecuteQuery(sql);
                foreach (DataRow item in data.Rows)
                {
                    item["CodeGopVatTu"] = TenGop.Code;
                }
                // The rows are loaded, edited in memory and handed to the provider to save under
                // the table name, instead of being changed with a single UPDATE.
                DataProvider.InstanceTHDA.UpdateDataTableFromSqliteSource(data, "Tbl_TDKH_TenGopVatTu");
                if (cg_All.SelectedTabPageIndex == 0)
                {
                    tl_VatLieu.DataSource = Fcn_LoadData("Vật liệu", _DVTH, _codeHM);
                    tl_VatLieu.RefreshDataSource();
                    tl_VatLieu.ExpandAll();
                }
                else
                {
                    tl_May.DataSource = Fcn_LoadData("Máy thi công", _DVTH, _codeHM);
                    tl_May.RefreshDataSource();
                    tl_May.ExpandAll();
                }
                MessageShower.ShowInformation("GỘP VẬT TƯ THÀNH CÔNG!!!!");
                
            }
            else
            {
                string sql = $"SELECT * FROM Tbl_TDKH_KHVT_VatTu WHERE Code IN ({CodeCongTac.fcn_Array2listQueryCondition()}) ";
                DataTable data = DataProvider.InstanceTHDA.ExecuteQuery(sql);
                foreach (DataRow item in data.Rows)
                {
                    item["CodeGopVatTu"] = TenGop.Code;
                }
                DataProvider.InstanceTHDA.UpdateDataTableFromSqliteSource(data, "Tbl_TDKH_KHVT_VatTu");
                if (cg_All.SelectedTabPageIndex == 0)
                {
                    tl_VatLieu.DataSource = Fcn_LoadData("Vật liệu", _DVTH, _codeHM);
                    tl_VatLieu.RefreshDataSource();
                    tl_VatLieu.ExpandAll();
                }
                else
                {
                    tl_May.DataSource = Fcn_LoadData("Máy thi công", _DVTH, _codeHM);
                    tl_May.RefreshDataSource();
                    tl_May.ExpandAll();
                }
                MessageShower.ShowInformation("GỘP VẬT TƯ THÀNH CÔNG!!!!");
            }
            
        }

        /// <summary>
        /// Merge action on the upper trees. It needs the grouped layout, because only there are the
        /// level 2 nodes items. With exactly one distinct group among the checked nodes, and that
        /// group top-level, it offers to create a child group under it and move the items into it.
        /// In every other case it opens the selection dialog, which reports back through
        /// fcn_DE_NhanData.
        /// </summary>
        private void fcn_Handle_Popup_QLVT_ChonVatLieu(object sender, EventArgs e)
        {
            if (ce_HienChiTiet.Checked)
            {
                MessageShower.ShowWarning("Vui lòng bỏ chọn chế độ xem chi tiết để thực hiện tính năng gộp này!!!!!");
                return;
            }
            XtraForm_LuaChonTenGopVatTu frm = new XtraForm_LuaChonTenGopVatTu();
            if (cg_All.SelectedTabPageIndex == 0)
            {
                // Node.Visible drops rows hidden by the auto filter row, so checked but
                // filtered-out items are not merged.
                List<string> lstCodeCongtac = (from DevExpress.XtraTreeList.Nodes.TreeListNode node in tl_VatLieu.GetAllCheckedNodes()
                                               where node.Level == 2 && node.Visible && node.GetValue("ID") != null
                                               select node.GetValue("ID").ToString()).ToList();
                if (!lstCodeCongtac.Any())
                {
                    MessageShower.ShowWarning("Vui Lòng chọn ít nhất 1 vật tư để gộp!!!");
                    return;
                }
                // Work and CodeHangMuc nodes return null and are skipped, but an ungrouped item
                // returns "". Two checked ungrouped items therefore give [""], a count of 1 that
                // matches no group and goes to the dialog; one grouped item plus one ungrouped
                // item gives a count of 2.
                List<string> lstCodeGop = (from DevExpress.XtraTreeList.Nodes.TreeListNode node in tl_VatLieu.GetAllCheckedNodes()
                                           where node.GetValue("CodeGopVatTu") != null
                                           select node.GetValue("CodeGopVatTu").ToString()).Distinct().ToList();
                if (lstCodeGop.Count == 1)
                {
                    TenGopVatTu TenGop = lstGopVT.Where(x => lstCodeGop.Contains(x.Code)).FirstOrDefault();
                    // A group with a null CodeGopVatTu is top-level. A checked child group skips
                    // the question and goes to the dialog.
                    if (TenGop != null && TenGop.CodeGopVatTu == null)
                    {
                        if (MessageShower.ShowYesNoQuestion("Bạn có muốn muốn tên gộp vật tư mới sẽ nằm trong Tên gộp vật tư đã có sẵn không?????") == DialogResult.Yes)
                        {
                            string resultText = XtraInputBox.Show("Nhập tên cho NHÓM GỘP VẬT TƯ MỚI", "TÊN GỘP VẬT TƯ MỚI", TenGop.Ten + " MỚI");
                            // Cancel or an empty name leaves the database unchanged.
                            if (string.IsNullOrEmpty(resultText))
                            {
                                return;
                            }
                            // The new group gets a fresh Guid code, the current project from the
                            // shared project lookup, and the parent's DonVi and MaHieu.
                            string code = Guid.NewGuid().ToString();
                            var sql = "INSERT INTO Tbl_TDKH_TenGopVatTu (\"Code\", \"CodeDuAn\", \"Ten\",\"DonVi\",\"MaHieu\", \"CodeGopVatTu\") VALUES " +
                                $"('{code}', '{EscapeSqlText(SharedControls.slke_ThongTinDuAn.EditValue)}', '{resultText.Replace("'", "''")}', '{TenGop.DonVi?.Replace("'", "''")}', '{TenGop.MaHieu?.Replace("'", "''")}', '{EscapeSqlText(TenGop.Code)}')";
                            DataProvider.InstanceTHDA.ExecuteNonQuery(sql);
                            // The selected items are moved to the new child group, not to the
                            // group they shared before.
                            sql = $"SELECT * FROM Tbl_TDKH_KHVT_VatTu WHERE Code IN ({lstCodeCongtac.fcn_Array2listQueryCondition()}) ";
                            DataTable data = DataProvider.InstanceTHDA.ExecuteQuery(sql);
                            foreach (DataRow item in data.Rows)
                            {
                                item["CodeGopVatTu"] = code;
                            }
                            DataProvider.InstanceTHDA.UpdateDataTableFromSqliteSource(data, "Tbl_TDKH_KHVT_VatTu");
                            tl_VatLieu.DataSource = Fcn_LoadData("Vật liệu", _DVTH, _codeHM);
                            tl_VatLieu.RefreshDataSource();
                            tl_VatLieu.ExpandAll();
                            MessageShower.ShowInformation("GỘP VẬT TƯ THÀNH CÔNG!!!!");
                            return;
                        }
                    }
                }
                // Reached by answering No, by a child group, or by zero or several distinct
                // groups. The dialog receives every group of this type, not just the top-level
                // ones.
                frm.Fcn_LoadData(lstGopVT, lstCodeCongtac);
                frm.m_Data = fcn_DE_NhanData;
                frm.ShowDialog();
            }
            // A separate check from the one above, but the two tab indices exclude each other, so
            // only one block runs.
            if (cg_All.SelectedTabPageIndex == 1)
            {
                List<string> lstCodeCongtac = (from DevExpress.XtraTreeList.Nodes.TreeListNode node in tl_May.GetAllCheckedNodes()
                                               where node.Level == 2 && node.Visible && node.GetValue("ID") != null
                                               select node.GetValue("ID").ToString()).ToList();
                if (!lstCodeCongtac.Any())
                {
                    MessageShower.ShowWarning("Vui Lòng chọn ít nhất 1 vật tư để gộp!!!");
                    return;
                }
                List<string> lstCodeGop = (from DevExpress.XtraTreeList.Nodes.TreeListNode node in tl_May.GetAllCheckedNodes()
                                           where node.GetValue("CodeGopVatTu") != null
                                           select node.GetValue("CodeGopVatTu").ToString()).Distinct().ToList();
                if (lstCodeGop.Count == 1)
                {
                    TenGopVatTu TenGop = lstGopMay.Where(x => lstCodeGop.Contains(x.Code)).FirstOrDefault();
                    if (TenGop != null && TenGop.CodeGopVatTu == null)
                    {
                        if (MessageShower.ShowYesNoQuestion("Bạn có muốn muốn tên gộp vật tư mới sẽ nằm trong Tên gộp vật tư đã có sẵn không?????") == DialogResult.Yes)
                        {
                            string resultText = XtraInputBox.Show("Nhập tên cho NHÓM GỘP VẬT TƯ MỚI", "TÊN GỘP VẬT TƯ MỚI", TenGop.Ten + " MỚI");
                            if (string.IsNullOrEmpty(resultText))
                            {
                                return;
                            }
                            string code = Guid.NewGuid().ToString();
                            var sql = "INSERT INTO Tbl_TDKH_TenGopVatTu (\"Code\", \"CodeDuAn\", \"Ten\",\"DonVi\",\"MaHieu\", \"CodeGopVatTu\") VALUES " +
                                $"('{code}', '{EscapeSqlText(SharedControls.slke_ThongTinDuAn.EditValue)}', '{resultText.Replace("'", "''")}', '{TenGop.DonVi?.Replace("'", "''")}', '{TenGop.MaHieu?.Replace("'", "''")}', '{EscapeSqlText(TenGop.Code)}')";
                            DataProvider.InstanceTHDA.ExecuteNonQuery(sql);
                            sql = $"SELECT * FROM Tbl_TDKH_KHVT_VatTu WHERE Code IN ({lstCodeCongtac.fcn_Array2listQueryCondition()}) ";
                            DataTable data = DataProvider.InstanceTHDA.ExecuteQuery(sql);
                            foreach (DataRow item in data.Rows)
                            {
                                item["CodeGopVatTu"] = code;
                            }
                            DataProvider.InstanceTHDA.UpdateDataTableFromSqliteSource(data, "Tbl_TDKH_KHVT_VatTu");
                            tl_May.DataSource = Fcn_LoadData("Máy thi công", _DVTH, _codeHM);
                            tl_May.RefreshDataSource();
                            tl_May.ExpandAll();
                            MessageShower.ShowInformation("GỘP VẬT TƯ THÀNH CÔNG!!!!");
                            return;
                        }
                    }
                }
                frm.Fcn_LoadData(lstGopMay, lstCodeCongtac);
                frm.m_Data = fcn_DE_NhanData;
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Shared by both upper trees and run on every right-click, so the merge item appears
        /// wherever the menu opens.
        /// </summary>
        private void tl_VatLieu_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            TreeListHitInfo hitInfo = (sender as TreeList).CalcHitInfo(e.Point);

            DevExpress.Utils.Menu.DXMenuItem itemShowAllHidden = new DevExpress.Utils.Menu.DXMenuItem(
                "Gộp Vật tư được chọn ", new EventHandler(fcn_Handle_Popup_QLVT_ChonVatLieu))
            {
                Tag = hitInfo.Column
            };
            e.Menu.Items.Add(itemShowAllHidden);
        }

        /// <summary>
        /// The combo is usable only in detail mode. Both tabs are rebuilt in the chosen layout, so
        /// they always agree with the check box.
        /// </summary>
        private void ce_HienChiTiet_CheckedChanged(object sender, EventArgs e)
        {
            cbe_CachHien.Enabled = ce_HienChiTiet.Checked;
            if (ce_HienChiTiet.Checked)
            {
                tl_VatLieu.DataSource = Fcn_LoadDataChiTiet("Vật liệu", _DVTH, _codeHM);
                tl_VatLieu.RefreshDataSource();
                tl_VatLieu.ExpandAll();

                tl_May.DataSource = Fcn_LoadDataChiTiet("Máy thi công", _DVTH, _codeHM);
                tl_May.RefreshDataSource();
                tl_May.ExpandAll();
            }
            else
            {
                tl_VatLieu.DataSource = Fcn_LoadData("Vật liệu", _DVTH, _codeHM);
                tl_VatLieu.RefreshDataSource();
                tl_VatLieu.ExpandAll();

                tl_May.DataSource = Fcn_LoadData("Máy thi công", _DVTH, _codeHM);
                tl_May.RefreshDataSource();
                tl_May.ExpandAll();
            }
        }


        /// <summary>
        /// Shared by both upper trees. On level 0 and 1 nodes, a cell whose text is exactly "0" is
        /// filled with background only, hiding the zero; every other cell draws normally.
        /// </summary>
        private void tl_VatLieu_CustomDrawNodeCell(object sender, CustomDrawNodeCellEventArgs e)
        {
            if (e.CellValue == null)
            {
                return;
            }

            if (Object.Equals(e.CellValue.ToString(), "0"))
            {
                if (e.Node.Level <= 1)
                {
                    e.Appearance.FillRectangle(e.Cache, e.Bounds);
                    e.Handled = true;
                }
            }
        }
        /// <summary>
        /// Shared by both upper trees. Detail mode blocks every edit. In the grouped layout, work
        /// and CodeHangMuc nodes are blocked, which leaves only item rows editable;
        /// tl_VatLieu_CellValueChanged applies the same level filter.
        /// </summary>
        private void tl_VatLieu_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            TreeList tl = sender as TreeList;
            if (ce_HienChiTiet.Checked)
            {
                e.Cancel = true;
                return;
            }
            if (tl.FocusedNode.Level <= 1)
            {
                e.Cancel = true;
            }
        }
        #endregion

        /// <summary>
        /// Delete button on the "Vật liệu" lower tree. A top group is removed and its children are
        /// detached. A child group can either hand its items to its parent before being deleted, or
        /// just be deleted. Only the "Vật liệu" tab is reloaded.
        /// </summary>
        private void ribt_XoaVatLieu_Click(object sender, EventArgs e)
        {
            if (tl_GopVL.FocusedNode.Level == 0)
            {
                TenGopVatTu vt = tl_GopVL.GetFocusedRow() as TenGopVatTu;
                if (MessageShower.ShowYesNoQuestion("Bạn có muốn Xóa Tên Gộp Vật tư này không, nếu xóa tất cả vật tư gộp trước đó sẽ không còn gộp chung nhóm?????") == DialogResult.Yes)
                {
                    WaitFormHelper.ShowWaitForm("Đang xóa Tên gộp Vật tư", "Vui lòng chờ");
                    // Materials still pointing at the deleted code read as ungrouped after reload,
                    // because the loaders fetch the group through a LEFT JOIN. Its subgroups become
                    // top groups.
                    DuAnHelper.DeleteDataRows("Tbl_TDKH_TenGopVatTu", new string[] { vt.ID });
                    DataProvider.InstanceTHDA.ExecuteNonQuery("UPDATE Tbl_TDKH_TenGopVatTu SET CodeGopVatTu=NULL WHERE CodeGopVatTu=@Code", new System.Data.SQLite.SQLiteParameter("@Code", vt.ID));
                    tl_VatLieu.DataSource = Fcn_LoadData("Vật liệu", _DVTH, _codeHM);
                    tl_VatLieu.RefreshDataSource();
                    tl_VatLieu.ExpandAll();
                    WaitFormHelper.CloseWaitForm();
                }
            }
            else
            {
                // Child-group case: the focused node's parent in the lower tree is the top group
                // shown above it.
                TenGopVatTu vt = tl_GopVL.GetFocusedRow() as TenGopVatTu;
                if (MessageShower.ShowYesNoQuestion("Bạn có muốn Xóa Tên Gộp Vật tư này không, nếu xóa tất cả vật tư gộp trước đó sẽ không còn gộp chung nhóm?????") == DialogResult.Yes)
                {
                    if (MessageShower.ShowYesNoQuestion("Tên gộp vật tư hiện tại đang thuộc một tên gộp vật tư khác, bạn có muốn tất cả vật liệu thuộc tên gộp hiện tại chuyển sang tên gộp lớn hơn không?????") == DialogResult.Yes)
                    {
                        WaitFormHelper.ShowWaitForm("Đang xóa Tên gộp Vật tư", "Vui lòng chờ");
                        // The parent node's ID is the parent group's code, because child rows in
                        // the lower tree use that code as their ParentID.
                        string CodeTenGopCha = tl_GopVL.FocusedNode.ParentNode.GetValue("ID").ToString();
                        var sql = "SELECT * FROM Tbl_TDKH_KHVT_VatTu WHERE CodeGopVatTu='" + EscapeSqlText(vt.ID) + "' ";
                        DataTable dt = DataProvider.InstanceTHDA.ExecuteQuery(sql);
                        foreach (DataRow item in dt.Rows)
                        {
                            item["CodeGopVatTu"] = CodeTenGopCha;
                        }
                        // The items move first and the group row is deleted after, so the items
                        // never point at a missing code.
                        DataProvider.InstanceTHDA.UpdateDataTableFromSqliteSource(dt, "Tbl_TDKH_KHVT_VatTu");
                        sql = "DELETE FROM Tbl_TDKH_TenGopVatTu WHERE Code='" + EscapeSqlText(vt.ID) + "'";
                        DataProvider.InstanceTHDA.ExecuteNonQuery(sql);

                        tl_VatLieu.DataSource = Fcn_LoadData("Vật liệu", _DVTH, _codeHM);
                        tl_VatLieu.RefreshDataSource();
                        tl_VatLieu.ExpandAll();
                        WaitFormHelper.CloseWaitForm();
                    }
                    else
                    {
                        // Answering No keeps the items pointing at the deleted code, so after the
                        // reload they show as ungrouped.
                        WaitFormHelper.ShowWaitForm("Đang xóa Tên gộp Vật tư", "Vui lòng chờ");

                        var sql = "DELETE FROM Tbl_TDKH_TenGopVatTu WHERE Code='" + EscapeSqlText(vt.ID) + "'";
                        DataProvider.InstanceTHDA.ExecuteNonQuery(sql);

                        tl_VatLieu.DataSource = Fcn_LoadData("Vật liệu", _DVTH, _codeHM);
                        tl_VatLieu.RefreshDataSource();
                        tl_VatLieu.ExpandAll();
                        WaitFormHelper.CloseWaitForm();
                    }
                }
            }
        }

        /// <summary>
        /// Merge action on the lower trees: the checked groups are placed under another top-level
        /// group. With recursive checking on, checking a top group also checks its child rows, so
        /// they move too. Example: top groups A, B and C with B checked; the dialog offers A and C,
        /// and picking A sets B's parent to A.
        /// </summary>
        private void fcn_Handle_Popup_NHOMGOPVT(object sender, EventArgs e)
        {
            XtraForm_LuaChonTenGopVatTu frm = new XtraForm_LuaChonTenGopVatTu();
            if (cg_All.SelectedTabPageIndex == 0)
            {
                List<string> lst = (from DevExpress.XtraTreeList.Nodes.TreeListNode node in tl_GopVL.GetAllCheckedNodes()
                                    where node.GetValue("ID") != null
                                    select node.GetValue("ID").ToString()).ToList();
                if (!lst.Any())
                {
                    MessageShower.ShowWarning("Vui Lòng chọn ít nhất 1 Tên gộp vật tư để gộp!!!");
                    return;
                }
                // Level 0 nodes in the lower tree are exactly the top groups, so child groups are
                // never offered as targets.
                List<string> lstCodeGopCha = (from DevExpress.XtraTreeList.Nodes.TreeListNode node in tl_GopVL.GetNodeList()
                                              where node.Level == 0
                                              select node.GetValue("ID").ToString()).Distinct().ToList();
                // Checked groups are left out, so a group cannot be chosen as its own parent.
                var lstNew = lstGopVT.Where(x => lstCodeGopCha.Contains(x.Code) && !lst.Contains(x.Code)).ToList();
                frm.Fcn_LoadData(lstNew, lst, true);
                frm.m_Data = fcn_DE_NhanData;
                frm.ShowDialog();
            }
            if(cg_All.SelectedTabPageIndex == 1)
            {
                List<string> lst = (from DevExpress.XtraTreeList.Nodes.TreeListNode node in tl_GopMay.GetAllCheckedNodes()
                                    where node.GetValue("ID") != null
                                    select node.GetValue("ID").ToString()).ToList();
                if (!lst.Any())
                {
                    MessageShower.ShowWarning("Vui Lòng chọn ít nhất 1 Tên gộp vật tư để gộp!!!");
                    return;
                }
                List<string> lstCodeGopCha = (from DevExpress.XtraTreeList.Nodes.TreeListNode node in tl_GopMay.GetNodeList()
                                              where node.Level == 0
                                              select node.GetValue("ID").ToString()).Distinct().ToList();
                var lstNew = lstGopMay.Where(x => lstCodeGopCha.Contains(x.Code) && !lst.Contains(x.Code)).ToList();
                frm.Fcn_LoadData(lstNew, lst, true);
                frm.m_Data = fcn_DE_NhanData;
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Shared by both lower trees; adds the group-merge item on every right-click.
        /// </summary>
        private void tl_GopVL_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            TreeListHitInfo hitInfo = (sender as TreeList).CalcHitInfo(e.Point);

            DevExpress.Utils.Menu.DXMenuItem itemShowAllHidden = new DevExpress.Utils.Menu.DXMenuItem(
                "GỘP NHÓM VẬT TƯ ĐƯỢC CHỌN ", new EventHandler(fcn_Handle_Popup_NHOMGOPVT))
            {
                Tag = hitInfo.Column
            };
            e.Menu.Items.Add(itemShowAllHidden);
        }

        /// <summary>
        /// Shared by both lower trees. The edited column's FieldName is used as the SQL column
        /// name, and the focused row's ID as the group code. TenHangMuc is read-only and the Xoa
        /// column hides its text, so MaHieu, Ten and DonVi are the fields that reach here. Only a
        /// Ten change reloads the upper tree of the selected tab.
        /// </summary>
        private void tl_GopVL_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            var Code = (sender as TreeList).GetFocusedRowCellValue("ID");
            if (Code == null)
            {
                return;
            }
            var sql = $"UPDATE {"Tbl_TDKH_TenGopVatTu"} SET {e.Column.FieldName} = '{e.Value?.ToString().Replace("'", "''")}' " +
                            $" WHERE \"Code\" = '{EscapeSqlText(Code)}'";
            DataProvider.InstanceTHDA.ExecuteNonQuery(sql);
            if (e.Column.FieldName == "Ten")
            {
                // The detail reload does not refresh the lower trees or the lookup sources; the
                // grouped reload below refreshes both for that tab.
                if (ce_HienChiTiet.Checked)
                {
                    if (cg_All.SelectedTabPageIndex == 0)
                    {
                        tl_VatLieu.DataSource = Fcn_LoadDataChiTiet("Vật liệu", _DVTH, _codeHM);
                        tl_VatLieu.RefreshDataSource();
                        tl_VatLieu.ExpandAll();
                    }
                    else
                    {
                        tl_May.DataSource = Fcn_LoadDataChiTiet("Máy thi công", _DVTH, _codeHM);
                        tl_May.RefreshDataSource();
                        tl_May.ExpandAll();
                    }
                }
                else
                {
                    if (cg_All.SelectedTabPageIndex == 0)
                    {
                        tl_VatLieu.DataSource = Fcn_LoadData("Vật liệu", _DVTH, _codeHM);
                        tl_VatLieu.RefreshDataSource();
                        tl_VatLieu.ExpandAll();
                    }
                    else
                    {
                        tl_May.DataSource = Fcn_LoadData("Máy thi công", _DVTH, _codeHM);
                        tl_May.RefreshDataSource();
                        tl_May.ExpandAll();
                    }
                }
            }
        }

        /// <summary>
        /// Machine-tab counterpart of ribt_XoaVatLieu_Click, with the same top-group and
        /// child-group cases, reloading only the "Máy thi công" tab.
        /// </summary>
        private void ribt_XoaGopMay_Click(object sender, EventArgs e)
        {
            if (tl_GopMay.FocusedNode.Level == 0)
            {
                TenGopVatTu vt = tl_GopMay.GetFocusedRow() as TenGopVatTu;
                if (MessageShower.ShowYesNoQuestion("Bạn có muốn Xóa Tên Gộp Vật tư này không, nếu xóa tất cả vật tư gộp trước đó sẽ không còn gộp chung nhóm?????") == DialogResult.Yes)
                {
                    WaitFormHelper.ShowWaitForm("Đang xóa Tên gộp Vật tư", "Vui lòng chờ");

                    var sql = "DELETE FROM Tbl_TDKH_TenGopVatTu WHERE Code='" + EscapeSqlText(vt.ID) + "'";
                    DataProvider.InstanceTHDA.ExecuteNonQuery(sql);
                    // Runs after the delete, so any subgroups of the removed group become top
                    // groups on the reload.
                    DataProvider.InstanceTHDA.ExecuteNonQuery("UPDATE Tbl_TDKH_TenGopVatTu SET CodeGopVatTu=NULL WHERE CodeGopVatTu=@Code", new System.Data.SQLite.SQLiteParameter("@Code", vt.ID));

                    tl_May.DataSource = Fcn_LoadData("Máy thi công", _DVTH, _codeHM);
                    tl_May.RefreshDataSource();
                    tl_May.ExpandAll();
                    WaitFormHelper.CloseWaitForm();
                }
            }
            else
            {
                TenGopVatTu vt = tl_GopMay.GetFocusedRow() as TenGopVatTu;
                if (MessageShower.ShowYesNoQuestion("Bạn có muốn Xóa Tên Gộp Vật tư này không, nếu xóa tất cả vật tư gộp trước đó sẽ không còn gộp chung nhóm?????") == DialogResult.Yes)
                {
                    // Yes moves the child group's items to the top group above it before deleting;
                    // No deletes it and leaves its items ungrouped.
                    if (MessageShower.ShowYesNoQuestion("Tên gộp vật tư hiện tại đang thuộc một tên gộp vật tư khác, bạn có muốn tất cả vật liệu thuộc tên gộp hiện tại chuyển sang tên gộp lớn hơn không?????") == DialogResult.Yes)
                    {
                        WaitFormHelper.ShowWaitForm("Đang xóa Tên gộp Vật tư", "Vui lòng chờ");
                        string CodeTenGopCha = tl_GopMay.FocusedNode.ParentNode.GetValue("ID").ToString();
                        var sql = "SELECT * FROM Tbl_TDKH_KHVT_VatTu WHERE CodeGopVatTu='" + EscapeSqlText(vt.ID) + "' ";
                        DataTable dt = DataProvider.InstanceTHDA.ExecuteQuery(sql);
                        foreach (DataRow item in dt.Rows)
                        {
                            item["CodeGopVatTu"] = CodeTenGopCha;
                        }
                        DataProvider.InstanceTHDA.UpdateDataTableFromSqliteSource(dt, "Tbl_TDKH_KHVT_VatTu");
                        sql = "DELETE FROM Tbl_TDKH_TenGopVatTu WHERE Code='" + EscapeSqlText(vt.ID) + "'";
                        DataProvider.InstanceTHDA.ExecuteNonQuery(sql);

                        tl_May.DataSource = Fcn_LoadData("Máy thi công", _DVTH, _codeHM);
                        tl_May.RefreshDataSource();
                        tl_May.ExpandAll();
                        WaitFormHelper.CloseWaitForm();
                    }
                    else
                    {
                        WaitFormHelper.ShowWaitForm("Đang xóa Tên gộp Vật tư", "Vui lòng chờ");

                        var sql = "DELETE FROM Tbl_TDKH_TenGopVatTu WHERE Code='" + EscapeSqlText(vt.ID) + "'";
                        DataProvider.InstanceTHDA.ExecuteNonQuery(sql);

                        tl_May.DataSource = Fcn_LoadData("Máy thi công", _DVTH, _codeHM);
                        tl_May.RefreshDataSource();
                        tl_May.ExpandAll();
                        WaitFormHelper.CloseWaitForm();
                    }
                }
            }
        }

        /// <summary>
        /// Wired only to tl_GopVL; bolds the top-level groups.
        /// </summary>
        private void tl_GopVL_NodeCellStyle(object sender, GetCustomNodeCellStyleEventArgs e)
        {
            if (e.Node.Level == 0)
            {
                e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
            }
        }

        /// <summary>
        /// The combo is enabled only while the detail box is checked, so this always rebuilds both
        /// tabs in the detail layout that matches the new index.
        /// </summary>
        private void cbe_CachHien_SelectedIndexChanged(object sender, EventArgs e)
        {
            tl_VatLieu.DataSource = Fcn_LoadDataChiTiet("Vật liệu", _DVTH, _codeHM);
            tl_VatLieu.RefreshDataSource();
            tl_VatLieu.ExpandAll();

            tl_May.DataSource = Fcn_LoadDataChiTiet("Máy thi công", _DVTH, _codeHM);
            tl_May.RefreshDataSource();
            tl_May.ExpandAll();
        }
    }
}
