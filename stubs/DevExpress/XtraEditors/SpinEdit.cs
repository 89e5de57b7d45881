// Stand-in for DevExpress.XtraEditors.SpinEdit: a number box whose EditValue is a decimal.
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class SpinEdit : BaseEdit
    {
        public SpinEdit() : base(new NumericUpDown { Minimum = decimal.MinValue, Maximum = decimal.MaxValue, DecimalPlaces = 2 }, new RepositoryItemSpinEdit())
        {
            Box.ValueChanged += (s, e) => SetValueFromUser(Box.Value);
            EditValue = 0m;
        }

        private NumericUpDown Box => (NumericUpDown)Inner;

        public RepositoryItemSpinEdit Properties => (RepositoryItemSpinEdit)PropertiesBase;

        public decimal Value { get => EditValue == null ? 0 : System.Convert.ToDecimal(EditValue); set => EditValue = value; }

        protected override void ShowValue(object value) => Box.Value = value == null ? 0 : System.Convert.ToDecimal(value);

        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            bool limited = Properties.MinValue != 0 || Properties.MaxValue != 0;
            Box.Minimum = limited ? Properties.MinValue : decimal.MinValue;
            Box.Maximum = limited ? Properties.MaxValue : decimal.MaxValue;
            Box.DecimalPlaces = Properties.IsFloatValue ? 2 : 0;
            Box.Increment = Properties.Increment;
        }
    }
}
