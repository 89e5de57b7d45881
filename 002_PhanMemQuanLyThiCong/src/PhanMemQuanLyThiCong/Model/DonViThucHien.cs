using PhanMemQuanLyThiCong.Model.TDKH;

namespace PhanMemQuanLyThiCong.Model
{
    /// <summary>
    /// A unit that carries out a project's work: its main contractor, a subcontractor or a team.
    /// ColCodeFK names the column of the work tables that points at it.
    /// </summary>
    public class DonViThucHien
    {
        public string Code { get; set; }
        public string Ten { get; set; }
        public bool IsGiaoThau { get; set; }
        public string ColCodeFK { get; set; }
        public string Group { get; set; }
        public TypeDVTH LoaiGiaoNhanThau { get; set; }
        public double? GiaTri { get; set; }
    }
}
