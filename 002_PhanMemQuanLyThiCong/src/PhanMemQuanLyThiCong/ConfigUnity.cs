using PhanMemQuanLyThiCong.Interface.Costs;
using PhanMemQuanLyThiCong.IRepositories;
using PhanMemQuanLyThiCong.Repositories;
using PhanMemQuanLyThiCong.Services.Costs;
using Unity;

namespace PhanMemQuanLyThiCong
{
    public static class ConfigUnity
    {
        public static IUnityContainer Container { get; } = new UnityContainer()
            .RegisterType<IUnitOfWork, UnitOfWork>()
            .RegisterType<ICostService, CostService>()
            .RegisterType<ISubCostService, SubCostService>();
    }
}
