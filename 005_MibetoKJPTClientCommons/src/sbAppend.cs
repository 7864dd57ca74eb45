using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 按节点列表拼报文的一行（财务报表报文的表格行）
    /// </summary>
    public static class sbAppend
    {
        /// <summary>
        /// 行中的一列：&lt;NodeName&gt;NodeValue&lt;/NodeName&gt;
        /// </summary>
        public static sbAppendXMLNodeEntity GetsbAppendXMLNode(string NodeName, string NodeValue, int NodeIndex, sbAppendXMLNodeProperty NodeProperty = sbAppendXMLNodeProperty.NotHasChild)
        {
            return new sbAppendXMLNodeEntity { NodeName = NodeName, NodeValue = NodeValue, NodeIndex = NodeIndex, NodeProperty = NodeProperty };
        }

        /// <summary>
        /// 行的外层节点：IsBegin 为 true 写开始标记，false 写结束标记
        /// </summary>
        public static sbAppendXMLNodeEntity GetsbAppendXMLNode(string NodeName, int NodeIndex, sbAppendXMLNodeProperty NodeProperty, bool IsBegin)
        {
            return new sbAppendXMLNodeEntity { NodeName = NodeName, NodeIndex = NodeIndex, NodeProperty = NodeProperty, IsBegin = IsBegin };
        }

        /// <summary>
        /// 按次序把节点写成一行
        /// </summary>
        public static void sbAppendOneLines(StringBuilder sb, List<sbAppendXMLNodeEntity> ListsbAppend)
        {
            // Nodes are written in NodeIndex order, not list order. For example, (Row,0,begin),
            // (A,1,"5") and (Row,2,end) give "<Row><A>5</A></Row>".
            foreach (sbAppendXMLNodeEntity node in ListsbAppend.OrderBy(p => p.NodeIndex))
            {
                if (node.NodeProperty == sbAppendXMLNodeProperty.HasChild)
                {
                    sb.Append(node.IsBegin ? "<" + node.NodeName + ">" : "</" + node.NodeName + ">");
                }
                else
                {
                    // NodeValue is appended as it stands, so it must already be valid XML text.
                    sb.Append("<" + node.NodeName + ">" + node.NodeValue + "</" + node.NodeName + ">");
                }
            }
            // Every call ends with a newline, giving one line per row.
            sb.Append(Environment.NewLine);
        }
    }
}
