using PhanMemQuanLyThiCong;
using PhanMemQuanLyThiCong.Model;
using PhanMemQuanLyThiCong.Repositories;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using WF_SQLite.IRepositories;

namespace WF_SQLite.Repositories
{
    /// <summary>
    /// The base routes of a web API controller: "&lt;Name&gt;/&lt;Action&gt;", Name from the DTO type as the
    /// SQLite repository names its table (DinhMucAllDto gives "DINHMUCALL"). Reads are GET with the id as
    /// the last path segment, writes POST their argument as the JSON body.
    /// </summary>
    public class RepositoryBase<TDto> : IRepositoryBase<TDto> where TDto : class
    {
        private static string Route(string action) => $"{RepositoryBaseSQLite<TDto>.GetControllerName()}/{action}";

        public Task<ResultMessage<List<TDto>>> GetAll() => CusHttpClient.InstanceCustomer.MGetAsync<List<TDto>>(Route("GetAll"));

        public Task<ResultMessage<TDto>> GetById(Guid Id) => CusHttpClient.InstanceCustomer.MGetAsync<TDto>(Route($"GetById/{Id}"));

        public Task<ResultMessage<TDto>> GetByParentId(Guid Id) => CusHttpClient.InstanceCustomer.MGetAsync<TDto>(Route($"GetByParentId/{Id}"));

        public Task<ResultMessage<bool>> Delete(Guid Id) => CusHttpClient.InstanceCustomer.MPostAsJsonAsync<bool>(Route("Delete"), Id);

        public Task<ResultMessage<bool>> AddOrUpdate(TDto dto) => CusHttpClient.InstanceCustomer.MPostAsJsonAsync<bool>(Route("AddOrUpdate"), dto);

        public Task<ResultMessage<bool>> Update(TDto dto) => CusHttpClient.InstanceCustomer.MPostAsJsonAsync<bool>(Route("Update"), dto);

        public Task<ResultMessage<bool>> Create(TDto dto) => CusHttpClient.InstanceCustomer.MPostAsJsonAsync<bool>(Route("Create"), dto);

        public Task<ResultMessage<bool>> ReArrange(List<TDto> ls) => CusHttpClient.InstanceCustomer.MPostAsJsonAsync<bool>(Route("ReArrange"), ls);
    }
}
