/*
 * Defines an empty announcement view model with no members yet.
 */
namespace PhanMemQuanLyThiCong.Model
{
    public class AnnouncementViewModel
    {
    }
}
