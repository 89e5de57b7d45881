/*
 * Describes a group's role within one project, with its admin flag, project name and update state.
 */
using PhanMemQuanLyThiCong.Common.Enums;
using System;

namespace PriviNix.ViewModels.PermissionControl
{
    public class GroupInProjectViewModel
    {
        public Guid RoleId { get; set; }
        public string ProjectId { get; set; }
        public bool IsAdmin { get; set; }
        public string ProjectName { get; set; } = "";
        public FieldUpdateEnum FieldUpdate { get; set; } = FieldUpdateEnum.None;
    }
}
