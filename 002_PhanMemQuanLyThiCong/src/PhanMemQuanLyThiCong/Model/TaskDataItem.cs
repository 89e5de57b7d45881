/*
 * Defines an empty task data item class with no members yet.
 */
namespace PhanMemQuanLyThiCong.Model
{
    public class TaskDataItem
    {
    }
}
