/*
 * DTO categories with explicit numbers starting at ALL = 1, so the default value 0 matches no
 * member.
 */
using System.ComponentModel.DataAnnotations;


namespace PhanMemQuanLyThiCong.Model
{
    /// <summary>
    /// Nhóm Dto
    /// </summary>
    public enum CategoryEnum
    {
        [Display(Name = "Hệ thống")]
        SYSTEM = 2,

        [Display(Name = "Khách hàng")]
        CUSTOMER = 3,

        [Display(Name = "Tất cả")]
        ALL = 1



    }

}
