/*
 * Loads or builds one SubCostDto, binds it to SubCostBindingSource and saves it through
 * ISubCostService. The constructor either creates a fresh record with a new GUID id under the
 * given cost id, or keeps the id to fetch. Load fetches that record if needed, fills in CostName
 * and binds it. The host sets Mode to choose between editable text boxes with a save button and a
 * read-only view. The save handler calls Create or Update by that same Mode; on success it raises
 * ActionSucceed so the parent can reload, then disposes the control, and on failure it shows an
 * error and stays open.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;
using PhanMemQuanLyThiCong;
using PhanMemQuanLyThiCong.Common.Constant.Enum;
using PhanMemQuanLyThiCong.Common.Helper;
using PhanMemQuanLyThiCong.Interface.Costs;
using PhanMemQuanLyThiCong.Properties;
using System;
using System.Linq;
using System.Threading.Tasks;
using SYVILIO.Application.Dtos.Cost;
using Unity;

namespace WF_SQLite.App.Controls.Edit {
    /// <summary>
    /// Adds, edits or shows one sub-cost, the way ucEdit_Cost does for a cost.
    /// </summary>
    public partial class ucEdit_SubCost : XtraUserControl {
        private SubCostDto _item;
        private string _subCostId;
        private string _costName;

        /// <summary>
        /// Writing this field directly changes which service call bt_update_Click makes, but it
        /// leaves the editors' read-only state, the button and the caption as they were; only the
        /// Mode setter updates both.
        /// </summary>
        public ActionTypeEnum _Mode;
        /// <summary>
        /// Handlers are kept in the control's Events list under the EventReloadParent key, and
        /// RaiseReloadParent reads them back from it.
        /// </summary>
        public event EventHandlerActionSucceed ActionSucceed {
            add {
                Events.AddHandler(EventReloadParent, value);
            }
            remove {
                Events.RemoveHandler(EventReloadParent, value);
            }
        }
        private ISubCostService _SubCostService =
            ConfigUnity.Container.Resolve<ISubCostService>();
        /// <summary>
        /// A null id means add mode: a new sub-cost of costId is built here. Otherwise the entry is
        /// fetched on Load. Only the cost name is shown: costName, or without it the name of the
        /// sub-cost's cost.
        /// </summary>
        public ucEdit_SubCost(string costId, string id, string projectName, string costName = null) {
            _costName = costName;
            // Exactly one of _item and _subCostId is set here, and Load tells the two cases apart
            // by whether _item is null.
            if(id == null) {
                _item = new SubCostDto { Id = Guid.NewGuid().ToString(), CostId = costId };
            } else {
                _subCostId = id;
            }
            InitializeComponent();
        }
        [System.ComponentModel.Description("SYVILIOMode")]
        [System.ComponentModel.Category("SYVILIO")]
        public ActionTypeEnum Mode {
            get {
                return _Mode;
            }
            set {
                _Mode = value;
                // Only TextEdit controls placed directly in dataLayoutControl1 are unlocked here.
                // Any mode other than ADD or UPDATE falls through to the read-only branch and
                // hides the save button.
                if (_Mode == ActionTypeEnum.ADD || _Mode == ActionTypeEnum.UPDATE) {
                    foreach (var item in dataLayoutControl1.Controls.OfType<TextEdit>()) {
                        item.ReadOnly = false;
                    }
                    lci_Update.Visibility = LayoutVisibility.Always;
                    if (_Mode == ActionTypeEnum.UPDATE) {
                        bt_update.ImageOptions.SvgImage = Resources.actions_edit;
                        bt_update.Text = "Cập nhật";
                        lb_info.Text = "Cập nhật";
                    } else {
                        bt_update.ImageOptions.SvgImage = Resources.actions_add;
                        bt_update.Text = "Đăng ký";
                        lb_info.Text = "Thêm";
                    }
                    // Returning here keeps the view-mode lines below from locking the editors
                    // again.
                    return;
                }

                lci_Update.Visibility = LayoutVisibility.Never;
                foreach (var item in dataLayoutControl1.Controls.OfType<TextEdit>()) {
                    item.ReadOnly = true;
                }
                lb_info.Text = "Xem";
            }
        }

        private async void ucEdit_SubCost_Load(object sender, EventArgs e) {
            if(_item == null) {
                var respone = await _SubCostService.GetById(_subCostId);
                // On a failed fetch the control disposes itself and returns before binding, so
                // _item stays null.
                if(!respone.MESSAGE_TYPECODE) {
                    MessageShower.ShowWarning("Không thể lấy chi phí con"); this.Dispose(); return;
                }
                _item = respone.Dto;
            }
            // A caller that passes no cost name gets the name of the sub-cost's own cost.
            _item.CostName = _costName ?? (await ConfigUnity.Container.Resolve<ICostService>().GetById(_item.CostId)).Dto?.Name;
            SubCostBindingSource.DataSource = _item;
        }

        private async Task bt_update_Click(object sender, EventArgs e) {
            // The binding source holds _item itself, so edits made through the bound editors are
            // already in this object.
            var dto = SubCostBindingSource.DataSource as SubCostDto;
            // In any other mode the click does nothing.
            if(_Mode == ActionTypeEnum.ADD) {
                var respone = await _SubCostService.Create(dto);
                if(respone.MESSAGE_TYPECODE) {
                    RaiseReloadParent();
                    this.Dispose();
                } else {
                    MessageShower.ShowError("Lỗi thêm chi phí con");
                }
            } else if(_Mode == ActionTypeEnum.UPDATE) {
                var respone = await _SubCostService.Update(dto);
                if(respone.MESSAGE_TYPECODE) {
                    RaiseReloadParent();
                    this.Dispose();
                } else {
                    MessageShower.ShowError("Lỗi cập nhật chi phí con");
                }
            }
        }

        private void RaiseReloadParent() {
            // Events returns the combined delegate of every added handler, or null when none was
            // added.
            EventHandlerActionSucceed handler = (EventHandlerActionSucceed)Events[EventReloadParent];
            if(handler != null)
                handler();
        }

        private static readonly object EventReloadParent = new object();
        public delegate void EventHandlerActionSucceed();
        private void bt_Cancel_Click(object sender, EventArgs e) {
            Dispose();
        }
    }
}
