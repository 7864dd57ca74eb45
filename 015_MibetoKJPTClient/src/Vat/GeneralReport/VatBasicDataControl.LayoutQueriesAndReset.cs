/*
 * Builds a VAT return editor whose controls are all created in code, and supplies the service
 * calls and button handlers the rest of the control relies on. InitializeComponent adds a toolbar
 * and one hidden tab per report sheet, and fills each sheet's header block with AddPair and
 * AddHeader; SetTableVisibility later shows only the tabs whose keys appear in
 * Common.DicShowTableName. Each query and save method opens its own MibetoServiceClient, sends the
 * service's result back, and turns a null array into a null list. The reset handler deletes the
 * report on the service and in the local BLL, then closes this tab and calls
 * Common.JBYBOpenNodeFunc.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using FabTab;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace Mibeto.KJPT.Client.Vat.GeneralReport
{
    //税费申报
    public partial class VatBasicDataControl : UserControl
    {
        #region 界面控件
        /// <summary>
        /// Root layout: row 0 holds the Save, OK and Reset toolbar and row 1 holds the tab control
        /// with every report sheet.
        /// </summary>
        internal Grid gridMain;
        internal Button btnSave;
        internal Button btnOK;
        internal Button btnReset;
        /// <summary>
        /// Each ti* tab is paired with the g* grid that AddReportTab returns as that tab's body;
        /// the fields that follow each pair are that sheet's header fields.
        /// </summary>
        internal TabItem tiVATScheduleMaster;
        internal Grid gVATScheduleMaster;
        internal TextBox PeriodStartBox;
        internal TextBox PeriodEndBox;
        internal TextBox FilingDateBox;
        internal TextBox tbSH;
        internal TextBox tbNSRXM;
        internal TextBox tbFRDBXM;
        internal TextBox tbDHHM;
        internal TextBox tbKHYHZH;
        internal TextBox tbHY;
        internal TextBox tbDJZCLX;
        internal TextBox tbZCDZ;
        internal TextBox tbSCDZ;
        internal TabItem tiAttachedTable1;
        internal Grid gAttachedTable1;
        internal Label lbFB1_QYMC;
        internal Label lbFB1SM;
        internal TabItem tiAttachedTable2;
        internal Grid gAttachedTable2;
        internal Label lbFB2_QYMC;
        internal TabItem tiAttachedTable3;
        internal Grid gAttachedTable3;
        internal Label lbFB3_QYMC;
        internal TabItem tiAttachedTable4;
        internal Grid gAttachedTable4;
        internal Label lbFB4_QYMC;
        internal TabItem tiAttachedTable5;
        internal Grid gAttachedTable5;
        internal Label lbSKSSQ;
        internal Label lbFB5_QYMC;
        internal TabItem tiVATFixedAssets;
        internal Grid gVATFixedAssets;
        internal Label lbFB;
        internal Label lbtbrq;
        internal TabItem tiVATBQDKJXSEJGMXB;
        internal Grid gVATBQDKJXSEJGMXB;
        internal TextBlock tbVATBQDKJXSEJGMXB_SSKSSJ;
        internal TextBlock tbVATBQDKJXSEJGMXB_SSJSSJ;
        internal Label lbVATBQDKJXSEJGMXB_NSRMC;
        internal TabItem tiVATDerateItem;
        internal Grid gdVATDerateItem;
        internal TextBlock tbSSSJ_Q;
        internal TextBlock tbSSSJ_Z;
        internal TextBlock tbJMMXNSRMC;
        internal TabItem tiVATYGZSFFXCSMXB;
        internal Grid gVATYGZSFFXCSMXB;
        internal TextBlock tbVATYGZSFFXCSMXB_SSKSSJ;
        internal TextBlock tbVATYGZSFFXCSMXB_SSJSSJ;
        internal Label lbVATYGZSFFXCSMXB_NSRMC;
        internal TabItem tiVATHZNSQYFPB;
        internal Grid gVATHZNSQYFPB;
        internal Label LableZJG_NSRMC;
        internal TextBox txtZJG_NSRMC;
        internal Label LableZJG_YYDZ;
        internal TextBox txtZJG_YYDZ;
        internal Label LableZJG_LXDH;
        internal NumBox txtZJG_LXDH;
        internal Label Lable_FDDBR;
        internal TextBox txtZJG_FDDBRMC;
        internal Label Lable_KHYH;
        internal ComboBox cmbKHYH;
        internal Label Lable_YHZH;
        internal NumBox txtZJG_YHZH;
        internal Label Lable_ZJGNSRSBH;
        internal TextBox txtZJG_NSRSBH;
        internal Label Lable_YBTSE;
        internal DecimalBox txtZJG_YBTSE;
        internal Label Lable_ZJGXSEHJ;
        internal TextBox txtZJG_XSEHJ;
        internal Label Lable_ZJGYBHWJLWXSSR;
        internal DecimalBox txtZJG_YBHWLW_XSSR;
        internal Label Lable_ZJGYBHWJLWBL;
        internal TextBox txtZJG_YBHWLW_FPBL;
        internal Label Lable_ZJGYBHWJLWFPSE;
        internal DecimalBox txtZJG_YBHWLW_FPSE;
        internal Label Lable_ZJGYBHWJLWJZJTXSSR;
        internal DecimalBox txtZJG_YBHWLW_JZJTXSSR;
        internal Label Lable_zjgybhwjlwjzjtfpbl;
        internal TextBox txtZJG_YBHWLW_JZJTFPBL;
        internal Label Lable_zjgybhwjlwjzjtfpse;
        internal DecimalBox txtZJG_YBHWLW_JZJTFPSE;
        internal Label Lable_ZJGYSFWXSSR;
        internal DecimalBox txtZJG_YSFW_XSSR;
        internal Label Lable_ZJGYSFWFPBL;
        internal TextBox txtZJG_YSFW_FPBL;
        internal Label Lable_ZJGYSFWFPSE;
        internal DecimalBox txtZJG_YSFW_FPSE;
        internal Label Lable_ZJGYSFWJZJTXSSR;
        internal DecimalBox txtZJG_YSFW_JZJTXSSR;
        internal Label Lable_ZJGYSFWJZJTFPBL;
        internal TextBox txtZJG_YSFW_JZJTFPBL;
        internal Label Lable_ZJGYSFWJZJTFPSE;
        internal DecimalBox txtZJG_YSFW_JZJTFPSE;
        internal TabItem tiVATDXQYFZJGHZNSXX;
        internal Grid gVATDXQYFZJGHZNSXX;
        internal TextBox txtFZJGMC;
        internal TextBox txtNSRSBH;
        internal TabItem tiVATTaxableDeduction;
        internal Grid gVATTaxableDeduction;
        internal TabItem tiVATTransportInvoiceDeduction;
        internal Grid gVATTransportInvoiceDeduction;
        internal Label lbYSFPDK_QYMC;
        internal TabItem tiVATTheCustomsDutyOn;
        internal Grid gVATTheCustomsDutyOn;
        internal TabItem tiVATRefinedOilSalesToSave;
        internal Grid gVATRefinedOilSalesToSave;
        internal TabItem tiVATProductSalesStatistics;
        internal Grid gVATProductSalesStatistics;
        internal Label lbBFCPXSTJ_QYMC;
        internal TabItem tiVATTLJSJJNSSBB;
        internal Grid gVATTLJSJJNSSBB;
        internal TextBlock tbVATTLJSJJNSSBB_SSKSSJ;
        internal TextBlock tbVATTLJSJJNSSBB_SSJSSJ;
        internal TextBlock tbVATTLJSJJNSSBB_NSRXM;
        internal TextBlock tbVATTLJSJJNSSBB_TBSJ;

        /// <summary>
        /// Sheets are added in call order, so that is the tab order. Within a sheet, AddPair and
        /// AddHeader each append a row to the same header block, so fields appear in the order they
        /// are added here.
        /// </summary>
        public void InitializeComponent()
        {
            // 控件在代码中生成，没有 XAML 根所带的名称范围：SetReportPanel 的 RegisterName 与表格的 FindName 都用本控件自己的
            NameScope.SetNameScope(this, new NameScope());
            gridMain = new Grid();
            gridMain.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            gridMain.RowDefinitions.Add(new RowDefinition());
            Content = gridMain;

            StackPanel toolBar = new StackPanel { Orientation = Orientation.Horizontal };
            btnSave = new Button { Content = "保存" };
            btnSave.Click += btnSave_Click;
            toolBar.Children.Add(btnSave);
            btnOK = new Button { Content = "确定" };
            btnOK.Click += btnOK_Click;
            toolBar.Children.Add(btnOK);
            btnReset = new Button { Content = "重置" };
            btnReset.Click += btnReset_Click;
            toolBar.Children.Add(btnReset);
            gridMain.Children.Add(toolBar);

            TabControl reportTabs = new TabControl();
            Grid.SetRow(reportTabs, 1);
            gridMain.Children.Add(reportTabs);

            //主表
            gVATScheduleMaster = AddReportTab(reportTabs, "主表", out tiVATScheduleMaster);
            PeriodStartBox = AddPair(gVATScheduleMaster, new Label { Content = "税款所属时间：自" }, new TextBox());
            PeriodEndBox = AddPair(gVATScheduleMaster, new Label { Content = "至" }, new TextBox());
            FilingDateBox = AddPair(gVATScheduleMaster, new Label { Content = "填表日期：" }, new TextBox());
            tbSH = AddPair(gVATScheduleMaster, new Label { Content = "纳税人识别号：" }, new TextBox());
            tbNSRXM = AddPair(gVATScheduleMaster, new Label { Content = "纳税人名称：" }, new TextBox());
            tbFRDBXM = AddPair(gVATScheduleMaster, new Label { Content = "法定代表人姓名：" }, new TextBox());
            tbDHHM = AddPair(gVATScheduleMaster, new Label { Content = "电话号码：" }, new TextBox());
            tbKHYHZH = AddPair(gVATScheduleMaster, new Label { Content = "开户银行及账号：" }, new TextBox());
            tbHY = AddPair(gVATScheduleMaster, new Label { Content = "所属行业：" }, new TextBox());
            tbDJZCLX = AddPair(gVATScheduleMaster, new Label { Content = "登记注册类型：" }, new TextBox());
            tbZCDZ = AddPair(gVATScheduleMaster, new Label { Content = "注册地址：" }, new TextBox());
            tbSCDZ = AddPair(gVATScheduleMaster, new Label { Content = "生产经营地址：" }, new TextBox());

            //附表一至附表五
            gAttachedTable1 = AddReportTab(reportTabs, "附列资料（一）", out tiAttachedTable1);
            lbFB1_QYMC = AddHeader(gAttachedTable1, new Label());
            lbFB1SM = AddHeader(gAttachedTable1, new Label());

            gAttachedTable2 = AddReportTab(reportTabs, "附列资料（二）", out tiAttachedTable2);
            lbFB2_QYMC = AddHeader(gAttachedTable2, new Label());

            gAttachedTable3 = AddReportTab(reportTabs, "附列资料（三）", out tiAttachedTable3);
            lbFB3_QYMC = AddHeader(gAttachedTable3, new Label());

            gAttachedTable4 = AddReportTab(reportTabs, "附列资料（四）", out tiAttachedTable4);
            lbFB4_QYMC = AddHeader(gAttachedTable4, new Label());

            gAttachedTable5 = AddReportTab(reportTabs, "附列资料（五）", out tiAttachedTable5);
            lbSKSSQ = AddHeader(gAttachedTable5, new Label());
            lbFB5_QYMC = AddHeader(gAttachedTable5, new Label());

            //固定资产
            gVATFixedAssets = AddReportTab(reportTabs, "固定资产进项税额抵扣情况表", out tiVATFixedAssets);
            lbFB = AddHeader(gVATFixedAssets, new Label());
            lbtbrq = AddHeader(gVATFixedAssets, new Label());

            //本期抵扣进项税额结构明细表
            gVATBQDKJXSEJGMXB = AddReportTab(reportTabs, "本期抵扣进项税额结构明细表", out tiVATBQDKJXSEJGMXB);
            tbVATBQDKJXSEJGMXB_SSKSSJ = AddPair(gVATBQDKJXSEJGMXB, new Label { Content = "税款所属时间：" }, new TextBlock());
            tbVATBQDKJXSEJGMXB_SSJSSJ = AddPair(gVATBQDKJXSEJGMXB, new Label { Content = "至" }, new TextBlock());
            lbVATBQDKJXSEJGMXB_NSRMC = AddPair(gVATBQDKJXSEJGMXB, new Label { Content = "纳税人名称：" }, new Label());

            //减免税明细
            gdVATDerateItem = AddReportTab(reportTabs, "减免税申报明细表", out tiVATDerateItem);
            tbSSSJ_Q = AddPair(gdVATDerateItem, new Label { Content = "税款所属时间：" }, new TextBlock());
            tbSSSJ_Z = AddPair(gdVATDerateItem, new Label { Content = "至" }, new TextBlock());
            tbJMMXNSRMC = AddPair(gdVATDerateItem, new Label { Content = "纳税人名称：" }, new TextBlock());

            //营改增税负分析测算明细表
            gVATYGZSFFXCSMXB = AddReportTab(reportTabs, "营改增税负分析测算明细表", out tiVATYGZSFFXCSMXB);
            tbVATYGZSFFXCSMXB_SSKSSJ = AddPair(gVATYGZSFFXCSMXB, new Label { Content = "税款所属时间：" }, new TextBlock());
            tbVATYGZSFFXCSMXB_SSJSSJ = AddPair(gVATYGZSFFXCSMXB, new Label { Content = "至" }, new TextBlock());
            lbVATYGZSFFXCSMXB_NSRMC = AddPair(gVATYGZSFFXCSMXB, new Label { Content = "纳税人名称：" }, new Label());

            //汇总纳税企业分配表
            gVATHZNSQYFPB = AddReportTab(reportTabs, "汇总纳税企业增值税分配表", out tiVATHZNSQYFPB);
            LableZJG_NSRMC = new Label { Content = "总机构名称：" };
            txtZJG_NSRMC = AddPair(gVATHZNSQYFPB, LableZJG_NSRMC, new TextBox());
            LableZJG_YYDZ = new Label { Content = "营业地址：" };
            txtZJG_YYDZ = AddPair(gVATHZNSQYFPB, LableZJG_YYDZ, new TextBox());
            LableZJG_LXDH = new Label { Content = "联系电话：" };
            txtZJG_LXDH = AddPair(gVATHZNSQYFPB, LableZJG_LXDH, new NumBox());
            Lable_FDDBR = new Label { Content = "法定代表人：" };
            txtZJG_FDDBRMC = AddPair(gVATHZNSQYFPB, Lable_FDDBR, new TextBox());
            Lable_KHYH = new Label { Content = "开户银行：" };
            cmbKHYH = AddPair(gVATHZNSQYFPB, Lable_KHYH, new ComboBox());
            cmbKHYH.SelectionChanged += cmbKHYH_SelectionChanged;
            Lable_YHZH = new Label { Content = "银行账号：" };
            txtZJG_YHZH = AddPair(gVATHZNSQYFPB, Lable_YHZH, new NumBox());
            Lable_ZJGNSRSBH = new Label { Content = "总机构纳税人识别号：" };
            txtZJG_NSRSBH = AddPair(gVATHZNSQYFPB, Lable_ZJGNSRSBH, new TextBox());
            Lable_YBTSE = new Label { Content = "总机构应补（退）税额：" };
            txtZJG_YBTSE = AddPair(gVATHZNSQYFPB, Lable_YBTSE, new DecimalBox());
            txtZJG_YBTSE.LostFocus += Text_LostFocus;
            Lable_ZJGXSEHJ = new Label { Content = "总机构销售额合计：" };
            txtZJG_XSEHJ = AddPair(gVATHZNSQYFPB, Lable_ZJGXSEHJ, new TextBox());
            Lable_ZJGYBHWJLWXSSR = new Label { Content = "一般货物及劳务销售收入：" };
            txtZJG_YBHWLW_XSSR = AddPair(gVATHZNSQYFPB, Lable_ZJGYBHWJLWXSSR, new DecimalBox());
            txtZJG_YBHWLW_XSSR.TextChanged += Text_TextChanged;
            txtZJG_YBHWLW_XSSR.LostFocus += Text_LostFocus;
            Lable_ZJGYBHWJLWBL = new Label { Content = "一般货物及劳务分配比例：" };
            txtZJG_YBHWLW_FPBL = AddPair(gVATHZNSQYFPB, Lable_ZJGYBHWJLWBL, new TextBox());
            Lable_ZJGYBHWJLWFPSE = new Label { Content = "一般货物及劳务分配税额：" };
            txtZJG_YBHWLW_FPSE = AddPair(gVATHZNSQYFPB, Lable_ZJGYBHWJLWFPSE, new DecimalBox());
            txtZJG_YBHWLW_FPSE.LostFocus += Text_LostFocus;
            Lable_ZJGYBHWJLWJZJTXSSR = new Label { Content = "一般货物及劳务即征即退销售收入：" };
            txtZJG_YBHWLW_JZJTXSSR = AddPair(gVATHZNSQYFPB, Lable_ZJGYBHWJLWJZJTXSSR, new DecimalBox());
            txtZJG_YBHWLW_JZJTXSSR.TextChanged += Text_TextChanged;
            txtZJG_YBHWLW_JZJTXSSR.LostFocus += Text_LostFocus;
            Lable_zjgybhwjlwjzjtfpbl = new Label { Content = "一般货物及劳务即征即退分配比例：" };
            txtZJG_YBHWLW_JZJTFPBL = AddPair(gVATHZNSQYFPB, Lable_zjgybhwjlwjzjtfpbl, new TextBox());
            Lable_zjgybhwjlwjzjtfpse = new Label { Content = "一般货物及劳务即征即退分配税额：" };
            txtZJG_YBHWLW_JZJTFPSE = AddPair(gVATHZNSQYFPB, Lable_zjgybhwjlwjzjtfpse, new DecimalBox());
            txtZJG_YBHWLW_JZJTFPSE.LostFocus += Text_LostFocus;
            Lable_ZJGYSFWXSSR = new Label { Content = "应税服务销售收入：" };
            txtZJG_YSFW_XSSR = AddPair(gVATHZNSQYFPB, Lable_ZJGYSFWXSSR, new DecimalBox());
            txtZJG_YSFW_XSSR.TextChanged += Text_TextChanged;
            txtZJG_YSFW_XSSR.LostFocus += Text_LostFocus;
            Lable_ZJGYSFWFPBL = new Label { Content = "应税服务分配比例：" };
            txtZJG_YSFW_FPBL = AddPair(gVATHZNSQYFPB, Lable_ZJGYSFWFPBL, new TextBox());
            Lable_ZJGYSFWFPSE = new Label { Content = "应税服务分配税额：" };
            txtZJG_YSFW_FPSE = AddPair(gVATHZNSQYFPB, Lable_ZJGYSFWFPSE, new DecimalBox());
            txtZJG_YSFW_FPSE.LostFocus += Text_LostFocus;
            Lable_ZJGYSFWJZJTXSSR = new Label { Content = "应税服务即征即退销售收入：" };
            txtZJG_YSFW_JZJTXSSR = AddPair(gVATHZNSQYFPB, Lable_ZJGYSFWJZJTXSSR, new DecimalBox());
            txtZJG_YSFW_JZJTXSSR.TextChanged += Text_TextChanged;
            txtZJG_YSFW_JZJTXSSR.LostFocus += Text_LostFocus;
            Lable_ZJGYSFWJZJTFPBL = new Label { Content = "应税服务即征即退分配比例：" };
            txtZJG_YSFW_JZJTFPBL = AddPair(gVATHZNSQYFPB, Lable_ZJGYSFWJZJTFPBL, new TextBox());
            Lable_ZJGYSFWJZJTFPSE = new Label { Content = "应税服务即征即退分配税额：" };
            txtZJG_YSFW_JZJTFPSE = AddPair(gVATHZNSQYFPB, Lable_ZJGYSFWJZJTFPSE, new DecimalBox());
            txtZJG_YSFW_JZJTFPSE.LostFocus += Text_LostFocus;

            //电信企业分支机构汇总纳税信息
            gVATDXQYFZJGHZNSXX = AddReportTab(reportTabs, "电信企业分支机构增值税汇总纳税信息传递单", out tiVATDXQYFZJGHZNSXX);
            txtFZJGMC = AddPair(gVATDXQYFZJGHZNSXX, new Label { Content = "分支机构名称：" }, new TextBox());
            txtNSRSBH = AddPair(gVATDXQYFZJGHZNSXX, new Label { Content = "纳税人识别号：" }, new TextBox());

            //应税服务扣除项目
            gVATTaxableDeduction = AddReportTab(reportTabs, "应税服务扣除项目清单", out tiVATTaxableDeduction);

            //运输发票抵扣
            gVATTransportInvoiceDeduction = AddReportTab(reportTabs, "运输发票抵扣清单", out tiVATTransportInvoiceDeduction);
            lbYSFPDK_QYMC = AddHeader(gVATTransportInvoiceDeduction, new Label());

            //海关完税凭证
            gVATTheCustomsDutyOn = AddReportTab(reportTabs, "海关进口增值税专用缴款书抵扣清单", out tiVATTheCustomsDutyOn);

            //成品油购销存
            gVATRefinedOilSalesToSave = AddReportTab(reportTabs, "成品油购销存情况明细表", out tiVATRefinedOilSalesToSave);

            //部分产品销售统计
            gVATProductSalesStatistics = AddReportTab(reportTabs, "部分产品销售统计表", out tiVATProductSalesStatistics);
            lbBFCPXSTJ_QYMC = AddHeader(gVATProductSalesStatistics, new Label());

            //铁路建设基金纳税申报表
            gVATTLJSJJNSSBB = AddReportTab(reportTabs, "铁路建设基金纳税申报表", out tiVATTLJSJJNSSBB);
            tbVATTLJSJJNSSBB_SSKSSJ = AddPair(gVATTLJSJJNSSBB, new Label { Content = "税款所属时间：" }, new TextBlock());
            tbVATTLJSJJNSSBB_SSJSSJ = AddPair(gVATTLJSJJNSSBB, new Label { Content = "至" }, new TextBlock());
            tbVATTLJSJJNSSBB_NSRXM = AddPair(gVATTLJSJJNSSBB, new Label { Content = "纳税人名称：" }, new TextBlock());
            tbVATTLJSJJNSSBB_TBSJ = AddPair(gVATTLJSJJNSSBB, new Label { Content = "填表日期：" }, new TextBlock());
        }

        private static Grid AddReportTab(TabControl host, string header, out TabItem tab)
        {
            // Every report tab starts collapsed. SetTableVisibility later reveals only the
            // sheets this return needs, so a sheet that is never listed stays hidden.
            tab = new TabItem { Header = header, Visibility = Visibility.Collapsed };
            // The body grid is returned rather than the ScrollViewer, so callers get a handle on
            // the grid itself; the tab reaches them through the out parameter.
            Grid body = new Grid();
            // Row 0 of the body is the sheet's header block (AddPair, AddHeader); SetReportPanel
            // puts the report grids in the rows after it. The body is the content of a
            // ScrollViewer that is the tab's content, the chain the grids' formula code walks up.
            AddRow(body, new Grid());
            tab.Content = new ScrollViewer { Content = body, HorizontalScrollBarVisibility = ScrollBarVisibility.Auto, VerticalScrollBarVisibility = ScrollBarVisibility.Auto };
            // Tabs are appended, so their order matches the order of AddReportTab calls.
            host.Items.Add(tab);
            return body;
        }

        /// <summary>
        /// Appends the element in a new auto-height row at the bottom of the grid and returns it
        /// typed, so callers can assign it in one statement.
        /// </summary>
        private static T AddRow<T>(Grid grid, T element) where T : UIElement
        {
            // The row index is read before the definition is added, so it is the index of the new
            // row; a grid with one row puts the element in row 1 and then has two rows.
            Grid.SetRow(element, grid.RowDefinitions.Count);
            grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            grid.Children.Add(element);
            return element;
        }

        private static T AddHeader<T>(Grid grid, T element) where T : UIElement
        {
            // An element that carries its own text takes a whole row of the sheet's header block.
            Grid.SetColumnSpan(element, 2);
            // Children[0] must be the header grid that AddReportTab inserts first, so this only
            // works on grids created by AddReportTab. On gAttachedTable1, lbFB1_QYMC lands in
            // header row 0 and lbFB1SM in row 1.
            return AddRow((Grid)grid.Children[0], element);
        }

        private static T AddPair<T>(Grid grid, Label label, T input) where T : UIElement
        {
            // A caption and its field go into the sheet's header block in row 0.
            grid = (Grid)grid.Children[0];
            // The caption and field columns are created on the first pair only. The caption column
            // is auto-sized and the field column takes the remaining width. Headers added before
            // any pair still span both columns once they exist.
            if (grid.ColumnDefinitions.Count == 0)
            {
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
                grid.ColumnDefinitions.Add(new ColumnDefinition());
            }
            // This reads the same row count that AddRow uses, so headers and pairs interleave in
            // call order. In the main sheet the twelve pairs fill rows 0 to 11, from
            // PeriodStartBox to tbSCDZ.
            int row = grid.RowDefinitions.Count;
            grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            Grid.SetRow(label, row);
            Grid.SetColumn(label, 0);
            Grid.SetRow(input, row);
            Grid.SetColumn(input, 1);
            grid.Children.Add(label);
            grid.Children.Add(input);
            return input;
        }
        #endregion

        #region 查询汇总纳税企业总机构信息
        /// <summary>
        /// Sends the entity to the service as the query together with the logged-in user, and
        /// returns a list of what comes back, or null when the service returns null.
        /// </summary>
        public List<SB_YBNSR_ZZSHZNSQY_ZJGXXEntity> ScreenSB_YBNSR_ZZSHZNSQY_ZJGXX(SB_YBNSR_ZZSHZNSQY_ZJGXXEntity entity)
        {
            try
            {
                // The using block disposes the client when the call returns or throws, so every
                // query opens a new client.
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    SB_YBNSR_ZZSHZNSQY_ZJGXXEntity[] entityList = client.ScreenSB_YBNSR_ZZSHZNSQY_ZJGXX(App.loginResultEntity.userEntity, entity);
                    if (entityList != null)
                        return entityList.ToList();
                    else
                        return null;

                }
            }
            catch (Exception ex)
            {
                // The exception goes back to the caller; the click handlers in this class are the
                // ones that show error boxes.
                throw ex;
            }

        }
        #endregion
        #region 保存一般纳税申报表之（四）增值税纳税申报表主附表（以下简称“主表”）
        /// <summary>
        /// Unlike the query methods, this one takes its user from the parameter instead of
        /// App.loginResultEntity and passes IsFirstSave through unchanged. It returns the service's
        /// string result.
        /// </summary>
        public string SaveVATGeneralTaxpayerReport(UserManagementEntity userEntity, SaveVATGeneralTaxpayerReportEntity listReport, bool IsFirstSave)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    return client.SaveVATGeneralTaxpayerReport(userEntity, listReport, IsFirstSave);
                }
            }
            catch (System.ServiceModel.FaultException<System.ServiceModel.ExceptionDetail> ex)
            {
                // Only service faults that carry ExceptionDetail are caught here; any other
                // exception reaches the caller without passing through this block.
                throw ex; 
            }
        }
        #endregion
        #region 查询报表数据
        /// <summary>
        /// 查询报表数据
        /// </summary>
        public List<SB_YBNSR_ZZSSBZZSYJSKBEntity> ScreenSB_YBNSR_ZZSSBZZSYJSKB(SB_YBNSR_ZZSSBZZSYJSKBEntity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // Same pattern as the other queries: the current user plus the entity as the
                    // query, with a null result kept as null instead of becoming an empty list.
                    SB_YBNSR_ZZSSBZZSYJSKBEntity[] entityList = client.ScreenSB_YBNSR_ZZSSBZZSYJSKB(App.loginResultEntity.userEntity, entity);
                    if (entityList != null)
                        return entityList.ToList();
                    else
                        return null;

                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        /// <summary>
        /// Same query pattern, for the entity type named in the signature.
        /// </summary>
        public List<SB_YBNSR_ZZSSBTLJSJJNSSBBEntity> ScreenSB_YBNSR_ZZSSBTLJSJJNSSBB(SB_YBNSR_ZZSSBTLJSJJNSSBBEntity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    SB_YBNSR_ZZSSBTLJSJJNSSBBEntity[] entityList = client.ScreenSB_YBNSR_ZZSSBTLJSJJNSSBB(App.loginResultEntity.userEntity, entity);
                    if (entityList != null)
                        return entityList.ToList();
                    else
                        return null;

                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        /// <summary>
        /// Same query pattern, for the entity type named in the signature.
        /// </summary>
        public List<SB_YBNSR_ZZS_YGZSFFXCSMXBEntity> ScreenSB_YBNSR_ZZS_YGZSFFXCSMXB(SB_YBNSR_ZZS_YGZSFFXCSMXBEntity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    SB_YBNSR_ZZS_YGZSFFXCSMXBEntity[] entityList = client.ScreenSB_YBNSR_ZZS_YGZSFFXCSMXB(App.loginResultEntity.userEntity, entity);
                    if (entityList != null)
                        return entityList.ToList();
                    else
                        return null;

                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        /// <summary>
        /// Same query pattern, for the entity type named in the signature.
        /// </summary>
        public List<SB_YBNSR_ZZSSBFB5Entity> ScreenSB_YBNSR_ZZSSBFB5(SB_YBNSR_ZZSSBFB5Entity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    SB_YBNSR_ZZSSBFB5Entity[] entityList = client.ScreenSB_YBNSR_ZZSSBFB5(App.loginResultEntity.userEntity, entity);
                    if (entityList != null)
                        return entityList.ToList();
                    else
                        return null;

                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        /// <summary>
        /// Same query pattern, for the entity type named in the signature.
        /// </summary>
        public List<SB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity> ScreenSB_YBNSR_ZZSSBBQDKJXSEJGMXB(SB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    SB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity[] entityList = client.ScreenSB_YBNSR_ZZSSBBQDKJXSEJGMXB(App.loginResultEntity.userEntity, entity);
                    if (entityList != null)
                        return entityList.ToList();
                    else
                        return null;

                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        #endregion
        #region 保存基本数据
        /// <summary>
        /// Returns the service's integer result unchanged; this method gives it no meaning of its
        /// own.
        /// </summary>
        public int InsertSB_JBYB(SB_JBYBEntity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    return client.InsertSB_JBYB(App.loginResultEntity.userEntity, entity);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Mirrors InsertSB_JBYB, calling the update operation with the same user and entity
        /// handling.
        /// </summary>
        public int UpdateSB_JBYB(SB_JBYBEntity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    return client.UpdateSB_JBYB(App.loginResultEntity.userEntity, entity);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        #endregion

        #region 重置报表
        /// <summary>
        /// 重置报表
        /// </summary>
        private void btnReset_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Nothing is deleted unless the user answers OK to the warning that filled-in data
                // will be cleared.
                if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.Alert, "重置报表会清空已填写的报表数据，是否确认重置报表？") == MibetoMessageResult.OK)
                {
                    using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                    {
                        // The report key comes from str_ZZS_PZZLDM and the two period boxes. Text
                        // that Convert.ToDateTime cannot parse throws here, before any delete
                        // runs, and the catch below shows the error.
                        string reportID = Common.GetApplyReportKey(str_ZZS_PZZLDM, Convert.ToDateTime(PeriodStartBox.Text), Convert.ToDateTime(PeriodEndBox.Text));

                        //删除营改增一般纳税人
                        client.DeleteVATGeneralTaxpayerReport(App.loginResultEntity.userEntity, reportID);
                        // The same key then removes the report through the local BLL. The service
                        // call runs first, so if it throws, the local copy is left in place.
                        new UC_VATDeleteReportBLL().DeleteVATGeneralTaxpayerReport(reportID);

                        //删除基本数据
                        client.DeleteSB_JBYB(App.loginResultEntity.userEntity, Common.YBJBZJ);

                        // The tab is closed only after both report deletions and the basic-data
                        // deletion have returned.
                        Common.CloseTabItemByUserControl(this);

                        // The flag is set first, so it is already true when
                        // Common.JBYBOpenNodeFunc runs.
                        Common.IsAdd = true;
                        Common.JBYBOpenNodeFunc();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failing step ends up here; deletions that already finished are not undone.
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        #endregion

        #region 加载提示
        /// <summary>
        /// Creates a new window on each call and keeps it in ldwindow so that it can be closed
        /// later. Show is modeless and returns at once, and Topmost keeps the window above the
        /// application while loading continues.
        /// </summary>
        private void ShowLoadingWindow()
        {
            try
            {
                ldwindow = new LoadlingWindow("正在提取您在税务系统的基础数据，请稍候……");
                ldwindow.Topmost = true;
                ldwindow.Show();
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        #endregion

        #region 显示需要填写的报表
        /// <summary>
        /// Only ever makes tabs visible and never collapses one, so a tab shown by an earlier call
        /// stays visible. Tabs whose keys are absent keep the hidden state AddReportTab gave them.
        /// </summary>
        private void SetTableVisibility()
        {
            try
            {
                // The shared dictionary is stored in this control's field and only its keys are
                // read here. A null dictionary makes the loop throw, and the catch below shows
                // that error.
                dicShowTableName = Common.DicShowTableName;
                foreach (string tableName in dicShowTableName.Keys)
                {
                    // Keys without a case are ignored. For example, the keys ZB, FB1 and HZNS make
                    // the main sheet, the first attached sheet and the allocation sheet visible.
                    switch (tableName)
                    {
                        case "ZB":
                            tiVATScheduleMaster.Visibility = Visibility.Visible;
                            break;
                        case "FB1":
                            tiAttachedTable1.Visibility = Visibility.Visible;
                            break;
                        case "FB2":
                            tiAttachedTable2.Visibility = Visibility.Visible;
                            break;
                        case "FB3":
                            tiAttachedTable3.Visibility = Visibility.Visible;
                            break;
                        case "FB4":
                            tiAttachedTable4.Visibility = Visibility.Visible;
                            break;
                        case "FB5":
                            tiAttachedTable5.Visibility = Visibility.Visible;
                            break;
                        case "BQDK":
                            tiVATBQDKJXSEJGMXB.Visibility = Visibility.Visible;
                            break;
                        case "GDZC":
                            tiVATFixedAssets.Visibility = Visibility.Visible;
                            break;
                        case "YGZSF":
                            tiVATYGZSFFXCSMXB.Visibility = Visibility.Visible;
                            break;
                        case "ZZSJMS":
                            tiVATDerateItem.Visibility = Visibility.Visible;
                            break;
                        case "HZNS":
                            tiVATHZNSQYFPB.Visibility = Visibility.Visible;
                            break;
                        case "DXYY":
                            tiVATDXQYFZJGHZNSXX.Visibility = Visibility.Visible;
                            break;
                        case "ZZSYNS":
                            tiVATTaxableDeduction.Visibility = Visibility.Visible;
                            break;
                        case "ZZSYSFP":
                            tiVATTransportInvoiceDeduction.Visibility = Visibility.Visible;
                            break;
                        case "HGWS":
                            tiVATTheCustomsDutyOn.Visibility = Visibility.Visible;
                            break;
                        case "CPY":
                            tiVATRefinedOilSalesToSave.Visibility = Visibility.Visible;
                            break;
                        case "BFCP":
                            tiVATProductSalesStatistics.Visibility = Visibility.Visible;
                            break;
                        case "TLJS":
                            tiVATTLJSJJNSSBB.Visibility = Visibility.Visible;
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        #endregion

        #region 排序序号
        /// <summary>
        /// These getters each return the entity's CZWDXH as it is, null included. The last one
        /// returns an int? because its entity type stores that value as int.
        /// </summary>
        private static short? GetTransportDeductionSerial(SB_YBNSR_ZZSYSFPDKQDEntity item)
        {
            return item.CZWDXH;
        }

        private static short? GetProductDetailSerial(SB_YBNSR_ZZSCPYGXCQKMXBEntity item)
        {
            return item.CZWDXH;
        }

        private static short? GetDeductionDetailSerial(SB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity item)
        {
            return item.CZWDXH;
        }

        private static int? GetUcTransportDeductionSerial(UC_SB_YBNSR_ZZSYSFPDKQDEntity item)
        {
            return item.CZWDXH;
        }
        #endregion
    }
}
