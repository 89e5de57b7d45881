/*
 * Defines an empty view model class for task assignment extensions.
 */
namespace PhanMemQuanLyThiCong.Model
{
    public class GiaoViecExtensionViewModel
    {
    }
}
