/*
 * XML shape under a TaskTimelineInfo root that pairs a task UID with a DisplayAsBar flag, written
 * in that order.
 */
using System.Xml.Serialization;

namespace PhanMemQuanLyThiCong.Model.TDKH
{
    [XmlRoot("TaskTimelineInfo")]
    public class TaskTimelineInfo
    {
        [XmlElement(Order = 1)]
        public string UID { get; set; }
        [XmlElement(Order = 2)]
        public bool DisplayAsBar { get; set; }
    }
}
