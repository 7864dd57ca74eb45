namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 树节点显示方式
    /// </summary>
   public enum TreeNodeShowConfig
    {
        /// <summary>
        /// 编码+名称 方式显示
        /// </summary>
        ShowCodeAndName=0,
       
        /// <summary>
        /// 名称方式显示
        /// </summary>
        ShowName=1,

        /// <summary>
        /// 编码方式显示
        /// </summary>
        ShowCode=2,
        // The names the client's modules use for these values.
        代码名称,
        NameDotID,
        Code,
        ShowChildren,
    }
}
