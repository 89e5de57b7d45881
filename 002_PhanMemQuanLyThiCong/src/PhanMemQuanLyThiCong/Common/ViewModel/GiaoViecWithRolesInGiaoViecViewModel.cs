/*
 * Pairs a list of GiaoViecExtensionViewModel items with a list of users and their command IDs;
 * both lists start empty rather than null.
 */
using PhanMemQuanLyThiCong.Model;
using System.Collections.Generic;

namespace PhanMemQuanLyThiCong.Common.ViewModel
{
    public class GiaoViecWithRolesInGiaoViecViewModel
    {
        public List<GiaoViecExtensionViewModel> giaoviecs { get; set; } = new List<GiaoViecExtensionViewModel>();

        public List<UserWithRoleInGiaoViec> roles { get; set; } = new List<UserWithRoleInGiaoViec>();
    }
}
