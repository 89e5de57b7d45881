// Stand-in for DevExpress.XtraEditors.BaseEdit: an editor with EditValue, Properties and EditValueChanged,
// drawn by a Windows Forms control inside it.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public abstract class BaseEdit : Control, ISupportInitialize
    {
        private object editValue;
        private bool updating;
        protected readonly Control Inner;

        protected BaseEdit(Control inner, RepositoryItem properties)
        {
            Inner = inner;
            Inner.Dock = DockStyle.Fill;
            Controls.Add(Inner);
            // No properties given: the repository item its registration names (Registrator.EditorRegistrationInfo).
            PropertiesBase = properties ?? Registrator.EditorRegistrationInfo.Default.Editors[EditorTypeName].CreateRepositoryItem();
            PropertiesBase.Changed += (s, e) => OnPropertiesChanged();
            Size = new System.Drawing.Size(100, 20);
            // An empty editor holds null (a bound null arrives as DBNull) and gives null back: Mono's Binding
            // would write DBNull, which a string or nullable property refuses.
            DataBindings.CollectionChanged += (s, e) => { if (e.Element is Binding b) b.DataSourceNullValue = null; };
        }

        internal RepositoryItem PropertiesBase { get; }

        public virtual string EditorTypeName => GetType().Name;

        public object StyleController { get; set; }

        public event EventHandler EditValueChanged;

        public virtual object EditValue
        {
            get => editValue;
            set
            {
                if (value is DBNull) value = null;
                if (Equals(editValue, value)) return;
                editValue = value;
                updating = true;
                try { ShowValue(value); } finally { updating = false; }
                OnEditValueChanged();
            }
        }

        /// <summary>Called by the inner control when the user changes the value.</summary>
        protected void SetValueFromUser(object value)
        {
            if (updating || Equals(editValue, value)) return;
            editValue = value;
            OnEditValueChanged();
        }

        /// <summary>Runs an inner-control update whose change events are not the user's.</summary>
        protected void Quietly(Action action)
        {
            updating = true;
            try { action(); } finally { updating = false; }
        }

        protected virtual void OnEditValueChanged() => EditValueChanged?.Invoke(this, EventArgs.Empty);

        protected abstract void ShowValue(object value);

        protected virtual void OnPropertiesChanged() => Inner.Enabled = !PropertiesBase.ReadOnly;

        public override string Text { get => Inner.Text; set => Inner.Text = value; }

        public void BeginInit() { }
        public void EndInit() { }

        public bool ReadOnly { get => PropertiesBase.ReadOnly; set => PropertiesBase.ReadOnly = value; }
    }
}
