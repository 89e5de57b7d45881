/*
 * Groups a list of cost records and a list of sub-cost records into one object so they travel
 * together.
 */
using System.Collections.Generic;
using SYVILIO.Application.Dtos.Cost;

namespace SYVILIO.Application.Dtos.Jobs
{
    public class AllCostsWithParent
    {
        public List<CostDto> Costs { get; set; }
        public List<SubCostDto> SubCosts { get; set; }
    }
}
