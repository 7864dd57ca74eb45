/*
 * Loads a declared combined financial report for display. It reads the CombinedFinancialStatement
 * templates and parses curEntity's summary information with them. On return code "100" it turns
 * the four stored grids into their row sources, then opens HBCWBBShowWindow with the dictionary
 * and three dates. The loading window is open only around the parse. Any other result shows the
 * returned message if one exists, and any exception closes the loading window and shows an error
 * box.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.JRQY.ReportShowWindows;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;

namespace Mibeto.KJPT.Client.JRQY
{
    /// <summary>
    /// 合并财务报表（ZL1001045）已申报明细：取明细报文并解析（FinanceReportSummaryInformations），
    /// 在 HBCWBBShowWindow 中展示
    /// </summary>
    public class HBCWBBReportShow
    {
        /// <summary>
        /// 已申报合并财务报表明细查询（参数与 CWBBReportShow 的各 *_Has_been_declared_detail 相同）
        /// </summary>
        public void HBCWBB_Has_been_declared_detail(string strSBUUID, string strPZZLDM, string qysh, string ZSXMMC, UC_JRQYCWGYXXFKEntity curEntity)
        {
            LoadlingWindow tagLoadlingWindow = new LoadlingWindow();
            try
            {
                tagLoadlingWindow.Show();
                Dictionary<string, UC_SB_BBMBEntity> dTemplate = Common.GetBBMB("CombinedFinancialStatement");
                Dictionary<string, object> dicReport = FinanceReportSummaryInformations.ReportLoadingFromSummaryInformations(curEntity, dTemplate, false);
                tagLoadlingWindow.Close();
                // object.Equals matches only when the stored value is the string "100". A result
                // with neither that code nor a returnMessage shows nothing.
                if (dicReport.ContainsKey("returnCode") && dicReport["returnCode"].Equals("100"))
                {
                    // The parser keeps each table as a finished grid; the window reads the rows.
                    HandRows<CombinedFinancialStatementZCFZBEntity>(dicReport, "CombinedFinancialStatementZCFZB");
                    HandRows<CombinedFinancialStatementLRBEntity>(dicReport, "CombinedFinancialStatementLRB");
                    HandRows<CombinedFinancialStatementXJLLBEntity>(dicReport, "CombinedFinancialStatementXJLLB");
                    HandRows<CombinedFinancialStatementSYZQYBDBEntity>(dicReport, "CombinedFinancialStatementSYZQYBDB");
                    // The dates go through Convert.ToDateTime. A value it cannot parse throws into
                    // the catch below, and no window opens.
                    HBCWBBShowWindow window = new HBCWBBShowWindow(dicReport, null, Convert.ToDateTime(curEntity.SBRQ),
                        Convert.ToDateTime(curEntity.SSSQZ), Convert.ToDateTime(curEntity.SSSQQ));
                    window.Show();
                }
                else if (dicReport.ContainsKey("returnMessage"))
                {
                    Common.ShowMesssgeBoxMibeto(Convert.ToString(dicReport["returnMessage"]));
                }
            }
            catch (Exception ex)
            {
                tagLoadlingWindow.Close();
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// Replaces the grid the parser stored under key with its rows (DataSource).
        /// </summary>
        private static void HandRows<T>(Dictionary<string, object> dicReport, string key)
        {
            // A missing key, or a value that is not a ReportDataGrid<T> (including one already
            // replaced by its rows), leaves the entry unchanged, so a repeated call does no harm.
            ReportDataGrid<T> grid = dicReport.ContainsKey(key) ? dicReport[key] as ReportDataGrid<T> : null;
            if (grid != null) dicReport[key] = grid.DataSource;
        }
    }
}
