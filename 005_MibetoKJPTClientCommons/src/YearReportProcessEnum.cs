namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 年报过程枚举
    /// </summary>
    public enum YearReportProcessEnum
    {
        /// <summary>
        /// 无
        /// </summary>
        None, 
        /// <summary>
        /// 打开核算期间信息表
        /// </summary>
        OpenHSQJReport,
        /// <summary>
        /// 打开企业基本信息表
        /// </summary>
        OpenQYInfoReport,
        /// <summary>
        /// 打开挑选报表
        /// </summary>
        OpenChoseReport,
        /// <summary>
        /// 打开全报表
        /// </summary>
        OpenAllReport,
        /// <summary>
        /// 更新企业基本信息
        /// </summary>
        UpdateQYInfoReport,
        // The names the client's modules use for these values.
        OpenZNSBReport,
        ImportYearAccessReport,
        defaultValue = None,
    }
}
