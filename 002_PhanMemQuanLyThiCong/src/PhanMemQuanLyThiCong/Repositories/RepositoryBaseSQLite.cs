using PhanMemQuanLyThiCong.Common.MLogging;
using PhanMemQuanLyThiCong.Model;
using PhanMemQuanLyThiCong.IRepositories;
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;
using System.Threading.Tasks;
using Unity;

namespace PhanMemQuanLyThiCong.Repositories
{
    /// <summary>
    /// The table name and the unit-of-work action names both come from the DTO type name. Every
    /// method catches its exceptions, logs them and reports failure through MESSAGE_TYPECODE
    /// instead of throwing.
    /// </summary>
    public class RepositoryBaseSQLite<TDto> : IRepositoryBaseSQLite<TDto> where TDto : class
    {
        /// <summary>
        /// Lấy tên controller tương ứng với tên model nếu đúng quy tắc đặt tên "XxxxxxDto" (Xxxxxx<=>XXXXXX)
        /// <para>Nếu tên model chỉ là "Xxxxxx" => return "XXXXXX" </para>
        /// </summary>
        internal static string GetControllerName()
        {
            string modelName = typeof(TDto).Name;
            // Example: CostDto gives "COST" and SubCostDto gives "SUBCOST", while a type named
            // Cost also gives "COST". The result is used both as the SQL table name and as the
            // action-name suffix.
            return modelName.EndsWith("Dto") ? modelName.Substring(0, modelName.Length - 3).ToUpper() : modelName.ToUpper();
        }

        /// <summary>
        /// Resolved from the Unity container once for each repository instance, when the instance
        /// is created.
        /// </summary>
        private IUnitOfWork _unitOfWork = ConfigUnity.Container.Resolve<IUnitOfWork>();
        /// <summary>
        /// Thêm mới dto => return bool
        /// <para>Luu y: returl true ke ca truong hop: So luong ban ghi duoc them <= 0</para>
        /// </summary>
        /// <param name="dto">dữ liệu dto muốn lưu</param>
        public async Task<ResultMessage<bool>> Add(TDto dto)
        {
            var result = new ResultMessage<bool>();
            string controllerName = GetControllerName();
            try
            {
                // Uses the ADD_ prefix, for example ADD_COST, whereas Create and CreateMulti use
                // INSERT_.
                string actionName = $"ADD_{controllerName}";
                _unitOfWork.AddOrUpdate(actionName, new List<TDto>() { dto }, false, true);
                result.MESSAGE_TYPECODE = true;
                result.Dto = true;
            }
            catch (Exception ex)
            {
                // The full exception text goes to the log, to the console and to MESSAGE_CONTENT,
                // so callers can show it to the user.
                string strMsg = Logging.GetLogStringFromException(ex);
                Logging.Error(strMsg, nameof(Add));
                Console.WriteLine(strMsg);
                result.MESSAGE_CONTENT = strMsg;
                result.MESSAGE_TYPECODE = false;
                result.Dto = false;
            }
            return result;
        }

        /// <summary>
        /// Thêm mới dto => return bool
        /// <para>Luu y: returl true ke ca truong hop: So luong ban ghi duoc them <= 0</para>
        /// </summary>
        /// <param name="dto">dữ liệu dto muốn lưu</param>
        public async Task<ResultMessage<bool>> Create(TDto dto)
        {
            var result = new ResultMessage<bool>();
            string controllerName = GetControllerName();
            try
            {
                // Uses the same INSERT_ action as CreateMulti, so single and batch inserts go
                // through one action name.
                string actionName = $"INSERT_{controllerName}";
                _unitOfWork.AddOrUpdate(actionName, new List<TDto>() { dto }, false, true);
                result.MESSAGE_TYPECODE = true;
                result.Dto = true;
            }
            catch (Exception ex)
            {
                string strMsg = Logging.GetLogStringFromException(ex);
                Logging.Error(strMsg, nameof(Create));
                Console.WriteLine(strMsg);
                result.MESSAGE_CONTENT = strMsg;
                result.MESSAGE_TYPECODE = false;
                result.Dto = false;
            }
            return result;
        }

        /// <summary>
        /// Thêm nhiều bản ghi cùng lúc => return bool
        /// <para>Luu y: returl true ke ca truong hop: So luong ban ghi duoc them <= 0</para>
        /// </summary>
        /// <param name="dtos">Danh sách dữ liệu dto muốn lưu</param>
        public async Task<ResultMessage<bool>> CreateMulti(List<TDto> dtos)
        {
            var result = new ResultMessage<bool>();
            string controllerName = GetControllerName();
            try
            {
                string actionName = $"INSERT_{controllerName}";
                int counter = _unitOfWork.AddOrUpdate(actionName, dtos, false, true);
                // A negative count is turned into an exception so that the catch block reports
                // failure. A count of zero still reports success.
                if(counter < 0)
                {
                    throw new Exception("Lỗi thêm dữ liệu");
                }
                result.MESSAGE_TYPECODE = true;
                result.Dto = true;
            }
            catch (Exception ex)
            {
                string strMsg = Logging.GetLogStringFromException(ex);
                Logging.Error(strMsg, nameof(CreateMulti));
                Console.WriteLine(strMsg);
                result.MESSAGE_CONTENT = strMsg;
                result.MESSAGE_TYPECODE = false;
                result.Dto = false;
            }
            return result;
        }

