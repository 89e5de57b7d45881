/*
 * Carries login input: UserName and Password are required under DataAnnotations validation,
 * RememberMe is optional, and LoginProvider and Name start with fixed default strings unless a
 * caller replaces them.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace PhanMemQuanLyThiCong.Model
{
    public class LoginRequest
    {
        [Required(ErrorMessage = "Không được để trống tên tài khoản")]
        [DisplayName("Tên người dùng/Email")]
        public string UserName { get; set; }

        [Required(ErrorMessage = "Không được để trống mật khẩu")]
        [DisplayName("Mật khẩu")]
        public string Password { get; set; }

        [DisplayName("Ghi nhớ đăng nhập")]
        public bool RememberMe { get; set; }

        public string LoginProvider { get; set; } = "WINFORM";

        public string Name { get; set; } = "OBLEREL";
    }
}
