using System.Collections.Generic;

namespace PhanMemQuanLyThiCong.Common.ViewModel
{
    public class UpDownTableSqlite
    {
        public string tbl { get; set; }


        public List<string> CodesDAs { get; set; }

        /// <summary>
        /// Typed as object, so the receiver must know the runtime type to cast it. The lists stay
        /// null until assigned.
        /// </summary>
        public object Data { get; set; }


        public bool CheckedChangeOnly { get; set; }

        /// <summary>
        /// Những đữ liệu bị xoá => cũng cập nhật lên server
        /// </summary>
        public List<PriviNix.ViewModels.SyncSqlite.Tbl_DeletedRecoredViewModel> DeletedRecored { get; set; }
    }
}
