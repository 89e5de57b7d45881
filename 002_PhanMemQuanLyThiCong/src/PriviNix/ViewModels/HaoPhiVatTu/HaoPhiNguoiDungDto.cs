/*
 * Describes one cost item attached to a norm through MaDinhMuc, with material identity, amount,
 * coefficient, unit price, sort order and change-tracking fields.
 */
using System;

namespace PriviNix.ViewModels.HaoPhiVatTu
{
    public class HaoPhiNguoiDungDto : ICloneable
    {
        /// <summary>
        /// MemberwiseClone makes a shallow copy, so the clone keeps the same Id as the source
        /// rather than a new Guid.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }

        /// <summary>
        /// A fresh Guid is generated for each new instance unless one is assigned.
        /// </summary>
        public Guid Id { get; set; } = Guid.NewGuid();
        public string MaDinhMuc { get; set; }

        public string MaTXHienTruong { get; set; }

        public string VatTu { get; set; }

        public string MaVatLieu { get; set; } = "";

        public double DinhMuc { get; set; }

        public double HeSo { get; set; }

        public string DonVi { get; set; } = "";

        public string LoaiVatTu { get; set; }

        public long DonGia { get; set; }

        public string CodeGiaoThau { get; set; }

        public string CodeHaoPhiCha { get; set; }

        public string CodeVatTu { get; set; }

        public int? SortId { get; set; }

        /// <summary>
        /// Nullable, but starts as false rather than null.
        /// </summary>
        public bool? Modified { get; set; } = false;

        public bool ModifiedFromServer { get; set; }

        public DateTime? LastChange { get; set; }

        public DateTime? CreatedOn { get; set; }
    }
}
