// Stand-in for DevExpress.XtraEditors.CheckEdit: a check box whose EditValue is its bool state.
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class CheckEdit : BaseEdit
    {
        public CheckEdit() : base(new CheckBox(), new RepositoryItemCheckEdit())
        {
            Box.CheckedChanged += (s, e) => SetValueFromUser(Box.Checked);
            EditValue = false;
        }

        private CheckBox Box => (CheckBox)Inner;

        public RepositoryItemCheckEdit Properties => (RepositoryItemCheckEdit)PropertiesBase;

        public event EventHandler CheckedChanged;

        public bool Checked { get => Box.Checked; set => EditValue = value; }

        /// <summary>
        /// An Indeterminate state is stored as unchecked, whereas DevExpress can keep a grayed
        /// state when AllowGrayed is set.
        /// </summary>
        public CheckState CheckState { get => Box.CheckState; set => EditValue = value == CheckState.Checked; }

        protected override void ShowValue(object value) => Box.Checked = value is bool b && b;

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            CheckedChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            Box.Text = Properties.Caption;
        }
    }
}
