namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// Where a printed report element is placed. Values are implicit ordinals, so defult stays last
    /// and equals 5.
    /// </summary>
    public enum PrintReportLoction
    {
        #region 打印位置

        /// <summary>
        /// 上
        /// </summary>
        top,
        /// <summary>
        /// 下
        /// </summary>
        Bottom,
        /// <summary>
        /// 左
        /// </summary>
        left,
        /// <summary>
        /// 中
        /// </summary>
        Center,
        /// <summary>
        /// 右
        /// </summary>
        Right,
        /// <summary>
        /// 默认
        /// </summary>
        defult

        #endregion
    }
}
