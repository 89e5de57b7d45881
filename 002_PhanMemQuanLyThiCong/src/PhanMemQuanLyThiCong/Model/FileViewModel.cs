/*
 * Holds one file path and exposes its name with and without extension.
 */
namespace PhanMemQuanLyThiCong.Model
{
    public class FileViewModel
    {
        public string FilePath { get; set; }
        /// <summary>
        /// Both derived names are recomputed from FilePath on every read.
        /// </summary>
        public string FileName => System.IO.Path.GetFileName(FilePath);
        public string FileNameWithoutExtension => System.IO.Path.GetFileNameWithoutExtension(FilePath);
    }
}
