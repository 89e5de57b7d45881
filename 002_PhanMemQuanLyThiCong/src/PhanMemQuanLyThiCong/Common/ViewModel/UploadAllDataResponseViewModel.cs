using PhanMemQuanLyThiCong.Model;
using System.Collections.Generic;

namespace PhanMemQuanLyThiCong.Common.ViewModel
{
    public class UploadAllDataResponseViewModel
    {
        /// <summary>
        /// Both lists are null until assigned, because they are not initialised here.
        /// </summary>
        public List<FileViewModel> Files { get; set; }
        public List<ChangedCodeViewModel> ChangedCodes { get; set; }

        /// <summary>
        /// data cần và kéo về máy local
        /// </summary>
        public SQLiteAllDataViewModel AllDataNeedUpdate { get; set; }
    }
}
