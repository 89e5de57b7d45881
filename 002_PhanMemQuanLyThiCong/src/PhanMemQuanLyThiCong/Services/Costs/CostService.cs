/*
 * Loads one project's costs and their sub-costs from the local SQLite data in at most two queries
 * and returns both lists together. The generic operations on the COST table come from the base
 * repository. Any error is logged and reported in the result instead of being thrown.
 */
using PhanMemQuanLyThiCong.Common.MLogging;
using PhanMemQuanLyThiCong.Interface;
using PhanMemQuanLyThiCong.Interface.Costs;
using PhanMemQuanLyThiCong.Model;
using PhanMemQuanLyThiCong.Repositories;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using SYVILIO.Application.Dtos.Cost;
using SYVILIO.Application.Dtos.Jobs;

namespace PhanMemQuanLyThiCong.Services.Costs
{
    public class CostService : RepositoryBaseSQLite<CostDto>, ICostService
    {
        public async Task<ResultMessage<AllCostsWithParent>> GetAllWithChildrenByProjectId(string projectId)
        {
            var rs = new ResultMessage<AllCostsWithParent>();
            try
            {
                // Quotes in projectId are doubled so the value stays one SQL string literal, so
                // ab'c becomes ab''c.
                string strQUery = @$"SELECT * FROM Cost c
WHERE c.ProjectId = '{projectId?.Replace("'", "''")}'";
                var costs = DataProvider.InstanceTHDA.ExecuteQueryModel<CostDto>(strQUery);
                var costIds = costs.Select(x => x.Id).ToList();
                var subCosts = new List<SubCostDto>();
                // This is skipped when the project has no costs, which leaves SubCosts as an empty
                // list without a second query.
                if (costIds.Any())
                {
                    // A single IN list of all the cost ids fetches every child sub-cost at once.
                    strQUery = @$"SELECT * FROM SubCost sc WHERE sc.CostId IN ({MyFunction.fcn_Array2listQueryCondition(costIds)})";
                    subCosts = DataProvider.InstanceTHDA.ExecuteQueryModel<SubCostDto>(strQUery);
                }
                var dto = new AllCostsWithParent()
                {
                    Costs = costs,
                    SubCosts = subCosts
                };
                rs.MESSAGE_TYPECODE = true;
                rs.Dto = dto;
            }
            catch (Exception ex)
            {
                // On failure Dto is never assigned, so callers must check MESSAGE_TYPECODE before
                // reading it.
                string strMsg = Logging.GetLogStringFromException(ex);
                Logging.Error(strMsg, nameof(GetAllWithChildrenByProjectId));
                Console.WriteLine(strMsg);
                rs.MESSAGE_CONTENT = strMsg;
                rs.MESSAGE_TYPECODE = false;
            }
            return rs;
        }
    }
}
