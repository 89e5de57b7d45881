/*
 * Declares no members; only the unnamed default 0 exists.
 */
namespace PhanMemQuanLyThiCong.Common.Enums
{
    public enum MemberRole
    {
    }
}
