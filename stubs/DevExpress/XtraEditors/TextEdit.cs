// Stand-in for DevExpress.XtraEditors.TextEdit, MemoEdit, ButtonEdit and HyperLinkEdit.
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class TextEdit : BaseEdit
    {
        public TextEdit() : this(new RepositoryItemTextEdit()) { }

        protected TextEdit(RepositoryItemTextEdit properties) : base(new TextBox(), properties)
        {
            Inner.TextChanged += (s, e) => SetValueFromUser(Inner.Text);
        }

        public RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)PropertiesBase;

        protected TextBox TextBox => (TextBox)Inner;

        protected override void ShowValue(object value) => Inner.Text = value?.ToString() ?? "";

        /// <summary>
        /// Only ReadOnly reaches the text box, and MaxLength, CharacterCasing and NullText stay
        /// unapplied, whereas DevExpress applies them.
        /// </summary>
        protected override void OnPropertiesChanged() => TextBox.ReadOnly = Properties.ReadOnly;
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit() : base(new RepositoryItemMemoEdit())
        {
            TextBox.Multiline = true;
            TextBox.ScrollBars = ScrollBars.Vertical;
        }

        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)PropertiesBase;
    }

    public class ButtonEdit : TextEdit
    {
        public ButtonEdit() : base(new RepositoryItemButtonEdit()) { }
        protected ButtonEdit(RepositoryItemButtonEdit properties) : base(properties) { }
        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)PropertiesBase;
    }

    public class HyperLinkEdit : ButtonEdit
    {
        public HyperLinkEdit() : base(new RepositoryItemHyperLinkEdit())
        {
            TextBox.ForeColor = System.Drawing.Color.Blue;
            TextBox.Cursor = Cursors.Hand;
            TextBox.Click += (s, e) => Properties.RaiseClick(this);
        }
        public new RepositoryItemHyperLinkEdit Properties => (RepositoryItemHyperLinkEdit)PropertiesBase;
    }
}
