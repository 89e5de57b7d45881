/*
 * Records one user's membership in a group chat or task. Each new instance gets a fresh Id and a
 * CreatedDate read from the local clock when it is constructed.
 */
using System;

namespace PhanMemQuanLyThiCong.Model
{
    public class ManageGroupMemberViewModel
    {
        public Guid Id { get; set; } = Guid.NewGuid();
        public DateTime CreatedDate { get; set; } = DateTime.Now;
        public Guid? GroupChatId { get; set; }
        public Guid? TaskId { get; set; }
        public string CodeCongViecCha { get; set; }
        public string CodeCongViecCon { get; set; }
        public string Name { get; set; }
        public Guid UserId { get; set; }

    }
}
