namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// Which report is being opened, and whether for editing. Values are implicit ordinals starting
    /// at 0.
    /// </summary>
    public enum ReportOpenStaus
    {
        #region 报表打开状态

        /// <summary>
        /// 小企业报表
        /// </summary>
        NormalReport,
        /// <summary>
        /// 修改小企业报表
        /// </summary>
        UpdateNormalReport,
        /// <summary>
        /// 修改财务报表
        /// </summary>
        UpdateFinanceReport,
        /// <summary>
        /// 三定
        /// </summary>
        SDANBReport,
        /// <summary>
        /// 修改三定
        /// </summary>
        UpdateSDANBReport,
        /// <summary>
        /// Sentinel for no specific state; new states belong above it to keep existing numbers.
        /// </summary>
        defult,
        // The names the client's modules use for these values.
        智能申报,

        #endregion
    }
}
