/*
 * Three actions, VIEW, ADD, UPDATE, numbered 0, 1, 2.
 */
namespace PhanMemQuanLyThiCong.Common.Constant.Enum
{
    public enum ActionTypeEnum
    {
        VIEW,
        ADD,
        UPDATE
    }
}
