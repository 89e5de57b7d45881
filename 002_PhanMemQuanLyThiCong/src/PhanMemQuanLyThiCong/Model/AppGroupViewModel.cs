/*
 * Describes a group by id, name and description, with three lists that link it to
 * AppUserGroupViewModel, AppDuAnGoupViewModel and AppRoleGroupViewModel entries.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PhanMemQuanLyThiCong.Model
{
    public class AppGroupViewModel
    {
        public int Id { get; set; }
        [StringLength(250)]
        public string Name { get; set; }
        [StringLength(250)]
        public string Description { get; set; }

        /// <summary>
        /// None of the three lists has an initializer, so each stays null until assigned, and code
        /// adding entries must create the list first.
        /// </summary>
        public List<AppUserGroupViewModel> ListUsers { get; set; }
        public List<AppDuAnGoupViewModel> ListDuAns { get; set; }
        public List<AppRoleGroupViewModel> ListRoles { get; set; }
    }
}
