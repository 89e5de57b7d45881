using PhanMemQuanLyThiCong.Interface.Costs;
using PhanMemQuanLyThiCong.Model;
using PhanMemQuanLyThiCong.Repositories;
using System.Threading.Tasks;
using SYVILIO.Application.Dtos.Cost;
using SYVILIO.Application.Dtos.Jobs;
using Unity;

namespace PhanMemQuanLyThiCong.Services.Costs
{
    public class SubCostService : RepositoryBaseSQLite<SubCostDto>, ISubCostService
    {
        public async Task<ResultMessage<bool>> ImportWithParent(AllCostsWithParent costs)
        {
            var result = new ResultMessage<bool>();
            try
            {
                // Costs are inserted before sub-costs, so parent rows are written first. The cost
                // service is resolved from the Unity container on each call.
                await ConfigUnity.Container.Resolve<ICostService>().CreateMulti(costs.Costs);
                await this.CreateMulti(costs.SubCosts);
                result.MESSAGE_TYPECODE = true;
            }
            catch
            {
                // Failure is reported only when an exception reaches this method.
                result.MESSAGE_TYPECODE= false;
            }
            return result;
        }
    }
}
