/*
 * Describes one stored file record. It belongs to a user and a business, and can also point to a
 * group chat, a task or parent and child work codes. DataAnnotations caps the lengths of Name,
 * FilePath and FileType.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PhanMemQuanLyThiCong.Model
{
    public class ManageFileViewModel
    {
        /// <summary>
        /// Required here only rejects null, which a non-nullable Guid can never be, so Guid.Empty
        /// still passes validation.
        /// </summary>
        [Required]
        public System.Guid Id { get; set; }
        public System.Guid? GroupChatId { get; set; }
        public System.Guid? TaskId { get; set; }
        public string CodeCongViecCha { get; set; }
        public string CodeCongViecCon { get; set; }
        public System.Guid UserId { get; set; }
        public System.Guid BusinessId { get; set; }
        [Required, MaxLength(256)]
        public string Name { get; set; }
        [Required, MaxLength(500)]
        public string FilePath { get; set; }
        public double FileSize { get; set; }
        [MaxLength(50)]
        public string FileType { get; set; }
        public DateTime? CreateDate { get; set; }
        public bool IsDeleted { get; set; }
        public bool Status { get; set; }
        public string Content { get; set; }
    }
}
