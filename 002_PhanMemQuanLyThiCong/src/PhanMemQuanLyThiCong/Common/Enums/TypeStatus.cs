namespace PhanMemQuanLyThiCong.Common.Enums
{
    /// <summary>
    /// Kind of licence key; None while the program is not registered.
    /// </summary>
    public enum TypeStatus
    {
        None,
        KHOAMEM
    }
}
