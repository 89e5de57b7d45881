/*
 * Holds an int Code and eight text fields. CreatedOn, LastChange and Modified are typed as string,
 * not DateTime, so whatever format the source uses passes through unparsed and unchecked.
 */
using System;

namespace PhanMemQuanLyThiCong.Model
{
    public class Tbl_ThongTinTHDA
    {
		public int Code { get; set; }
		public string SaveBy { get; set; }
		public string Version { get; set; }
		public string CreatedOn { get; set; }
		public string LastChange { get; set; }
		public string OriginalVersion { get; set; }
		public string Modified { get; set; }
		public string CreateBySerialNo { get; set; }
		public string LastMigrationVersion { get; set; }
	}
}
