using System.Linq;

namespace PhanMemQuanLyThiCong.Common.Helper
{
    public static class FileHelper
    {
        /// <summary>
        /// The name without the characters a Windows file name or a sheet name cannot hold
        /// (control characters and &lt; &gt; : " / \ | ? * [ ]).
        /// </summary>
        public static string RemoveInvalidChars(string name)
        {
            return new string(name.Where(c => c >= ' ' && "<>:\"/\\|?*[]".IndexOf(c) < 0).ToArray());
        }
    }
}
