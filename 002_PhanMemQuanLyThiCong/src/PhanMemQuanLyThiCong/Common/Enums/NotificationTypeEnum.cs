/*
 * One member, TASKAPPROVE, valued 0, so a default equals it.
 */
namespace PhanMemQuanLyThiCong.Common.Enums
{
    public enum NotificationTypeEnum
    {
        TASKAPPROVE
    }
}
