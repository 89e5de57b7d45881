/*
 * Approval service contract whose results all come back wrapped in ResultMessage.
 */
using PhanMemQuanLyThiCong.Model;
using System.Collections.Generic;
using System.Threading.Tasks;
using PriviNix.ViewModels.Approval;

namespace PhanMemQuanLyThiCong.Interface.Approval
{
    public interface IApprovalService
    {
        Task<ResultMessage<List<ApprovalProcessViewModel>>> GetProcess(ApprovalArgs args);

        /// <summary>
        /// This overload takes a prefix and one detail and yields only a bool, unlike the
        /// list-returning overload above.
        /// </summary>
        Task<ResultMessage<bool>> GetProcess(string prefix, ApprovalDetailViewModel ad);

        Task<ResultMessage<List<ApprovalDetailViewModel>>> GetDetails(string prefix, string code);
    }
}
