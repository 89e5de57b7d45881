/*
 * Carries one cost record for a project. DisplayValue derives the amount as Price times Volumn
 * when both are set, rounded to a whole number. Otherwise it falls back to the stored Value, or
 * zero.
 */
using System;

namespace SYVILIO.Application.Dtos.Cost
{
    public class CostDto
    {
        public string Id { get; set; } = Guid.NewGuid().ToString();
        public string ProjectId { get; set; }
        public string ProcessId { get; set; }
        public string ProjectName { get; set; }
        public string CostType { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string Unit { get; set; }
        public decimal? Value { get; set; }
        public string Description { get; set; }
        public double? Volumn { get; set; }
        public decimal? Price { get; set; }
        public decimal? DepreciationRate { get; set; }
        public int SortId { get; set; }
        public string Note { get; set; }
        public string ExtensionName { get; set; }
        public bool? Check { get; set; } = false;
        /// <summary>
        /// Math.Round with no mode rounds midpoints to even. Example: Price 2.5 with Volumn 5 gives
        /// 12.5, which becomes 12; Price 1500 with Volumn 2.5 gives 3750.
        /// </summary>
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
            set 
            {
                // Volumn is cleared after storing Value so the getter stops deriving from Price
                // and returns the value just set.
                Value = value;
                Volumn = null;
            } 
        }
    }
}
