/*
 * Kanban task labels with None as 0, so a default-initialized label means no label. The Display
 * names supply the user-facing captions.
 */
using System.ComponentModel.DataAnnotations;

namespace PhanMemQuanLyThiCong.KanbanModule
{
    /// <summary>
    /// TaskLabel
    /// </summary>
    public enum TaskLabel
    {
        [Display(Name = "Không nhãn")]
        None = 0,

        [Display(Name = "Khẩn cấp")]
        Red = 1,
        [Display(Name = "Nhãn vàng")]
        Yellow = 2,
        [Display(Name = "Nhãn xanh")]
        Green = 3
    }
}
