/*
 * Holds an Id and a TypeSql string that validation caps at ten characters.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PhanMemQuanLyThiCong.Model
{
    public class MergeResult
    {
        public System.Guid Id { get; set; }

        [MaxLength(10)]
        public string TypeSql { get; set; }
    }
}
