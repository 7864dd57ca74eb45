namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 年报保存状态
    /// </summary>
    public enum YearSaveStatusEnum
    {
        /// <summary>
        /// 无
        /// </summary>
        None, 
        /// <summary>
        /// 核算期间信息表
        /// </summary>
        HSQJReportSave,
        /// <summary>
        /// 企业基本信息表
        /// </summary>
        BasicsDataReportSave,
        /// <summary>
        /// 挑选报表
        /// </summary>
        ChooseReportSave,
        /// <summary>
        /// 全报表
        /// </summary>
        AllReportSave,
        /// <summary>
        /// 小规模征纳申报
        /// </summary>
        SmallZNSBSave,
        // The names the client's modules use for these values.
        SaveReportSave,
    }
}
