namespace PriviNix.ViewModels.Approval
{
    /// <summary>
    /// Body of Approval/LoadProcess: the project whose approval steps are loaded.
    /// </summary>
    public class ApprovalArgs
    {
        public string CodeDuAn { get; set; }
    }
}
