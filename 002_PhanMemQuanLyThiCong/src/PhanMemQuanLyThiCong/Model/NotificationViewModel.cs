/*
 * Carries one user's notification, with approval data and a set of optional code strings that
 * point to the item it concerns. The JsonIgnore properties are recomputed on each read and are
 * left out of JSON output. RelativeTime turns CreatedOn into a Vietnamese "time ago" label.
 * ParentTable, ColKhoiLuong, ColNgay, ColCode and Code turn a TASKAPPROVE notification into a
 * table name, column names and a key value, checking the codes in one shared order; ColNgay checks
 * only four of them. For any other Type, all five return null.
 */
using PhanMemQuanLyThiCong.Common.Constant.Enum;
using PhanMemQuanLyThiCong.Common.Enums;
using StackExchange.Profiling.Internal;
using System;
using System.Text.Json.Serialization;

namespace PhanMemQuanLyThiCong.Model
{
    public class NotificationViewModel
    {
        public long Id { get; set; }
        public Guid UserId { get; set; }
        public VatTuStateEnum? ApprovalState { get; set; }
        public double ApprovedTotalAmount { get; set; }
        public DateTime? ApprovedOn { get; set; }
        public string Content { get; set; } // Nội dung thông báo
        public Guid? GroupChatId { get; set; } // ID nhóm công việc
        public Guid? TaskId { get; set; } // ID công việc cụ thể
        public string CodeCongViecCha { get; set; }
        public string CodeCongViecCon { get; set; }
        public string CodeCongTacTheoGiaiDoan { get; set; }
        public string CodeNhom { get; set; }
        public string CodeDuAn { get; set; }
        public string CodeYeuCauVatTu { get; set; }
        public string CodeNhapVatTu { get; set; }
        public string CodeXuatVatTu { get; set; }
        public string CodeChuyenKho { get; set; }
        public string CodeKhoanThu { get; set; }
        public string CodeKhoanChi { get; set; }
        public DateTime CreatedOn { get; set; }
        /// <summary>
        /// A null Type fails the TASKAPPROVE test, so every mapping getter below returns null.
        /// </summary>
        public NotificationStateEnum? State { get; set; }
        public NotificationTypeEnum? Type { get; set; }

        /// <summary>
        /// Uses DateTime.Now on every read, so the label changes as time passes.
        /// </summary>
        [JsonIgnore]
        public string RelativeTime
        {
            get
            {
                var timeSince = DateTime.Now - CreatedOn;
                // TimeSpan.Seconds is only the seconds component (0 to 59), not the total; it is
                // shown only in the last branch, below one rounded minute.
                var secondsSince = timeSince.Seconds;

                // Math.Round defaults to banker's rounding: 30 seconds (0.5 min) gives 0, but 31
                // seconds gives 1, so the seconds label appears only for ages up to about half a
                // minute.
                var minutesSince = Math.Round(timeSince.TotalMinutes);

                var hoursSince = Math.Round(timeSince.TotalHours);

                var currentDate = DateTime.Now.Date;
                var createdDate = CreatedOn.Date;

                // Counts calendar dates crossed, not 24-hour spans: created at 23:00 and read at
                // 01:00 the next day gives 1.
                var daysSince = (currentDate - createdDate).Days;

                string outPut;
                if (daysSince > 0)
                {
                    // Just after midnight the hour count wins. Created 22:00 and read 03:00 gives
                    // daysSince 1 and hoursSince 5, so the label is "5 giờ trước"; from 11 rounded
                    // hours on, the day count is shown.
                    if (hoursSince > 10)
                    {
                        outPut = $"{daysSince} ngày trước";
                    }
                    else
                    {
                        outPut = $"{hoursSince} giờ trước";
                    }
                }
                else if (hoursSince > 0)
                {

                    // Hours round too: 40 minutes gives TotalHours 0.67, which rounds to 1 hour,
                    // so the minutes label appears only up to 30 minutes.
                    outPut = $"{hoursSince} giờ trước";
                }
                else if (minutesSince > 0)
                {
                    outPut = $"{minutesSince} phút trước";
                }
                else
                {
                    outPut = $"{secondsSince} giây trước";
                }

                return outPut;
            }
        }

