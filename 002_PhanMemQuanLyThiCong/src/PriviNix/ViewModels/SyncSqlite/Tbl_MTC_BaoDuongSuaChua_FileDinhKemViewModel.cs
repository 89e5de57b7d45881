/*
 * Plain record of nullable fields plus two change flags; Clone returns a MemberwiseClone, and
 * because every property is a string, nullable value or bool, the copy can be edited without
 * touching the source.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PriviNix.ViewModels.SyncSqlite
{
    public class Tbl_MTC_BaoDuongSuaChua_FileDinhKemViewModel: ICloneable
    {
        public object Clone()
        {
            return MemberwiseClone();
        }
        public string Code { get; set; }
        public string CodeParent { get; set; }
        public string FileDinhKem { get; set; }
        public string Checksum { get; set; }
        public DateTime? Ngay { get; set; }
        public string Link { get; set; }
        public int? SortId { get; set; }
        public int? State { get; set; }
        public DateTime? LastChange { get; set; }
        public DateTime? CreatedOn { get; set; }
        /// <summary>
        /// Starts true on every new instance, while Modified starts false.
        /// </summary>
        public bool ModifiedFromServer { get; set; } = true;
        public bool? Modified { get; set; } = false;
    }
}
