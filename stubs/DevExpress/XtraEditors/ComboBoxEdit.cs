// Stand-in for DevExpress.XtraEditors.ComboBoxEdit: a drop-down of Properties.Items; EditValue is the chosen item.
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class ComboBoxEdit : BaseEdit
    {
        /// <summary>
        /// The list allows no typed text, whereas a DevExpress ComboBoxEdit accepts free text input
        /// by default.
        /// </summary>
        public ComboBoxEdit() : base(new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, new RepositoryItemComboBox())
        {
            Box.SelectedIndexChanged += (s, e) => SetValueFromUser(Box.SelectedItem);
        }

        private ComboBox Box => (ComboBox)Inner;

        public RepositoryItemComboBox Properties => (RepositoryItemComboBox)PropertiesBase;

        public event EventHandler SelectedIndexChanged;

        public int SelectedIndex { get => Box.SelectedIndex; set => EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value] : null; }

        public object SelectedItem { get => EditValue; set => EditValue = value; }

        protected override void ShowValue(object value) => Box.SelectedIndex = Properties.Items.IndexOf(value);

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            Quietly(() =>
            {
                Box.Items.Clear();
                Box.Items.AddRange(Properties.Items.ToArray());
                ShowValue(EditValue);
            });
        }
    }
}
