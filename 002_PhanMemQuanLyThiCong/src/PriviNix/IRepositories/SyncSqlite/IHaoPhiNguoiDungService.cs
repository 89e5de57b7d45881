/*
 * Extends the Guid-keyed IRepositoryBase for HaoPhiNguoiDungDto with a list lookup by a string
 * MaDM and a bulk delete by Guid ids.
 */
using PhanMemQuanLyThiCong.Model;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using PriviNix.ViewModels.HaoPhiVatTu;
using WF_SQLite.IRepositories;

namespace PriviNix.IRepositories.SyncSqlite
{
    public interface IHaoPhiNguoiDungService : IRepositoryBase<HaoPhiNguoiDungDto>
    {
        Task<ResultMessage<List<HaoPhiNguoiDungDto>>> GetByDinhMucId(string MaDM);

        Task<ResultMessage<bool>> DeleteMulti(List<Guid> Ids);

    }
}
