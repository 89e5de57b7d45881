/*
 * Pairs a user with a group chat, along with the user's MemberRole there and the group's name.
 */
using PhanMemQuanLyThiCong.Common.Enums;
using System;

namespace PhanMemQuanLyThiCong.Model
{
    public class MemberToGroupChatViewModel
    {
        public Guid? UserId { get; set; }
        public MemberRole MemberRole { get; set; }
        public Guid? GroupChatId { get; set; }
        public string GroupName { get; set; }
    }
}
