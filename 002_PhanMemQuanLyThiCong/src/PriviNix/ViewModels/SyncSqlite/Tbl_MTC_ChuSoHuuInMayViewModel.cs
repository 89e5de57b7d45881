/*
 * Links CodeMay and CodeChuSoHuu under its own Code, with ordering and timestamp fields; Clone
 * returns a shallow MemberwiseClone.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PriviNix.ViewModels.SyncSqlite
{
    public class Tbl_MTC_ChuSoHuuInMayViewModel: ICloneable
    {
        public object Clone()
        {
            return MemberwiseClone();
        }
        public string Code { get; set; }
        public string CodeMay { get; set; }
        public string CodeChuSoHuu { get; set; }
        public int? SortId { get; set; }
        public DateTime? LastChange { get; set; }
        public DateTime? CreatedOn { get; set; }
        public bool ModifiedFromServer { get; set; } = true;
        /// <summary>
        /// Nullable, so unlike ModifiedFromServer it can hold a third, null state; it starts false.
        /// </summary>
        public bool? Modified { get; set; } = false;
    }
}