        /// <summary>
        /// Xóa 1 bản ghi theo Id => return bool(kết quả xóa)
        /// </summary>
        public async Task<ResultMessage<bool>> Delete(string Id)
        {
            var result = new ResultMessage<bool>();
            string controllerName = GetControllerName();
            try
            {
                // Single quotes in Id are doubled to keep it inside the literal. The table name
                // comes from the type name, not from input.
                var query = $"DELETE FROM {controllerName} WHERE Id = '{Id?.Replace("'", "''")}'";
                int counter = DataProvider.InstanceTHDA.ExecuteNonQuery(query);
                // Deleting zero rows, for example for an Id that does not exist, is reported as a
                // failure.
                if(counter <= 0)
                {
                    throw new Exception("Không thể xóa dữ liệu");
                }
                result.MESSAGE_TYPECODE = true;
                result.Dto = true;
            }
            catch (Exception ex)
            {
                string strMsg = Logging.GetLogStringFromException(ex);
                Logging.Error(strMsg, nameof(Delete));
                Console.WriteLine(strMsg);
                result.MESSAGE_CONTENT = strMsg;
                result.MESSAGE_TYPECODE = false;
                result.Dto = false;
            }
            return result;
        }

        /// <summary>
        /// Xóa nhiều bản ghi theo Ids => return bool(kết quả xóa)
        /// </summary>
        public async Task<ResultMessage<bool>> DeleteMulti(List<string> Ids)
        {
            var result = new ResultMessage<bool>();
            string controllerName = GetControllerName();
            try
            {
                var query = $"DELETE FROM {controllerName} WHERE Id IN ({MyFunction.fcn_Array2listQueryCondition(Ids)})";
                int counter = DataProvider.InstanceTHDA.ExecuteNonQuery(query);
                // Succeeds when at least one id matched, so a list with some missing ids still
                // reports success.
                if(counter <= 0)
                {
                    throw new Exception("Không thể xóa dữ liệu");
                }
                result.MESSAGE_TYPECODE = true;
                result.Dto = true;
            }
            catch (Exception ex)
            {
                string strMsg = Logging.GetLogStringFromException(ex);
                Logging.Error(strMsg, nameof(DeleteMulti));
                Console.WriteLine(strMsg);
                result.MESSAGE_CONTENT = strMsg;
                result.MESSAGE_TYPECODE = false;
                result.Dto = false;
            }
            return result;
        }

        /// <summary>
        /// Lấy toàn bộ dữ liệu tương ứng với Dto => return List<TDto>
        /// </summary>
        public async Task<ResultMessage<List<TDto>>> GetAll()
        {
            var result = new ResultMessage<List<TDto>>();

            string controllerName = GetControllerName();

            try
            {
                // No filter is applied, so every row of the table is loaded.
                var query = $"SELECT * FROM {controllerName}";
                var listData = DataProvider.InstanceTHDA.ExecuteQueryModel<TDto>(query);
                result.MESSAGE_TYPECODE = true;
                result.Dto = listData;
            }
            catch (Exception ex)
            {
                string strMsg = Logging.GetLogStringFromException(ex);
                Logging.Error(strMsg, nameof(GetAll));
                Console.WriteLine(strMsg);
                result.MESSAGE_CONTENT = strMsg;
                result.MESSAGE_TYPECODE = false;
                // Dto is null on failure, so callers must check MESSAGE_TYPECODE before using the
                // list.
                result.Dto = null;
            }
            return result;
        }

        /// <summary>
        /// Lấy dữ liệu theo Id => return dto
        /// </summary>
        public async Task<ResultMessage<TDto>> GetById(string Id)
        {
            var result = new ResultMessage<TDto>();

            string controllerName = GetControllerName();

            try
            {
                var query = $"SELECT * FROM {controllerName} WHERE Id = '{Id?.Replace("'", "''")}'";
                // SingleOrDefault throws when more than one row shares the Id. That exception is
                // reported as a failure like any other.
                var data = DataProvider.InstanceTHDA.ExecuteQueryModel<TDto>(query).SingleOrDefault();
                // A missing row is turned into a failure instead of a successful null result.
                if(data == null) 
                {
                    throw new Exception("Không tìm thấy dữ liệu");
                }
                result.MESSAGE_TYPECODE = true;
                result.Dto = data;
            }
            catch (Exception ex)
            {
                string strMsg = Logging.GetLogStringFromException(ex);
                Logging.Error(strMsg, nameof(GetById));
                Console.WriteLine(strMsg);
                result.MESSAGE_CONTENT = strMsg;
                result.MESSAGE_TYPECODE = false;
                result.Dto = default;
            }
            return result;
        }

