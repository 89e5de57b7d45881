
/*
 * Holds CodeDanhMucCongTac together with two string numbering fields, STTND and STT.
 */
namespace PhanMemQuanLyThiCong.Model.TDKH
{
    public class TDKH_GhiChuBoSungJson
    {
        public string CodeDanhMucCongTac { get; set; }
        public string STTND { get; set; }
        public string STT { get; set; }
    }
}
