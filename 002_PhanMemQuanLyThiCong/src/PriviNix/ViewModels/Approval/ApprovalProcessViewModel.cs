namespace PriviNix.ViewModels.Approval
{
    /// <summary>
    /// One step of a project's approval process, in SortId order.
    /// </summary>
    public class ApprovalProcessViewModel
    {
        public string Code { get; set; }
        public string CodeDuAn { get; set; }
        public string Ten { get; set; }
        public int SortId { get; set; }
        public string NguoiDuyet { get; set; }
    }
}
