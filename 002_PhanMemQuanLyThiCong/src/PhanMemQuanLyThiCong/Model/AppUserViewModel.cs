/*
 * Defines an empty app user view model with no members yet.
 */
namespace PhanMemQuanLyThiCong.Model
{
    public class AppUserViewModel
    {
    }
}
