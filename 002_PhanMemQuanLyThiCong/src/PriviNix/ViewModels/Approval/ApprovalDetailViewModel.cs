using PriviNix.Enums.Approval;
using System;

namespace PriviNix.ViewModels.Approval
{
    /// <summary>
    /// The decision of one process step (CodeProcess) on one request (CodeYeuCau, e.g. a work).
    /// </summary>
    public class ApprovalDetailViewModel
    {
        public string CodeYeuCau { get; set; }
        public string CodeProcess { get; set; }
        public string NguoiDuyet { get; set; }
        public ApprovalStateEnum State { get; set; }
        public string GhiChu { get; set; }
        public DateTime? NgayDuyet { get; set; }
    }
}
