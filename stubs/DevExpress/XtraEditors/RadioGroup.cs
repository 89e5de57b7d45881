// Stand-in for DevExpress.XtraEditors.RadioGroup: radio buttons for Properties.Items; EditValue is the chosen item's Value.
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class RadioGroup : BaseEdit
    {
        public RadioGroup() : base(new FlowLayoutPanel(), new RepositoryItemRadioGroup()) { }

        public RepositoryItemRadioGroup Properties => (RepositoryItemRadioGroup)PropertiesBase;

        public event EventHandler SelectedIndexChanged;

        public int SelectedIndex
        {
            get => Properties.Items.ToList().FindIndex(x => Equals(x.Value, EditValue));
            set => EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value].Value : null;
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
            foreach (var item in Properties.Items)
            {
                var button = new RadioButton { Text = item.Description, AutoSize = true, Enabled = item.Enabled, Checked = Equals(item.Value, EditValue) };
                button.CheckedChanged += (s, e) => { if (button.Checked) SetValueFromUser(item.Value); };
                Inner.Controls.Add(button);
            }
        }
    }
}
