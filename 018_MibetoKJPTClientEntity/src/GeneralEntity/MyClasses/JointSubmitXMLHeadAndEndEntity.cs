/*
 * Carries a joint-submission message's head and end values together with its XML text.
 */
using System;

namespace Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses
{
    /// <summary>
    /// 联合申报报文的头尾信息
    /// </summary>
    public class JointSubmitXMLHeadAndEndEntity
    {
        public string sBSZLDM { get; set; }
        public string slswsxDm { get; set; }
        public string ywbwname { get; set; }
        public string xmlCode { get; set; }
        public string zlbsdlDm { get; set; }
        public string zlbsxlDm { get; set; }
        /// <summary>
        /// zlsl is an int that defaults to 0, and the two DateTime dates default to
        /// DateTime.MinValue if never set.
        /// </summary>
        public int zlsl { get; set; }
        public DateTime SSKSRQ { get; set; }
        public DateTime SSJSRQ { get; set; }
        public string XML { get; set; }
    }
}
