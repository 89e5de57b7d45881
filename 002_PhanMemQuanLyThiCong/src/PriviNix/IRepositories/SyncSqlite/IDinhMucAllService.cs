/*
 * Extends the Guid-keyed IRepositoryBase for DinhMucAllDto with a forced bulk add, a search by
 * maDM, another list read, and a bulk delete.
 */
using PhanMemQuanLyThiCong.Model;
using System.Collections.Generic;
using System.Threading.Tasks;
using PriviNix.ViewModels.HaoPhiVatTu;
using WF_SQLite.IRepositories;

namespace PriviNix.IRepositories.SyncSqlite
{
    public interface IDinhMucAllService : IRepositoryBase<DinhMucAllDto>
    {
        Task<ResultMessage<bool>> AddDinhMucWithHaoPhiForce(List<DinhMucAllDto> rq);
        Task<ResultMessage<List<DinhMucAllDto>>> SearchBy(string maDM);

        Task<ResultMessage<List<DinhMucAllDto>>> GetAllWithDinhMucWithHaoPhi();

        /// <summary>
        /// Takes string keys here, not the Guid ids used by the inherited Delete.
        /// </summary>
        Task<ResultMessage<bool>> DeleteMulti(List<string> dms);


    }
}
