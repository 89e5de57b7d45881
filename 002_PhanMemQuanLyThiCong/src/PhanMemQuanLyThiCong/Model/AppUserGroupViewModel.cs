/*
 * Links a user id, annotated to at most 128 characters, to a group id, and holds references to
 * both the user and group objects.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PhanMemQuanLyThiCong.Model
{
    public class AppUserGroupViewModel
    {
        [StringLength(128)]
        public string UserId { get; set; }
        public int GroupId { get; set; }
        public virtual AppUserViewModel AppUser { get; set; }
        public virtual AppGroupViewModel AppGroup { get; set; }
    }
}
