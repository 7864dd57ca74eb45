/*
 * Decides from a tax-bureau reply whether a period may still be declared online after its
 * deadline. The reply must carry returnCode "100" under taxML/business; otherwise its
 * returnMessage, or a default text, becomes the reason. Each child of every yqsbVO element is then
 * compared, by date only, with the requested start and end, and the first row matching both
 * returns true.
 */
using System;
using System.Xml;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 可在线逾期申报的所属期（Common.OnlineDeclarationAndControl 的判断）。
    /// </summary>
    public static class OverduePeriods
    {
        /// <summary>
        /// 逾期申报查询的应答中（returnCode 为 "100"，yqsbVO 下各条的 sssqq/sssqz）是否有该所属期；
        /// 不是时 message 为不能申报的原因。
        /// </summary>
        public static bool Listed(string reply, string SSQQ, string SSQZ, out string message)
        {
            XmlDocument document = new XmlDocument();
            // A null resolver keeps the parser from fetching external DTDs or entities that the
            // reply refers to.
            document.XmlResolver = null;
            document.LoadXml(reply);
            XmlNode code = document.SelectSingleNode("taxML/business/returnCode");
            if (code == null || code.InnerText != "100")
            {
                XmlNode returnMessage = document.SelectSingleNode("taxML/business/returnMessage");
                message = returnMessage == null ? "逾期申报查询失败，请稍后再试！" : returnMessage.InnerText;
                return false;
            }
            // Convert.ToDateTime uses the current culture and throws FormatException on bad text,
            // both here and in any row it reaches. A null argument gives DateTime.MinValue.
            DateTime start = Convert.ToDateTime(SSQQ).Date;
            DateTime end = Convert.ToDateTime(SSQZ).Date;
            foreach (XmlNode list in document.GetElementsByTagName("yqsbVO"))
            {
                foreach (XmlNode row in list.ChildNodes)
                {
                    XmlNode sssqq = row.SelectSingleNode("sssqq");
                    XmlNode sssqz = row.SelectSingleNode("sssqz");
                    // Rows missing either element are skipped. Both ends must match, so a period
                    // that only overlaps a listed one is refused.
                    if (sssqq != null && sssqz != null && Convert.ToDateTime(sssqq.InnerText).Date == start && Convert.ToDateTime(sssqz.InnerText).Date == end)
                    {
                        message = null;
                        return true;
                    }
                }
            }
            message = "尊敬的纳税人：" + Environment.NewLine + "您所属期" + start.ToString("yyyy年MM月dd日") + "至" + end.ToString("yyyy年MM月dd日") +
                      "的申报已逾期，且不在可在线逾期申报的范围内，请到主管税务机关办理。";
            return false;
        }
    }
}
