/*
 * Associates a serial number with a user id, an account type that defaults to AccountType.None,
 * and a permission flag that starts false. No logic ties these values together.
 */
using PhanMemQuanLyThiCong.Common.Enums;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PhanMemQuanLyThiCong.Model
{
    public class UserInKeyViewModel
    {
        public string SerialNo { get; set; }
        public Guid UserId { get; set; } 
        public AccountType AccountTypeId { get; set; } = AccountType.None;
        public bool HaveInitProjectPermission { get; set; }=false;
    }
}
