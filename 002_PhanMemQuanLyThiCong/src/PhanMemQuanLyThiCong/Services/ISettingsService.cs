/*
 * Read-only settings, where both CurrentUser and Theme may be null.
 */
#nullable enable
namespace PhanMemQuanLyThiCong.Services
{
    public interface ISettingsService
    {
        string? CurrentUser { get; }
        string? Theme { get; }
    }
}
