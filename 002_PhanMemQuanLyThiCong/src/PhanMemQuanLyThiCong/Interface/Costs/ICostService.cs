/*
 * Two cost repositories built on the string-keyed SQLite base contract. The CostDto one adds a
 * project-scoped read into AllCostsWithParent, and the SubCostDto one imports from that same type.
 */
using PhanMemQuanLyThiCong.IRepositories;
using PhanMemQuanLyThiCong.Model;
using System.Threading.Tasks;
using SYVILIO.Application.Dtos.Cost;
using SYVILIO.Application.Dtos.Jobs;

namespace PhanMemQuanLyThiCong.Interface.Costs
{
    public interface ICostService: IRepositoryBaseSQLite<CostDto>
    {
        Task<ResultMessage<AllCostsWithParent>> GetAllWithChildrenByProjectId(string projectId);

    }

    public interface ISubCostService : IRepositoryBaseSQLite<SubCostDto>
    {
        Task<ResultMessage<bool>> ImportWithParent(AllCostsWithParent costs);

    }
}
