/*
 * Error appends one line, a timestamp in yyyy-MM-dd HH:mm:ss, then ERROR, the caller in brackets
 * and the message, to log.txt in a Log folder beside the program. It creates the folder first and
 * swallows IOException only, so other failures still propagate.
 */
using System;
using System.IO;

namespace PhanMemQuanLyThiCong.Common.MLogging
{
    /// <summary>
    /// Writes error lines to Log/log.txt beside the program.
    /// </summary>
    public static class Logging
    {
        /// <summary>
        /// Returns ex.ToString(), which includes the type, message, inner exceptions and stack
        /// trace.
        /// </summary>
        public static string GetLogStringFromException(Exception ex)
        {
            return ex.ToString();
        }

        public static void Error(string message, string caller)
        {
            try
            {
                string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log");
                Directory.CreateDirectory(folder);
                File.AppendAllText(Path.Combine(folder, "log.txt"), $"{DateTime.Now:yyyy-MM-dd HH:mm:ss} ERROR [{caller}] {message}{Environment.NewLine}");
            }
            catch (IOException)
            {
            }
        }
    }
}
