/*
 * Defines an empty changed code view model with no members yet.
 */
namespace PhanMemQuanLyThiCong.Model
{
    public class ChangedCodeViewModel
    {
    }
}
