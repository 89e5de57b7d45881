/*
 * Describes a group's role inside a contractor, its three alternative codes, admin flag and update
 * state.
 */
using PhanMemQuanLyThiCong.Common.Enums;
using System;
using System.Text.Json.Serialization;

namespace PriviNix.Model
{
    public class GroupInContractorViewModel
    {
        public Guid Id { get; set; }
        public Guid RoleId { get; set; }
        public string ContractorName { get; set; } = "";
        public string CodeNhaThau { get; set; }
        public string CodeToDoi { get; set; }
        public string CodeNhaThauPhu { get; set; }
        /// <summary>
        /// Returns the first non-null code, so with CodeNhaThau null and CodeToDoi "A" it yields
        /// "A". An empty string is not null and still wins.
        /// </summary>
        [JsonIgnore] public string CodeAutoGen => CodeNhaThau ?? CodeToDoi ?? CodeNhaThauPhu;
        public bool IsAdmin { get; set; }
        public FieldUpdateEnum FieldUpdate { get; set; } = FieldUpdateEnum.None;
    }
}
