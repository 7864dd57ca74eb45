/*
 * Turns a double-click on the grid into a report window for the selected row. Two switches on the
 * same CWBBLBDM must stay in step: the first chooses the service id and the second chooses the
 * parser, so a code that appears in only one of them never yields a report. A wait window covers
 * the work and is closed on both the normal path and the exception path.
 */
using System;
using System.Collections.Generic;
using System.Windows.Input;
using System.Xml;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.JRQY.Windows;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;

namespace Mibeto.KJPT.Orange.CWXX
{
    /// <summary>
    /// 财务信息批量查询：双击一条申报记录，查询其明细并展示报表
    /// </summary>
    public partial class CwbbgyxxSreach
    {
        /// <summary>
        /// 按财务报表类别代码取明细（ReportDetailXML），返回码为 100 时解析（Analysis_CWBB_*）并打开报表展示窗体
        /// </summary>
        private void ReportDataGrid_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // A null selection, or an item of another type, ends the handler before the wait
            // window is created.
            UC_JRQYCWGYXXFKEntity curEntity = GridList.SelectedItem as UC_JRQYCWGYXXFKEntity;
            if (curEntity == null)
            {
                return;
            }
            LoadlingWindow waitWindow = new LoadlingWindow();
            try
            {
                waitWindow.Show();
                Dictionary<string, UC_SB_BBMBEntity> template = Common.GetBBMB("JSFinancialEnterprises");
                string strSID = null;
                // An unmatched CWBBLBDM leaves strSID null, so no request is made, reportData
                // stays null, and the handler only closes the wait window, with no message.
                switch (curEntity.CWBBLBDM)
                {
                    case "ZL1001001": strSID = "HXZG.CWBB.YBQYMX"; break;
                    case "ZL1001003": strSID = "HXZG.CWBB.XQYMX"; break;
                    case "ZL1001038": strSID = "HXZG.CWBB.BXLMX"; break;
                    case "ZL1001039": strSID = "HXZG.CWBB.DBLMX"; break;
                    case "ZL1001036": strSID = "HXZG.CWBB.YHLMX"; break;
                    case "ZL1001037": strSID = "HXZG.CWBB.ZQLMX"; break;
                }
                Dictionary<string, object> reportData = null;
                if (strSID != null)
                {
                    XmlDocument xd = new XmlDocument();
                    xd.XmlResolver = null;
                    xd.LoadXml(ReportDetailXML(curEntity, strSID));
                    // SelectSingleNode returns null when this path is missing, and reading
                    // InnerText then throws NullReferenceException, which the catch below reports
                    // as a system error.
                    string returnCode = xd.SelectSingleNode("taxML/business/returnCode").InnerText;
                    // Any other code shows the returnMessage text instead, and reportData stays
                    // null, so no report window opens.
                    if (returnCode == "100")
                    {
                        switch (curEntity.CWBBLBDM)
                        {
                            case "ZL1001001": reportData = Analysis_CWBB_YBQY(xd, template); break;
                            case "ZL1001003": reportData = Analysis_CWBB_XQY(xd, template); break;
                            case "ZL1001038": reportData = Analysis_CWBB_BXL(xd, template); break;
                            case "ZL1001039": reportData = Analysis_CWBB_DBL(xd, template); break;
                            case "ZL1001036": reportData = Analysis_CWBB_YHL(xd, template); break;
                            case "ZL1001037": reportData = Analysis_CWBB_ZQL(xd, template); break;
                        }
                    }
                    else
                    {
                        Common.ShowMesssgeBoxMibeto(xd.SelectSingleNode("taxML/business/returnMessage").InnerText);
                    }
                }
                waitWindow.Close();
                if (reportData != null)
                {
                    // The date fields go through Convert.ToDateTime, which yields
                    // DateTime.MinValue for null and throws on text it cannot parse, ending up in
                    // the catch.
                    FinancialEnterpriseReportShowWindow reportWindow = new FinancialEnterpriseReportShowWindow(reportData, curEntity.CWBBLBDM, Qymc.Text,
                        Convert.ToDateTime(curEntity.SSSQZ), Convert.ToDateTime(curEntity.SBRQ), Convert.ToDateTime(curEntity.SSSQZ), Convert.ToDateTime(curEntity.SSSQQ));
                    reportWindow.Show();
                }
            }
            catch (Exception ex)
            {
                // Any failure in fetching, parsing or converting closes the wait window and is
                // shown through ShowSystemErrorMesssgeBoxMibeto instead of leaving the event
                // handler.
                waitWindow.Close();
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
    }
}
