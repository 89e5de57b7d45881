// Stand-in for DevExpress.XtraEditors.DateEdit: a date picker whose EditValue is a DateTime (or null).
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class DateEdit : BaseEdit
    {
        /// <summary>
        /// Null is shown as an unchecked picker, whereas the DevExpress DateEdit shows an empty box
        /// with NullText.
        /// </summary>
        public DateEdit() : base(new DateTimePicker { Format = DateTimePickerFormat.Short, ShowCheckBox = true, Checked = false }, new RepositoryItemDateEdit())
        {
            Picker.ValueChanged += (s, e) => SetValueFromUser(Picker.Checked ? (object)Picker.Value : null);
        }

        private DateTimePicker Picker => (DateTimePicker)Inner;

        public RepositoryItemDateEdit Properties => (RepositoryItemDateEdit)PropertiesBase;

        public DateTime DateTime { get => EditValue is DateTime d ? d : DateTime.MinValue; set => EditValue = value; }

        protected override void ShowValue(object value)
        {
            Picker.Checked = value is DateTime;
            if (value is DateTime d && d >= DateTimePicker.MinimumDateTime && d <= DateTimePicker.MaximumDateTime) Picker.Value = d;
        }
    }
}
