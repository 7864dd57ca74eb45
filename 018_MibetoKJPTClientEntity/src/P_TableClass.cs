namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// 财报打印报表类型枚举
    /// </summary>
    public enum P_TableClass
    {
        /// <summary>
        /// 保险报表
        /// </summary>
        保险,
        /// <summary>
        /// 担保报表
        /// </summary>
        担保,
        /// <summary>
        /// 银行报表
        /// </summary>
        银行,
        /// <summary>
        /// 证券报表
        /// </summary>
        证券
    }
}
