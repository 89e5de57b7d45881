/*
 * Pairs a PermissionViewModel list with an AppUserViewModel list; both are exposed as public
 * fields.
 */
using System.Collections.Generic;

namespace PhanMemQuanLyThiCong.Model
{
    public class PermissionsAndUsersInRole
    {
        public List<PermissionViewModel> Permissions;
        public List<AppUserViewModel> Users;
    }
}
