/*
 * Records a user's link to a role with a role name, an admin flag and a FieldUpdateEnum marker. A
 * fresh instance has an empty RoleName, not null, IsAdmin false and FieldUpdate set to
 * FieldUpdateEnum.None.
 */
using PhanMemQuanLyThiCong.Common.Enums;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PhanMemQuanLyThiCong.Model
{
    public class UserInRoleViewModel
    {
        public Guid UserId { get; set; }
        public Guid RoleId { get; set; }
        public string RoleName { get; set; } = "";
        public bool IsAdmin { get; set; } = false;
        public FieldUpdateEnum FieldUpdate { get; set; } = FieldUpdateEnum.None;
    }
}
