/*
 * Loads the report templates for the current report category, then decides which tab pages and
 * header labels the financial-enterprise report window shows. ReportFormLoading picks a template
 * category from _reportType, fills the shared dTemplate dictionary keyed by template name, and
 * then calls ReportShow. SetReportPanel places each generated grid in a row of a tab's Grid.
 * SetTabItemVisibility collapses every tab, re-shows only the tabs for _reportType, and writes the
 * entry date, report date, period and taxpayer name into their labels through ShowTabs and
 * SetLabels. In the business-unit categories the income and expenditure tabs appear only if
 * ReportShow has already built their grids.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.Client.JRQY.Windows
{
    /// <summary>
    /// FinancialEnterpriseReportShowWindow：报表模板加载、报表放置与页签显示
    /// </summary>
    public partial class FinancialEnterpriseReportShowWindow : BaseWindow
    {
        /// <summary>
        /// 报表窗体加载：按报表类别读取模板后生成报表
        /// </summary>
        private void ReportFormLoading()
        {
            // 2005版报表、事业单位报表各有自己的模板类别，其余金融企业报表共用一类
            string mblb = "JSFinancialEnterprises";
            // Example: _reportType QiYeKuaiJiZhiDu2005_1001003 selects FinancialStatement2005,
            // either of the two 1001039 codes selects BussinessUnitStatement, and any other code
            // keeps JSFinancialEnterprises.
            if (_reportType == SBCode.QiYeKuaiJiZhiDu2005_1001003)
            {
                mblb = "FinancialStatement2005";
            }
            else if (_reportType == SBCode.GongHuiGongZi20071108_1001039 || _reportType == SBCode.BuCheShiJianGongZi20071123_ZL1001039)
            {
                mblb = "BussinessUnitStatement";
            }
            // The filter entity sets only MBLB, so the query is driven by the category chosen
            // above.
            List<UC_SB_BBMBEntity> dtUCT = new UC_SB_BBMBBLL().ScreenUC_SB_BBMB(new UC_SB_BBMBEntity() { MBLB = mblb });
            // A null result leaves dTemplate untouched and skips ReportShow, so no grid is built.
            // An empty list still reaches ReportShow, with no templates added.
            if (dtUCT != null)
            {
                foreach (UC_SB_BBMBEntity ucSBBBMBEntity in dtUCT)
                {
                    // Dictionary.Add throws on a repeated key. Template names (MBMC) must
                    // therefore be unique within the category and must not already be in dTemplate
                    // when this runs.
                    dTemplate.Add(ucSBBBMBEntity.MBMC, ucSBBBMBEntity);
                }
                // ReportShow is called only once every returned template is in dTemplate, and it
                // gets an empty dictionary as its argument.
                ReportShow(new Dictionary<string, object>());
            }
        }

        /// <summary>
        /// 报表展示设置：把报表放到页签表格的指定行
        /// </summary>
        private void SetReportPanel<T>(Grid panel, int rowNumber, ReportDataGrid<T> reportDataGrid)
        {
            // Grid.SetRow only records the attached row index. The panel needs at least rowNumber
            // + 1 row definitions, otherwise WPF puts the child in the last row.
            Grid.SetRow(reportDataGrid, rowNumber);
            panel.Children.Add(reportDataGrid);
        }

        /// <summary>
        /// 页签隐藏和显示：只显示当前报表类别的页签，并填写表头
        /// </summary>
        private void SetTabItemVisibility()
        {
            // The three header strings are built once and shared by every case below. ssqz is the
            // period start, then " 至 ", then the period end, all in the same date pattern.
            string lrrq = _lrrq.ToString("yyyy年MM月dd日");
            string bbrq = _bbsq.ToString("yyyy年MM月dd日");
            string ssqz = _SSKSSJ.ToString("yyyy年MM月dd日") + " 至 " + _ZZRQ.ToString("yyyy年MM月dd日");
            // Every item must be a TabItem for this cast. Because all tabs start collapsed, a
            // _reportType that matches no case leaves no visible page and sets no labels.
            foreach (object item in tcFinancialEnterprises.Items)
            {
                ((TabItem)item).Visibility = Visibility.Collapsed;
            }
            switch (_reportType)
            {
                case SBCode.IndiaRepayForForeignExchange_1001001:
                    ShowTabs(tiZCFZB_XQY, tiLRB_YB_XQY, tiXJLLB_YB_XQY);
                    // In this category the LRRQ and BBRQNY labels both take the entry date, while
                    // only the BBRQ labels take the report date.
                    SetLabels(lrrq, lbZCFZB_XQY_LRRQ, lbLRB_YB_XQY_LRRQ, lbXJLLB_YB_XQY_LRRQ, lbZCFZB_XQY_BBRQNY, lbLRB_YB_XQY_BBRQNY, lbXJLLB_YB_XQY_BBRQNY);
                    SetLabels(bbrq, lbZCFZB_XQY_BBRQ, lbLRB_YB_XQY_BBRQ, lbXJLLB_YB_XQY_BBRQ);
                    SetLabels(_nsrmc, lbZCFZB_XQY_BZDW, lbLRB_YB_XQY_BZDW, lbXJLLB_YB_XQY_BZDW);
                    break;
                case SBCode.JYCBBaoGaoBiao_1001002:
                    ShowTabs(tiZCFZB_YBQY, tiLRB_YBQY, tiXJLLB_YBQY, tiSYZQYBDB_YBQY);
                    SetLabels(lrrq, lbZCFZB_YBQY_LRRQ, lbLRB_YBQY_LRRQ, lbXJLLB_YBQY_LRRQ, lbSYZQYBDB_YBQY_LRRQ);
                    SetLabels(_nsrmc, lbZCFZB_YBQY_BZDW, lbLRB_YBQY_BZDW, lbXJLLB_YBQY_BZDW, lbSYZQYBDB_YBQY_BZDW);
                    break;
                case SBCode.YinHangXingYeBaoGaoBiao_1001036:
                    ShowTabs(tiZCFZB_YHL, tiLRB_YHL, tiXJLLB_YHL, tiSRZQYBDB_YHL);
                    SetLabels(lrrq, lbZCFZB_YHL_LRRQ, lbLRB_YHL_LRRQ, lbXJLLB_YHL_LRRQ, lbSYZQYBDB_YHL_LRRQ);
                    SetLabels(_nsrmc, lbZCFZB_YHL_BZDW, lbLRB_YHL_BZDW, lbXJLLB_YHL_BZDW, lbSYZQYBDB_YHL_BZDW);
                    break;
                case SBCode.BaoXianXingYeBaoGaoBiao_1001038:
                    ShowTabs(tiZCFZB_BXL, tiLRB_BXL, tiXJLLB_BXL, tiSYZQYBDB_BXL);
                    SetLabels(lrrq, lbZCFZB_BXL_LRRQ, lbLRB_BXL_LRRQ, lbXJLLB_BXL_LRRQ, lbSYZQYBDB_BXL_LRRQ);
                    SetLabels(_nsrmc, lbZCFZB_BXL_BZDW, lbLRB_BXL_BZDW, lbXJLLB_BXL_BZDW, lbSYZQYBDB_BXL_BZDW);
                    break;
                case SBCode.ZhengQuanXingYeBaoGaoBiao_1001037:
                    ShowTabs(tiZCFZB_ZQL, tiLRB_ZQL, tiXJLLB_ZQL, tiSYZQYBDB_ZQL);
                    SetLabels(lrrq, lbZCFZB_ZQL_LRRQ, lbLRB_ZQL_LRRQ, lbXJLLB_ZQL_LRRQ, lbSYZQYBDB_ZQL_LRRQ);
                    SetLabels(_nsrmc, lbZCFZB_ZQL_BZDW, lbLRB_ZQL_BZDW, lbXJLLB_ZQL_BZDW, lbSYZQYBDB_ZQL_BZDW);
                    break;
                case SBCode.DanBao_1001024:
                    ShowTabs(tiZCFZB_DBL, tiLRJLRFPB_DBL, tiSYZQYZJBDB_DBL);
                    SetLabels(lrrq, lbZCFZB_DBL_LRRQ, lbLRB_DBL_LRRQ, lbSYZQYZJBDB_DBL_LRRQ);
                    SetLabels(_nsrmc, lbZCFZB_DBL_BZDW, lbLRB_DBL_BZDW, lbSYZQYZJBDB_DBL_BZDW);
                    break;
                case SBCode.QiYeKuaiJiZhiDu2005_1001003:
                    ShowTabs(tiZCFZB_CWBB2005, tiSYB_CWBB2005, tiXJLLB_CWBB2005, tiSYZQYB_CWBB2005);
                    SetLabels(lrrq, lbZCFZB_CWBB2005_LRRQ, lbSYB_CWBB2005_LRRQ, lbXJLLB_CWBB2005_LRRQ, lbSYZQYB_CWBB2005_LRRQ,
                        lbZCFZB_CWBB2005_LRRQNY, lbSYB_CWBB2005_LRRQNY, lbXJLLB_CWBB2005_LRRQNY);
                    SetLabels(bbrq, lbZCFZB_CWBB2005_BBRQ, lbSYB_CWBB2005_BBRQ, lbXJLLB_CWBB2005_BBRQ);
                    SetLabels(ssqz, lbZCFZB_CWBB2005_BBRQQZ, lbSYB_CWBB2005_BBRQQZ, lbXJLLB_CWBB2005_BBRQQZ, lbSYZQYB_CWBB2005_SKSSQ);
                    SetLabels(_nsrmc, lbZCFZB_CWBB2005_BZDW, lbSYB_CWBB2005_BZDW, lbXJLLB_CWBB2005_BZDW);
                    break;
                case SBCode.GongHuiGongZi20071108_1001039:
                case SBCode.BuCheShiJianGongZi20071123_ZL1001039:
                    // 收入支出表只在有数据时显示（ReportShow 只为有数据的表生成报表）
                    ShowTabs(tiZCFZB_SYDW, tiCZBZSRZCB_SYDW);
                    // Each test stands alone, so the monthly and yearly tabs can both show.
                    // ShowTabs selects the last tab shown here.
                    if (mdgBussinessUnitSRZCYB != null) ShowTabs(tiSRZC_YBW_SYDW);
                    if (mdgBussinessUnitSRZCNB != null) ShowTabs(tiSRZC_YBW_SYDWNB);
                    // Here all four period labels take the full start-to-end string, and no
                    // report-date label is filled.
                    SetLabels(ssqz, lbSSQZ1, lbSSQZ2, lbSSQZ3, lbSSQZ4);
                    SetLabels(lrrq, lbZCFZB_LRRQ, lbSRZC_YB_LRRQ, lbSRZC_NB_LRRQ, lbCZBZSRZCB_LRRQ);
                    SetLabels(_nsrmc, lbZCFZB_BZDW, lbSRZC_YB_BZDW, lbSRZC_NB_BZDW, lbCZBZSRZCB_BZDW);
                    break;
            }
        }

        /// <summary>
        /// 显示页签，并选中第一个
        /// </summary>
        private void ShowTabs(params TabItem[] tabs)
        {
            foreach (TabItem tab in tabs)
            {
                tab.Visibility = Visibility.Visible;
            }
            // The first tab passed becomes selected, so argument order decides the page shown. A
            // call with no tabs would throw IndexOutOfRangeException.
            tabs[0].IsSelected = true;
        }

        /// <summary>
        /// 表头标签写入同一内容
        /// </summary>
        private void SetLabels(string content, params Label[] labels)
        {
            // With no labels nothing happens. A null content clears each label.
            foreach (Label label in labels)
            {
                label.Content = content;
            }
        }
    }
}
