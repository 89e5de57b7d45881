namespace PhanMemQuanLyThiCong.Common.DataTableColumn
{
    /// <summary>
    /// Names of the key-row columns every report sheet carries (read through nameof).
    /// </summary>
    public class DataTableCommon
    {
        public string Code { get; set; }
        public string TypeRow { get; set; }
    }
}
