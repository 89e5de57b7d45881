/*
 * Shows the application's main tabs and their nested tab pages as a checkbox tree, and saves the
 * pages the user leaves unchecked. On Load, Fcn_LoadAnHien walks the tab controls held in
 * SharedControls and builds DVTHCongTrinhHangMuc rows. Each row's Code is the page's
 * AccessibleName, and ParentCode links it to its parent page. The designer binds the tree's key to
 * Code, its parent to ParentCode and its checkbox to Visible. The save button turns the unchecked
 * nodes into a JSON string list, stores it in the TabInvisible setting, saves the settings, shows
 * a message and then disposes the control.
 */
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using PhanMemQuanLyThiCong.Common.Helper;
using PhanMemQuanLyThiCong.Model.TDKH;
using System.Collections.Generic;
using System.Linq;

namespace PhanMemQuanLyThiCong.Controls.KiemSoat
{
    public partial class Uc_AnHienConTrol : XtraUserControl
    {
        #region Contructor
        public Uc_AnHienConTrol()
        {
            InitializeComponent();
        }
        #endregion

        #region Funtion
        /// <summary>
        /// Builds a flat list, and the tree nests it through ParentCode. The two branches below
        /// build the same rows; they differ only in how Visible is chosen.
        /// </summary>
        private void Fcn_LoadAnHien()
        {
            List<DVTHCongTrinhHangMuc> dsTab = new List<DVTHCongTrinhHangMuc>();
            // Reads the saved list of hidden page codes. A null result is replaced by an empty
            // list, so the check below never sees null.
            List<string> lstInvisible = JsonConvert.DeserializeObject<List<string>>(PhanMemQuanLyThiCong.Properties.Settings.Default.TabInvisible) ?? new List<string>();
            // With a non-empty saved list, a page is visible unless its code is in the list. For
            // example, ["NhanCong"] unchecks only that page, even for pages whose text has an
            // asterisk. Saving with every box checked stores "[]", which sends the next load to
            // the asterisk branch.
            if (lstInvisible.Any())
            {
                foreach (DevExpress.XtraTab.XtraTabPage ltab in SharedControls.tabMain.TabPages)
                {
                    DVTHCongTrinhHangMuc tab = new DVTHCongTrinhHangMuc();
                    tab.Code = ltab.AccessibleName;
                    // The asterisk is stripped only from the displayed name. The code in
                    // AccessibleName is what gets saved.
                    tab.TenTab = ltab.Text.Replace("*", string.Empty);
                    // "0" marks a top-level row, one for each page of tabMain.
                    tab.ParentCode = "0";
                    tab.Visible = !lstInvisible.Contains(ltab.AccessibleName);
                    dsTab.Add(tab);
                    // This case applies when the page's first child control directly holds
                    // XtraTabPage controls. Each of those controls becomes a second-level row
                    // under this page.
                    if (ltab.Controls.Count > 0 && ltab.Controls[0].Controls.OfType<DevExpress.XtraTab.XtraTabPage>().Count() > 0)
                    {
                        foreach (DevExpress.XtraTab.XtraTabPage ctab in ltab.Controls[0].Controls)
                        {
                            DVTHCongTrinhHangMuc ctabHM = new DVTHCongTrinhHangMuc();
                            ctabHM.Code = ctab.AccessibleName;
                            ctabHM.TenTab = ctab.Text.Replace("*", string.Empty);
                            ctabHM.ParentCode = ltab.AccessibleName;
                            ctabHM.Visible = !lstInvisible.Contains(ctab.AccessibleName);
                            dsTab.Add(ctabHM);
                        }
                    }
                    else
                    {
                        // Pages that fail the test above are handled here. The page coded
                        // "NhanCong" takes its children from the shared
                        // xtraTabControl_BangNhanCong rather than from its own controls.
                        if (ltab.Controls.Count > 0 && ltab.AccessibleName == "NhanCong")
                        {
                            foreach (DevExpress.XtraTab.XtraTabPage ctab in SharedControls.xtraTabControl_BangNhanCong.TabPages)
                            {
                                DVTHCongTrinhHangMuc ctabHM = new DVTHCongTrinhHangMuc();
                                ctabHM.Code = ctab.AccessibleName;
                                ctabHM.TenTab = ctab.Text;
                                ctabHM.ParentCode = ltab.AccessibleName;
                                ctabHM.Visible = !lstInvisible.Contains(ctab.AccessibleName);
                                dsTab.Add(ctabHM);
                                // Only the "BangChamCong" page gets a third level. Its rows come
                                // from the tab pages inside its first child control, with that
                                // page as their parent.
                                if (ctab.AccessibleName == "BangChamCong")
                                {
                                    foreach (DevExpress.XtraTab.XtraTabPage cctab in ctab.Controls[0].Controls)
                                    {
                                        DVTHCongTrinhHangMuc cctabHM = new DVTHCongTrinhHangMuc();
                                        cctabHM.Code = cctab.AccessibleName;
                                        cctabHM.TenTab = cctab.Text;
                                        cctabHM.ParentCode = ctab.AccessibleName;
                                        cctabHM.Visible = !lstInvisible.Contains(cctab.AccessibleName);
                                        dsTab.Add(cctabHM);
                                    }
                                }
                            }
                        }
                    }

                    // This check runs separately from the branches above. A page with no controls
                    // at all takes its children from the shared xtraTabQLVC control.
                    if (ltab.Controls.Count == 0)
                    {
                        foreach (DevExpress.XtraTab.XtraTabPage ctab in SharedControls.xtraTabQLVC.TabPages)
                        {
                            DVTHCongTrinhHangMuc ctabHM = new DVTHCongTrinhHangMuc();
                            ctabHM.Code = ctab.AccessibleName;
                            ctabHM.TenTab = ctab.Text;
                            ctabHM.ParentCode = ltab.AccessibleName;
                            ctabHM.Visible = !lstInvisible.Contains(ctab.AccessibleName);
                            dsTab.Add(ctabHM);
                        }
                    }
                }
            }
            else
            {
                // With no saved list, visibility is taken from the page text. The branches and
                // parent links match the ones above.
                foreach (DevExpress.XtraTab.XtraTabPage ltab in SharedControls.tabMain.TabPages)
                {
                    DVTHCongTrinhHangMuc tab = new DVTHCongTrinhHangMuc();
                    tab.Code = ltab.AccessibleName;
                    tab.TenTab = ltab.Text.Replace("*", string.Empty);
                    tab.ParentCode = "0";
                    // An asterisk in the page text means the page starts out hidden. For example,
                    // "Báo cáo*" is shown as "Báo cáo" and left unchecked.
                    tab.Visible = !ltab.Text.Contains("*");
                    dsTab.Add(tab);
                    if (ltab.Controls.Count > 0 && ltab.Controls[0].Controls.OfType<DevExpress.XtraTab.XtraTabPage>().Count() > 0)
                    {
                        foreach (DevExpress.XtraTab.XtraTabPage ctab in ltab.Controls[0].Controls)
                        {
                            DVTHCongTrinhHangMuc ctabHM = new DVTHCongTrinhHangMuc();
                            ctabHM.Code = ctab.AccessibleName;
                            ctabHM.TenTab = ctab.Text.Replace("*", string.Empty);
                            ctabHM.ParentCode = ltab.AccessibleName;
                            // Second-level pages follow the same asterisk rule. Their displayed
                            // names also have the asterisk stripped.
                            ctabHM.Visible = !ctab.Text.Contains("*");
                            dsTab.Add(ctabHM);
                        }
                    }
                    else
                    {
                        if (ltab.Controls.Count > 0 && ltab.AccessibleName == "NhanCong")
                        {
                            foreach (DevExpress.XtraTab.XtraTabPage ctab in SharedControls.xtraTabControl_BangNhanCong.TabPages)
                            {
                                DVTHCongTrinhHangMuc ctabHM = new DVTHCongTrinhHangMuc();
                                ctabHM.Code = ctab.AccessibleName;
                                ctabHM.TenTab = ctab.Text;
                                ctabHM.ParentCode = ltab.AccessibleName;
                                // Pages under NhanCong and BangChamCong keep their text unchanged.
                                // The asterisk only decides Visible here.
                                ctabHM.Visible = !ctab.Text.Contains("*");
                                dsTab.Add(ctabHM);
                                if (ctab.AccessibleName == "BangChamCong")
                                {
                                    foreach (DevExpress.XtraTab.XtraTabPage cctab in ctab.Controls[0].Controls)
                                    {
                                        DVTHCongTrinhHangMuc cctabHM = new DVTHCongTrinhHangMuc();
                                        cctabHM.Code = cctab.AccessibleName;
                                        cctabHM.TenTab = cctab.Text;
                                        cctabHM.ParentCode = ctab.AccessibleName;
                                        cctabHM.Visible = !cctab.Text.Contains("*");
                                        dsTab.Add(cctabHM);
                                    }
                                }
                            }
                        }
                    }

                    if (ltab.Controls.Count == 0)
                    {
                        foreach (DevExpress.XtraTab.XtraTabPage ctab in SharedControls.xtraTabQLVC.TabPages)
                        {
                            DVTHCongTrinhHangMuc ctabHM = new DVTHCongTrinhHangMuc();
                            ctabHM.Code = ctab.AccessibleName;
                            ctabHM.TenTab = ctab.Text;
                            ctabHM.ParentCode = ltab.AccessibleName;
                            ctabHM.Visible = !ctab.Text.Contains("*");
                            dsTab.Add(ctabHM);
                        }
                    }
                }
            }
            // Binding the flat list lets the tree build its levels from Code and ParentCode. It
            // also sets each checkbox from Visible.
            tl_Data.DataSource = dsTab;
        }
        #endregion

        #region Events
        private void sb_Ok_Click(object sender, System.EventArgs e)
        {
            // GetNodeList returns the nodes at every level, so a nested page can be hidden on its
            // own. Only the unchecked nodes' Code values are kept.
            List<object> lstInvisible = tl_Data.GetNodeList().Where(x => !x.Checked).ToList().Select(x => x.GetValue("Code")).ToList();
            Properties.Settings.Default.TabInvisible = JsonConvert.SerializeObject(lstInvisible);
            // Without Save the new TabInvisible value would last only for this session.
            Properties.Settings.Default.Save();
            MessageShower.ShowInformation("Đã cập nhật các trang ẩn hiện");
            // The control disposes itself right after saving. Whatever hosts it loses it once the
            // message is closed.
            Dispose();
        }
        private void Uc_AnHienConTrol_Load(object sender, System.EventArgs e)
        {
            // The tree is filled at Load rather than in the constructor. The SharedControls tab
            // controls must already exist by then.
            Fcn_LoadAnHien();
        }
        #endregion
    }
}