        /// <summary>
        /// Lấy dữ liệu theo Id cha => return dto
        /// <para>The parent column is the first column after Id whose name ends in "Id" (CostId for SUBCOST, ProjectId for COST); the first row in SortId order is returned.</para>
        /// </summary>
        public async Task<ResultMessage<TDto>> GetByParentId(string Id)
        {
            var result = new ResultMessage<TDto>();

            string controllerName = GetControllerName();

            try
            {
                string parentColumn = DataProvider.InstanceTHDA.GetColumnNames(controllerName).Skip(1).First(x => x.EndsWith("Id"));
                var query = $"SELECT * FROM {controllerName} WHERE {parentColumn} = @Id ORDER BY SortId";
                var data = DataProvider.InstanceTHDA.ExecuteQueryModel<TDto>(query, new SQLiteParameter("@Id", Id)).FirstOrDefault();
                if(data == null)
                {
                    throw new Exception("Không tìm thấy dữ liệu");
                }
                result.MESSAGE_TYPECODE = true;
                result.Dto = data;
            }
            catch (Exception ex)
            {
                string strMsg = Logging.GetLogStringFromException(ex);
                Logging.Error(strMsg, nameof(GetByParentId));
                Console.WriteLine(strMsg);
                result.MESSAGE_CONTENT = strMsg;
                result.MESSAGE_TYPECODE = false;
                result.Dto = default;
            }
            return result;
        }

        /// <summary>
        /// Sắp xếp lại: SortId of each dto becomes its position in the list, saved in one UPDATE_ action
        /// </summary>
        public async Task<ResultMessage<bool>> ReArrange(List<TDto> ls)
        {
            var result = new ResultMessage<bool>();

            string controllerName = GetControllerName();

            try
            {
                var sortIdProperty = typeof(TDto).GetProperty("SortId");
                for (int i = 0; i < ls.Count; i++)
                {
                    sortIdProperty.SetValue(ls[i], i);
                }
                int counter = _unitOfWork.AddOrUpdate($"UPDATE_{controllerName}", ls, false, true);
                if(counter < 0)
                {
                    throw new Exception("Lỗi sắp xếp dữ liệu");
                }
                result.MESSAGE_TYPECODE = true;
                result.Dto = true;
            }
            catch (Exception ex)
            {
                string strMsg = Logging.GetLogStringFromException(ex);
                Logging.Error(strMsg, nameof(ReArrange));
                Console.WriteLine(strMsg);
                result.MESSAGE_CONTENT = strMsg;
                result.MESSAGE_TYPECODE = false;
                result.Dto = false;
            }
            return result;
        }

        /// <summary>
        /// Cập nhật dữ liệu theo dto(Id có thể có, có thể ko) => return bool
        /// </summary>
        public async Task<ResultMessage<bool>> Update(TDto dto)
        {
            var result = new ResultMessage<bool>();

            string controllerName = GetControllerName();

            try
            {
                // Update and UpdateMulti share the UPDATE_ action, for example UPDATE_COST.
                string actionName = $"UPDATE_{controllerName}";
                _unitOfWork.AddOrUpdate(actionName, new List<TDto>() { dto }, false, true);
                result.MESSAGE_TYPECODE = true;
                result.Dto = true;
            }
            catch (Exception ex)
            {
                string strMsg = Logging.GetLogStringFromException(ex);
                Logging.Error(strMsg, nameof(Update));
                Console.WriteLine(strMsg);
                result.MESSAGE_CONTENT = strMsg;
                result.MESSAGE_TYPECODE = false;
                result.Dto = false;
            }
            return result;
        }

        /// <summary>
        /// Cập nhật nhiều dữ liệu theo dto(Id có thể có, có thể ko) => return bool
        /// </summary>
        public async Task<ResultMessage<bool>> UpdateMulti(List<TDto> dto)
        {
            var result = new ResultMessage<bool>();

            string controllerName = GetControllerName();

            try
            {
                string actionName = $"UPDATE_{controllerName}";
                // The caller's list is passed unchanged. Success means no exception was thrown,
                // not a count of changed rows.
                _unitOfWork.AddOrUpdate(actionName, dto, false, true);
                result.MESSAGE_TYPECODE = true;
                result.Dto = true;
            }
            catch (Exception ex)
            {
                string strMsg = Logging.GetLogStringFromException(ex);
                Logging.Error(strMsg, nameof(UpdateMulti));
                Console.WriteLine(strMsg);
                result.MESSAGE_CONTENT = strMsg;
                result.MESSAGE_TYPECODE = false;
                result.Dto = false;
            }
            return result;
        }
    }
}
