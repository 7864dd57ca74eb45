namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// 报表列名枚举
    /// </summary>
    public enum P_TableColName
    {
        /// <summary>
        /// 项目
        /// </summary>
        项目,
        /// <summary>
        /// 行次
        /// </summary>
        行次,
        /// <summary>
        /// 期末余额
        /// </summary>
        期末余额,
        /// <summary>
        /// 年初余额
        /// </summary>
        年初余额,
        /// <summary>
        /// 年初数
        /// </summary>
        年初数,
        /// <summary>
        /// 年末数
        /// </summary>
        年末数,
        /// <summary>
        /// 上年数
        /// </summary>
        上年数,
        /// <summary>
        /// 本年数
        /// </summary>
        本年数,
        /// <summary>
        /// 本期金额
        /// </summary>
        本期金额,
        /// <summary>
        /// 上年金额
        /// </summary>
        上年金额,
        /// <summary>
        /// 金额
        /// </summary>
        金额
    }
}
