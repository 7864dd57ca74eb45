namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 追加XML节点时节点是否含子节点
    /// </summary>
    public enum sbAppendXMLNodeProperty
    {
        /// <summary>
        /// 有子节点
        /// </summary>
        HasChild,
        /// <summary>
        /// 无子节点
        /// </summary>
        NotHasChild,
        // The names the client's modules use for these values: the row's wrapper node, and its columns.
        FrontNode = HasChild,
        Normal = NotHasChild,
        Nullcolumnstheabove = HasChild,
        Listcolumnsthatexist = NotHasChild,
        No = HasChild,
        Yes = NotHasChild,
    }
}
