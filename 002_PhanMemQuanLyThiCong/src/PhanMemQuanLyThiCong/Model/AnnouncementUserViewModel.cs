/*
 * Holds the link between one announcement and one user, with a read flag and the full announcement
 * object. It has no logic of its own.
 */
using PhanMemQuanLyThiCong.Common.Enums;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PhanMemQuanLyThiCong.Model
{
    public class AnnouncementUserViewModel
    {
        public int Id { get; set; }
        public Guid AnnouncementId { get; set; }
        public string UserId { get; set; }
        /// <summary>
        /// Nullable, so a row can be true, false or unset, and readers must treat null separately
        /// from false.
        /// </summary>
        public bool? HasRead { get; set; }
        public virtual AnnouncementViewModel Announcement { get; set; }
    }
}
