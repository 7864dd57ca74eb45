namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// 报表名称枚举
    /// </summary>
    public enum P_TableName
    {
        /// <summary>
        /// 资产负债表
        /// </summary>
        资产负债表,
        /// <summary>
        /// 利润及利润分配表
        /// </summary>
        利润及利润分配表,
        /// <summary>
        /// 利润表
        /// </summary>
        利润表,
        /// <summary>
        /// 现金流量表
        /// </summary>
        现金流量表,
        /// <summary>
        /// 所有者权益(股东权益)增减变动表
        /// </summary>
        所有者权益或股东权益增减变动表,
        /// <summary>
        /// 所有者权益变动表
        /// </summary>
        所有者权益变动表
    }
}
