/*
 * Forwards approval calls to the server through the shared customer HTTP client and returns the
 * server's ResultMessage as is. None of the calls can be cancelled, and nothing is cached between
 * calls.
 */
using PhanMemQuanLyThiCong.Common;
using PhanMemQuanLyThiCong.Interface.Approval;
using PhanMemQuanLyThiCong.Model;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using PriviNix.ViewModels.Approval;

namespace PhanMemQuanLyThiCong.Services.Approval
{
    public class ApprovalService : IApprovalService
    {
        public async Task<ResultMessage<List<ApprovalProcessViewModel>>> GetProcess(ApprovalArgs args)
        {
            return await CusHttpClient.InstanceCustomer.MPostAsJsonAsync<List<ApprovalProcessViewModel>>("Approval/LoadProcess", args, CancellationToken.None);
        }
        public async Task<ResultMessage<bool>> GetProcess(string prefix, ApprovalDetailViewModel ad)
        {
            // This overload posts the detail to the DuyetCongTac route. The prefix goes straight
            // after "Approval", so a prefix of "Cost" gives "ApprovalCost/DuyetCongTac".
            return await CusHttpClient.InstanceCustomer.MPostAsJsonAsync<bool>($"Approval{prefix}/DuyetCongTac", ad, CancellationToken.None);
        }
        public async Task<ResultMessage<List<ApprovalDetailViewModel>>> GetDetails(string prefix,string CodeYeuCau)
        {
            // The request code becomes the last segment of the URL path.
            return await CusHttpClient.InstanceCustomer.MGetAsync<List<ApprovalDetailViewModel>>($"Approval{prefix}/GetDetails/{CodeYeuCau}", CancellationToken.None);
        }
    }
}
