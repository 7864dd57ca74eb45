/*
 * Builds, in code, a tabbed WPF screen of financial-statement grids for insurance, guarantee,
 * bank, securities, general and small enterprises, then loads the current filing period's data
 * into it. The parameterless constructor builds the visual tree and starts a BackgroundWorker, but
 * DoWork hands its whole body to the UI thread through Dispatcher.Invoke, so the worker thread
 * mostly waits. Loading reads the period and status from App.EnterpriseReportStatusList and runs
 * the report procedure. It then takes one of three paths: a normal load, a blank initialization,
 * or a corrective load from a matching filed record. Fields such as CWBBLB_DM, SSKSRQ, SSJSRQ,
 * IsUpdateReport and SBZTBM carry state between these steps. Cell edits reset the fill state and
 * refresh the toolbar.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Media;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Microsoft.Win32;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using Mibeto.KJPT.ClientEntity.GeneralEntity;
using System.Windows.Threading;
using Microsoft.Expression.Shapes;

namespace Mibeto.KJPT.Client.JRQY.UserControls
{
    /// <summary>
    /// UCFinancialApplyManage.xaml 的交互逻辑
    /// </summary>
    public partial class UCFinancialApplyManage : UserControl
    {
        /// <summary>
        /// 外部方法返回值
        /// </summary>
        public Dictionary<int, string> GetReturn = new Dictionary<int, string>();
        /// <summary>
        /// 外部接口
        /// </summary>
        private Object GoodInterface;
        /// <summary>
        /// 页面第一次触发提交按钮
        /// </summary>
        private Boolean ISFristSubmit = false;
        /// <summary>
        /// 常用报表previewReport
        /// </summary>
        private Dictionary<String, MemoryStream> dReportStream = new Dictionary<string, MemoryStream>();
        /// <summary>
        /// 系统当前日期
        /// </summary>
        private DateTime serverDate;
        /// <summary>
        /// 系统设定增值税最小申请日期
        /// </summary>
        private DateTime? dtMinVATtime;
        #region 属性
        /// <summary>
        /// _TBZT holds the fill state; CellValueChange sets it to "0" and passes it to
        /// ChangeButtonStatus to restyle the toolbar.
        /// </summary>
        private String _CZWDBH;
        private String _TBZT;
        /// <summary>
        /// Used as the second key into App.EnterpriseReportStatusList, as the category passed to
        /// the report procedure, and to match a filed record's CWBBLBDM in corrective mode.
        /// </summary>
        private String CWBBLB_DM;//财务报表类别代码
        #endregion
        /// <summary>
        /// SSKSRQ and SSJSRQ start as the client clock only until DoWork overwrites them with the
        /// period start (SBSSQQ) and end (SBSSQZ) from the status list.
        /// </summary>
        private DateTime SSKSRQ = DateTime.Now;
        private DateTime SSJSRQ = DateTime.Now;
        private DateTime TBRQ = DateTime.Now;
        /// <summary>
        /// Filled in DoWork with every filed report from 1949-10-01 up to the server date; only the
        /// corrective path searches it.
        /// </summary>
        private System.Collections.Generic.List<UC_JRQYCWGYXXFKEntity> ListJRQYSumbited;
        /// <summary>
        /// Set to true at the end of the corrective load path.
        /// </summary>
        private bool IsRepayAKindness = false;
        private String strMessage = Environment.NewLine + "消息编码：";
        private String strTreeName = "";
        private String TreeName = "";
        private List<sbAppendXMLNodeEntity> ListsbAppend = new List<sbAppendXMLNodeEntity>();
        private string selectedDatePickerName;
        ObservableCollection<DataGridMenuEntity> menuList = new ObservableCollection<DataGridMenuEntity>();
        /// <summary>
        /// Becomes "00" when the procedure returns "01"; otherwise it is copied from the status
        /// entry's SBZT_DM, and it is left unchanged when the procedure is skipped.
        /// </summary>
        private string SBZTBM;
        private Dictionary<string, UC_SB_BBMBEntity> dTemplate;
        LoadlingWindow ldwindow = new LoadlingWindow();
        private UC_JRQYCWGYXXFKEntity FinanceReportSummaryLSDX = new UC_JRQYCWGYXXFKEntity();
        bool IsNormolReport = false;//当前报表申报是否是正常报表申报2013-12-5
        /// <summary>
        /// Set from IsUpdateMode at the start of loading and cleared again if the user chooses a
        /// normal filing because no filed record matches.
        /// </summary>
        bool IsUpdateReport = false;//执行是否是更正报表操作
        //添加菜单页跳转处统计
        private String strTJNR = "网上申报>纳税申报>财务报表月季报>打开";
        /// <summary>
        /// Defaults to true, so the report procedure runs on every load unless something clears it
        /// first.
        /// </summary>
        private Boolean IsLoadCWBBProcedure = true;//是否加载报表申报处理操作相关存储过程
        /// <summary>
        /// Assigned only by the int constructor.
        /// </summary>
        private int pzzldmtype;
        /// <summary>
        /// Cleared at the start of each worker load, so reloading never keeps entries from an
        /// earlier period.
        /// </summary>
        private Dictionary<string, object> dicReport = new Dictionary<string, object>();

        #region 报表表格
        private ReportDataGrid<BankLRBEntity> rdgBankLRB;
        private ReportDataGrid<BankSYZQYBDBEntity> rdgBankSYZQYBDB;
        private ReportDataGrid<BankXJLLBEntity> rdgBankXJLLB;
        private ReportDataGrid<BankZCFZBEntity> rdgBankZCFZB;
        private ReportDataGrid<GuaranteeLRJLRFPBEntity> rdgGuaranteeLRJLRFPB;
        private ReportDataGrid<GuaranteeSYZQYZJBDBEntity> rdgGuaranteeSYZQYZJBDB;
        private ReportDataGrid<GuaranteeZCFZBEntity> rdgGuaranteeZCFZB;
        private ReportDataGrid<InsuranceLRBEntity> rdgInsuranceLRB;
        private ReportDataGrid<InsuranceSYZQYBDBEntity> rdgInsuranceSYZQYBDB;
        private ReportDataGrid<InsuranceXJLLBEntity> rdgInsuranceXJLLB;
        private ReportDataGrid<InsuranceZCFZBEntity> rdgInsuranceZCFZB;
        private ReportDataGrid<SecurityLRBEntity> rdgSecurityLRB;
        private ReportDataGrid<SecuritySYZQYBDBEntity> rdgSecuritySYZQYBDB;
        private ReportDataGrid<SecurityXJLLBEntity> rdgSecurityXJLLB;
        private ReportDataGrid<SecurityZCFZBEntity> rdgSecurityZCFZB;
        private ReportDataGrid<SmallEnterprisesZCFZBEntity> rdgSmallEnterprisesZCFZB;
        private ReportDataGrid<SmallEnterprisesLRBYBEntity> rdgSmallEnterprisesLRB_YB;
        private ReportDataGrid<SmallEnterprisesLRBNBEntity> rdgSmallEnterprisesLRB_NB;
        private ReportDataGrid<SmallEnterprisesXJLLBYBEntity> rdgSmallEnterprisesXJLLB_YB;
        private ReportDataGrid<SmallEnterprisesXJLLBNBEntity> rdgSmallEnterprisesXJLLB_NB;
        private ReportDataGrid<GeneralCorporateZCFZBEntity> rdgGeneralCorporateZCFZB;
        private ReportDataGrid<GeneralCorporateLRBEntity> rdgGeneralCorporateLRB;
        private ReportDataGrid<GeneralCorporateXJLLBEntity> rdgGeneralCorporateXJLLB;
        private ReportDataGrid<GeneralCorporateSYZQYBDBEntity> rdgGeneralCorporateSYZQYBDB;
        private ReportDataGrid<GeneralCorporateSYZQYBDB_NBEntity> rdgGeneralCorporateSYZQYBDBNB;
        #endregion

        #region 界面控件
        internal Button btnSave;
        internal BlockArrow baSaveAndVerification;
        internal Button btnVerification;
        internal BlockArrow babtnVerificationAndSubmit;
        internal Button btnSubmit;
        internal Button btnReset;
        internal Button btnRepayAKindness;
        internal Button btnOutPut;
        internal Button btnPrint;
        internal Button btnMenu;
        internal Button btnGoodInterface;
        internal Popup ppMenu;
        internal ListBox lbPullDownMenu;
        internal TabControl tcFinancialEnterprises;
        internal TabItem tiZCFZB_BXL;
        internal Grid gZCFZB_BXL;
        internal Label lbSSQZ1;
        internal Label lbZCFZB_BXL_LRRQ;
        internal DatePicker dpZCFZB_BXL_BBRQ;
        internal Label lbZCFZB_BXL_BZDW;
        internal TabItem tiLRB_BXL;
        internal Grid gLRB_BXL;
        internal Label lbSSQZ2;
        internal Label lbLRB_BXL_LRRQ;
        internal DatePicker dpLRB_BXL_BBRQ;
        internal Label lbLRB_BXL_BZDW;
        internal TabItem tiXJLLB_BXL;
        internal Grid gXJLLB_BXL;
        internal Label lbSSQZ3;
        internal Label lbXJLLB_BXL_LRRQ;
        internal DatePicker dpXJLLB_BXL_BBRQ;
        internal Label lbXJLLB_BXL_BZDW;
        internal TabItem tiSYZQYBDB_BXL;
        internal Grid gSYZQYBDB_BXL;
        internal Label lbSSQZ4;
        internal Label lbSYZQYBDB_BXL_LRRQ;
        internal DatePicker dpSYZQYBDB_BXL_BBRQ;
        internal Label lbSYZQYBDB_BXL_BZDW;
        internal TabItem tiZCFZB_DBL;
        internal Grid gZCFZB_DBL;
        internal Label lbSSQZ5;
        internal Label lbZCFZB_DBL_LRRQ;
        internal DatePicker dpZCFZB_DBL_BBRQ;
        internal Label lbZCFZB_DBL_BZDW;
        internal TabItem tiLRJLRFPB_DBL;
        internal Grid gLRJLRFPB_DBL;
        internal Label lbSSQZ6;
        internal Label lbLRB_DBL_LRRQ;
        internal DatePicker dpLRB_DBL_BBRQ;
        internal Label lbLRB_DBL_BZDW;
        internal TabItem tiSYZQYZJBDB_DBL;
        internal Grid gSYZQYZJBDB_DBL;
        internal Label lbSSQZ7;
        internal Label lbSYZQYZJBDB_DBL_LRRQ;
        internal DatePicker dpSYZQYZJBDB_DBL_BBRQ;
        internal Label lbSYZQYZJBDB_DBL_BZDW;
        internal TabItem tiZCFZB_YHL;
        internal Grid gZCFZB_YHL;
        internal Label lbSSQZ8;
        internal Label lbZCFZB_YHL_LRRQ;
        internal DatePicker dpZCFZB_YHL_BBRQ;
        internal Label lbZCFZB_YHL_BZDW;
        internal TabItem tiLRB_YHL;
        internal Grid gLRB_YHL;
        internal Label lbSSQZ9;
        internal Label lbLRB_YHL_LRRQ;
        internal DatePicker dpLRB_YHL_BBRQ;
        internal Label lbLRB_YHL_BZDW;
        internal TabItem tiXJLLB_YHL;
        internal Grid gXJLLB_YHL;
        internal Label lbSSQZ10;
        internal Label lbXJLLB_YHL_LRRQ;
        internal DatePicker dpXJLLB_YHL_BBRQ;
        internal Label lbXJLLB_YHL_BZDW;
        internal TabItem tiSRZQYBDB_YHL;
        internal Grid gSYZQYBDB_YHL;
        internal Label lbSSQZ11;
        internal Label lbSYZQYBDB_YHL_LRRQ;
        internal DatePicker dpSYZQYBDB_YHL_BBRQ;
        internal Label lbSYZQYBDB_YHL_BZDW;
        internal TabItem tiZCFZB_ZQL;
        internal Grid gZCFZB_ZQL;
        internal Label lbSSQZ12;
        internal Label lbZCFZB_ZQL_LRRQ;
        internal DatePicker dpZCFZB_ZQL_BBRQ;
        internal Label lbZCFZB_ZQL_BZDW;
        internal TabItem tiLRB_ZQL;
        internal Grid gLRB_ZQL;
        internal Label lbSSQZ13;
        internal Label lbLRB_ZQL_LRRQ;
        internal DatePicker dpLRB_ZQL_BBRQ;
        internal Label lbLRB_ZQL_BZDW;
        internal TabItem tiXJLLB_ZQL;
        internal Grid gXJLLB_ZQL;
        internal Label lbSSQZ14;
        internal Label lbXJLLB_ZQL_LRRQ;
        internal DatePicker dpXJLLB_ZQL_BBRQ;
        internal Label lbXJLLB_ZQL_BZDW;
        internal TabItem tiSYZQYBDB_ZQL;
        internal Grid gSYZQYBDB_ZQL;
        internal Label lbSSQZ15;
        internal Label lbSYZQYBDB_ZQL_LRRQ;
        internal DatePicker dpSYZQYBDB_ZQL_BBRQ;
        internal Label lbSYZQYBDB_ZQL_BZDW;
        internal TabItem tiZCFZB_YBQY;
        internal Grid gZCFZB_YBQY;
        internal Label lbSSQZ16;
        internal Label lbZCFZB_YBQY_LRRQ;
        internal DatePicker dpZCFZB_YBQY_BBRQ;
        internal Label lbZCFZB_YBQY_BZDW;
        internal TabItem tiLRB_YBQY;
        internal Grid gLRB_YBQY;
        internal Label lbSSQZ17;
        internal Label lbLRB_YBQY_LRRQ;
        internal DatePicker dpLRB_YBQY_BBRQ;
        internal Label lbLRB_YBQY_BZDW;
        internal TabItem tiXJLLB_YBQY;
        internal Grid gXJLLB_YBQY;
        internal Label lbSSQZ18;
        internal Label lbXJLLB_YBQY_LRRQ;
        internal DatePicker dpXJLLB_YBQY_BBRQ;
        internal Label lbXJLLB_YBQY_BZDW;
        internal TabItem tiSYZQYBDB_YBQY;
        internal Grid gSYZQYBDB_YBQY;
        internal Label lbSSQZ19;
        internal Label lbSYZQYBDB_YBQY_LRRQ;
        internal DatePicker dpSYZQYBDB_YBQY_BBRQ;
        internal Label lbSYZQYBDB_YBQY_BZDW;
        internal TabItem tiZCFZB_XQY;
        internal Grid gZCFZB_XQY;
        internal Label lbSSQZ20;
        internal Label lbZCFZB_XQY_LRRQ;
        internal DatePicker dpZCFZB_XQY_BBRQ;
        internal Label lbZCFZB_XQY_BZDW;
        internal TabItem tiLRB_YB_XQY;
        internal Grid gLRB_YB_XQY;
        internal Label lbSSQZ21;
        internal Label lbLRB_YB_XQY_LRRQ;
        internal DatePicker dpLRB_YB_XQY_BBRQ;
        internal Label lbLRB_YB_XQY_BZDW;
        internal TabItem tiLRB_NB_XQY;
        internal Grid gLRB_NB_XQY;
        internal Label lbSSQZ22;
        internal Label lbLRB_NB_XQY_LRRQ;
        internal DatePicker dpLRB_NB_XQY_BBRQ;
        internal Label lbLRB_NB_XQY_BZDW;
        internal TabItem tiXJLLB_YB_XQY;
        internal Grid gXJLLB_YB_XQY;
        internal Label lbSSQZ23;
        internal Label lbXJLLB_YB_XQY_LRRQ;
        internal DatePicker dpXJLLB_YB_XQY_BBRQ;
        internal Label lbXJLLB_YB_XQY_BZDW;
        internal TabItem tiXJLLB_NB_XQY;
        internal Grid gXJLLB_NB_XQY;
        internal RowDefinition gXJLLB_NB_XQYRowSec;
        internal Label lbSSQZ24;
        internal Label lbXJLLB_NB_XQY_LRRQ;
        internal DatePicker dpXJLLB_NB_XQY_BBRQ;
        internal Label lbXJLLB_NB_XQY_BZDW;
        #endregion

        /// <summary>
        /// 构造函数
        /// </summary>
        public UCFinancialApplyManage()
        {
            // Builds the whole visual tree before starting the worker, because the load touches
            // the buttons, date pickers and tabs that InitializeComponent creates.
            try
            {
                InitializeComponent();
                var ReportLoadingWorker = new System.ComponentModel.BackgroundWorker();
                ReportLoadingWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(ReportLoadingWorker_DoWork);
                ReportLoadingWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(ReportLoadingWorker_RunWorkerCompleted);
                // The worker returns at once, so the control is shown while loading continues and
                // RunWorkerCompleted later closes ldwindow.
                ReportLoadingWorker.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                // Only errors raised while building the UI or starting the worker reach this
                // catch; errors raised during loading are handled inside DoWork.
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="type"></param>
        public UCFinancialApplyManage(int type)
        {
            try
            {
                InitializeComponent();
                // Unlike the parameterless constructor, this path stores the type code, marks the
                // first submit, and loads synchronously on the calling thread without the worker
                // or its loading-window close.
                pzzldmtype = type;
                ISFristSubmit = true;
                ReportLoadingWorkerHT_DoWork();
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        #region 界面布局
        /// <summary>
        /// Builds the visual tree in code: a toolbar row sized to content above a tab control that
        /// fills the rest. The name scope is set first because every Register call below needs it.
        /// The content row of the yearly small-enterprise cash-flow grid is registered separately
        /// because RowDefinition is not a FrameworkElement and so cannot go through Register.
        /// As the annual screen's view: the CWBBBaseEntity resource holds the report date that
        /// every date picker shows (BBRQ), and the buttons and menu entries carry their handlers.
        /// </summary>
        private void InitializeComponent()
        {
            NameScope.SetNameScope(this, new NameScope());
            Resources.Add("CWBBBaseEntity", new CWBBBaseEntity());

            Grid root = new Grid();
            root.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            root.RowDefinitions.Add(new RowDefinition());

            StackPanel toolBar = new StackPanel { Orientation = Orientation.Horizontal, Margin = new Thickness(2) };
            btnSave = Register(new Button { Content = "保存" }, "btnSave");
            baSaveAndVerification = Register(new BlockArrow { Width = 20, Height = 12, Fill = Brushes.Gray }, "baSaveAndVerification");
            btnVerification = Register(new Button { Content = "校验" }, "btnVerification");
            babtnVerificationAndSubmit = Register(new BlockArrow { Width = 20, Height = 12, Fill = Brushes.Gray }, "babtnVerificationAndSubmit");
            btnSubmit = Register(new Button { Content = "申报" }, "btnSubmit");
            btnReset = Register(new Button { Content = "重置" }, "btnReset");
            btnRepayAKindness = Register(new Button { Content = "补报" }, "btnRepayAKindness");
            btnOutPut = Register(new Button { Content = "导出" }, "btnOutPut");
            btnPrint = Register(new Button { Content = "打印" }, "btnPrint");
            btnMenu = Register(new Button { Content = "更多" }, "btnMenu");
            btnGoodInterface = Register(new Button { Content = "接口" }, "btnGoodInterface");
            toolBar.Children.Add(btnSave);
            toolBar.Children.Add(baSaveAndVerification);
            toolBar.Children.Add(btnVerification);
            toolBar.Children.Add(babtnVerificationAndSubmit);
            toolBar.Children.Add(btnSubmit);
            toolBar.Children.Add(btnReset);
            toolBar.Children.Add(btnRepayAKindness);
            toolBar.Children.Add(btnOutPut);
            toolBar.Children.Add(btnPrint);
            toolBar.Children.Add(btnMenu);
            toolBar.Children.Add(btnGoodInterface);
            btnSave.Click += btnSave_Click;
            btnVerification.Click += btnVerification_Click;
            btnSubmit.Click += btnSubmit_Click;
            btnReset.Click += btnReset_Click;
            btnRepayAKindness.Click += btnRepayAKindness_Click;
            btnOutPut.Click += btnOutPut_Click;
            btnMenu.Click += btnMenu_Click;
            // btnPrint and btnGoodInterface get no Click: no version of this screen holds a print or
            // interface handler (the older copy of this screen prints from its menu through a
            // PrintLoading that no file defines).

            lbPullDownMenu = Register(new ListBox(), "lbPullDownMenu");
            // each menu entry: its image and its label, as the menu handlers read them
            FrameworkElementFactory menuItem = new FrameworkElementFactory(typeof(StackPanel));
            menuItem.SetValue(StackPanel.OrientationProperty, Orientation.Horizontal);
            menuItem.SetValue(Panel.BackgroundProperty, Brushes.White);
            menuItem.AddHandler(MouseMoveEvent, new System.Windows.Input.MouseEventHandler(MenuItem_MouseMove));
            menuItem.AddHandler(MouseLeaveEvent, new System.Windows.Input.MouseEventHandler(MenuItem_MouseLeave));
            menuItem.AddHandler(MouseLeftButtonUpEvent, new System.Windows.Input.MouseButtonEventHandler(PullDownMenu_MouseLeftButtonUp));
            FrameworkElementFactory menuImage = new FrameworkElementFactory(typeof(System.Windows.Controls.Image));
            menuImage.SetValue(HeightProperty, 24.0);
            menuImage.SetValue(WidthProperty, 24.0);
            menuImage.SetBinding(System.Windows.Controls.Image.SourceProperty, new System.Windows.Data.Binding("imgPath"));
            FrameworkElementFactory menuLabel = new FrameworkElementFactory(typeof(Label));
            menuLabel.SetBinding(ContentProperty, new System.Windows.Data.Binding("menuName"));
            menuItem.AppendChild(menuImage);
            menuItem.AppendChild(menuLabel);
            lbPullDownMenu.ItemTemplate = new DataTemplate { VisualTree = menuItem };
            ppMenu = Register(new Popup { PlacementTarget = btnMenu, Placement = PlacementMode.Bottom, StaysOpen = false, Child = lbPullDownMenu }, "ppMenu");
            toolBar.Children.Add(ppMenu);

            Grid.SetRow(toolBar, 0);
            root.Children.Add(toolBar);

            tcFinancialEnterprises = Register(new TabControl(), "tcFinancialEnterprises");

            tiZCFZB_BXL = CreateReportTab("tiZCFZB_BXL", "资产负债表", "gZCFZB_BXL", "ZCFZB_BXL", 1, out gZCFZB_BXL, out lbSSQZ1, out lbZCFZB_BXL_LRRQ, out dpZCFZB_BXL_BBRQ, out lbZCFZB_BXL_BZDW);
            tiLRB_BXL = CreateReportTab("tiLRB_BXL", "利润表", "gLRB_BXL", "LRB_BXL", 2, out gLRB_BXL, out lbSSQZ2, out lbLRB_BXL_LRRQ, out dpLRB_BXL_BBRQ, out lbLRB_BXL_BZDW);
            tiXJLLB_BXL = CreateReportTab("tiXJLLB_BXL", "现金流量表", "gXJLLB_BXL", "XJLLB_BXL", 3, out gXJLLB_BXL, out lbSSQZ3, out lbXJLLB_BXL_LRRQ, out dpXJLLB_BXL_BBRQ, out lbXJLLB_BXL_BZDW);
            tiSYZQYBDB_BXL = CreateReportTab("tiSYZQYBDB_BXL", "所有者权益变动表", "gSYZQYBDB_BXL", "SYZQYBDB_BXL", 4, out gSYZQYBDB_BXL, out lbSSQZ4, out lbSYZQYBDB_BXL_LRRQ, out dpSYZQYBDB_BXL_BBRQ, out lbSYZQYBDB_BXL_BZDW);
            tiZCFZB_DBL = CreateReportTab("tiZCFZB_DBL", "资产负债表", "gZCFZB_DBL", "ZCFZB_DBL", 5, out gZCFZB_DBL, out lbSSQZ5, out lbZCFZB_DBL_LRRQ, out dpZCFZB_DBL_BBRQ, out lbZCFZB_DBL_BZDW);
            tiLRJLRFPB_DBL = CreateReportTab("tiLRJLRFPB_DBL", "利润及利润分配表", "gLRJLRFPB_DBL", "LRB_DBL", 6, out gLRJLRFPB_DBL, out lbSSQZ6, out lbLRB_DBL_LRRQ, out dpLRB_DBL_BBRQ, out lbLRB_DBL_BZDW);
            tiSYZQYZJBDB_DBL = CreateReportTab("tiSYZQYZJBDB_DBL", "所有者权益增减变动表", "gSYZQYZJBDB_DBL", "SYZQYZJBDB_DBL", 7, out gSYZQYZJBDB_DBL, out lbSSQZ7, out lbSYZQYZJBDB_DBL_LRRQ, out dpSYZQYZJBDB_DBL_BBRQ, out lbSYZQYZJBDB_DBL_BZDW);
            tiZCFZB_YHL = CreateReportTab("tiZCFZB_YHL", "资产负债表", "gZCFZB_YHL", "ZCFZB_YHL", 8, out gZCFZB_YHL, out lbSSQZ8, out lbZCFZB_YHL_LRRQ, out dpZCFZB_YHL_BBRQ, out lbZCFZB_YHL_BZDW);
            tiLRB_YHL = CreateReportTab("tiLRB_YHL", "利润表", "gLRB_YHL", "LRB_YHL", 9, out gLRB_YHL, out lbSSQZ9, out lbLRB_YHL_LRRQ, out dpLRB_YHL_BBRQ, out lbLRB_YHL_BZDW);
            tiXJLLB_YHL = CreateReportTab("tiXJLLB_YHL", "现金流量表", "gXJLLB_YHL", "XJLLB_YHL", 10, out gXJLLB_YHL, out lbSSQZ10, out lbXJLLB_YHL_LRRQ, out dpXJLLB_YHL_BBRQ, out lbXJLLB_YHL_BZDW);
            tiSRZQYBDB_YHL = CreateReportTab("tiSRZQYBDB_YHL", "所有者权益变动表", "gSYZQYBDB_YHL", "SYZQYBDB_YHL", 11, out gSYZQYBDB_YHL, out lbSSQZ11, out lbSYZQYBDB_YHL_LRRQ, out dpSYZQYBDB_YHL_BBRQ, out lbSYZQYBDB_YHL_BZDW);
            tiZCFZB_ZQL = CreateReportTab("tiZCFZB_ZQL", "资产负债表", "gZCFZB_ZQL", "ZCFZB_ZQL", 12, out gZCFZB_ZQL, out lbSSQZ12, out lbZCFZB_ZQL_LRRQ, out dpZCFZB_ZQL_BBRQ, out lbZCFZB_ZQL_BZDW);
            tiLRB_ZQL = CreateReportTab("tiLRB_ZQL", "利润表", "gLRB_ZQL", "LRB_ZQL", 13, out gLRB_ZQL, out lbSSQZ13, out lbLRB_ZQL_LRRQ, out dpLRB_ZQL_BBRQ, out lbLRB_ZQL_BZDW);
            tiXJLLB_ZQL = CreateReportTab("tiXJLLB_ZQL", "现金流量表", "gXJLLB_ZQL", "XJLLB_ZQL", 14, out gXJLLB_ZQL, out lbSSQZ14, out lbXJLLB_ZQL_LRRQ, out dpXJLLB_ZQL_BBRQ, out lbXJLLB_ZQL_BZDW);
            tiSYZQYBDB_ZQL = CreateReportTab("tiSYZQYBDB_ZQL", "所有者权益变动表", "gSYZQYBDB_ZQL", "SYZQYBDB_ZQL", 15, out gSYZQYBDB_ZQL, out lbSSQZ15, out lbSYZQYBDB_ZQL_LRRQ, out dpSYZQYBDB_ZQL_BBRQ, out lbSYZQYBDB_ZQL_BZDW);
            tiZCFZB_YBQY = CreateReportTab("tiZCFZB_YBQY", "资产负债表", "gZCFZB_YBQY", "ZCFZB_YBQY", 16, out gZCFZB_YBQY, out lbSSQZ16, out lbZCFZB_YBQY_LRRQ, out dpZCFZB_YBQY_BBRQ, out lbZCFZB_YBQY_BZDW);
            tiLRB_YBQY = CreateReportTab("tiLRB_YBQY", "利润表", "gLRB_YBQY", "LRB_YBQY", 17, out gLRB_YBQY, out lbSSQZ17, out lbLRB_YBQY_LRRQ, out dpLRB_YBQY_BBRQ, out lbLRB_YBQY_BZDW);
            tiXJLLB_YBQY = CreateReportTab("tiXJLLB_YBQY", "现金流量表", "gXJLLB_YBQY", "XJLLB_YBQY", 18, out gXJLLB_YBQY, out lbSSQZ18, out lbXJLLB_YBQY_LRRQ, out dpXJLLB_YBQY_BBRQ, out lbXJLLB_YBQY_BZDW);
            tiSYZQYBDB_YBQY = CreateReportTab("tiSYZQYBDB_YBQY", "所有者权益变动表", "gSYZQYBDB_YBQY", "SYZQYBDB_YBQY", 19, out gSYZQYBDB_YBQY, out lbSSQZ19, out lbSYZQYBDB_YBQY_LRRQ, out dpSYZQYBDB_YBQY_BBRQ, out lbSYZQYBDB_YBQY_BZDW);
            tiZCFZB_XQY = CreateReportTab("tiZCFZB_XQY", "资产负债表", "gZCFZB_XQY", "ZCFZB_XQY", 20, out gZCFZB_XQY, out lbSSQZ20, out lbZCFZB_XQY_LRRQ, out dpZCFZB_XQY_BBRQ, out lbZCFZB_XQY_BZDW);
            tiLRB_YB_XQY = CreateReportTab("tiLRB_YB_XQY", "利润表(月报)", "gLRB_YB_XQY", "LRB_YB_XQY", 21, out gLRB_YB_XQY, out lbSSQZ21, out lbLRB_YB_XQY_LRRQ, out dpLRB_YB_XQY_BBRQ, out lbLRB_YB_XQY_BZDW);
            tiLRB_NB_XQY = CreateReportTab("tiLRB_NB_XQY", "利润表(年报)", "gLRB_NB_XQY", "LRB_NB_XQY", 22, out gLRB_NB_XQY, out lbSSQZ22, out lbLRB_NB_XQY_LRRQ, out dpLRB_NB_XQY_BBRQ, out lbLRB_NB_XQY_BZDW);
            tiXJLLB_YB_XQY = CreateReportTab("tiXJLLB_YB_XQY", "现金流量表(月报)", "gXJLLB_YB_XQY", "XJLLB_YB_XQY", 23, out gXJLLB_YB_XQY, out lbSSQZ23, out lbXJLLB_YB_XQY_LRRQ, out dpXJLLB_YB_XQY_BBRQ, out lbXJLLB_YB_XQY_BZDW);
            tiXJLLB_NB_XQY = CreateReportTab("tiXJLLB_NB_XQY", "现金流量表(年报)", "gXJLLB_NB_XQY", "XJLLB_NB_XQY", 24, out gXJLLB_NB_XQY, out lbSSQZ24, out lbXJLLB_NB_XQY_LRRQ, out dpXJLLB_NB_XQY_BBRQ, out lbXJLLB_NB_XQY_BZDW);

            gXJLLB_NB_XQYRowSec = gXJLLB_NB_XQY.RowDefinitions[1];
            gXJLLB_NB_XQYRowSec.Name = "gXJLLB_NB_XQYRowSec";
            RegisterName(gXJLLB_NB_XQYRowSec.Name, gXJLLB_NB_XQYRowSec);

            Grid.SetRow(tcFinancialEnterprises, 1);
            root.Children.Add(tcFinancialEnterprises);

            this.Content = root;
        }

        /// <summary>
        /// Sets Name and registers the element in this control's name scope, so FindName can look
        /// up any control by its field name. NameScope.RegisterName throws ArgumentException on a
        /// duplicate name, so each name string passed in must be unique.
        /// </summary>
        private T Register<T>(T element, string name) where T : FrameworkElement
        {
            element.Name = name;
            RegisterName(name, element);
            return element;
        }

        /// <summary>
        /// Tabs appear in the order this is called, so tcFinancialEnterprises must exist first. Row
        /// 0 is the header, sized to content. Row 1 fills the remaining space and is left empty
        /// here for the report grid.
        /// The grid is the content of a ScrollViewer that is the tab's content, the chain the
        /// report grid's formula code walks up (grid, ScrollViewer, TabItem, TabControl).
        /// </summary>
        private TabItem CreateReportTab(string tabName, string header, string gridName, string suffix, int index,
            out Grid grid, out Label ssqz, out Label lrrq, out DatePicker bbrq, out Label bzdw)
        {
            // Every name is built from index or suffix. For example, index 1 with suffix
            // "ZCFZB_BXL" yields lbSSQZ1, lbZCFZB_BXL_LRRQ, dpZCFZB_BXL_BBRQ and lbZCFZB_BXL_BZDW,
            // matching the fields that receive them.
            grid = Register(new Grid(), gridName);
            grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            grid.RowDefinitions.Add(new RowDefinition());

            StackPanel headerPanel = new StackPanel { Orientation = Orientation.Horizontal };
            ssqz = Register(new Label(), "lbSSQZ" + index);
            lrrq = Register(new Label(), "lb" + suffix + "_LRRQ");
            bbrq = Register(new DatePicker(), "dp" + suffix + "_BBRQ");
            // All date pickers bind two-way to the same resource object's BBRQ, so picking a date
            // on any tab changes the date shown on every tab.
            bbrq.SetBinding(DatePicker.SelectedDateProperty, new System.Windows.Data.Binding("BBRQ") { Source = Resources["CWBBBaseEntity"], Mode = System.Windows.Data.BindingMode.TwoWay });
            // Every picker shares the same two handlers, which must tell the tabs apart by the
            // sender.
            bbrq.SelectedDateChanged += dpBBRQ_SelectedDateChanged;
            bbrq.PreviewMouseDown += dpBBRQ_PreviewMouseDown;
            bzdw = Register(new Label(), "lb" + suffix + "_BZDW");
            headerPanel.Children.Add(ssqz);
            headerPanel.Children.Add(lrrq);
            headerPanel.Children.Add(bbrq);
            headerPanel.Children.Add(bzdw);
            Grid.SetRow(headerPanel, 0);
            grid.Children.Add(headerPanel);

            // The TabItem is registered by name too, so the tab, its grid and its header controls
            // can all be found by name.
            TabItem tab = Register(new TabItem { Header = header, Content = new ScrollViewer { HorizontalScrollBarVisibility = ScrollBarVisibility.Auto, VerticalScrollBarVisibility = ScrollBarVisibility.Auto, Content = grid } }, tabName);
            tcFinancialEnterprises.Items.Add(tab);
            return tab;
        }
        #endregion

        /// <summary>
        /// 加载完成后
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void ReportLoadingWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            try
            {
                // Runs on the UI thread after DoWork finishes, including when DoWork returned
                // early after closing the tab.
                ldwindow.Close();
            }
            catch (Exception ex)
            {
                // The window is closed here as well, so a failure still leaves no loading window
                // open before the error box appears.
                ldwindow.Close();
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        //金融企业财务报表
        void ReportLoadingWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                dicReport.Clear();
                // Invoke runs the block synchronously on the UI thread because it reads and writes
                // controls and App state. The worker thread waits here until the block finishes.
                Dispatcher.Invoke(new Action(() =>
                {
                    try
                    {
                        // 申报是更正报表申报还是正常的报表申报
                        this.IsUpdateReport = this.IsUpdateMode();
                        // Indexed by the selected enterprise's tax number and then by report
                        // category; a missing key or an unparsable date throws and is reported by
                        // the catch at the end of this block.
                        SSJSRQ = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][CWBBLB_DM].SBSSQZ);
                        SSKSRQ = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][CWBBLB_DM].SBSSQQ);
                        //如果标记需要加载报表申报操作相关存储过程、则调用
                        if (IsLoadCWBBProcedure)
                        {
                            string ispro = "";
                            // "00" asks the procedure for a normal filing and "02" for a
                            // corrective one.
                            if (!IsUpdateReport)
                            {
                                ispro = "00";
                            }
                            else
                            {
                                ispro = "02";
                            }

                            //引用存储过程
                            string strspinfo = CWBBProcedureHandle.ExternalCallMethodLoad(CWBBLB_DM, SSKSRQ, SSJSRQ, ispro);
                            // "02" closes this tab and returns from the lambda only. The second
                            // Invoke below and RunWorkerCompleted still run afterwards.
                            if (strspinfo.Equals("02"))
                            {
                                Common.CloseTabItemByUserControl(this);
                                return;
                            }
                            else if (strspinfo.Equals("01"))
                            {
                                SBZTBM = "00";
                            }
                            else
                            {
                                SBZTBM = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][CWBBLB_DM].SBZT_DM;
                            }
                        }
                        //  报表模板
                        dTemplate = Common.GetBBMB("JSFinancialEnterprises");
                        // 服务器时间
                        serverDate = Common.GetServerDataTime();
                        // VAT设定时间
                        dtMinVATtime = Common.GetVATMinApplyTime(serverDate.ToString("yyyy-MM-dd"));
                        // 1949-10-01 serves as the lower bound, so the query covers every filed
                        // period up to the server date.
                        ListJRQYSumbited = ServerConfigManager.FinancialReportDetail(App.SelectedQYXX.QYBZZD_1, new DateTime(1949, 10, 1), serverDate);
                        if (!IsUpdateReport)
                        {
                            // A normal filing loads straight away, and the button and tab steps of
                            // the corrective branch below are skipped.
                            ReportLoading();
                        }
                        else
                        {
                            // Matches on year and month only, through "yyyy-MM" strings. For
                            // example, a period of 2013-07-01 to 2013-09-30 matches a record with
                            // SSSQQ "2013-07-15", SSSQZ "2013-09-01" and the same CWBBLBDM. A
                            // record whose dates do not parse throws out of Find.
                            var BBSJ = ListJRQYSumbited.Find(p =>
                            {
                                DateTime d = DateTime.Parse(p.SSSQQ);
                                if (d.ToString("yyyy-MM") == SSKSRQ.ToString("yyyy-MM"))
                                {
                                    if (DateTime.Parse(p.SSSQZ).ToString("yyyy-MM") == SSJSRQ.ToString("yyyy-MM"))
                                    {
                                        return p.CWBBLBDM == CWBBLB_DM;
                                    }
                                }
                                return false;
                            }
                            );
                            if (BBSJ == null)// 但是没有找到被审批过的数据
                            {
                                // ChoiceForUpdate is a nullable bool: true turns the filing into a
                                // normal one, while false or null leaves corrective mode and only
                                // initializes blank grids.
                                if (CWBBProcedureHandle.ChoiceForUpdate != null)
                                {
                                    if (CWBBProcedureHandle.ChoiceForUpdate == true)
                                    {
                                        // Clearing the flag before ReportLoading makes the load
                                        // and the later checks of IsUpdateReport treat this as a
                                        // normal filing.
                                        this.IsUpdateReport = false;
                                        ReportLoading();
                                    }
                                    else
                                    {
                                        Initialization();
                                    }
                                }
                                else
                                {
                                    Initialization();
                                }
                            }
                            else
                            {
                                strTJNR = "网上申报>纳税申报>财务报表月季报申报更正>打开";
                                // A matching filed record exists, so its data is loaded for
                                // correction and the statistics label switches to the corrective
                                // text.
                                UpdateReportLoading(BBSJ);
                            }
                            // These steps run for all three outcomes of corrective mode, including
                            // the one switched to a normal filing at 552.
                            btnRepayAKindness.Visibility = System.Windows.Visibility.Collapsed;
                            SetDatePickerIsEnabled(true);
                            this.SelectTabItem();
                            IsRepayAKindness = true;
                            // Success is recorded only on this corrective path; the normal path at
                            // 529 writes no success entry.
                            Common.ExecuteDataWriteBack("数据统计", strTJNR, App.SelectedQYXX.QYSH, "true", null);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any failure inside the UI-thread block is recorded with its message and
                        // shown, but the tab stays open.
                        Common.ExecuteDataWriteBack("数据统计", strTJNR, App.SelectedQYXX.QYSH, "false", ex.Message);
                        MessageBox.Show(ex.Message);
                    }
                }));
                Dispatcher.Invoke(new Action(() =>
                {
                    // Re-reads IsUpdateReport after the first block has finished, so it sees the
                    // value that block may have cleared at 552.
                    if (IsUpdateReport)
                    {
                        btnRepayAKindness.Visibility = System.Windows.Visibility.Collapsed;
                    }
                }));
            }
            catch (Exception ex)
            {
                // Reached only by errors outside the inner try, such as those from
                // Dispatcher.Invoke itself. Such a failure is recorded and the tab is closed.
                this.Dispatcher.Invoke(new Action(() =>
                {
                    Common.ExecuteDataWriteBack("数据统计", strTJNR, App.SelectedQYXX.QYSH, "false", ex.Message);
                    Common.CloseTabItemByUserControl(this);
                }));
            }
        }
        /// <summary>
        ///  地方财政接口以后使用的接口
        /// </summary>
        /// <param name="uc"></param>
        /// <returns></returns>
        private Boolean? DataBindingFinish(System.Windows.Controls.UserControl uc)
        {
            try
            {
                // Returns null on every path.
                return null;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                return null;
            }
        }
        /// <summary>
        /// 单元格值改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public Boolean? CellValueChange(object sender, EventArgs e)
        {
            try
            {
                // The fill state is reset and the toolbar refreshed before anything else, so any
                // cell edit moves the screen back to its unsaved state.
                _TBZT = "0";
                ChangeButtonStatus(_TBZT);//改变工具条的显示风格

                // Each cast yields null when the sender is of another type; none of them throws.
                TextBox t = sender as TextBox;
                System.Windows.Controls.ComboBox c = sender as System.Windows.Controls.ComboBox;
                System.Windows.Controls.CheckBox ck = sender as System.Windows.Controls.CheckBox;

                // Returns null on every path, including after an error, which is shown in a system
                // message box.
                return null;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                return null;
            }
        }
    }
}
