/*
 * Wraps remote calls for user cost items under the "HaoPhiNguoiDung" route. Each method posts its
 * argument as JSON through the shared CusHttpClient.InstanceCustomer and returns that client's
 * ResultMessage.
 */
using PhanMemQuanLyThiCong;
using PhanMemQuanLyThiCong.Model;
using System.Collections.Generic;
using System.Threading.Tasks;
using PriviNix.IRepositories.SyncSqlite;
using PriviNix.ViewModels.HaoPhiVatTu;
using WF_SQLite.Repositories;

namespace PriviNix.Repositories.SyncSqlite
{
    public class HaoPhiNguoiDungService : RepositoryBase<HaoPhiNguoiDungDto>, IHaoPhiNguoiDungService
    {
        public HaoPhiNguoiDungService()
        {

        }

        /// <summary>
        /// The norm code string is sent as the JSON request body, and the server returns the
        /// matching cost items.
        /// </summary>
        public async Task<ResultMessage<List<HaoPhiNguoiDungDto>>> GetByDinhMucId(string MaDM)
        {
            var url = "HaoPhiNguoiDung" + "/GetByDinhMucId";
            return await CusHttpClient.InstanceCustomer.MPostAsJsonAsync<List<HaoPhiNguoiDungDto>>(url, MaDM);
        }

        /// <summary>
        /// Sends all Guid identifiers in one request, and the server reports a single bool for the
        /// batch.
        /// </summary>
        public async Task<ResultMessage<bool>> DeleteMulti(List<System.Guid> Ids)
        {
            var url = "HaoPhiNguoiDung" + "/DeleteMulti";
            return await CusHttpClient.InstanceCustomer.MPostAsJsonAsync<bool>(url, Ids);
        }
    }
}
