/*
 * Declares an empty project service contract in the interface namespace.
 */
namespace PhanMemQuanLyThiCong.Interface
{
    public interface IProjectService
    {
    }
}
