/*
 * One member, GIAOTHAU, valued 0, so a default equals it.
 */
namespace PhanMemQuanLyThiCong.Common.Enums
{
    public enum TypeDVTHEnum
    {
        GIAOTHAU
    }
}
