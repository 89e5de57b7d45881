/*
 * Wraps remote calls for norm records and their attached cost items. Each method builds a relative
 * URL under the "DinhMucAll" route and sends it through the shared CusHttpClient.InstanceCustomer.
 * It awaits that client's call and returns its ResultMessage unchanged. No local state is kept
 * between calls.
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
    public class DinhMucAllService : RepositoryBase<DinhMucAllDto>, IDinhMucAllService
    {
        public DinhMucAllService()
        {

        }

        /// <summary>
        /// Posts the whole norm list, each item with its HaoPhis, as one JSON body, and the server
        /// reports success as a bool.
        /// </summary>
        public async Task<ResultMessage<bool>> AddDinhMucWithHaoPhiForce(List<DinhMucAllDto> rq)
        {
            var url = "DinhMucAll" + "/AddDinhMucWithHaoPhiForce";
            return await CusHttpClient.InstanceCustomer.MPostAsJsonAsync<bool>(url, rq);
        }

        /// <summary>
        /// The search text is posted as the JSON body, not as a query parameter.
        /// </summary>
        public async Task<ResultMessage<List<DinhMucAllDto>>> SearchBy(string rq)
        {
            var url = "DinhMucAll" + "/SearchBy";
            return await CusHttpClient.InstanceCustomer.MPostAsJsonAsync<List<DinhMucAllDto>>(url, rq);
        }

        /// <summary>
        /// Uses a GET with no body, unlike the other calls, which post JSON.
        /// </summary>
        public async Task<ResultMessage<List<DinhMucAllDto>>> GetAllWithDinhMucWithHaoPhi()
        {
            var url = "DinhMucAll" + "/GetAllWithDinhMuc";
            return await CusHttpClient.InstanceCustomer.MGetAsync<List<DinhMucAllDto>>(url);
        }

        public async Task<ResultMessage<bool>> DeleteMulti(List<string> dms)
        {
            var url = "DinhMucAll" + "/DeleteMulti";
            return await CusHttpClient.InstanceCustomer.MPostAsJsonAsync<bool>(url, dms);
        }

        /// <summary>
        /// Posts to the same SearchBy route as SearchBy, so both methods send identical requests.
        /// </summary>
        public async Task<ResultMessage<List<DinhMucAllDto>>> SearchHaoPhiBy(string rq)
        {
            var url = "DinhMucAll" + "/SearchBy";
            return await CusHttpClient.InstanceCustomer.MPostAsJsonAsync<List<DinhMucAllDto>>(url, rq);
        }
    }
}
