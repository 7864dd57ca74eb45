/*
 * Plain holders for three kinds of summary rows: filed declarations, chargeback items and filed
 * financial statements. Every property is a string and there is no logic, so amounts and dates
 * stay as received text and callers must parse them.
 */
namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 已申报记录（查询申报概要信息 WSSB.NSRXX.NSRYSBJLCX 的一条 returnData），属性名即报文节点名
    /// </summary>
    public class DeclaredSummaryInformationEntity
    {
        public string sbuuid { get; set; }
        public string pzzl_dm { get; set; }
        public string pzzl_mc { get; set; }
        public string pzxh { get; set; }
        public string sbrq { get; set; }
        public string xse { get; set; }
        public string ynse { get; set; }
        public string jmse { get; set; }
        public string yjse { get; set; }
        public string ybtse { get; set; }
        public string sssq_q { get; set; }
        public string sssq_z { get; set; }
        public string sbfs_mc { get; set; }
    }

    /// <summary>
    /// 应开票（待扣款）信息，由查询应开票信息的结果整理而成
    /// </summary>
    public class ChargebackSummaryInformationEntity
    {
        public string PZZLMC { get; set; }
        public string SSSQQ { get; set; }
        public string SSSQZ { get; set; }
        public string YZFSRQ { get; set; }
        public string SE { get; set; }
        public string YSKMDM { get; set; }
        public string ZSXH { get; set; }
        public string YZPZXH { get; set; }
    }

    /// <summary>
    /// 已报送的财务报表（财务报表历史申报概要信息 YZSFWPT.NSRXX.PLCXCWBBLSSB 的一次报送），属性名即报文节点名
    /// </summary>
    public class FinancialDeclaredSummaryInfoEntity
    {
        /// <summary>
        /// These names match the nodes FinancialReportDetail reads, though that method fills
        /// UC_JRQYCWGYXXFKEntity under other property names.
        /// </summary>
        public string zlbsxl_dm { get; set; }
        public string zlbsxl_mc { get; set; }
        public string zlsl { get; set; }
        public string sbrq { get; set; }
        public string sssq_q { get; set; }
        public string sssq_z { get; set; }
        public string zlbscjuuid { get; set; }
    }
}
