// Stand-in for DevExpress.XtraEditors.LookUpEdit and SearchLookUpEdit: a drop-down of the rows of
// Properties.DataSource (a list or a DataTable), showing DisplayMember; EditValue is the row's ValueMember
// (the row itself when ValueMember is empty).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public abstract class LookUpEditBase : BaseEdit
    {
        private sealed class Entry
        {
            public object Row, Value;
            public string Display;
            public override string ToString() => Display;
        }

        private List<Entry> entries = new List<Entry>();

        /// <summary>
        /// The drop-down is a plain list of display texts, whereas DevExpress LookUpEdit shows
        /// Properties.Columns and SearchLookUpEdit shows a searchable grid.
        /// </summary>
        protected LookUpEditBase(RepositoryItemLookUpEditBase properties) : base(new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, properties)
        {
            Box.SelectedIndexChanged += (s, e) => SetValueFromUser(Box.SelectedIndex >= 0 ? entries[Box.SelectedIndex].Value : null);
        }

        private ComboBox Box => (ComboBox)Inner;

        private RepositoryItemLookUpEditBase LookUpProperties => (RepositoryItemLookUpEditBase)PropertiesBase;

        /// <summary>Reads a member of a data row (a DataRow/DataRowView column or a property).</summary>
        internal static object GetMember(object row, string member)
        {
            if (row == null || string.IsNullOrEmpty(member)) return row;
            if (row is DataRowView view) row = view.Row;
            if (row is DataRow dataRow) return dataRow.Table.Columns.Contains(member) ? dataRow[member] : null;
            return row.GetType().GetProperty(member)?.GetValue(row);
        }

        internal static IEnumerable<object> Rows(object dataSource)
        {
            if (dataSource is DataTable table) return table.DefaultView.Cast<object>();
            if (dataSource is IEnumerable list && !(dataSource is string)) return list.Cast<object>();
            return Enumerable.Empty<object>();
        }

        public object GetSelectedDataRow() => entries.FirstOrDefault(x => Equals(x.Value, EditValue))?.Row;

        public override string Text { get => entries.FirstOrDefault(x => Equals(x.Value, EditValue))?.Display ?? ""; set { } }

        protected override void ShowValue(object value) => Box.SelectedIndex = entries.FindIndex(x => Equals(x.Value, value));

        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            var p = LookUpProperties;
            // Rows are read only here, so rows added to the source later appear only after
            // DataSource or a member is set again, whereas DevExpress follows the change
            // notifications of a DataTable or binding list.
            entries = Rows(p.DataSource).Select(row => new Entry
            {
                Row = row,
                Value = row is DataRowView v && p.ValueMember.Length == 0 ? v.Row : GetMember(row, p.ValueMember),
                Display = Convert.ToString(GetMember(row, p.DisplayMember.Length == 0 ? p.ValueMember : p.DisplayMember)),
            }).ToList();
            Quietly(() =>
            {
                Box.Items.Clear();
                Box.Items.AddRange(entries.ToArray());
                ShowValue(EditValue);
            });
        }
    }

    public class LookUpEdit : LookUpEditBase
    {
        public LookUpEdit() : base(new RepositoryItemLookUpEdit()) { }
        public RepositoryItemLookUpEdit Properties => (RepositoryItemLookUpEdit)PropertiesBase;
    }

    public class SearchLookUpEdit : LookUpEditBase
    {
        public SearchLookUpEdit() : base(new RepositoryItemSearchLookUpEdit()) { }
        public RepositoryItemSearchLookUpEdit Properties => (RepositoryItemSearchLookUpEdit)PropertiesBase;
    }
}
