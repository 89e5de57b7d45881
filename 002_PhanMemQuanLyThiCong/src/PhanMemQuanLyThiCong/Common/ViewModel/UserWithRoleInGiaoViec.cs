using System;

namespace PhanMemQuanLyThiCong.Common.ViewModel
{
    /// <summary>
    /// Holds a user's email, a Guid user ID and a command ID string.
    /// </summary>
    public class UserWithRoleInGiaoViec
    {
        public string Email { get; set; }
        public Guid UserId { get; set; }
        public string CommandId { get; set; }
    }
}
