/*
 * Imports a batch of costs and sub-costs. Costs are inserted first through the cost service
 * resolved from the container, and sub-costs are inserted only if that succeeds, so a failed cost
 * insert stops the import.
 */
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
                var costResult = await ConfigUnity.Container.Resolve<ICostService>().CreateMulti(costs.Costs);
                // When costs fail, the cost result is passed on so its error message reaches the
                // caller. Otherwise the sub-cost insert decides the outcome.
                var subCostResult = costResult.MESSAGE_TYPECODE ? await this.CreateMulti(costs.SubCosts) : costResult;
                result.MESSAGE_TYPECODE = subCostResult.MESSAGE_TYPECODE;
                result.MESSAGE_CONTENT = subCostResult.MESSAGE_CONTENT;
            }
            catch
            {
                // Failure is reported when an insert fails or an exception reaches this method.
                result.MESSAGE_TYPECODE= false;
            }
            return result;
        }
    }
}
