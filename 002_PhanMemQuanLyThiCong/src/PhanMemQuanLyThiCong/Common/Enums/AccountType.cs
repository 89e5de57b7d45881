/*
 * One member, None, valued 0, also the default.
 */
namespace PhanMemQuanLyThiCong.Common.Enums
{
    public enum AccountType
    {
        None
    }
}
