/*
 * Carries an old password and a new password for a password change.
 */
namespace PhanMemQuanLyThiCong.Common.ViewModel
{
    public class ChangePasswordRequest
    {
        public string OldPassword { get; set; }
        public string NewPassword { get; set; }
    }
}
