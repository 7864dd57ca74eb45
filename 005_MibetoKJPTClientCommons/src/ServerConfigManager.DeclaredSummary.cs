/*
 * Parses the XML replies of two summary queries into entity lists. Each public method fetches the
 * raw reply and hands it to ReadSummaryRecords with the nesting depth of its records. The parser
 * fills in the result code and message. Only on code "100" does it append records to the caller's
 * list, which it never clears.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace Mibeto.KJPT.Client.Commons
{
    public partial class ServerConfigManager
    {
        /// <summary>
        /// 查询申报概要信息（与 Common.Getsbgyxxslpt 同一请求）：返回代码与消息放入结果，
        /// 代码为 100 时每条 returnData 记录加入 list
        /// </summary>
        public static ResultEntity ReportSummaryInfor(string djxh, string zsxmdm, string startTime, string endTime, List<DeclaredSummaryInformationEntity> list)
        {
            return ReadSummaryRecords(Common.GetSBgyxxInformation(djxh, zsxmdm, startTime, endTime), 1, list);
        }

        /// <summary>
        /// 财务报表历史申报概要信息查询（一户，与 FinancialReportDetail 同一请求）：
        /// 代码为 100 时每次报送加入 list
        /// </summary>
        public static ResultEntity FinancialDeclaredSummaryInfo(string djxh, string startTime, string endTime, List<FinancialDeclaredSummaryInfoEntity> list)
        {
            return ReadSummaryRecords(FinancialReportDetailReply(djxh, Convert.ToDateTime(startTime), Convert.ToDateTime(endTime)), 2, list);
        }

        /// <summary>
        /// 读应答的 returnCode/returnMessage；代码为 100 时，returnData 下 depth 层的每个元素成为一个 T，
        /// 其子节点按节点名写入 T 的同名属性
        /// </summary>
        private static ResultEntity ReadSummaryRecords<T>(string response, int depth, List<T> list) where T : new()
        {
            XmlDocument doc = new XmlDocument();
            // With XmlResolver null, LoadXml does not fetch external DTDs or entities that the
            // reply refers to.
            doc.XmlResolver = null;
            doc.LoadXml(response);
            ResultEntity result = new ResultEntity();
            // If a reply has no taxML/business/returnCode node, SelectSingleNode returns null and
            // this line throws.
            result.ResultCode = doc.SelectSingleNode("taxML/business/returnCode").InnerText;
            XmlNode message = doc.SelectSingleNode("taxML/business/returnMessage");
            result.ResultMessage = message != null ? message.InnerText : "";
            XmlNode returnData = doc.SelectSingleNode("taxML/business/returnData");
            if (result.ResultCode != "100" || returnData == null)
            {
                return result;
            }
            List<XmlNode> records = new List<XmlNode> { returnData };
            // Each pass replaces the current nodes with their element children, dropping text and
            // comment nodes. Depth 1 yields the children of returnData, and depth 2 yields its
            // grandchildren, as in returnData/group/record.
            for (int i = 0; i < depth; i++)
            {
                List<XmlNode> next = new List<XmlNode>();
                foreach (XmlNode node in records)
                {
                    foreach (XmlNode child in node.ChildNodes)
                    {
                        if (child.NodeType == XmlNodeType.Element) next.Add(child);
                    }
                }
                records = next;
            }
            foreach (XmlNode record in records)
            {
                T entity = new T();
                foreach (XmlNode leaf in record.ChildNodes)
                {
                    // GetProperty matches the element name case-sensitively against public
                    // properties. Elements with no such property are skipped, and SetValue needs
                    // the property to accept a string.
                    System.Reflection.PropertyInfo property = typeof(T).GetProperty(leaf.Name);
                    if (leaf.NodeType == XmlNodeType.Element && property != null)
                    {
                        property.SetValue(entity, leaf.InnerText, null);
                    }
                }
                list.Add(entity);
            }
            return result;
        }
    }
}
