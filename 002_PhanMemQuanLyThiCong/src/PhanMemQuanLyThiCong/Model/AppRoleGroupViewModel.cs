/*
 * Links a group id to a role id and holds references to the role and group objects. Nothing here
 * checks that the ids match those objects.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PhanMemQuanLyThiCong.Model
{
    public class AppRoleGroupViewModel
    {
        public int GroupId { get; set; }
        public string RoleId { get; set; }
        public virtual AppRoleViewModel AppRole { get; set; }
        public virtual AppGroupViewModel AppGroup { get; set; }
    }
}
