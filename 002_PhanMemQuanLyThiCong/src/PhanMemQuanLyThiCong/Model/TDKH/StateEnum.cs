/*
 * DOING, not PLANNING, is 0 and therefore the default value.
 */
namespace PhanMemQuanLyThiCong.Model.TDKH
{
    public enum StateEnum
    {
        DOING = 0,

        PLANNING = 1


    }
}
