/*
 * Kanban task stages with implicit values: Planned is 0, Doing 1, Done 2.
 */
namespace PhanMemQuanLyThiCong.KanbanModule
{
    public enum TaskStep
    {
        Planned,
        Doing,
        Done
    }
}
