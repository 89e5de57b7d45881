// Stand-in for DevExpress.XtraGrid.Views.Layout.LayoutView: one card per row, laid out like TemplateCard
// (each LayoutViewField of the card shows its column's value: a picture for images, else text).
using System;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraLayout;

namespace DevExpress.XtraGrid.Views.Layout
{
    public enum LayoutViewMode { SingleRecord, Row, Column, MultiRow, MultiColumn, Carousel }

    public class LayoutViewField : LayoutControlItem
    {
        public int EditorPreferredWidth { get; set; }
    }

    public class LayoutViewCard : LayoutControlGroup { }

    public class LayoutViewOptionsView
    {
        public bool ShowCardExpandButton { get; set; } = true;
        public bool ShowHeaderPanel { get; set; } = true;
        public bool ShowCardCaption { get; set; } = true;
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
        /// <summary>
        /// ViewMode is only stored: cards always flow across the panel and wrap. DevExpress shows
        /// one card at a time in SingleRecord mode and a rotating set in Carousel mode.
        /// </summary>
        public LayoutViewMode ViewMode { get; set; } = LayoutViewMode.SingleRecord;
    }

    public class LayoutView : ColumnView
    {
        private FlowLayoutPanel panel;

        public string CardCaptionFormat { get; set; } = "Record {0}";
        public Size CardMinSize { get; set; } = new Size(200, 100);
        public LayoutViewCard TemplateCard { get; set; } = new LayoutViewCard();
        public LayoutItemCollection HiddenItems { get; } = new LayoutItemCollection();
        public bool DetailAutoHeight { get; set; }
        public LayoutViewOptionsView OptionsView { get; } = new LayoutViewOptionsView();
        public OptionsItemText OptionsItemText { get; } = new OptionsItemText();

        /// <summary>The panels drawing the cards, one per row (in row order).</summary>
        public Control[] Cards => panel?.Controls.Cast<Control>().ToArray() ?? new Control[0];

        protected override Control CreateDisplay() => panel = new FlowLayoutPanel { AutoScroll = true, BackColor = SystemColors.ControlLight };

        /// <summary>The caption of a card: {0} row number, {1} row count, {Field} a cell value.</summary>
        public string GetCardCaption(int rowHandle) => Regex.Replace(CardCaptionFormat ?? "", @"\{(\w+)\}", m =>
            m.Groups[1].Value == "0" ? (rowHandle + 1).ToString()
            : m.Groups[1].Value == "1" ? RowCount.ToString()
            : Convert.ToString(GetRowCellValue(rowHandle, m.Groups[1].Value)));

        internal override void Populate()
        {
            var dummy = Display;
            LoadRows();
            panel.SuspendLayout();
            foreach (Control old in panel.Controls.Cast<Control>().ToArray()) old.Dispose();
            for (int i = 0; i < RowCount; i++) panel.Controls.Add(CreateCard(i));
            panel.ResumeLayout();
        }

        private Control CreateCard(int rowHandle)
        {
            const int captionHeight = 22;
            var card = new Panel { Size = new Size(CardMinSize.Width, CardMinSize.Height + captionHeight), BackColor = Color.White, BorderStyle = BorderStyle.FixedSingle, Margin = new Padding(6) };
            if (OptionsView.ShowCardCaption)
                card.Controls.Add(new Label { Text = GetCardCaption(rowHandle), Bounds = new Rectangle(0, 0, card.Width, captionHeight), BackColor = SystemColors.ActiveCaption, ForeColor = SystemColors.ActiveCaptionText, TextAlign = ContentAlignment.MiddleLeft });
            // Only LayoutViewField items placed directly in TemplateCard are drawn, and without
            // their captions. Fields inside nested groups of the card never appear, while
            // DevExpress shows both.
            foreach (var field in TemplateCard.Items.OfType<LayoutViewField>().Where(x => !x.IsHidden && !HiddenItems.Contains(x)))
            {
                var column = Columns.OfType<LayoutViewColumn>().FirstOrDefault(x => x.LayoutViewField == field);
                if (column == null) continue;
                var value = GetRowCellValue(rowHandle, column);
                var bounds = new Rectangle(field.Location.X, field.Location.Y + captionHeight, field.Size.Width, field.Size.Height);
                Control cell;
                if (value is Image image)
                {
                    var mode = (column.ColumnEdit as RepositoryItemPictureEdit)?.SizeMode ?? XtraEditors.Controls.PictureSizeMode.Clip;
                    cell = new PictureBox { Image = image, SizeMode = mode == XtraEditors.Controls.PictureSizeMode.Stretch ? PictureBoxSizeMode.StretchImage : mode == XtraEditors.Controls.PictureSizeMode.Zoom ? PictureBoxSizeMode.Zoom : PictureBoxSizeMode.Normal };
                }
                else
                {
                    // Cells are read-only labels showing Convert.ToString of the value.
                    // DisplayFormat, OptionsBehavior.Editable and any editor other than a
                    // picture's SizeMode are ignored, unlike DevExpress, which formats the value
                    // and edits it in place.
                    var label = new Label { Text = Convert.ToString(value), AutoEllipsis = true, TextAlign = ContentAlignment.MiddleLeft };
                    if (column.AppearanceCell.Options.UseFont && column.AppearanceCell.Font != null) label.Font = column.AppearanceCell.Font;
                    if (column.AppearanceCell.Options.UseForeColor) label.ForeColor = column.AppearanceCell.ForeColor;
                    cell = label;
                }
                cell.Bounds = bounds;
                cell.Tag = column;
                int handle = rowHandle;
                cell.Click += (s, e) => FocusedRowHandle = handle;
                card.Controls.Add(cell);
            }
            return card;
        }
    }
}
