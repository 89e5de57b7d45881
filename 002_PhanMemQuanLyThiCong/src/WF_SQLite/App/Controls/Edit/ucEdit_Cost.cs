/*
 * Adds, edits or shows one cost entry bound to a CostDto through CostBindingSource. The
 * constructor either builds a fresh DTO for the given project or keeps an id, and the Load handler
 * then fetches that id through ICostService before binding. The Mode setter switches the editors
 * between read-only and editable and shows or hides the update button. The update button calls
 * Create or Update according to Mode, raises ActionSucceed and disposes the control. Mode touches
 * designer controls, so it only works after the constructor has run InitializeComponent.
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
using System.Windows.Forms;
using SYVILIO.Application.Dtos.Cost;
using Unity;

namespace WF_SQLite.App.Controls.Edit {
    public partial class ucEdit_Cost : XtraUserControl {
        private CostDto _item;
        private string _costId;
        private string _parentName;

        public ActionTypeEnum _Mode;
        /// <summary>
        /// Handlers live in the inherited Events list under the EventReloadParent key, so
        /// RaiseReloadParent must read them back with that same key object.
        /// </summary>
        public event EventHandlerActionSucceed ActionSucceed {
            add {
                Events.AddHandler(EventReloadParent, value);
            }
            remove {
                Events.RemoveHandler(EventReloadParent, value);
            }
        }
        /// <summary>
        /// Resolved from the container when the instance is created, before the constructor body
        /// runs.
        /// </summary>
        private ICostService _CostService =
            ConfigUnity.Container.Resolve<ICostService>();
        /// <summary>
        /// A null Id means add mode: a new DTO is built here for the given project. Otherwise the id
        /// and the project name are kept, and the entry is fetched on Load.
        /// </summary>
        public ucEdit_Cost(string parentId,string Id = null, string parentName = null) {
            if(Id == null) {
                _item = new CostDto();
                _item.ProjectId = parentId;
                _item.ProjectName = parentName;
            } else {
                _costId = Id;
                _parentName = parentName;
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
                if (_Mode == ActionTypeEnum.ADD || _Mode == ActionTypeEnum.UPDATE) {
                    // OfType<TextEdit> also matches the notes MemoEdit, since MemoEdit derives
                    // from TextEdit; txtCate becomes writable here too but stays disabled from the
                    // designer.
                    foreach (var item in dataLayoutControl1.Controls.OfType<TextEdit>()) {
                        item.ReadOnly = false;
                    }
                    lci_Update.Visibility = LayoutVisibility.Always;
                    if (_Mode == ActionTypeEnum.UPDATE) {
                        bt_update.ImageOptions.SvgImage = Resources.actions_edit;
                        bt_update.Text = "Cập nhật";
                        lb_info.Text = "Cập nhật";
                    } else {
                        lci_Update.Visibility = LayoutVisibility.Always;
                        bt_update.ImageOptions.SvgImage = Resources.actions_add;
                        bt_update.Text = "Đăng ký";
                        lb_info.Text = "Thêm";
                    }
                    return;
                }

                // Any mode other than ADD or UPDATE falls through to view mode: the update button
                // is hidden and every editor is read-only.
                lci_Update.Visibility = LayoutVisibility.Never;
                foreach (var item in dataLayoutControl1.Controls.OfType<TextEdit>()) {
                    item.ReadOnly = true;
                }
                lb_info.Text = "Xem";
            }
        }

        private async void ucEdit_Cost_Load(object sender, EventArgs e) {
            // Only the edit path reaches here with a null _item. The project name is copied onto
            // the fetched DTO from the value the constructor kept.
            if(_item == null) {
                var respone = await _CostService.GetById(_costId);
                if(!respone.MESSAGE_TYPECODE) {
                    MessageShower.ShowWarning("Không thể lấy danh sách chi phí"); this.Dispose(); return;
                }
                _item = respone.Dto;
                _item.ProjectName = _parentName;
            }
            // Catches a successful response whose Dto is null, and the add path if no DTO was
            // built.
            if(_item == null) { MessageShower.ShowError("Lỗi tải công tác"); this.Dispose(); return; }
            CostBindingSource.DataSource = _item;
        }


        private async void btn_assignment_Click(object sender, EventArgs e) {
        }

        private async Task bt_update_Click(object sender, EventArgs e) {
            // Two-way binding writes edits straight into this object, so it already holds the
            // user's values.
            var dto = CostBindingSource.DataSource as CostDto;
            // With a mode other than ADD or UPDATE the click does nothing. On a failed call the
            // control stays open so the user can try again.
            if(_Mode == ActionTypeEnum.ADD) {
                var respone = await _CostService.Create(dto);
                if(respone.MESSAGE_TYPECODE) {
                    RaiseReloadParent();
                    this.Dispose();
                } else {
                    MessageShower.ShowError("Lỗi thêm dự án");
                }
            } else if(_Mode == ActionTypeEnum.UPDATE) {
                var respone = await _CostService.Update(dto);
                if(respone.MESSAGE_TYPECODE) {
                    RaiseReloadParent();
                    this.Dispose();
                } else {
                    MessageShower.ShowError("Lỗi cập nhật dự án");
                }
            }
        }

        private void RaiseReloadParent() {
            // Null when nobody has subscribed to ActionSucceed, in which case nothing is raised.
            EventHandlerActionSucceed handler = (EventHandlerActionSucceed)Events[EventReloadParent];
            if(handler != null)
                handler();
        }

        private static readonly object EventReloadParent = new object();
        public delegate void EventHandlerActionSucceed();
        /// <summary>
        /// Closes without calling the service and without raising ActionSucceed.
        /// </summary>
        private void bt_Cancel_Click(object sender, EventArgs e) {
            Dispose();
        }
    }
}
