/*
 * Adds shallow cloning to the task attachment view model it inherits.
 */
using System;
using PriviNix.ViewModels.SyncSqlite;

namespace PriviNix.ViewModels
{
    public class GeneralFileDinhKemViewModel : Tbl_GiaoViec_FileDinhKemViewModel, ICloneable
    {
        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }
}
