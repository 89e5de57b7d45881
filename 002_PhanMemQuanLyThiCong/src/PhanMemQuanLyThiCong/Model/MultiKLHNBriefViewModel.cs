/*
 * Wraps a list of KLHNBriefViewModel items so that several can be passed together.
 */
using PhanMemQuanLyThiCong.Common.ViewModel.KLHN;
using System.Collections.Generic;

namespace PhanMemQuanLyThiCong.Model
{
    public class MultiKLHNBriefViewModel
    {
        public List<KLHNBriefViewModel> Briefs{ get; set; }
    }
}
