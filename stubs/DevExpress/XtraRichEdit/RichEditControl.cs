// Stand-in for DevExpress.XtraRichEdit.RichEditControl: shows the paragraphs of a loaded .docx as plain text and saves the
// loaded file again under another name (no editing, no layout).
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DocumentFormat.OpenXml.Packaging;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace DevExpress.XtraRichEdit
{
    public class DocumentSaveOptions
    {
        public string CurrentFileName { get; set; } = "";
    }

    public class RichEditControlOptions
    {
        public DocumentSaveOptions DocumentSaveOptions { get; } = new DocumentSaveOptions();
    }

    public class RichEditControl : Control
    {
        private readonly RichTextBox _box = new RichTextBox { Dock = DockStyle.Fill, ReadOnly = true };
        private byte[] _document;

        public RichEditControl() { Controls.Add(_box); }

        public RichEditControlOptions Options { get; } = new RichEditControlOptions();

        public bool LoadDocument(string fileName)
        {
            _document = File.ReadAllBytes(fileName);
            using (var doc = WordprocessingDocument.Open(new MemoryStream(_document), false))
                _box.Text = string.Join("\n", doc.MainDocumentPart.Document.Body.Descendants<W.Paragraph>().Select(p => p.InnerText));
            Options.DocumentSaveOptions.CurrentFileName = fileName;
            return true;
        }

        /// <summary>Asks for a file (CurrentFileName suggested) and writes the document there; CurrentFileName becomes that file.</summary>
        public bool SaveDocumentAs()
        {
            using (var dialog = new SaveFileDialog { FileName = Path.GetFileName(Options.DocumentSaveOptions.CurrentFileName), Filter = "Word Document (*.docx)|*.docx" })
            {
                if (dialog.ShowDialog() != DialogResult.OK) return false;
                File.WriteAllBytes(dialog.FileName, _document ?? new byte[0]);
                Options.DocumentSaveOptions.CurrentFileName = dialog.FileName;
                return true;
            }
        }
    }
}
