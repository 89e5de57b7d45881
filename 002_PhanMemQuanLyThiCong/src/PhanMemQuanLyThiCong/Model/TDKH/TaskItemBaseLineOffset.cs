/*
 * XML shape under a TaskBaselineOffset root: a UID, then StartOffset and FinishOffset elements
 * holding long values, always written in that order.
 */
using System.Xml.Serialization;

namespace PhanMemQuanLyThiCong.Model.TDKH
{
    [XmlRoot("TaskBaselineOffset")]
    public class TaskItemBaseLineOffset
    {
        [XmlElement(Order = 1)]
        public string UID { get; set; }

        [XmlElement("StartOffset", Order = 2)]
        public long BaselineStartOffset { get; set; }

        [XmlElement("FinishOffset", Order = 3)]
        public long BaselineFinishOffset { get; set; }
    }
}
