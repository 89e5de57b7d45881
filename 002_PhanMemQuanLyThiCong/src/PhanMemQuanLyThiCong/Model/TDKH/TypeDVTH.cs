namespace PhanMemQuanLyThiCong.Model.TDKH
{
    /// <summary>
    /// Enum Type Đơn vị thực hiện
    /// </summary>
    public enum TypeDVTH
    {

        /// <summary>
        /// Values are explicit, 0 to 5. A default TypeDVTH is NhaThau.
        /// </summary>
        NhaThau = 0,

        NhaThauPhu = 1,

        ToDoiThiCong = 2,

        NhaCungCap = 3,

        TuThucHien = 4,

        DuAn = 5




    }

}
