/*
 * This class implements IProjectService and adds no members of its own.
 */
using PhanMemQuanLyThiCong.Interface;

namespace PhanMemQuanLyThiCong.Services
{
    public class ProjectService: IProjectService
    {
    }
}
