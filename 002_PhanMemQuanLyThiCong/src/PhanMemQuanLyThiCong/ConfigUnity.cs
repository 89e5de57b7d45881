/*
 * Builds one application-wide Unity container when the type is first used, mapping each repository
 * and service interface to its implementation. With no lifetime manager given, Unity builds a new
 * instance on every Resolve.
 */
using PhanMemQuanLyThiCong.Interface.Approval;
using PhanMemQuanLyThiCong.Interface.Costs;
using PhanMemQuanLyThiCong.IRepositories;
using PhanMemQuanLyThiCong.Repositories;
using PhanMemQuanLyThiCong.Services.Approval;
using PhanMemQuanLyThiCong.Services.Costs;
using PriviNix.IRepositories.SyncSqlite;
using PriviNix.Repositories.SyncSqlite;
using Unity;

namespace PhanMemQuanLyThiCong
{
    public static class ConfigUnity
    {
        public static IUnityContainer Container { get; } = new UnityContainer()
            .RegisterType<IUnitOfWork, UnitOfWork>()
            .RegisterType<ICostService, CostService>()
            .RegisterType<ISubCostService, SubCostService>()
            .RegisterType<IApprovalService, ApprovalService>()
            .RegisterType<IDinhMucAllService, DinhMucAllService>()
            .RegisterType<IHaoPhiNguoiDungService, HaoPhiNguoiDungService>();
    }
}
