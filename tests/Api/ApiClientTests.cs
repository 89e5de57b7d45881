using PhanMemQuanLyThiCong;
using PhanMemQuanLyThiCong.Interface.Approval;
using PriviNix.Enums.Approval;
using PriviNix.IRepositories.SyncSqlite;
using PriviNix.ViewModels.Approval;
using PriviNix.ViewModels.HaoPhiVatTu;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Unity;
using Xunit;
using static Tests.TestKit;

namespace Tests.Api
{
    /// <summary>Each test starts the stand-in API server (seeded from ApiSeed.json) on a free port and points the setting at it.</summary>
    public class ApiClientTests : IDisposable
    {
        private readonly ApiServer.Server server;
        /// <summary>
        /// The setting's value before the test, written back in Dispose so later tests keep their
        /// own base address.
        /// </summary>
        private readonly object address;

        public ApiClientTests()
        {
            // The same URL serves as the server's prefix and the client's base address, so the
            // services reach only this test's server.
            int port = FreePort();
            server = new ApiServer.Server($"http://localhost:{port}/api/", System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ApiSeed.json"));
            address = Settings["ApiBaseAddress"];
            Settings["ApiBaseAddress"] = $"http://localhost:{port}/api/";
        }

        public void Dispose()
        {
            server.Dispose();
            Settings["ApiBaseAddress"] = address;
        }

        [Fact]
        public async Task NormsAreAddedWithConsumptionsSearchedListedAndDeleted()
        {
            var norms = ConfigUnity.Container.Resolve<IDinhMucAllService>();
            var norm = new DinhMucAllDto
            {
                MaDinhMuc = "AE.22215", TenDinhMuc = "Xây tường gạch chỉ", DonVi = "m3",
                HaoPhis = new List<HaoPhiNguoiDungDto> { new HaoPhiNguoiDungDto { VatTu = "Gạch chỉ", DinhMuc = 550 } },
            };
            // The consumption is sent without a norm code of its own.
            Assert.True((await norms.AddDinhMucWithHaoPhiForce(new List<DinhMucAllDto> { norm })).MESSAGE_TYPECODE);

            // Search ignores case: "gạch CHỈ" finds only the added norm. Its one consumption comes
            // back tied to AE.22215, although it was sent without a norm code.
            var found = Assert.Single((await norms.SearchBy("gạch CHỈ")).Dto);
            Assert.Equal("AE.22215", Assert.Single(found.HaoPhis).MaDinhMuc);
            // The seeded norm AF.11111 is listed before the added one.
            Assert.Equal(new[] { "AF.11111", "AE.22215" }, (await norms.GetAllWithDinhMucWithHaoPhi()).Dto.Select(x => x.MaDinhMuc));

            // Deleting the seeded norm takes its consumptions with it, so the lookup by its code
            // fails.
            Assert.True((await norms.DeleteMulti(new List<string> { "AF.11111" })).MESSAGE_TYPECODE);
            Assert.Equal("AE.22215", Assert.Single((await norms.GetAll()).Dto).MaDinhMuc);
            Assert.False((await ConfigUnity.Container.Resolve<IHaoPhiNguoiDungService>().GetByDinhMucId("AF.11111")).MESSAGE_TYPECODE);
        }

        [Fact]
        public async Task ConsumptionsAreReadByNormAndDeleted()
        {
            var uses = ConfigUnity.Container.Resolve<IHaoPhiNguoiDungService>();
            // The seeded norm's consumptions come back in seed order: 200.85, then 1.42.
            var read = await uses.GetByDinhMucId("AF.11111");
            Assert.True(read.MESSAGE_TYPECODE);
            Assert.Equal(new[] { 200.85, 1.42 }, read.Dto.Select(x => x.DinhMuc));

            // Removing the first leaves only the labour line. Reading the removed id, or deleting
            // it again, then gives a failed result.
            Assert.True((await uses.DeleteMulti(new List<Guid> { read.Dto[0].Id })).MESSAGE_TYPECODE);

            Assert.Equal("Nhân công 3,0/7", Assert.Single((await uses.GetByDinhMucId("AF.11111")).Dto).VatTu);
            Assert.False((await uses.GetById(read.Dto[0].Id)).MESSAGE_TYPECODE);
            Assert.False((await uses.DeleteMulti(new List<Guid> { read.Dto[0].Id })).MESSAGE_TYPECODE);
        }

        [Fact]
        public async Task ProcessIsLoadedAWorkApprovedAndItsDetailsRead()
        {
            var approvals = ConfigUnity.Container.Resolve<IApprovalService>();
            // In the seed, project DA1's process has steps B1 then B2.
            var steps = (await approvals.GetProcess(new ApprovalArgs { CodeDuAn = "DA1" })).Dto;
            Assert.Equal(new[] { "B1", "B2" }, steps.Select(x => x.Code));

            var detail = new ApprovalDetailViewModel { CodeYeuCau = "CT1", CodeProcess = steps[0].Code, NguoiDuyet = steps[0].NguoiDuyet, State = ApprovalStateEnum.Approved };
            // The overload that takes a detail records step B1's approval for work CT1.
            Assert.True((await approvals.GetProcess("", detail)).MESSAGE_TYPECODE);

            // Reading CT1's details gives the one record, with the state and the approver taken
            // from step B1.
            var read = Assert.Single((await approvals.GetDetails("", "CT1")).Dto);
            Assert.Equal(ApprovalStateEnum.Approved, read.State);
            Assert.Equal("chihuy", read.NguoiDuyet);
        }

        [Fact]
        public async Task UnknownIdsAndAStoppedServerComeBackAsFailures()
        {
            var approvals = ConfigUnity.Container.Resolve<IApprovalService>();
            // An unknown project, an unknown step, and details asked with another first argument
            // each give a failed result. The last one names CT1 in its message.
            Assert.False((await approvals.GetProcess(new ApprovalArgs { CodeDuAn = "none" })).MESSAGE_TYPECODE);
            Assert.False((await approvals.GetProcess("", new ApprovalDetailViewModel { CodeYeuCau = "CT1", CodeProcess = "none" })).MESSAGE_TYPECODE);
            var missing = await approvals.GetDetails("VatTu", "CT1");
            Assert.False(missing.MESSAGE_TYPECODE);
            Assert.Contains("CT1", missing.MESSAGE_CONTENT);

            // With the server stopped mid-test, the client still returns a failed result carrying
            // a message.
            server.Dispose();
            var down = await ConfigUnity.Container.Resolve<IDinhMucAllService>().GetAll();
            Assert.False(down.MESSAGE_TYPECODE);
            Assert.NotEmpty(down.MESSAGE_CONTENT);
        }
    }
}
