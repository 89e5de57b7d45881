/*
 * Holds a checkable category with a key ID and a Name of at most 256 characters.
 */
using System.ComponentModel.DataAnnotations;

namespace PhanMemQuanLyThiCong.Common.ViewModel
{
    public class CategoryDinhMuc
    {
        public bool Checked { get; set; }
        [Key]
        public int ID { get; set; }

        [MaxLength(256)]
        public string Name { get; set; }
    }
}
