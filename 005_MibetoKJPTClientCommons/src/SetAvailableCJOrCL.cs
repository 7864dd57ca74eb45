namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 设置表头列是否可用列枚举
    /// </summary>
   public enum SetAvailableCJOrCL
    {
        /// <summary>
        /// 设置行可用性
        /// </summary>
        CJ,

        /// <summary>
        /// 设置列可用性
        /// </summary>
        CL,

        /// <summary>
        /// 设置行列可用性
        /// </summary>
        ALL,

        /// <summary>
        /// 设置行列不可用性
        /// </summary>
        ALLNOT,
        // The names the client's modules use for these values.
        HZ,

    }
}
