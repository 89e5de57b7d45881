/*
 * Carries the email and password pair submitted for a user login.
 */
namespace PriviNix.Dto
{
    public class UserLoginDto
    {
        public string Email { get; set; }

        public string Password { get; set; }
    }
}
