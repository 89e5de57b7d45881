// Stand-in for DevExpress.XtraEditors.RadioGroup: radio buttons for Properties.Items; EditValue is the chosen item's Value.
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class RadioGroup : BaseEdit
    {
        /// <summary>
        /// The buttons flow in a FlowLayoutPanel, so Properties.Columns has no effect here, whereas
        /// DevExpress lays the items out in that many columns.
        /// </summary>
        public RadioGroup() : base(new FlowLayoutPanel(), new RepositoryItemRadioGroup()) { }

        public RepositoryItemRadioGroup Properties => (RepositoryItemRadioGroup)PropertiesBase;

        public event EventHandler SelectedIndexChanged;

        private int index = -1;

        /// <summary>The chosen item; items may share a value (e.g. all null), so the index is kept apart from EditValue.</summary>
        public int SelectedIndex
        {
            get => index >= 0 && index < Properties.Items.Count && Equals(Properties.Items[index].Value, EditValue)
                ? index : Properties.Items.ToList().FindIndex(x => Equals(x.Value, EditValue));
            set
            {
                if (value == SelectedIndex) return;
                index = value;
                object v = value >= 0 && value < Properties.Items.Count ? Properties.Items[value].Value : null;
                if (!Equals(v, EditValue)) { EditValue = v; return; }
                ShowValue(v);
                OnEditValueChanged();
            }
        }

        protected override void ShowValue(object value)
        {
            int index = SelectedIndex;
            for (int i = 0; i < Inner.Controls.Count; i++) ((RadioButton)Inner.Controls[i]).Checked = i == index;
        }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            Inner.Controls.Clear();
            for (int i = 0; i < Properties.Items.Count; i++)
            {
                var item = Properties.Items[i];
                int at = i;
                var button = new RadioButton { Text = item.Description, AutoSize = true, Enabled = item.Enabled, Checked = at == SelectedIndex };
                button.CheckedChanged += (s, e) => { if (button.Checked) SelectedIndex = at; };
                Inner.Controls.Add(button);
            }
        }
    }
}