        // Xác định bảng cha dựa trên loại thông báo
        [JsonIgnore]
        public string ParentTable
        {
            // The order of the checks decides the result. If both CodeCongViecCha and CodeKhoanThu
            // are set, the first check wins and returns Tbl_GiaoViec_CongViecCha. Keep this order
            // in step with ColKhoiLuong, ColCode and Code so that all of them describe the same
            // source.
            get
            {
                // Kiểm tra nếu thông báo là loại nhiệm vụ phê duyệt
                if (this.Type == NotificationTypeEnum.TASKAPPROVE)
                {
                    // Kiểm tra các mã công việc cụ thể để xác định bảng cha
                    if (CodeCongViecCha.HasValue())
                    {
                        return "Tbl_GiaoViec_CongViecCha";
                    }
                    if (this.CodeYeuCauVatTu.HasValue())
                    {
                        return "Tbl_QLVT_YeuCauVatTu_KhoiLuongHangNgay";
                    }
                    if (this.CodeNhapVatTu.HasValue())
                    {
                        return "Tbl_QLVT_NhapVattu_KhoiLuongHangNgay";
                    }
                    if (this.CodeXuatVatTu.HasValue())
                    {
                        return "Tbl_QLVT_XuatVatTu_KhoiLuongHangNgay";
                    }
                    if (this.CodeChuyenKho.HasValue())
                    {
                        return "Tbl_QLVT_ChuyenKho_KhoiLuongHangNgay";
                    }
                    if (this.CodeKhoanChi.HasValue())
                    {
                        return "Tbl_TCTU_KhoanChi";
                    }
                    if (this.CodeKhoanThu.HasValue())
                    {
                        return "Tbl_TCTU_KhoanThu";
                    }
                }
                // Trả về null nếu không xác định được bảng cha
                return null;
            }
        }

        /// <summary>
        /// Names the quantity column for the table ParentTable picks, in the same order:
        /// KhoiLuongKeHoach for CodeCongViecCha, KhoiLuong for the four KhoiLuongHangNgay tables,
        /// and GiaTriTamUngThucTe or ThucTeThu for the two TCTU tables.
        /// </summary>
        [JsonIgnore]
        public string ColKhoiLuong
        {
            get
            {
                if (this.Type == NotificationTypeEnum.TASKAPPROVE)
                {
                    if (CodeCongViecCha.HasValue())
                    {
                        return "KhoiLuongKeHoach";
                    }
                    if (this.CodeYeuCauVatTu.HasValue())
                    {
                        return "KhoiLuong";
                    }
                    if (this.CodeNhapVatTu.HasValue())
                    {
                        return "KhoiLuong";
                    }
                    if (this.CodeXuatVatTu.HasValue())
                    {
                        return "KhoiLuong";
                    }
                    if (this.CodeChuyenKho.HasValue())
                    {
                        return "KhoiLuong";
                    }
                    if (this.CodeKhoanChi.HasValue())
                    {
                        return "GiaTriTamUngThucTe";
                    }
                    if(this.CodeKhoanThu.HasValue())
                    {
                        return "ThucTeThu";
                    }
                }
                return null;
            }
        }

        [JsonIgnore]
        public string ColNgay
        {
            // Only the four KhoiLuongHangNgay sources get a date column, Ngay. CodeCongViecCha and
            // the two TCTU codes fall through to null.
            get {
                if (this.Type == NotificationTypeEnum.TASKAPPROVE)
                {
                    if (this.CodeYeuCauVatTu.HasValue())
                    {
                        return "Ngay";
                    }
                    if (this.CodeNhapVatTu.HasValue())
                    {
                        return "Ngay";
                    }
                    if (this.CodeXuatVatTu.HasValue())
                    {
                        return "Ngay";
                    }
                    if (this.CodeChuyenKho.HasValue())
                    {
                        return "Ngay";
                    }
                }
                return null;
            }
        }

        [JsonIgnore]
        public string ColCode
        {
            // nameof ties these strings to property names, so renaming CodeCongViecCha or Code in
            // this class also changes the column name returned here.
            get {
                if (this.Type == NotificationTypeEnum.TASKAPPROVE)
                {
                    if (CodeCongViecCha.HasValue())
                    {
                        return nameof(CodeCongViecCha);
                    }
                    if (this.CodeYeuCauVatTu.HasValue())
                    {
                        return nameof(Code);
                    }
                    if (this.CodeNhapVatTu.HasValue())
                    {
                        return nameof(Code);
                    }
                    if (this.CodeXuatVatTu.HasValue())
                    {
                        return nameof(Code);
                    }
                    if (this.CodeChuyenKho.HasValue())
                    {
                        return nameof(Code);
                    }
                    if (this.CodeKhoanChi.HasValue())
                    {
                        return nameof(Code);
                    }
                    if (this.CodeKhoanThu.HasValue())
                    {
                        return nameof(Code);
                    }
                }
                return null;
            }
        }
        [JsonIgnore]
        public string Code
        {
            // Returns the value that matches ColCode: the first non-null code in the shared order,
            // found with ?? rather than with the HasValue checks.
            get
            {
                if (this.Type == NotificationTypeEnum.TASKAPPROVE)
                {
                    return CodeCongViecCha ?? CodeYeuCauVatTu ?? CodeNhapVatTu ?? CodeXuatVatTu ?? CodeChuyenKho ?? CodeKhoanChi ?? CodeKhoanThu;
                }
                return null;
            }
        }
    }
}
