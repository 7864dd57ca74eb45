namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 树节点选中方式
    /// </summary>
    public enum CheckTreeNodeConfig
    {
        /// <summary>
        /// 如果选中子节点，那么选中父节点，并且选中父节点下所有子节点；父节点选中状态是打对勾，当前选中子节点打对勾，其它节点选中状态前面是空的
        /// </summary>
        CheckFantherNodeAndCheckOneButtomNode = 0,

        /// <summary>
        /// 如果选中子节点，那么选中父节点，并且选中父节点下所有子节点；父节点选中状态是打对勾，其它子节点的打对勾，其它节点选中状态前面是空的
        /// </summary>
        CheckkFantherNodeAndCheckMultipleButtomNode = 1,

        /// <summary>
        /// 选中子节点，那么不能选中父节点；当前选中子节点打对勾，其它节点选中状态前面是空的
        /// </summary>
        NotCheckFantherNodeAndCheckOneButtomNode = 2,

        /// <summary>
        /// 选中子节点，那么不能选中父节点；其它子节点的打对勾，其它节点选中状态前面是空的
        /// </summary>
        NotCheckFantherNodeAndCheckMultipleButtomNode = 3,

        /// <summary>
        /// 只显示子节点是否选中，不能直接选中父节点
        /// </summary>
        NolyChecked = 4,

        /// <summary>
        /// 不显示子节点CheckBox
        /// </summary>
        NoCheckBox = 5,
        // The names the client's modules use for these values.
        MultiSelect,
        单选,
        MultiCheck,
        指定文本,
        OnlyleafNode,
        MultipleCheck,
        MultiChoice,
    }
}
