/*
 * Builds the report window's whole visual tree in code rather than markup. A root grid holds a
 * custom title bar (minimize, maximize/restore and close buttons, plus a mouse-up handler on the
 * bar) above a report area, which has print and Excel-export buttons over a TabControl. Each
 * report is added as one tab by AddReportTab, in call order. AddReportTab gives the report grid a
 * header row of captions and value labels, wraps the grid in a ScrollViewer and appends the tab to
 * tcFinancialEnterprises. That TabControl must therefore exist before the first AddReportTab call.
 * Window_Loaded is subscribed before any layout is built.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Microsoft.Win32;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientBLL;

namespace Mibeto.KJPT.Client.JRQY.Windows
{
    /// <summary>
    /// FinancialEnterpriseReportShowWindow 的交互逻辑
    /// </summary>
    public partial class FinancialEnterpriseReportShowWindow : BaseWindow
    {
        #region 界面元素

        internal Grid gTitle;
        /// <summary>
        /// The only title-bar button kept as a field; the minimize and close buttons are locals
        /// inside InitializeComponent.
        /// </summary>
        internal Button btnMaxNormalWindow;
        /// <summary>
        /// Occupies row 1 of the root grid, under the auto-height title row.
        /// </summary>
        internal Grid gReport;
        internal Grid gButton;
        internal Button btnPrint;
        internal Button btnExcel;
        /// <summary>
        /// Sits in the star-height row 1 of gReport, below gButton in row 0, and receives every
        /// report tab.
        /// </summary>
        internal TabControl tcFinancialEnterprises;

        internal TabItem tiZCFZB_BXL, tiLRB_BXL, tiXJLLB_BXL, tiSYZQYBDB_BXL;
        internal Grid gZCFZB_BXL, gLRB_BXL, gXJLLB_BXL, gSYZQYBDB_BXL;
        internal Label lbZCFZB_BXL_BZDW, lbZCFZB_BXL_LRRQ, lbLRB_BXL_BZDW, lbLRB_BXL_LRRQ,
            lbXJLLB_BXL_BZDW, lbXJLLB_BXL_LRRQ, lbSYZQYBDB_BXL_BZDW, lbSYZQYBDB_BXL_LRRQ;

        internal TabItem tiZCFZB_DBL, tiLRJLRFPB_DBL, tiSYZQYZJBDB_DBL;
        internal Grid gZCFZB_DBL, gLRJLRFPB_DBL, gSYZQYZJBDB_DBL;
        /// <summary>
        /// lbLRB_DBL_BZDW and lbLRB_DBL_LRRQ are the header labels of tiLRJLRFPB_DBL, not of a tab
        /// named LRB_DBL.
        /// </summary>
        internal Label lbZCFZB_DBL_BZDW, lbZCFZB_DBL_LRRQ, lbLRB_DBL_BZDW, lbLRB_DBL_LRRQ,
            lbSYZQYZJBDB_DBL_BZDW, lbSYZQYZJBDB_DBL_LRRQ;

        /// <summary>
        /// tiSRZQYBDB_YHL is the tab that wraps gSYZQYBDB_YHL.
        /// </summary>
        internal TabItem tiZCFZB_YHL, tiLRB_YHL, tiXJLLB_YHL, tiSRZQYBDB_YHL;
        internal Grid gZCFZB_YHL, gLRB_YHL, gXJLLB_YHL, gSYZQYBDB_YHL;
        internal Label lbZCFZB_YHL_BZDW, lbZCFZB_YHL_LRRQ, lbLRB_YHL_BZDW, lbLRB_YHL_LRRQ,
            lbXJLLB_YHL_BZDW, lbXJLLB_YHL_LRRQ, lbSYZQYBDB_YHL_BZDW, lbSYZQYBDB_YHL_LRRQ;

        internal TabItem tiZCFZB_ZQL, tiLRB_ZQL, tiXJLLB_ZQL, tiSYZQYBDB_ZQL;
        internal Grid gZCFZB_ZQL, gLRB_ZQL, gXJLLB_ZQL, gSYZQYBDB_ZQL;
        internal Label lbZCFZB_ZQL_BZDW, lbZCFZB_ZQL_LRRQ, lbLRB_ZQL_BZDW, lbLRB_ZQL_LRRQ,
            lbXJLLB_ZQL_BZDW, lbXJLLB_ZQL_LRRQ, lbSYZQYBDB_ZQL_BZDW, lbSYZQYBDB_ZQL_LRRQ;

        internal TabItem tiZCFZB_YBQY, tiLRB_YBQY, tiXJLLB_YBQY, tiSYZQYBDB_YBQY;
        internal Grid gZCFZB_YBQY, gLRB_YBQY, gXJLLB_YBQY, gSYZQYBDB_YBQY;
        internal Label lbZCFZB_YBQY_LRRQ, lbZCFZB_YBQY_BZDW, lbLRB_YBQY_LRRQ, lbLRB_YBQY_BZDW,
            lbXJLLB_YBQY_LRRQ, lbXJLLB_YBQY_BZDW, lbSYZQYBDB_YBQY_LRRQ, lbSYZQYBDB_YBQY_BZDW;

        internal TabItem tiZCFZB_XQY, tiLRB_YB_XQY, tiLRB_NB_XQY, tiXJLLB_YB_XQY, tiXJLLB_NB_XQY;
        internal Grid gZCFZB_XQY, gLRB_YB_XQY, gLRB_NB_XQY, gXJLLB_YB_XQY, gXJLLB_NB_XQY;
        /// <summary>
        /// Each BBRQNY label is passed with no caption of its own, so it sits directly after its
        /// BBRQ label. The two 年报 tabs have no LRRQ label.
        /// </summary>
        internal Label lbZCFZB_XQY_LRRQ, lbZCFZB_XQY_BBRQ, lbZCFZB_XQY_BBRQNY, lbZCFZB_XQY_BZDW,
            lbLRB_YB_XQY_LRRQ, lbLRB_YB_XQY_BBRQ, lbLRB_YB_XQY_BBRQNY, lbLRB_YB_XQY_BZDW,
            lbLRB_NB_XQY_BBRQ, lbLRB_NB_XQY_BZDW,
            lbXJLLB_YB_XQY_LRRQ, lbXJLLB_YB_XQY_BBRQ, lbXJLLB_YB_XQY_BBRQNY, lbXJLLB_YB_XQY_BZDW,
            lbXJLLB_NB_XQY_BBRQ, lbXJLLB_NB_XQY_BZDW;

        internal TabItem tiDQTZDPL_XQYFZ, tiYSZKAZLJGPL_XQYFZ, tiCHPL_XQYFZ, tiGDZCPL_XQYFZ,
            tiYFZGXCMXB_XQYFZ, tiYJSFMXB_XQYFZ, tiLRFPB_XQYFZ;
        internal Grid gDQTZDPL_XQYFZ, gYSZKAZLJGPL_XQYFZ, gCHPL_XQYFZ, gGDZCPL_XQYFZ,
            gYFZGXCMXB_XQYFZ, gYJSFMXB_XQYFZ, gLRFPB_XQYFZ;
        internal Label lbDQTZDPL_XQYFZ_LRRQ, lbDQTZDPL_XQYFZ_LRRQNY, lbDQTZDPL_XQYFZ_BBRQ, lbDQTZDPL_XQYFZ_BZDW,
            lbYSZKAZLJGPL_XQYFZ_LRRQ, lbYSZKAZLJGPL_XQYFZ_LRRQNY, lbYSZKAZLJGPL_XQYFZ_BBRQ, lbYSZKAZLJGPL_XQYFZ_BZDW,
            lbCHPL_XQYFZ_LRRQ, lbCHPL_XQYFZ_LRRQNY, lbCHPL_XQYFZ_BBRQ, lbCHPL_XQYFZ_BZDW,
            lbGDZCPL_XQYFZ_LRRQ, lbGDZCPL_XQYFZ_LRRQNY, lbGDZCPL_XQYFZ_BBRQ, lbGDZCPL_XQYFZ_BZDW,
            lbYFZGXCMXB_XQYFZ_LRRQ, lbYFZGXCMXB_XQYFZ_LRRQNY, lbYFZGXCMXB_XQYFZ_BBRQ, lbYFZGXCMXB_XQYFZ_BZDW,
            lbYJSFMXB_XQYFZ_LRRQ, lbYJSFMXB_XQYFZ_LRRQNY, lbYJSFMXB_XQYFZ_BBRQ, lbYJSFMXB_XQYFZ_BZDW,
            lbLRFPB_XQYFZ_LRRQ, lbLRFPB_XQYFZ_LRRQNY, lbLRFPB_XQYFZ_BBRQ, lbLRFPB_XQYFZ_BZDW;

        internal TabItem tiZCFZB_CWBB2005, tiSYB_CWBB2005, tiXJLLB_CWBB2005, tiSYZQYB_CWBB2005;
        internal Grid gZCFZB_CWBB2005, gSYB_CWBB2005, gXJLLB_CWBB2005, gSYZQYB_CWBB2005;
        /// <summary>
        /// The BBRQQZ labels carry the "所属期：" caption. SYZQYB_CWBB2005 has only LRRQ and SKSSQ
        /// labels and no BZDW label.
        /// </summary>
        internal Label lbZCFZB_CWBB2005_LRRQ, lbZCFZB_CWBB2005_LRRQNY, lbZCFZB_CWBB2005_BBRQ, lbZCFZB_CWBB2005_BBRQQZ, lbZCFZB_CWBB2005_BZDW,
            lbSYB_CWBB2005_LRRQ, lbSYB_CWBB2005_LRRQNY, lbSYB_CWBB2005_BBRQ, lbSYB_CWBB2005_BBRQQZ, lbSYB_CWBB2005_BZDW,
            lbXJLLB_CWBB2005_LRRQ, lbXJLLB_CWBB2005_LRRQNY, lbXJLLB_CWBB2005_BBRQ, lbXJLLB_CWBB2005_BBRQQZ, lbXJLLB_CWBB2005_BZDW,
            lbSYZQYB_CWBB2005_LRRQ, lbSYZQYB_CWBB2005_SKSSQ;

        internal TabItem tiZCFZB_SYDW, tiSRZC_YBW_SYDW, tiSRZC_YBW_SYDWNB, tiCZBZSRZCB_SYDW;
        internal Grid gFinancialStatementZCFZB, gFinancialStatementSRZC_YB, gFinancialStatementSRZC_NB, gFinancialStatementCZBZSRZCB;
        /// <summary>
        /// lbSSQZ1 to lbSSQZ4 are the "所属期：" labels of the ZCFZB, SRZC_YB, SRZC_NB and CZBZSRZCB
        /// tabs, in that order.
        /// </summary>
        internal Label lbSSQZ1, lbZCFZB_LRRQ, lbZCFZB_BZDW,
            lbSSQZ2, lbSRZC_YB_LRRQ, lbSRZC_YB_BZDW,
            lbSSQZ3, lbSRZC_NB_LRRQ, lbSRZC_NB_BZDW,
            lbSSQZ4, lbCZBZSRZCB_LRRQ, lbCZBZSRZCB_BZDW;

        #endregion 界面元素

        #region 界面布局

        /// <summary>
        /// 初始化窗体界面
        /// </summary>
        public void InitializeComponent()
        {
            this.Loaded += new RoutedEventHandler(Window_Loaded);
            this.Title = "财务报表查看";

            Grid root = new Grid();
            root.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            root.RowDefinitions.Add(new RowDefinition());

            gTitle = new Grid();
            gTitle.MouseLeftButtonUp += new MouseButtonEventHandler(gTitle_MouseDoubleDown);
            gTitle.Children.Add(new TextBlock { Text = this.Title, VerticalAlignment = VerticalAlignment.Center });
            StackPanel titleButtons = new StackPanel { Orientation = Orientation.Horizontal, HorizontalAlignment = HorizontalAlignment.Right };
            Button btnMinWindow = new Button { Content = "—" };
            btnMinWindow.Click += new RoutedEventHandler(MinWindow_Click);
            btnMaxNormalWindow = new Button { Content = "□" };
            btnMaxNormalWindow.Click += new RoutedEventHandler(MaxOrNormalWindow_Click);
            Button btnCloseWindow = new Button { Content = "×" };
            btnCloseWindow.Click += new RoutedEventHandler(CloseWindow_Click);
            titleButtons.Children.Add(btnMinWindow);
            titleButtons.Children.Add(btnMaxNormalWindow);
            titleButtons.Children.Add(btnCloseWindow);
            gTitle.Children.Add(titleButtons);
            root.Children.Add(gTitle);

            gReport = new Grid();
            Grid.SetRow(gReport, 1);
            gReport.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            gReport.RowDefinitions.Add(new RowDefinition());

            gButton = new Grid();
            StackPanel reportButtons = new StackPanel { Orientation = Orientation.Horizontal, HorizontalAlignment = HorizontalAlignment.Right };
            btnPrint = new Button { Content = "打印" };
            btnPrint.Click += new RoutedEventHandler(btnPrint_Click);
            btnExcel = new Button { Content = "导出为Excel" };
            btnExcel.Click += new RoutedEventHandler(btnExcel_Click);
            reportButtons.Children.Add(btnPrint);
            reportButtons.Children.Add(btnExcel);
            gButton.Children.Add(reportButtons);
            gReport.Children.Add(gButton);

            tcFinancialEnterprises = new TabControl();
            Grid.SetRow(tcFinancialEnterprises, 1);
            gReport.Children.Add(tcFinancialEnterprises);
            root.Children.Add(gReport);

            tiZCFZB_BXL = AddReportTab("资产负债表", gZCFZB_BXL = new Grid(), "编制单位：", lbZCFZB_BXL_BZDW = new Label(), "填报日期：", lbZCFZB_BXL_LRRQ = new Label());
            tiLRB_BXL = AddReportTab("利润表", gLRB_BXL = new Grid(), "编制单位：", lbLRB_BXL_BZDW = new Label(), "填报日期：", lbLRB_BXL_LRRQ = new Label());
            tiXJLLB_BXL = AddReportTab("现金流量表", gXJLLB_BXL = new Grid(), "编制单位：", lbXJLLB_BXL_BZDW = new Label(), "填报日期：", lbXJLLB_BXL_LRRQ = new Label());
            tiSYZQYBDB_BXL = AddReportTab("所有者权益变动表", gSYZQYBDB_BXL = new Grid(), "编制单位：", lbSYZQYBDB_BXL_BZDW = new Label(), "填报日期：", lbSYZQYBDB_BXL_LRRQ = new Label());

            tiZCFZB_DBL = AddReportTab("资产负债表", gZCFZB_DBL = new Grid(), "编制单位：", lbZCFZB_DBL_BZDW = new Label(), "填报日期：", lbZCFZB_DBL_LRRQ = new Label());
            tiLRJLRFPB_DBL = AddReportTab("利润及利润分配表", gLRJLRFPB_DBL = new Grid(), "编制单位：", lbLRB_DBL_BZDW = new Label(), "填报日期：", lbLRB_DBL_LRRQ = new Label());
            tiSYZQYZJBDB_DBL = AddReportTab("所有者权益增减变动表", gSYZQYZJBDB_DBL = new Grid(), "编制单位：", lbSYZQYZJBDB_DBL_BZDW = new Label(), "填报日期：", lbSYZQYZJBDB_DBL_LRRQ = new Label());

            tiZCFZB_YHL = AddReportTab("资产负债表", gZCFZB_YHL = new Grid(), "编制单位：", lbZCFZB_YHL_BZDW = new Label(), "填报日期：", lbZCFZB_YHL_LRRQ = new Label());
            tiLRB_YHL = AddReportTab("利润表", gLRB_YHL = new Grid(), "编制单位：", lbLRB_YHL_BZDW = new Label(), "填报日期：", lbLRB_YHL_LRRQ = new Label());
            tiXJLLB_YHL = AddReportTab("现金流量表", gXJLLB_YHL = new Grid(), "编制单位：", lbXJLLB_YHL_BZDW = new Label(), "填报日期：", lbXJLLB_YHL_LRRQ = new Label());
            tiSRZQYBDB_YHL = AddReportTab("所有者权益变动表", gSYZQYBDB_YHL = new Grid(), "编制单位：", lbSYZQYBDB_YHL_BZDW = new Label(), "填报日期：", lbSYZQYBDB_YHL_LRRQ = new Label());

            tiZCFZB_ZQL = AddReportTab("资产负债表", gZCFZB_ZQL = new Grid(), "编制单位：", lbZCFZB_ZQL_BZDW = new Label(), "填报日期：", lbZCFZB_ZQL_LRRQ = new Label());
            tiLRB_ZQL = AddReportTab("利润表", gLRB_ZQL = new Grid(), "编制单位：", lbLRB_ZQL_BZDW = new Label(), "填报日期：", lbLRB_ZQL_LRRQ = new Label());
            tiXJLLB_ZQL = AddReportTab("现金流量表", gXJLLB_ZQL = new Grid(), "编制单位：", lbXJLLB_ZQL_BZDW = new Label(), "填报日期：", lbXJLLB_ZQL_LRRQ = new Label());
            tiSYZQYBDB_ZQL = AddReportTab("所有者权益变动表", gSYZQYBDB_ZQL = new Grid(), "编制单位：", lbSYZQYBDB_ZQL_BZDW = new Label(), "填报日期：", lbSYZQYBDB_ZQL_LRRQ = new Label());

            tiZCFZB_YBQY = AddReportTab("资产负债表", gZCFZB_YBQY = new Grid(), "填报日期：", lbZCFZB_YBQY_LRRQ = new Label(), "编制单位：", lbZCFZB_YBQY_BZDW = new Label());
            tiLRB_YBQY = AddReportTab("利润表", gLRB_YBQY = new Grid(), "填报日期：", lbLRB_YBQY_LRRQ = new Label(), "编制单位：", lbLRB_YBQY_BZDW = new Label());
            tiXJLLB_YBQY = AddReportTab("现金流量表", gXJLLB_YBQY = new Grid(), "填报日期：", lbXJLLB_YBQY_LRRQ = new Label(), "编制单位：", lbXJLLB_YBQY_BZDW = new Label());
            tiSYZQYBDB_YBQY = AddReportTab("所有者权益变动表", gSYZQYBDB_YBQY = new Grid(), "填报日期：", lbSYZQYBDB_YBQY_LRRQ = new Label(), "编制单位：", lbSYZQYBDB_YBQY_BZDW = new Label());

            tiZCFZB_XQY = AddReportTab("资产负债表", gZCFZB_XQY = new Grid(), "填报日期：", lbZCFZB_XQY_LRRQ = new Label(), "报表日期：", lbZCFZB_XQY_BBRQ = new Label(), lbZCFZB_XQY_BBRQNY = new Label(), "编制单位：", lbZCFZB_XQY_BZDW = new Label());
            tiLRB_YB_XQY = AddReportTab("利润表", gLRB_YB_XQY = new Grid(), "填报日期：", lbLRB_YB_XQY_LRRQ = new Label(), "报表日期：", lbLRB_YB_XQY_BBRQ = new Label(), lbLRB_YB_XQY_BBRQNY = new Label(), "编制单位：", lbLRB_YB_XQY_BZDW = new Label());
            tiLRB_NB_XQY = AddReportTab("利润表（年报）", gLRB_NB_XQY = new Grid(), "报表日期：", lbLRB_NB_XQY_BBRQ = new Label(), "编制单位：", lbLRB_NB_XQY_BZDW = new Label());
            tiXJLLB_YB_XQY = AddReportTab("现金流量表", gXJLLB_YB_XQY = new Grid(), "填报日期：", lbXJLLB_YB_XQY_LRRQ = new Label(), "报表日期：", lbXJLLB_YB_XQY_BBRQ = new Label(), lbXJLLB_YB_XQY_BBRQNY = new Label(), "编制单位：", lbXJLLB_YB_XQY_BZDW = new Label());
            tiXJLLB_NB_XQY = AddReportTab("现金流量表（年报）", gXJLLB_NB_XQY = new Grid(), "报表日期：", lbXJLLB_NB_XQY_BBRQ = new Label(), "编制单位：", lbXJLLB_NB_XQY_BZDW = new Label());

            tiDQTZDPL_XQYFZ = AddReportTab("短期投资披露", gDQTZDPL_XQYFZ = new Grid(), "填报日期：", lbDQTZDPL_XQYFZ_LRRQ = new Label(), lbDQTZDPL_XQYFZ_LRRQNY = new Label(), "报表日期：", lbDQTZDPL_XQYFZ_BBRQ = new Label(), "编制单位：", lbDQTZDPL_XQYFZ_BZDW = new Label());
            tiYSZKAZLJGPL_XQYFZ = AddReportTab("应收账款按账龄结构披露", gYSZKAZLJGPL_XQYFZ = new Grid(), "填报日期：", lbYSZKAZLJGPL_XQYFZ_LRRQ = new Label(), lbYSZKAZLJGPL_XQYFZ_LRRQNY = new Label(), "报表日期：", lbYSZKAZLJGPL_XQYFZ_BBRQ = new Label(), "编制单位：", lbYSZKAZLJGPL_XQYFZ_BZDW = new Label());
            tiCHPL_XQYFZ = AddReportTab("存货披露", gCHPL_XQYFZ = new Grid(), "填报日期：", lbCHPL_XQYFZ_LRRQ = new Label(), lbCHPL_XQYFZ_LRRQNY = new Label(), "报表日期：", lbCHPL_XQYFZ_BBRQ = new Label(), "编制单位：", lbCHPL_XQYFZ_BZDW = new Label());
            tiGDZCPL_XQYFZ = AddReportTab("固定资产披露", gGDZCPL_XQYFZ = new Grid(), "填报日期：", lbGDZCPL_XQYFZ_LRRQ = new Label(), lbGDZCPL_XQYFZ_LRRQNY = new Label(), "报表日期：", lbGDZCPL_XQYFZ_BBRQ = new Label(), "编制单位：", lbGDZCPL_XQYFZ_BZDW = new Label());
            tiYFZGXCMXB_XQYFZ = AddReportTab("应付职工薪酬明细表", gYFZGXCMXB_XQYFZ = new Grid(), "填报日期：", lbYFZGXCMXB_XQYFZ_LRRQ = new Label(), lbYFZGXCMXB_XQYFZ_LRRQNY = new Label(), "报表日期：", lbYFZGXCMXB_XQYFZ_BBRQ = new Label(), "编制单位：", lbYFZGXCMXB_XQYFZ_BZDW = new Label());
            tiYJSFMXB_XQYFZ = AddReportTab("应交税费明细表", gYJSFMXB_XQYFZ = new Grid(), "填报日期：", lbYJSFMXB_XQYFZ_LRRQ = new Label(), lbYJSFMXB_XQYFZ_LRRQNY = new Label(), "报表日期：", lbYJSFMXB_XQYFZ_BBRQ = new Label(), "编制单位：", lbYJSFMXB_XQYFZ_BZDW = new Label());
            tiLRFPB_XQYFZ = AddReportTab("利润分配表", gLRFPB_XQYFZ = new Grid(), "填报日期：", lbLRFPB_XQYFZ_LRRQ = new Label(), lbLRFPB_XQYFZ_LRRQNY = new Label(), "报表日期：", lbLRFPB_XQYFZ_BBRQ = new Label(), "编制单位：", lbLRFPB_XQYFZ_BZDW = new Label());

            tiZCFZB_CWBB2005 = AddReportTab("资产负债表", gZCFZB_CWBB2005 = new Grid(), "填报日期：", lbZCFZB_CWBB2005_LRRQ = new Label(), lbZCFZB_CWBB2005_LRRQNY = new Label(), "报表日期：", lbZCFZB_CWBB2005_BBRQ = new Label(), "所属期：", lbZCFZB_CWBB2005_BBRQQZ = new Label(), "编制单位：", lbZCFZB_CWBB2005_BZDW = new Label());
            tiSYB_CWBB2005 = AddReportTab("利润表", gSYB_CWBB2005 = new Grid(), "填报日期：", lbSYB_CWBB2005_LRRQ = new Label(), lbSYB_CWBB2005_LRRQNY = new Label(), "报表日期：", lbSYB_CWBB2005_BBRQ = new Label(), "所属期：", lbSYB_CWBB2005_BBRQQZ = new Label(), "编制单位：", lbSYB_CWBB2005_BZDW = new Label());
            tiXJLLB_CWBB2005 = AddReportTab("现金流量表", gXJLLB_CWBB2005 = new Grid(), "填报日期：", lbXJLLB_CWBB2005_LRRQ = new Label(), lbXJLLB_CWBB2005_LRRQNY = new Label(), "报表日期：", lbXJLLB_CWBB2005_BBRQ = new Label(), "所属期：", lbXJLLB_CWBB2005_BBRQQZ = new Label(), "编制单位：", lbXJLLB_CWBB2005_BZDW = new Label());
            tiSYZQYB_CWBB2005 = AddReportTab("所有者权益（或股东权益）增减变动表", gSYZQYB_CWBB2005 = new Grid(), "填报日期：", lbSYZQYB_CWBB2005_LRRQ = new Label(), "所属期：", lbSYZQYB_CWBB2005_SKSSQ = new Label());

            tiZCFZB_SYDW = AddReportTab("资产负债表", gFinancialStatementZCFZB = new Grid(), "所属期：", lbSSQZ1 = new Label(), "填报日期：", lbZCFZB_LRRQ = new Label(), "编制单位：", lbZCFZB_BZDW = new Label());
            tiSRZC_YBW_SYDW = AddReportTab("收入支出_月报", gFinancialStatementSRZC_YB = new Grid(), "所属期：", lbSSQZ2 = new Label(), "填报日期：", lbSRZC_YB_LRRQ = new Label(), "编制单位：", lbSRZC_YB_BZDW = new Label());
            tiSRZC_YBW_SYDWNB = AddReportTab("收入支出_年报", gFinancialStatementSRZC_NB = new Grid(), "所属期：", lbSSQZ3 = new Label(), "填报日期：", lbSRZC_NB_LRRQ = new Label(), "编制单位：", lbSRZC_NB_BZDW = new Label());
            tiCZBZSRZCB_SYDW = AddReportTab("财政补助收入支出表", gFinancialStatementCZBZSRZCB = new Grid(), "所属期：", lbSSQZ4 = new Label(), "填报日期：", lbCZBZSRZCB_LRRQ = new Label(), "编制单位：", lbCZBZSRZCB_BZDW = new Label());
            // The 事业单位 reports go to row 4 of their panels (SetReportPanel(..., 4, ...)), so
            // these panels get three empty rows between the header and the report.
            foreach (Grid grid in new Grid[] { gFinancialStatementZCFZB, gFinancialStatementSRZC_YB, gFinancialStatementSRZC_NB, gFinancialStatementCZBZSRZCB })
            {
                for (int i = 0; i < 3; i++)
                {
                    grid.RowDefinitions.Insert(1, new RowDefinition { Height = GridLength.Auto });
                }
            }

            this.Content = root;
        }

        /// <summary>
        /// 添加报表页签
        /// </summary>
        /// <param name="title">页签标题</param>
        /// <param name="grid">报表表格</param>
        /// <param name="labels">表头：文字（标签说明）与标签</param>
        /// <returns>页签</returns>
        private TabItem AddReportTab(string title, Grid grid, params object[] labels)
        {
            // Row 0 is the auto-height header row, and row 1 takes the remaining height. For the
            // four 事业单位 grids, InitializeComponent later inserts three rows at index 1, so [Auto,
            // Star] becomes [Auto, Auto, Auto, Auto, Star] and the star row moves to index 4.
            grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            grid.RowDefinitions.Add(new RowDefinition());
            // The header has no Grid.Row set, so it stays in row 0.
            StackPanel header = new StackPanel { Orientation = Orientation.Horizontal };
            // Labels are added left to right in the order the caller passes them. The YBQY and XQY
            // tabs pass LRRQ before BZDW, while the BXL, DBL, YHL and ZQL tabs pass BZDW first.
            // A string is the caption of the label after it.
            foreach (object label in labels)
            {
                // A Label argument is added as is. Any other argument, in practice a caption
                // string, is wrapped in a new Label. For example, ("编制单位：", lbX) yields a caption
                // label followed by lbX.
                header.Children.Add(label as Label ?? new Label { Content = label });
            }
            grid.Children.Add(header);
            // The grid is the content of a ScrollViewer that is the tab's content, the chain the
            // report grid's code walks up (grid, ScrollViewer, TabItem, TabControl).
            TabItem item = new TabItem { Header = title, Content = new ScrollViewer { HorizontalScrollBarVisibility = ScrollBarVisibility.Auto, VerticalScrollBarVisibility = ScrollBarVisibility.Auto, Content = grid } };
            // Tab position follows call order: the four BXL tabs come first and the four 事业单位 tabs
            // come last.
            tcFinancialEnterprises.Items.Add(item);
            // Returned so the caller can store it in its TabItem field.
            return item;
        }

        #endregion 界面布局

    }
}
