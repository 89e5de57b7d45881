/*
 * Holds one record linked to a cost through CostId. It carries the same value, unit, price and
 * change-tracking fields as CostViewModel and has the same shallow Clone.
 */
using System;

namespace PriviNix.ViewModels.SyncSqlite
{
    public class SubCostViewModel : ICloneable
    {
        /// <summary>
        /// Returns a shallow copy that shares no mutable state with the original, because every
        /// property is a string or a value type.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }
        public String Id { get; set; }
        public String CostId { get; set; }
        public String Code { get; set; }
        public String Name { get; set; }
        public Double? Value { get; set; }
        public String Note { get; set; }
        public int SortId { get; set; }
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
