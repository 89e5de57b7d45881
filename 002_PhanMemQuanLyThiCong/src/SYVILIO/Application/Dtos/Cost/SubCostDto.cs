/*
 * Holds one sub-cost line together with a flattened copy of its parent cost's fields and display
 * data (project, process, STT, edit and check flags). DisplayValue derives the amount from Price
 * and Volumn the same way the cost record does. Setting it keeps Value and, when possible, Price
 * in step. Clone gives a shallow copy.
 */
using System;

namespace SYVILIO.Application.Dtos.Cost
{
    public class SubCostDto : ICloneable
    {
        public string Id { get; set; }
        public string CostId { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string Unit { get; set; }
        public string Description { get; set; }
        public double? Volumn { get; set; }
        public decimal? Price { get; set; }
        public decimal? DepreciationRate { get; set; }
        public string Note { get; set; }
        public decimal? Value { get; set; }
        public int SortId { get; set; }

        //CostDto
        public string CostName { get; set; }
        public string CostCode { get; set; }
        public decimal? CostValue { get; set; }
        public double? CostNote { get; set; }
        public string CostUnit { get; set; }
        public string CostDescription { get; set; }
        public double? CostVolumn { get; set; }
        public decimal? CostPrice { get; set; }
        public decimal? CostDepreciationRate { get; set; }
        public string ProjectName { get; set; }
        public string ProcessName { get; set; }
        public int SortIdCost { get; set; }
        public string STT { get; set; }
        public bool IsEdited { get; set; }
        public bool? Check { get; set; } = false;
        /// <summary>
        /// Plain alias that reads and writes through DisplayValue.
        /// </summary>
        public decimal? _displayValue
        {
            get => DisplayValue;
            set => DisplayValue = value;
        }
        public decimal? DisplayValue
        {
            get
            {
                if (Price.HasValue && Volumn.HasValue)
                {
                    return Math.Round(Price.Value * (decimal)Volumn.Value, 0);
                }
                return Value ?? 0;
            }
            // Stores Value, then back-derives Price as value/Volumn rounded to a whole number, but
            // only when Volumn is above zero. Example: setting 1000 with Volumn 3 sets Price to
            // 333, so the getter then returns 999, not 1000. When Volumn is null or not positive,
            // Price is left as it was.
            set
            {
                Value = value;
                if (Volumn > 0)
                {
                    if (Volumn is not null)
                    {
                        Price = value.HasValue ? Math.Round(value.Value / (decimal)Volumn, 0) : (decimal?)null;
                    }
                }
            }
        }
        /// <summary>
        /// MemberwiseClone copies every field. All members here are strings, value types or
        /// nullable values, so the copy shares no mutable state.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }
    }
}
