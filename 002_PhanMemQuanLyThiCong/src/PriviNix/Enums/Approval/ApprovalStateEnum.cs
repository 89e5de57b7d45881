/*
 * Approval states numbered 0 to 4, from Pending to Completed, with Display names as UI captions.
 * Pending is the default value 0.
 */
using System.ComponentModel.DataAnnotations;

namespace PriviNix.Enums.Approval
{
    public enum ApprovalStateEnum
    {
        [Display(Name = "Đang chờ")]
        Pending = 0,

        [Display(Name = "Đang duyệt")]
        InReview = 1,

        [Display(Name = "Đã duyệt")]
        Approved = 2,

        [Display(Name = "Không được duyệt")]
        Rejected = 3,

        [Display(Name = "Đã hoàn thành")]
        Completed = 4
    }
}
