/*
 * Calls the cost and sub-cost services directly, with no screens, each test on a new SQLite file.
 * TwoCostsOneSub builds one batch of two costs and one sub-cost with fixed ids. ImportWithParent
 * writes that batch in a single call, and the read, failure and re-ordering tests reuse it. Every
 * service result reports success in MESSAGE_TYPECODE and carries its data in Dto.
 */
using PhanMemQuanLyThiCong;
using PhanMemQuanLyThiCong.Interface.Costs;
using SYVILIO.Application.Dtos.Cost;
using SYVILIO.Application.Dtos.Jobs;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Unity;
using Xunit;

namespace Tests.Costs
{
    public class CostStorageTests
    {
        private readonly ICostService costs;
        private readonly ISubCostService subCosts;

        public CostStorageTests()
        {
            DataProvider.Open(Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".sqlite"));
            costs = ConfigUnity.Container.Resolve<ICostService>();
            subCosts = ConfigUnity.Container.Resolve<ISubCostService>();
        }

        /// <summary>
        /// c1's displayed value is price 1500.5 × volume 2 = 3001, and its name contains single
        /// quotes that must survive the round trip. c2 has only a fixed value, 700.
        /// </summary>
        private static AllCostsWithParent TwoCostsOneSub(string project) => new AllCostsWithParent
        {
            Costs = new List<CostDto>
            {
                new CostDto { Id = "c1", ProjectId = project, Code = "1", Name = "Lán trại 'tạm'", Price = 1500.5m, Volumn = 2, SortId = 0 },
                new CostDto { Id = "c2", ProjectId = project, Code = "2", Name = "Điện nước", Value = 700, SortId = 1 },
            },
            SubCosts = new List<SubCostDto> { new SubCostDto { Id = "s1", CostId = "c1", Name = "Mái tôn", Value = 120 } },
        };

        [Fact]
        public async Task ImportThenReadProjectCostsWithSubCosts()
        {
            Assert.True((await subCosts.ImportWithParent(TwoCostsOneSub("DA1"))).MESSAGE_TYPECODE);
            // A cost of project DA2 is added so that the read below must filter by project.
            await costs.Create(new CostDto { ProjectId = "DA2", Name = "Other project" });

            var read = await costs.GetAllWithChildrenByProjectId("DA1");

            Assert.True(read.MESSAGE_TYPECODE);
            Assert.Equal(new[] { "c1", "c2" }, read.Dto.Costs.Select(x => x.Id).OrderBy(x => x));
            var c1 = read.Dto.Costs.Single(x => x.Id == "c1");
            Assert.Equal("Lán trại 'tạm'", c1.Name);
            Assert.Equal(3001m, c1.DisplayValue);
            Assert.Equal(700m, read.Dto.Costs.Single(x => x.Id == "c2").DisplayValue);
            Assert.Equal("s1", Assert.Single(read.Dto.SubCosts).Id);
            // An unknown project yields an empty sub-cost list, not a null one.
            Assert.Empty((await costs.GetAllWithChildrenByProjectId("none")).Dto.SubCosts);
        }

        [Fact]
        public async Task ImportReportsFailureWhenAnInsertFails()
        {
            var import = TwoCostsOneSub("DA1");
            import.SubCosts.Add(new SubCostDto { Id = "s1", CostId = "c2" });

            Assert.False((await subCosts.ImportWithParent(import)).MESSAGE_TYPECODE);
            // No sub-cost is left after the failed batch, and the clean batch with the same ids is
            // refused afterwards as well.
            Assert.Empty((await subCosts.GetAll()).Dto);
            Assert.False((await subCosts.ImportWithParent(TwoCostsOneSub("DA1"))).MESSAGE_TYPECODE);
        }

        [Fact]
        public async Task GetCreateUpdateDeleteById()
        {
            var cost = new CostDto { ProjectId = "DA1", Name = "Bảo hiểm", Value = 10 };
            Assert.True((await costs.Create(cost)).MESSAGE_TYPECODE);

            cost.Name = "Bảo hiểm công trình";
            // Once price and volume are set, they decide the displayed value, 5 × 3 = 15, over the
            // Value of 10 given at creation.
            cost.Price = 5;
            cost.Volumn = 3;
            Assert.True((await costs.Update(cost)).MESSAGE_TYPECODE);
            var read = await costs.GetById(cost.Id);
            Assert.Equal("Bảo hiểm công trình", read.Dto.Name);
            Assert.Equal(15m, read.Dto.DisplayValue);

            Assert.True((await costs.Delete(cost.Id)).MESSAGE_TYPECODE);
            // A missing id reads as a failure with a null Dto, and a second delete of it fails
            // too.
            var missing = await costs.GetById(cost.Id);
            Assert.False(missing.MESSAGE_TYPECODE);
            Assert.Null(missing.Dto);
            Assert.False((await costs.Delete(cost.Id)).MESSAGE_TYPECODE);
        }

        [Fact]
        public async Task UpdateInsertsRowsThatAreAbsent()
        {
            // UpdateMulti on an id that does not exist yet inserts the row, as the read below
            // confirms.
            Assert.True((await costs.UpdateMulti(new List<CostDto> { new CostDto { Id = "n1", ProjectId = "DA1" } })).MESSAGE_TYPECODE);
            Assert.True((await costs.GetById("n1")).MESSAGE_TYPECODE);
        }

        [Fact]
        public async Task ParentLookupAndReArrange()
        {
            await subCosts.ImportWithParent(TwoCostsOneSub("DA1"));
            var extra = new SubCostDto { Id = "s2", CostId = "c1", Name = "Vách", SortId = 5 };
            await subCosts.Create(extra);
            var s1 = (await subCosts.GetById("s1")).Dto;

            // ReArrange gives each sub-cost its place in the list, so s1, listed second, gets
            // SortId 1 even though s2 was created with SortId 5.
            Assert.True((await subCosts.ReArrange(new List<SubCostDto> { extra, s1 })).MESSAGE_TYPECODE);

            // GetByParentId returns a single sub-cost, here s2, which the re-arrange put first. A
            // cost with no sub-costs, c2, gives a failure.
            Assert.Equal("s2", (await subCosts.GetByParentId("c1")).Dto.Id);
            Assert.Equal(1, (await subCosts.GetById("s1")).Dto.SortId);
            Assert.False((await subCosts.GetByParentId("c2")).MESSAGE_TYPECODE);
        }
    }
}
