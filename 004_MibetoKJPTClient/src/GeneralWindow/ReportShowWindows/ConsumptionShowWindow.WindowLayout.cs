/*
 * Builds the window's whole visual tree in code and stores the controls it creates in the fields
 * below. A root grid has an auto-height title row and a star-height report row. The report row
 * holds a print/Excel button strip above a tab control. The min, max/normal and close buttons and
 * the report buttons are wired to handlers declared elsewhere in the partial class.
 * InitializeComponent creates `tabShowInfo` first. It then calls AddTab once per tab, so the tabs
 * appear in call order. No label text or tab header is set here.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Mibeto.KJPT.Client.GeneralWindow.ReportShowWindows
{
    /// <summary>
    /// ConsumptionShowWindow.xaml 的交互逻辑
    /// </summary>
    public partial class ConsumptionShowWindow : BaseWindow
    {
        /// <summary>
        /// Title-row grid. Its MouseLeftButtonUp event is routed to gTitle_MouseDoubleDown.
        /// </summary>
        internal Grid gTitle;
        /// <summary>
        /// The minimise and close buttons are locals inside InitializeComponent, but this button is
        /// kept as a field, so it can be reached after layout.
        /// </summary>
        internal Button btnMaxNormalWindow;
        /// <summary>
        /// Second row of the root grid. It holds gButton in its auto row 0 and gTable in its star
        /// row 1.
        /// </summary>
        internal Grid gReport;
        internal Grid gButton;
        internal Button btnPrint;
        internal Button btnExcel;
        internal Grid gTable;
        /// <summary>
        /// Must exist before any AddTab call, because AddTab appends every tab to it.
        /// </summary>
        internal TabControl tabShowInfo;

        /// <summary>
        /// Each tab in the groups below owns one TabItem, one Grid and a set of header labels. The
        /// order in which InitializeComponent passes the labels to AddTab fixes their left-to-right
        /// order in that tab's header.
        /// </summary>
        internal TabItem tiLiquorZB;
        internal Grid gLiquorZB;
        internal Label lbLiquor_ZB_NSRMC;
        internal Label lbLiquor_ZB_SKSSQ;
        internal Label lbLiquor_ZB_NSRSBH;
        internal Label lbLiquor_ZB_TBRQ;
        internal TabItem tiLiquorFB1;
        internal Grid gLiquorFB1;
        internal Label lbLiquor_FB1_NSRMC;
        internal Label lbLiquor_FB1_SKSSQ;
        internal Label lbLiquor_FB1_NSRSBH;
        internal Label lbLiquor_FB1_TBRQ;
        internal TabItem tiLiquorFB2;
        internal Grid gLiquorFB2;
        internal Label lbLiquor_FB2_NSRMC;
        internal Label lbLiquor_FB2_SKSSQ;
        internal Label lbLiquor_FB2_NSRSBH;
        internal Label lbLiquor_FB2_TBRQ;
        internal TabItem tiLiquorFB3;
        internal Grid gLiquorFB3;
        internal Label lbLiquor_FB3_NSRMC;
        internal Label lbLiquor_FB3_SKSSQ;
        internal Label lbLiquor_FB3_NSRSBH;
        internal Label lbLiquor_FB3_TBRQ;
        internal TabItem tiLiquorFB4;
        internal Grid gLiquorFB4;
        internal Label lbLiquor_FB4_NSRMC;
        internal Label lbLiquor_FB4_SKSSQ;
        internal Label lbLiquor_FB4_NSRSBH;
        internal Label lbLiquor_FB4_TBRQ;

        internal TabItem tiXQCZB;
        internal Grid gXQCZB;
        internal Label lbXQC_ZB_NSRMC;
        internal Label lbXQC_ZB_SKSSQ;
        internal Label lbXQC_ZB_NSRSBH;
        internal Label lbXQC_ZB_TBRQ;
        internal TabItem tiXQCFB1;
        internal Grid gXQCFB1;
        internal Label lbXQC_FB1_NSRMC;
        internal Label lbXQC_FB1_SKSSQ;
        internal Label lbXQC_FB1_NSRSBH;
        internal Label lbXQC_FB1_TBRQ;
        internal TabItem tiXQCFB2;
        internal Grid gXQCFB2;
        internal Label lbXQC_FB2_NSRMC;
        internal Label lbXQC_FB2_SKSSQ;
        internal Label lbXQC_FB2_NSRSBH;
        internal Label lbXQC_FB2_TBRQ;

        /// <summary>
        /// In this group the labels are passed TBRQ first and NSRMC last. Their headers therefore
        /// read in the reverse order of most other groups, such as the liquor and car tabs.
        /// </summary>
        internal TabItem tiQTZB;
        internal Grid gQTZB;
        internal Label lbQT_ZB_TBRQ;
        internal Label lbQT_ZB_SKSSQ;
        internal Label lbQT_ZB_NSRSBH;
        internal Label lbQT_ZB_NSRMC;
        internal TabItem tiQTFB1;
        internal Grid gQTFB1;
        internal Label lbQT_FB1_TBRQ;
        internal Label lbQT_FB1_SKSSQ;
        internal Label lbQT_FB1_NSRSBH;
        internal Label lbQT_FB1_NSRMC;
        /// <summary>
        /// Passed as the fifth argument, so it sits at the right end of this tab's header, after
        /// NSRMC.
        /// </summary>
        internal Label lbQT_FB1_DW;
        internal TabItem tiQTFB2;
        internal Grid gQTFB2;
        internal Label lbQT_FB2_TBRQ;
        internal Label lbQT_FB2_SKSSQ;
        internal Label lbQT_FB2_NSRSBH;
        internal Label lbQT_FB2_NSRMC;
        internal TabItem tiQTFB3;
        internal Grid gQTFB3;
        internal Label lbQT_FB3_TBRQ;
        internal Label lbQT_FB3_SKSSQ;
        internal Label lbQT_FB3_NSRSBH;
        internal Label lbQT_FB3_NSRMC;
        /// <summary>
        /// Like lbQT_FB1_DW, this is a fifth, rightmost header label. The sibling tab QTFB2 has no
        /// such label.
        /// </summary>
        internal Label lbQT_FB3_DW;
        internal TabItem tiQTFB4;
        internal Grid gQTFB4;
        internal Label lbQT_FB4_TBRQ;
        internal Label lbQT_FB4_SKSSQ;
        internal Label lbQT_FB4_NSRSBH;
        internal Label lbQT_FB4_NSRMC;
        internal Label lbQT_FB4_DW;

        internal TabItem tiJYZB;
        internal Grid gJYZB;
        internal Label lbJY_ZB_NSRMC;
        internal Label lbJY_ZB_SKSSQ;
        /// <summary>
        /// Passed third to AddTab, in the position the other groups fill with their NSRSBH label.
        /// </summary>
        internal Label lbJY_ZB_SRSBH;
        internal Label lbJY_ZB_TBRQ;
        internal TabItem tiJYFB1;
        internal Grid gJYFB1;
        internal Label lbJY_FB1_NSRMC;
        internal Label lbJY_FB1_SKSSQ;
        internal Label lbJY_FB1_NSRSBH;
        internal Label lbJY_FB1_TBRQ;

        internal TabItem tiProductOilZB;
        internal Grid gProductOilZB;
        internal Label lbProductOil_ZB_NSRMC;
        internal Label lbProductOil_ZB_SKSSQ;
        internal Label lbProductOil_ZB_NSRSBH;
        internal Label lbProductOil_ZB_TBRQ;
        internal TabItem tiProductOilFB1;
        internal Grid gProductOilFB1;
        internal Label lbProductOil_FB1_NSRMC;
        internal Label lbProductOil_FB1_SKSSQ;
        internal Label lbProductOil_FB1_NSRSBH;
        internal Label lbProductOil_FB1_TBRQ;
        internal TabItem tiProductOilFB2;
        internal Grid gProductOilFB2;
        internal Label lbProductOil_FB2_NSRMC;
        internal Label lbProductOil_FB2_SKSSQ;
        internal Label lbProductOil_FB2_NSRSBH;
        internal Label lbProductOil_FB2_TBRQ;
        /// <summary>
        /// The only fifth label among the ProductOil tabs. It is placed after TBRQ in the FB2
        /// header.
        /// </summary>
        internal Label lbProductOil_FB2_JLDW;
        internal TabItem tiProductOilFB3;
        internal Grid gProductOilFB3;
        internal Label lbProductOil_FB3_NSRMC;
        internal Label lbProductOil_FB3_SKSSQ;
        internal Label lbProductOil_FB3_NSRSBH;
        internal Label lbProductOil_FB3_TBRQ;

        internal TabItem tiSedanSmokeZB;
        internal Grid gSedanSmokeZB;
        internal Label lbSedanSmoke_ZB_NSRMC;
        internal Label lbSedanSmoke_ZB_SKSSQ;
        internal Label lbSedanSmoke_ZB_NSRSBH;
        internal Label lbSedanSmoke_ZB_TBRQ;
        internal TabItem tiSedanSmokeFB1;
        internal Grid gSedanSmokeFB1;
        internal Label lbSedanSmoke_FB1_NSRMC;
        internal Label lbSedanSmoke_FB1_SKSSQ;
        internal Label lbSedanSmoke_FB1_NSRSBH;
        internal Label lbSedanSmoke_FB1_TBRQ;
        internal TabItem tiSedanSmokeFB2;
        internal Grid gSedanSmokeFB2;
        internal Label lbSedanSmoke_FB2_NSRMC;
        internal Label lbSedanSmoke_FB2_SKSSQ;
        internal Label lbSedanSmoke_FB2_NSRSBH;
        internal Label lbSedanSmoke_FB2_TBRQ;
        internal TabItem tiSedanSmokeFB3;
        internal Grid gSedanSmokeFB3;
        internal Label lbSedanSmoke_FB3_NSRMC;
        internal Label lbSedanSmoke_FB3_SKSSQ;
        internal Label lbSedanSmoke_FB3_NSRSBH;
        internal Label lbSedanSmoke_FB3_TBRQ;

        internal TabItem tiBatteryZB;
        internal Grid gBatteryZB;
        internal Label lbBattery_ZB_NSRMC;
        internal Label lbBattery_ZB_SKSSQ;
        internal Label lbBattery_ZB_NSRSBH;
        internal Label lbBattery_ZB_TBRQ;
        internal TabItem tiBatteryFB1;
        internal Grid gBatteryFB1;
        internal Label lbBattery_FB1_NSRMC;
        internal Label lbBattery_FB1_SKSSQ;
        internal Label lbBattery_FB1_NSRSBH;
        internal Label lbBattery_FB1_TBRQ;
        internal TabItem tiBatteryFB2;
        internal Grid gBatteryFB2;
        internal Label lbBattery_FB2_NSRMC;
        internal Label lbBattery_FB2_SKSSQ;
        internal Label lbBattery_FB2_NSRSBH;
        internal Label lbBattery_FB2_TBRQ;

        internal TabItem tiPaintZB;
        internal Grid gPaintZB;
        internal Label lbPaint_ZB_NSRMC;
        internal Label lbPaint_ZB_SKSSQ;
        internal Label lbPaint_ZB_NSRSBH;
        internal Label lbPaint_ZB_TBRQ;
        internal TabItem tiPaintFB1;
        internal Grid gPaintFB1;
        internal Label lbPaint_FB1_NSRMC;
        internal Label lbPaint_FB1_SKSSQ;
        internal Label lbPaint_FB1_NSRSBH;
        internal Label lbPaint_FB1_TBRQ;
        internal TabItem tiPaintFB2;
        internal Grid gPaintFB2;
        internal Label lbPaint_FB2_NSRMC;
        internal Label lbPaint_FB2_SKSSQ;
        internal Label lbPaint_FB2_NSRSBH;
        internal Label lbPaint_FB2_TBRQ;

        /// <summary>
        /// This tab is added last, so it is the final tab in tabShowInfo.
        /// </summary>
        internal TabItem tiBQJMSEMXB;
        internal Grid gBQJMSEMXB;
        internal Label lbBQJMSEMXB_NSRMC;
        internal Label lbBQJMSEMXB_SKSSQ;
        internal Label lbBQJMSEMXB_NSRSBH;
        /// <summary>
        /// Fourth and rightmost label in the last tab's header.
        /// </summary>
        internal Label BQJMSEMXB_TBRQ;

        /// <summary>
        /// 构建窗口布局并挂接事件
        /// </summary>
        public void InitializeComponent()
        {
            Grid root = new Grid();
            root.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            root.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });

            // 标题栏
            gTitle = new Grid();
            gTitle.MouseLeftButtonUp += new MouseButtonEventHandler(gTitle_MouseDoubleDown);
            StackPanel titleButtons = new StackPanel { Orientation = Orientation.Horizontal, HorizontalAlignment = HorizontalAlignment.Right };
            Button btnMinWindow = new Button();
            btnMinWindow.Click += new RoutedEventHandler(MinWindow_Click);
            titleButtons.Children.Add(btnMinWindow);
            btnMaxNormalWindow = new Button();
            btnMaxNormalWindow.Click += new RoutedEventHandler(MaxOrNormalWindow_Click);
            titleButtons.Children.Add(btnMaxNormalWindow);
            Button btnCloseWindow = new Button();
            btnCloseWindow.Click += new RoutedEventHandler(CloseWindow_Click);
            titleButtons.Children.Add(btnCloseWindow);
            gTitle.Children.Add(titleButtons);
            Grid.SetRow(gTitle, 0);
            root.Children.Add(gTitle);

            // 报表区
            gReport = new Grid();
            gReport.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            gReport.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
            Grid.SetRow(gReport, 1);
            root.Children.Add(gReport);

            // 按钮区
            gButton = new Grid();
            StackPanel reportButtons = new StackPanel { Orientation = Orientation.Horizontal, HorizontalAlignment = HorizontalAlignment.Right };
            btnPrint = new Button();
            btnPrint.Click += new RoutedEventHandler(btnPrint_Click);
            reportButtons.Children.Add(btnPrint);
            btnExcel = new Button();
            btnExcel.Click += new RoutedEventHandler(btnExcel_Click);
            reportButtons.Children.Add(btnExcel);
            gButton.Children.Add(reportButtons);
            Grid.SetRow(gButton, 0);
            gReport.Children.Add(gButton);

            // 表格区
            gTable = new Grid();
            tabShowInfo = new TabControl();
            gTable.Children.Add(tabShowInfo);
            Grid.SetRow(gTable, 1);
            gReport.Children.Add(gTable);

            // 酒类
            AddTab(tiLiquorZB = new TabItem(), gLiquorZB = new Grid(),
                lbLiquor_ZB_NSRMC = new Label(), lbLiquor_ZB_SKSSQ = new Label(), lbLiquor_ZB_NSRSBH = new Label(), lbLiquor_ZB_TBRQ = new Label());
            AddTab(tiLiquorFB1 = new TabItem(), gLiquorFB1 = new Grid(),
                lbLiquor_FB1_NSRMC = new Label(), lbLiquor_FB1_SKSSQ = new Label(), lbLiquor_FB1_NSRSBH = new Label(), lbLiquor_FB1_TBRQ = new Label());
            AddTab(tiLiquorFB2 = new TabItem(), gLiquorFB2 = new Grid(),
                lbLiquor_FB2_NSRMC = new Label(), lbLiquor_FB2_SKSSQ = new Label(), lbLiquor_FB2_NSRSBH = new Label(), lbLiquor_FB2_TBRQ = new Label());
            AddTab(tiLiquorFB3 = new TabItem(), gLiquorFB3 = new Grid(),
                lbLiquor_FB3_NSRMC = new Label(), lbLiquor_FB3_SKSSQ = new Label(), lbLiquor_FB3_NSRSBH = new Label(), lbLiquor_FB3_TBRQ = new Label());
            AddTab(tiLiquorFB4 = new TabItem(), gLiquorFB4 = new Grid(),
                lbLiquor_FB4_NSRMC = new Label(), lbLiquor_FB4_SKSSQ = new Label(), lbLiquor_FB4_NSRSBH = new Label(), lbLiquor_FB4_TBRQ = new Label());

            // 小汽车
            AddTab(tiXQCZB = new TabItem(), gXQCZB = new Grid(),
                lbXQC_ZB_NSRMC = new Label(), lbXQC_ZB_SKSSQ = new Label(), lbXQC_ZB_NSRSBH = new Label(), lbXQC_ZB_TBRQ = new Label());
            AddTab(tiXQCFB1 = new TabItem(), gXQCFB1 = new Grid(),
                lbXQC_FB1_NSRMC = new Label(), lbXQC_FB1_SKSSQ = new Label(), lbXQC_FB1_NSRSBH = new Label(), lbXQC_FB1_TBRQ = new Label());
            AddTab(tiXQCFB2 = new TabItem(), gXQCFB2 = new Grid(),
                lbXQC_FB2_NSRMC = new Label(), lbXQC_FB2_SKSSQ = new Label(), lbXQC_FB2_NSRSBH = new Label(), lbXQC_FB2_TBRQ = new Label());

            // 其他
            AddTab(tiQTZB = new TabItem(), gQTZB = new Grid(),
                lbQT_ZB_TBRQ = new Label(), lbQT_ZB_SKSSQ = new Label(), lbQT_ZB_NSRSBH = new Label(), lbQT_ZB_NSRMC = new Label());
            AddTab(tiQTFB1 = new TabItem(), gQTFB1 = new Grid(),
                lbQT_FB1_TBRQ = new Label(), lbQT_FB1_SKSSQ = new Label(), lbQT_FB1_NSRSBH = new Label(), lbQT_FB1_NSRMC = new Label(), lbQT_FB1_DW = new Label());
            AddTab(tiQTFB2 = new TabItem(), gQTFB2 = new Grid(),
                lbQT_FB2_TBRQ = new Label(), lbQT_FB2_SKSSQ = new Label(), lbQT_FB2_NSRSBH = new Label(), lbQT_FB2_NSRMC = new Label());
            AddTab(tiQTFB3 = new TabItem(), gQTFB3 = new Grid(),
                lbQT_FB3_TBRQ = new Label(), lbQT_FB3_SKSSQ = new Label(), lbQT_FB3_NSRSBH = new Label(), lbQT_FB3_NSRMC = new Label(), lbQT_FB3_DW = new Label());
            AddTab(tiQTFB4 = new TabItem(), gQTFB4 = new Grid(),
                lbQT_FB4_TBRQ = new Label(), lbQT_FB4_SKSSQ = new Label(), lbQT_FB4_NSRSBH = new Label(), lbQT_FB4_NSRMC = new Label(), lbQT_FB4_DW = new Label());

            // 卷烟
            AddTab(tiJYZB = new TabItem(), gJYZB = new Grid(),
                lbJY_ZB_NSRMC = new Label(), lbJY_ZB_SKSSQ = new Label(), lbJY_ZB_SRSBH = new Label(), lbJY_ZB_TBRQ = new Label());
            AddTab(tiJYFB1 = new TabItem(), gJYFB1 = new Grid(),
                lbJY_FB1_NSRMC = new Label(), lbJY_FB1_SKSSQ = new Label(), lbJY_FB1_NSRSBH = new Label(), lbJY_FB1_TBRQ = new Label());

            // 成品油
            AddTab(tiProductOilZB = new TabItem(), gProductOilZB = new Grid(),
                lbProductOil_ZB_NSRMC = new Label(), lbProductOil_ZB_SKSSQ = new Label(), lbProductOil_ZB_NSRSBH = new Label(), lbProductOil_ZB_TBRQ = new Label());
            AddTab(tiProductOilFB1 = new TabItem(), gProductOilFB1 = new Grid(),
                lbProductOil_FB1_NSRMC = new Label(), lbProductOil_FB1_SKSSQ = new Label(), lbProductOil_FB1_NSRSBH = new Label(), lbProductOil_FB1_TBRQ = new Label());
            AddTab(tiProductOilFB2 = new TabItem(), gProductOilFB2 = new Grid(),
                lbProductOil_FB2_NSRMC = new Label(), lbProductOil_FB2_SKSSQ = new Label(), lbProductOil_FB2_NSRSBH = new Label(), lbProductOil_FB2_TBRQ = new Label(), lbProductOil_FB2_JLDW = new Label());
            AddTab(tiProductOilFB3 = new TabItem(), gProductOilFB3 = new Grid(),
                lbProductOil_FB3_NSRMC = new Label(), lbProductOil_FB3_SKSSQ = new Label(), lbProductOil_FB3_NSRSBH = new Label(), lbProductOil_FB3_TBRQ = new Label());

            // 雪茄烟/烟丝
            AddTab(tiSedanSmokeZB = new TabItem(), gSedanSmokeZB = new Grid(),
                lbSedanSmoke_ZB_NSRMC = new Label(), lbSedanSmoke_ZB_SKSSQ = new Label(), lbSedanSmoke_ZB_NSRSBH = new Label(), lbSedanSmoke_ZB_TBRQ = new Label());
            AddTab(tiSedanSmokeFB1 = new TabItem(), gSedanSmokeFB1 = new Grid(),
                lbSedanSmoke_FB1_NSRMC = new Label(), lbSedanSmoke_FB1_SKSSQ = new Label(), lbSedanSmoke_FB1_NSRSBH = new Label(), lbSedanSmoke_FB1_TBRQ = new Label());
            AddTab(tiSedanSmokeFB2 = new TabItem(), gSedanSmokeFB2 = new Grid(),
                lbSedanSmoke_FB2_NSRMC = new Label(), lbSedanSmoke_FB2_SKSSQ = new Label(), lbSedanSmoke_FB2_NSRSBH = new Label(), lbSedanSmoke_FB2_TBRQ = new Label());
            AddTab(tiSedanSmokeFB3 = new TabItem(), gSedanSmokeFB3 = new Grid(),
                lbSedanSmoke_FB3_NSRMC = new Label(), lbSedanSmoke_FB3_SKSSQ = new Label(), lbSedanSmoke_FB3_NSRSBH = new Label(), lbSedanSmoke_FB3_TBRQ = new Label());

            // 电池
            AddTab(tiBatteryZB = new TabItem(), gBatteryZB = new Grid(),
                lbBattery_ZB_NSRMC = new Label(), lbBattery_ZB_SKSSQ = new Label(), lbBattery_ZB_NSRSBH = new Label(), lbBattery_ZB_TBRQ = new Label());
            AddTab(tiBatteryFB1 = new TabItem(), gBatteryFB1 = new Grid(),
                lbBattery_FB1_NSRMC = new Label(), lbBattery_FB1_SKSSQ = new Label(), lbBattery_FB1_NSRSBH = new Label(), lbBattery_FB1_TBRQ = new Label());
            AddTab(tiBatteryFB2 = new TabItem(), gBatteryFB2 = new Grid(),
                lbBattery_FB2_NSRMC = new Label(), lbBattery_FB2_SKSSQ = new Label(), lbBattery_FB2_NSRSBH = new Label(), lbBattery_FB2_TBRQ = new Label());

            // 涂料
            AddTab(tiPaintZB = new TabItem(), gPaintZB = new Grid(),
                lbPaint_ZB_NSRMC = new Label(), lbPaint_ZB_SKSSQ = new Label(), lbPaint_ZB_NSRSBH = new Label(), lbPaint_ZB_TBRQ = new Label());
            AddTab(tiPaintFB1 = new TabItem(), gPaintFB1 = new Grid(),
                lbPaint_FB1_NSRMC = new Label(), lbPaint_FB1_SKSSQ = new Label(), lbPaint_FB1_NSRSBH = new Label(), lbPaint_FB1_TBRQ = new Label());
            AddTab(tiPaintFB2 = new TabItem(), gPaintFB2 = new Grid(),
                lbPaint_FB2_NSRMC = new Label(), lbPaint_FB2_SKSSQ = new Label(), lbPaint_FB2_NSRSBH = new Label(), lbPaint_FB2_TBRQ = new Label());

            // 本期减（免）税额明细表
            AddTab(tiBQJMSEMXB = new TabItem(), gBQJMSEMXB = new Grid(),
                lbBQJMSEMXB_NSRMC = new Label(), lbBQJMSEMXB_SKSSQ = new Label(), lbBQJMSEMXB_NSRSBH = new Label(), BQJMSEMXB_TBRQ = new Label());

            this.Content = root;
        }

        /// <summary>
        /// Precondition: `tabShowInfo` is already assigned, or the final Items.Add throws a
        /// NullReferenceException. With `params`, callers pass four or five labels. An empty array
        /// still adds the tab, with an empty header panel.
        /// </summary>
        private void AddTab(TabItem tabItem, Grid grid, params Label[] labels)
        {
            // The grid passed in has no row or column definitions here, so this panel fills its
            // single cell. Top alignment pins the label strip to the top edge instead of centring
            // it vertically.
            StackPanel header = new StackPanel { Orientation = Orientation.Horizontal, VerticalAlignment = VerticalAlignment.Top };
            foreach (Label label in labels)
            {
                // A WPF element can have only one parent. Passing a label that already sits in
                // another panel makes this call throw, so each label must be new.
                header.Children.Add(label);
            }
            // The header is the grid's first child.
            grid.Children.Add(header);
            // The grid becomes the tab body before the tab joins the control.
            tabItem.Content = grid;
            // Tabs are appended, never inserted, so the sequence of AddTab calls in
            // InitializeComponent is the exact tab order. For example, tiLiquorZB is index 0 and
            // tiBQJMSEMXB is the last index.
            tabShowInfo.Items.Add(tabItem);
        }
    }
}
