/*
 * Generic asynchronous repository contract keyed by Guid, with every result wrapped in
 * ResultMessage. Unlike the string-keyed IRepositoryBaseSQLite, it adds AddOrUpdate but has no
 * multi-item create, update or delete.
 */
using PhanMemQuanLyThiCong.Model;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace WF_SQLite.IRepositories
{
    public interface IRepositoryBase<TDto>
        where TDto : class
    {
        Task<ResultMessage<List<TDto>>> GetAll();
        Task<ResultMessage<TDto>> GetById(Guid Id);
        Task<ResultMessage<TDto>> GetByParentId(Guid Id);
        Task<ResultMessage<bool>> Delete(Guid Id);
        Task<ResultMessage<bool>> AddOrUpdate(TDto dto);

        Task<ResultMessage<bool>> Update(TDto dto);

        Task<ResultMessage<bool>> Create(TDto dto);

        Task<ResultMessage<bool>> ReArrange(List<TDto> ls);
    }
}
