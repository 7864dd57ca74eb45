namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 报文一行中的一个节点：行的外层节点（有子节点，IsBegin 为开始或结束标记）或行中的一列（节点值）
    /// </summary>
    public class sbAppendXMLNodeEntity
    {
        public string NodeName { get; set; }

        public string NodeValue { get; set; }

        /// <summary>
        /// 节点在行中的次序
        /// </summary>
        public int NodeIndex { get; set; }

        public sbAppendXMLNodeProperty NodeProperty { get; set; }

        /// <summary>
        /// This is read only for HasChild nodes: true writes the opening tag and false the closing
        /// one.
        /// </summary>
        public bool IsBegin { get; set; }
    }
}
