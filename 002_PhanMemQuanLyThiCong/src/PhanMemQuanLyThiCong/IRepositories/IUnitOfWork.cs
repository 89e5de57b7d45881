using System.Collections.Generic;

namespace PhanMemQuanLyThiCong.IRepositories
{
    public interface IUnitOfWork
    {
        /// <summary>
        /// actionName is ADD_, INSERT_ or UPDATE_ followed by the table name. Returns the number
        /// of rows written, negative on failure.
        /// </summary>
        int AddOrUpdate<T>(string actionName, List<T> items, bool unused1, bool unused2);
    }
}
