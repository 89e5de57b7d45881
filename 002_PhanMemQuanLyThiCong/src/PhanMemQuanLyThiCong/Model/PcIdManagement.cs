/*
 * Links a PcId to a UserToken and keeps a CountPingNotResponse counter.
 */
namespace PhanMemQuanLyThiCong.Model
{
    public class PcIdManagement
    {
        public string PcId { get; set; }
        public string UserToken { get; set; }
        public int CountPingNotResponse { get; set; }
    }
}
