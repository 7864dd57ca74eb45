/*
 * Nested holders for a small-taxpayer report build: ReportView pairs the owning control with its
 * base data, and ReportBuilder keeps the period, tax code and templates, plus the reports it
 * produces.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.Client.ZZS.UCZZS.SmallVAT
{
    public partial class UCSmallVATtest
    {
        /// <summary>
        /// 报表界面：所属窗体与取到的小规模纳税人申报基础数据（ReportBuilder.BuildReport 读取）
        /// </summary>
        private sealed class ReportView
        {
            public UCSmallVATtest Owner;

            public SmallReportBaseDataEntity smallReportBaseDataEntity;
        }

        /// <summary>
        /// BuildReport 用到的所属期、企业税号、报表模板与画出的报表
        /// </summary>
        private sealed partial class ReportBuilder
        {
            public ReportView Parent;

            public DateTime ReportStartDate;

            public DateTime ReportEndDate;

            public string EnterpriseCode;

            /// <summary>
            /// Template dictionary keyed by template name, such as the one GLBBMBByID returns.
            /// </summary>
            public Dictionary<string, UC_SB_BBMBEntity> dTemplate;

            /// <summary>
            /// Built reports keyed by table name.
            /// </summary>
            public Dictionary<string, object> reportDictionary;
        }
    }
}
