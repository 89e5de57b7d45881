// Stand-in for DevExpress.XtraEditors.CheckedComboBoxEdit: a box listing the checked items; a click drops a check list.
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class CheckedComboBoxEdit : BaseEdit
    {
        public CheckedComboBoxEdit() : base(new TextBox { ReadOnly = true }, new RepositoryItemCheckedComboBoxEdit())
        {
            Inner.Click += (s, e) => ShowList();
        }

        public RepositoryItemCheckedComboBoxEdit Properties => (RepositoryItemCheckedComboBoxEdit)PropertiesBase;

        private void ShowList()
        {
            var menu = new ContextMenuStrip();
            foreach (var item in Properties.Items)
            {
                var entry = new ToolStripMenuItem(item.Description) { CheckOnClick = true, Checked = item.CheckState == CheckState.Checked };
                // Each click updates EditValue at once, whereas DevExpress changes EditValue only
                // when the popup closes with OK.
                entry.CheckedChanged += (s, e) =>
                {
                    item.CheckState = entry.Checked ? CheckState.Checked : CheckState.Unchecked;
                    EditValue = string.Join(", ", Properties.Items.GetCheckedValues());
                };
                menu.Items.Add(entry);
            }
            menu.Show(Inner, 0, Inner.Height);
        }

        /// <summary>EditValue is the checked values joined by ", "; setting it checks those items.</summary>
        protected override void ShowValue(object value)
        {
            var values = (value?.ToString() ?? "").Split(',').Select(x => x.Trim()).ToList();
            foreach (var item in Properties.Items)
                item.CheckState = values.Contains(item.Value?.ToString()) ? CheckState.Checked : CheckState.Unchecked;
            ShowChecked();
        }

        protected override void OnEditValueChanged()
        {
            ShowChecked();
            base.OnEditValueChanged();
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            ShowChecked();
        }

        private void ShowChecked() =>
            Inner.Text = string.Join(", ", Properties.Items.Where(x => x.CheckState == CheckState.Checked).Select(x => x.Description));
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemCheckedComboBoxEdit : RepositoryItemPopupBase
    {
        public CheckedListBoxItemCollection Items { get; } = new CheckedListBoxItemCollection();
    }
}
