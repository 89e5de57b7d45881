/*
 * Defines an empty permission view model with no members yet.
 */
namespace PhanMemQuanLyThiCong.Model
{
    public class PermissionViewModel
    {
    }
}
