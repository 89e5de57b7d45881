/*
 * Records a user's link to a project with a name, an admin flag and a FieldUpdateEnum marker. A
 * fresh instance has an empty ProjectName, not null, IsAdmin false and FieldUpdate set to
 * FieldUpdateEnum.None.
 */
using PhanMemQuanLyThiCong.Common.Enums;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PhanMemQuanLyThiCong.Model
{
    public class UserInProjectViewModel
    {
        public Guid UserId { get; set; }
        public string ProjectId { get; set; }
        public string ProjectName { get; set; } = "";
        public bool IsAdmin { get; set; } = false;
        public FieldUpdateEnum FieldUpdate { get; set; } = FieldUpdateEnum.None;
    }
}
