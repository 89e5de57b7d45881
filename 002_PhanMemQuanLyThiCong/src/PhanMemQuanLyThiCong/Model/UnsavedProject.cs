/*
 * Describes a file entry by sequence number, full path and modification time, and derives the bare
 * file name from the path.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.IO;

namespace PhanMemQuanLyThiCong.Model
{
    public class UnsavedProject
    {
        public int STT { get; set; }
        public string FullPath { get; set; }
        /// <summary>
        /// Recomputed from FullPath on each read through Path.GetFileName. For example,
        /// C:\data\site.db gives site.db, and a null FullPath gives null.
        /// </summary>
        public string FileName {
            get
            {
                return Path.GetFileName(FullPath);
            }
        }
        public DateTime Modified { get; set; }
    }
}
