/*
 * Holds, in public fields, the ReportDataGrid instances for the quarterly return's main table, its
 * attached tables, the allocation detail tables and the outbound investment detail tables, so that
 * code handling one report can read cells of another through one shared object. The class has no
 * constructor or methods, and every field starts null until outside code assigns it, so check the
 * grid you need before reading it.
 */
using System.Windows.Controls;
using System.Windows;
using NPOI.SS.UserModel;
using NPOI.HSSF.UserModel;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.Client.SDSJB.CommonHelp
{
    /// <summary>
    /// Grid entity types carry different year tags (2015 for FB1 to FB3, 2014 for the main and
    /// allocation tables), so each field takes only a grid of exactly that entity type.
    /// </summary>
    public class SDSJBAReportClass
    {
        #region 跨表数据共享类
        /// <summary>
        /// 申报表主表数据类（报表1：A106000企业所得税年度纳税申报表）
        /// 该类用于报表1为中转站，存储其他报表需要引用报表1中的单元格信息
        /// </summary>
        public ReportDataGrid<QuarterlyReportA2015FB1Entity> rdgIncomeTaxA_FB1;
        /// <summary>
        /// 中间站
        /// </summary>
        public ReportDataGrid<QuarterlyReportA2015FB2Entity> rdgIncomeTaxA_FB2;
        /// <summary>
        /// 中间站
        /// </summary>
        public ReportDataGrid<QuarterlyReportA2015FB3Entity> rdgIncomeTaxA_FB3;

        /// <summary>
        /// 总机构财产分配比例明细1
        /// </summary>
        public ReportDataGrid<IncomeTaxAllocationTable2014MX1Entity> rdgIncomeTaxA_FZJGFPBMX1;
        /// <summary>
        /// 总机构财产分配比例明细2
        /// </summary>
        public ReportDataGrid<IncomeTaxAllocationTable2014MX2Entity> rdgIncomeTaxA_FZJGFPBMX2;
        /// <summary>
        /// 季度纳税申报表主报表A101010居民企业（查账征收）适用
        /// </summary>
        public ReportDataGrid<QuarterlyReportA2014Entity> rdgIncomeTaxA_ZB;
        /// <summary>
        /// 境外投资收益、处置境外投资相关资产股权（资产）明细表
        /// </summary>
        public ReportDataGrid<JMQYCGWGQYXXBGB_MX1Entity> rdgJMQYCGWGQYXXBGB_MX1;
        /// <summary>
        /// 境外投资（合伙企业）收益、处置境外投资相关资产股权（资产）明细表
        /// </summary>
        public ReportDataGrid<JMQYCGWGQYXXBGB_MX2Entity> rdgJMQYCGWGQYXXBGB_MX2;
        /// <summary>
        /// 其他股权投资处置
        /// </summary>
        public ReportDataGrid<JMQYCGWGQYXXBGB_MX3Entity> rdgJMQYCGWGQYXXBGB_MX3;
        /// <summary>
        /// 债权投资处置
        /// </summary>
        public ReportDataGrid<JMQYCGWGQYXXBGB_MX4Entity> rdgJMQYCGWGQYXXBGB_MX4;
        #endregion
    }
}
