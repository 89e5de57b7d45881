namespace PhanMemQuanLyThiCong.Common.DataTableColumn
{
    /// <summary>
    /// Names of the key-row columns of a report's parent rows (read through nameof).
    /// </summary>
    public class DataTableCha
    {
        public string TenCongTac { get; set; }
        public string RowCha { get; set; }
    }
}
