/*
 * Links a UserId to an optional TaskId, two work codes and a CommandId, with STT kept as a string.
 */
using System;

namespace PhanMemQuanLyThiCong.Model
{
    public class RoleDetailViewModel
    {
        public string STT { get; set; }
        public Guid Id { get; set; }
        public Guid UserId { get; set; }
        public Guid? TaskId { get; set; }
        public string CongViecChaCode { get; set; }
        public string CongViecTheoGiaiDoanCode { get; set; }
        public string CommandId { get; set; }
    }
}
