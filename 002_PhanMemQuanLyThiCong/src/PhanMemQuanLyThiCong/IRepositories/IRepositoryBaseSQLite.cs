/*
 * Generic asynchronous repository contract for a DTO class keyed by string ids. Every operation
 * wraps its outcome in ResultMessage: reads return lists or single DTOs, and writes return bool.
 */
using PhanMemQuanLyThiCong.Model;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace PhanMemQuanLyThiCong.IRepositories
{
    public interface IRepositoryBaseSQLite<TDto>
        where TDto : class
    {
        Task<ResultMessage<List<TDto>>> GetAll();
        Task<ResultMessage<bool>> CreateMulti(List<TDto> dtos);
        Task<ResultMessage<TDto>> GetById(string Id);
        /// <summary>
        /// Returns a single DTO for a parent id, not a list of children.
        /// </summary>
        Task<ResultMessage<TDto>> GetByParentId(string Id);
        Task<ResultMessage<bool>> Delete(string Id);
        Task<ResultMessage<bool>> DeleteMulti(List<string> Ids);
        Task<ResultMessage<bool>> Update(TDto dto);

        Task<ResultMessage<bool>> Create(TDto dto);

        Task<ResultMessage<bool>> ReArrange(List<TDto> ls);
        Task<ResultMessage<bool>> UpdateMulti(List<TDto> dto);
    }
}
