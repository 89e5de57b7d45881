/*
 * Gathers filter options for a progress query: an optional From/To range, a period type, a
 * TypeKLHN defaulting to All, code filters CodeDuAn, CodeDonViThucHien, CodeCongTrinh and
 * CodeHangMuc, and optional CumDuAnId and OwnerId.
 */
using PhanMemQuanLyThiCong.Common.Enums;
using System;
using System.Collections.Generic;

namespace PhanMemQuanLyThiCong.Model
{
    public class ProjectsProgressRequest
    {
        public DateTime? From { get; set; }
        public DateTime? To { get; set; }
        /// <summary>
        /// The isGetDetail flags are nullable but start false, so they are null only if a caller
        /// sets them to null.
        /// </summary>
        public bool? isGetDetailDVTH { get; set; } = false;
        public bool? isGetDetailDA { get; set; } = false;
        public bool? isGetDetailCtr { get; set; } = false;
        public bool? isGetDetailHm { get; set; } = false;
        public bool? isGetDetailCtac { get; set; } = false;
        /// <summary>
        /// Starts true, unlike the isGetDetail flags.
        /// </summary>
        public bool? isIgnoreLuyKe { get; set; } = true;
        public TypeDVTHEnum? TypeDVTHGetKL { get; set; } = TypeDVTHEnum.GIAOTHAU;
        public DateTime? DateCalcLuyKe { get; set; }
        public ReportPeriodTypeEnum PeriodType { get; set; }
        public TypeKLHN Type { get; set; } = TypeKLHN.All;
        public List<DateTime> OthersDate { get; set; }

        public bool IsGetDetails { get; set; }
        public bool IsAutoSynthetic { get; set; }
        public string CodeDuAn { get; set; }
        public string CodeDonViThucHien { get; set; }
        public string CodeCongTrinh { get; set; }
        public string CodeHangMuc { get; set; }

        public Guid? CumDuAnId { get; set; }
        public Guid? OwnerId { get; set; }
    }
}
