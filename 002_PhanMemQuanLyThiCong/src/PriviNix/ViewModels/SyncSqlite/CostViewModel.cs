/*
 * Holds one cost record as settable properties, most of them nullable, and can copy itself through
 * Clone; both change flags start false on a new instance.
 */
using System;

namespace PriviNix.ViewModels.SyncSqlite
{
    public class CostViewModel : ICloneable
    {
        /// <summary>
        /// MemberwiseClone makes a shallow copy. Every property is a string or a value type, so
        /// editing the copy leaves the original unchanged.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }
        public String Id { get; set; }
        public String ProjectId { get; set; }
        public String Code { get; set; }
        public String Name { get; set; }
        public Double? Value { get; set; }
        public int SortId { get; set; }
        public String Note { get; set; }
        public string Unit { get; set; }
        public string Description { get; set; }
        public double? Volumn { get; set; }
        public double? Price { get; set; }
        public double? DepreciationRate { get; set; }
        public DateTime? LastChange { get; set; }
        public DateTime? CreatedOn { get; set; }
        public Boolean? Modified { get; set; } = false;
        public Boolean? ModifiedFromServer { get; set; } = false;
    }
}
