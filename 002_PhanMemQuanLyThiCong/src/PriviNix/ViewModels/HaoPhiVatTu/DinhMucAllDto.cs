/*
 * Describes one norm with its code, names, unit and detail text, a selection flag and its cost
 * items.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace PriviNix.ViewModels.HaoPhiVatTu
{
    public class DinhMucAllDto
    {

        /// <summary>
        /// A public field rather than a property, left null until assigned.
        /// </summary>
        public List<HaoPhiNguoiDungDto> HaoPhis;
        public string MaDinhMuc { get; set; }
        /// <summary>
        /// DataAnnotations validation rejects a missing norm name.
        /// </summary>
        [Required]
        public string TenDinhMuc { get; set; }
        public string TenKhongDau { get; set; }
        public string DonVi { get; set; }
        public string CTDinhMuc { get; set; }

        public bool Chon { get; set; }
    }
}
