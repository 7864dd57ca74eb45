/*
 * Builds the annual-tax operation window in code. InitializeComponent sets a name scope on the
 * window and lays out a title bar, a toolbar with save, cancel and a popup menu, and a tab
 * control. It then calls the six Build*Tab methods in turn. Each of those calls AddTab, which
 * appends its tab and returns a field panel, then fills that panel row by row through AddRow and
 * small factory helpers that also attach the window's event handlers. The controls are kept in
 * internal fields so the rest of the class can read and set them. SetReportPanel later places
 * report grids in the spare rows of a tab grid and registers them by name, which needs the name
 * scope that InitializeComponent creates.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;

using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.MultiLanguage;

namespace Mibeto.KJPT.Client.AnnualIncomeTax.Windows
{
    public partial class AnnualTaxOperationWindow : BaseWindow
    {
        /// <summary>
        /// Guards InitializeComponent so the tree is built once; a second call returns at once
        /// instead of adding a second set of tabs and handlers.
        /// </summary>
        private bool _contentLoaded;

        /// <summary>
        /// Title bar in row 0 of the root grid; it holds the right-aligned maximize and close
        /// buttons, and gTitle_MouseDoubleDown is attached to its MouseLeftButtonUp.
        /// </summary>
        internal Grid gTitle;
        /// <summary>
        /// Click runs MaxOrNormalWindow_Click; the close button beside it is kept only as a local
        /// in InitializeComponent, so it has no field here.
        /// </summary>
        internal Button btnMaxNormalWindow;
        /// <summary>
        /// Save and cancel sit in the toolbar, which is row 1 of the root grid, and each is wired
        /// to its own Click handler.
        /// </summary>
        internal Button btnSaveReport;
        internal Button btnCancle;
        /// <summary>
        /// The popup is a toolbar child but renders in its own layer, so it takes no room in the
        /// toolbar row; it stays hidden until IsOpen is set, and its only content is
        /// lbPullDownMenu.
        /// </summary>
        internal Popup ppMenu;
        internal ListBox lbPullDownMenu;
        /// <summary>
        /// Holds every tab in the order InitializeComponent calls the Build methods. It must exist
        /// before the first AddTab, which appends to it. It fills the star-sized third row of the
        /// root grid and takes whatever height the two auto rows leave: a 600-unit window with a
        /// 30-unit title bar and a 40-unit toolbar leaves 530.
        /// </summary>
        internal TabControl tcConsumptionTaxLiquor;

        /// <summary>
        /// Overview tab and its grid; AddTab is called with a row count of 1, so the grid has only
        /// row 0, which holds the field panel.
        /// </summary>
        internal TabItem tiM_SB_SDSNBA_TSCLBGB;
        internal Grid gM_SB_SDSNBA_TSCLBGB;
        /// <summary>
        /// First child of the overview field panel; it wraps typeFields, the stack that receives
        /// every row of this tab.
        /// </summary>
        internal Grid gdCZJYLX;
        internal TextBox txtNSRMC;
        internal TextBox txtNSRSBH;
        internal TextBox txtDWDZ;
        internal TextBox txtCWFZR;
        internal TextBox txtZGSWJG;
        internal TextBox txtLXDH;
        /// <summary>
        /// A DatePicker rather than a TextBox, so it exposes a date, not text.
        /// </summary>
        internal DatePicker txtCZR;
        /// <summary>
        /// Start and completion years come from AddYearBox, which wires txtKeyDown and no LostFocus
        /// handler.
        /// </summary>
        internal TextBox txtCZ_KSND;
        internal TextBox txtCZ_WCND;
        /// <summary>
        /// Legal-form change has no role radio buttons and no handler of its own.
        /// </summary>
        internal CheckBox cbFLXSGB;
        /// <summary>
        /// Each restructuring checkbox is followed by the role radio buttons for that type; the
        /// buttons of one type share a row panel, so they exclude only each other.
        /// </summary>
        internal CheckBox CbDebtRestructuring;
        internal RadioButton rb_ZWR;
        internal RadioButton rb_ZQR;
        internal CheckBox CbEquityAcquisition;
        internal RadioButton rb_SGF;
        internal RadioButton rb_ZRF;
        internal RadioButton rb_BSGQY;
        internal CheckBox CbAssetAcquisition;
        internal RadioButton RB_ZCSG_SGF;
        internal RadioButton RB_ZCSG_ZRF;
        internal CheckBox CbMerger;
        internal RadioButton RB_HBQY;
        internal RadioButton RB_BHBQY;
        internal RadioButton RB_BHBGD;
        internal CheckBox CbDivision;
        internal RadioButton RB_FLQY;
        internal RadioButton RB_FL_BHBQY;
        internal RadioButton RB_BFLQYGD;
        /// <summary>
        /// Five special-treatment condition checkboxes, each on its own row; conditions two and
        /// four each carry a ratio box, TXT_TSXSWCLTJ_1 and TXT_TSXSWCLTJ_2 respectively.
        /// </summary>
        internal CheckBox CK_TSXSWCLTJ_1;
        internal CheckBox CK_TSXSWCLTJ_2;
        internal TextBox TXT_TSXSWCLTJ_1;
        internal CheckBox CK_TSXSWCLTJ_3;
        internal CheckBox CK_TSXSWCLTJ_4;
        internal TextBox TXT_TSXSWCLTJ_2;
        internal CheckBox CK_TSXSWCLTJ_5;

        /// <summary>
        /// Debt restructuring tab; its grid gets seven auto rows, row 0 for fields and rows 1 to 6
        /// free for report grids.
        /// </summary>
        internal TabItem tiM_SB_SDSNBA_ZWCZ;
        internal Grid gM_SB_SDSNBA_ZWCZ;
        /// <summary>
        /// txtZWNSRSBMC and txtZWCZ_ZMJZ are TextBlocks, so the user cannot type in them and their
        /// text must be set in code.
        /// </summary>
        internal TextBlock txtZWNSRSBMC;
        internal CheckBox cbCZSD;
        internal CheckBox cbZZG;
        internal TextBlock txtZWCZ_ZMJZ;

        /// <summary>
        /// Equity acquisition tab; nine rows, so rows 1 to 8 can take report grids.
        /// </summary>
        internal TabItem tiM_SB_SDSNBA_GQSG;
        internal Grid gM_SB_SDSNBA_GQSG;
        internal TextBlock txtGQSBMC;
        internal TextBox txtBSGQYSBH;
        internal TextBox txtBSGQYMC;
        internal TextBox txtBSGQYSSSWJGMC;
        internal TextBox txtGQSGFNSRSBH;
        internal TextBox txtGQSGFMC;
        internal TextBox txtGQSGFSSZGSWJGMC;
        /// <summary>
        /// Ratio and amount inputs made by AddAmountBox, each wired to txtKeyDown1 and
        /// txtLostFocus.
        /// </summary>
        internal TextBox txt_GQSGFGQBL;
        internal TextBox txt_GQSGFZEBL;
        /// <summary>
        /// Effective date and change-registration date are DatePickers and get no handlers.
        /// </summary>
        internal DatePicker txt_SXR;
        internal TextBox txt_GQZFE;
        internal TextBox txt_FGQZFE;
        internal TextBox txt_GQSGZFZE;
        internal DatePicker txt_BGDJR;
        /// <summary>
        /// None of these four radio buttons gets a handler, unlike the ones AddRadio creates.
        /// </summary>
        internal RadioButton rb_yes_Zr;
        internal RadioButton rb_no_zr;
        internal RadioButton rb_yes;
        internal RadioButton rb_no;
        internal TextBox txt_ZCZRSDHSS;
        internal TextBox txt_gyjz;
        internal TextBox txt_jsjc;

        /// <summary>
        /// Asset acquisition tab; nine rows, so rows 1 to 8 can take report grids.
        /// </summary>
        internal TabItem tiM_SB_SDSNBA_ZCSG;
        internal Grid gM_SB_SDSNBA_ZCSG;
        internal TextBlock txtZCSGSBQYMC;
        /// <summary>
        /// TXTQYSBMC is an editable box on the same row and under the same label text as the
        /// read-only txtZCSGSBQYMC.
        /// </summary>
        internal TextBox TXTQYSBMC;
        internal TextBox txtZCZRFNSRSBH;
        internal TextBox TXTZCZRFMC;
        internal TextBox txtZCZRFSSSWJGQC;
        /// <summary>
        /// Net value and fair value both raise txt_ZCZRFGYJZ_TextChanged.
        /// </summary>
        internal TextBox txt_ZCZRFQBJZ;
        internal TextBox txt_ZCZRFGYJZ;
        /// <summary>
        /// txt_ZCZB and txt_ZFZB are TextBlocks made by AddAmountBlock, so they display values
        /// rather than take input.
        /// </summary>
        internal TextBlock txt_ZCZB;
        internal TextBox txt_ZCSRFSH;
        internal TextBox txt_ZCSRFSWJG;
        internal TextBlock txt_ZFZB;
        /// <summary>
        /// txt_ZCSGZFZE and txtGQZFE both raise txtGQZFE_TextChanged, while txt_FGQZFE1 has no
        /// TextChanged handler.
        /// </summary>
        internal TextBox txt_ZCSGZFZE;
        internal TextBox txtZCSRFMC;
        internal TextBox txtGQZFE;
        internal TextBox txt_FGQZFE1;
        /// <summary>
        /// Yes/no pair on one row with no handlers.
        /// </summary>
        internal RadioButton rbSFJC_YES;
        internal RadioButton rbSFJC_NO;
        internal TextBox txt_YHYZXNX;
        internal TextBox txt_YHSYNX;

        /// <summary>
        /// Merger tab; seven rows, so rows 1 to 6 can take report grids.
        /// </summary>
        internal TabItem tiM_SB_SDSNBA_QYHB;
        internal Grid gM_SB_SDSNBA_QYHB;
        internal TextBlock txt_HBYSBQYMC;
        internal TextBox txtSBQYMC_QYHB;
        internal TextBox txtHBQYNSRSBH;
        internal TextBox txtHBQYMC;
        internal TextBox txHBSSZGSWJGMC;
        /// <summary>
        /// These two are TextBlocks here, while the division tab's txt_HBJYZFZE and txt_ZFZEBL are
        /// editable boxes.
        /// </summary>
        internal TextBlock txt_HBJYZFZE1;
        internal TextBlock txt_ZFZEBL1;
        internal TextBox txt_GQZFE_GY1;
        internal TextBox txt_GQZFE_JS;
        internal TextBox txt_FGQZFE_GY;
        internal TextBox txt_FGQZFE_JS;
        /// <summary>
        /// The only radio buttons on the merger tab with handlers, both on Click.
        /// </summary>
        internal RadioButton rb_yes_hb;
        internal RadioButton rb_no_hb;
        internal TextBox txt_ZRSDHSS;
        internal TextBox txt_MBDKSE;
        internal TextBox txt_JZCGYJZ;
        internal TextBox txt_GZLL;
        /// <summary>
        /// Read-only TextBlock placed after the two boxes that both raise txt_JZCGYJZ_TextChanged.
        /// </summary>
        internal TextBlock txt_KSDXE;
        internal TextBox txt_BHBZCYJSJC;
        internal TextBox txt_HBZCYJSJC;
        internal TextBox txt_WQRDZCSS;
        internal TextBox txt_FQQRDSR;
        internal TextBox txt_BHBFZYJSJC;
        internal TextBox txt_HBFZJSJC;
        internal TextBox txt_KSNX;
        internal TextBox txt_JSNX;

        /// <summary>
        /// Division tab; eight rows, so rows 1 to 7 can take report grids.
        /// </summary>
        internal TabItem tiM_SB_SDSNBA_QYFL;
        internal Grid gM_SB_SDSNBA_QYFL;
        internal TextBlock txt_QYFLSBQYMC;
        /// <summary>
        /// These reuse the HB prefixes seen on the merger tab but are separate controls: txt_HBQYMC
        /// here is not txtHBQYMC.
        /// </summary>
        internal TextBox txt_HBQYSH;
        internal TextBox txt_HBQYSWJG;
        internal TextBox txt_HBQYMC;
        internal TextBox txt_HBJYZFZE;
        internal TextBox txt_ZFZEBL;
        internal TextBox txt_GQZFE_GY;
        /// <summary>
        /// The second amount row repeats the first, with the suffix 2 on each field.
        /// </summary>
        internal TextBox txt_HBJYZFZE2;
        internal TextBox txt_ZFZEBL2;
        internal TextBox txt_GQZFE_GY2;

        /// <summary>
        /// Places a report grid in a tab panel and wires its events. The panel must carry this
        /// window's name scope (set in InitializeComponent) or RegisterName fails. Registering a
        /// grid whose Name is already registered throws, so each grid may pass through here only
        /// once. Each call also subscribes the four handlers again, so a repeated call would run
        /// them twice per event.
        /// </summary>
        private void SetReportPanel<T>(Grid panel, int rowNumber, ReportDataGrid<T> reportDataGrid)
        {
            // An exception from placing, wiring or registering the grid reaches the caller through
            // the catch below.
            try
            {
                // AddTab gives each tab grid the rows its grids are placed in; row 0 holds the
                // tab's fields.
                Grid.SetRow(reportDataGrid, rowNumber);
                // A WPF element can have only one parent, so a grid that is already in another
                // panel makes this Add throw before any handler is attached.
                panel.Children.Add(reportDataGrid);
                // Handlers are attached only after the Add succeeds, so a failed Add leaves the
                // grid with no handlers from this call.
                reportDataGrid.CellValueChange += CellValueChange;
                reportDataGrid.CellMouseDoubleClick += CellMouseDoubleClick;
                reportDataGrid.DeleteOrAddRow += DeleteOrAddRow;
                reportDataGrid.CellLostFocus += CellLostFocus;
                // Runs after the handlers are attached, so every grid leaves this method with
                // FormTheInitialization false.
                reportDataGrid.FormTheInitialization = false;
                // Registration comes last, so when RegisterName throws for a taken Name, the grid
                // is already in the panel and wired. On success, FindName on the window can return
                // it by that Name.
                RegisterName(reportDataGrid.Name, reportDataGrid);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Builds the whole window in code. The top level holds three rows: title bar, toolbar, and
        /// the tab control filling what is left.
        /// </summary>
        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }
            _contentLoaded = true;

            NameScope.SetNameScope(this, new NameScope());
            Loaded += BaseWindow_Loaded;

            Grid root = new Grid();
            root.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            root.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            root.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });

            gTitle = new Grid();
            gTitle.MouseLeftButtonUp += gTitle_MouseDoubleDown;
            StackPanel titleButtons = new StackPanel { Orientation = Orientation.Horizontal, HorizontalAlignment = HorizontalAlignment.Right };
            btnMaxNormalWindow = AddTo(titleButtons, new Button { Content = "□" });
            btnMaxNormalWindow.Click += MaxOrNormalWindow_Click;
            Button btnCloseWindow = AddTo(titleButtons, new Button { Content = "×" });
            btnCloseWindow.Click += CloseWindow_Click;
            gTitle.Children.Add(titleButtons);
            Grid.SetRow(gTitle, 0);
            root.Children.Add(gTitle);

            StackPanel toolBar = new StackPanel { Orientation = Orientation.Horizontal };
            btnSaveReport = AddTo(toolBar, new Button { Content = "保存" });
            btnSaveReport.Click += btnSaveReport_Click;
            btnCancle = AddTo(toolBar, new Button { Content = "取消" });
            btnCancle.Click += btnCancle_Click;
            lbPullDownMenu = new ListBox();
            ppMenu = AddTo(toolBar, new Popup { Child = lbPullDownMenu });
            Grid.SetRow(toolBar, 1);
            root.Children.Add(toolBar);

            tcConsumptionTaxLiquor = new TabControl();
            Grid.SetRow(tcConsumptionTaxLiquor, 2);
            root.Children.Add(tcConsumptionTaxLiquor);

            BuildOverviewTab();
            BuildDebtRestructuringTab();
            BuildEquityAcquisitionTab();
            BuildAssetAcquisitionTab();
            BuildMergerTab();
            BuildDivisionTab();

            Content = root;
        }

        /// <summary>
        /// Party details, restructuring types and special-treatment conditions. WPF radio buttons
        /// with no GroupName are mutually exclusive within their parent panel. Each AddRow makes a
        /// new panel, so every type's radio buttons form their own group, apart from the other
        /// types.
        /// </summary>
        private void BuildOverviewTab()
        {
            // The header is the text shown on the tab; this tab is appended first because
            // InitializeComponent builds it first.
            tiM_SB_SDSNBA_TSCLBGB = new TabItem { Header = "特殊处理报告表" };
            gM_SB_SDSNBA_TSCLBGB = new Grid();
            // A count of one gives only row 0, which the returned field panel occupies.
            StackPanel fields = AddTab(tiM_SB_SDSNBA_TSCLBGB, gM_SB_SDSNBA_TSCLBGB, 1);

            // gdCZJYLX is added to the field panel, and every row below goes into typeFields
            // inside it.
            gdCZJYLX = AddTo(fields, new Grid());
            StackPanel typeFields = new StackPanel();
            gdCZJYLX.Children.Add(typeFields);

            // Each AddRow starts a new horizontal line; reassigning row just points later adds at
            // the newest line.
            StackPanel row = AddRow(typeFields);
            AddTo(row, new TextBlock { Text = "纳税人名称：" });
            txtNSRMC = AddTextBox(row);
            AddTo(row, new TextBlock { Text = "纳税人识别号：" });
            txtNSRSBH = AddTextBox(row);
            row = AddRow(typeFields);
            AddTo(row, new TextBlock { Text = "单位地址：" });
            txtDWDZ = AddTextBox(row);
            AddTo(row, new TextBlock { Text = "财务负责人：" });
            txtCWFZR = AddTextBox(row);
            row = AddRow(typeFields);
            AddTo(row, new TextBlock { Text = "主管税务机关：" });
            txtZGSWJG = AddTextBox(row);
            AddTo(row, new TextBlock { Text = "联系电话：" });
            txtLXDH = AddTextBox(row);
            row = AddRow(typeFields);
            AddTo(row, new TextBlock { Text = "重组日：" });
            // Added through AddTo directly, since the text helpers only make TextBoxes.
            txtCZR = AddTo(row, new DatePicker());
            AddTo(row, new TextBlock { Text = "重组业务开始年度：" });
            txtCZ_KSND = AddYearBox(row);
            AddTo(row, new TextBlock { Text = "重组业务完成年度：" });
            txtCZ_WCND = AddYearBox(row);

            row = AddRow(typeFields);
            cbFLXSGB = AddTo(row, new CheckBox { Content = "法律形式改变" });

            row = AddRow(typeFields);
            CbDebtRestructuring = AddTo(row, new CheckBox { Content = "债务重组" });
            // Click fires on user clicks but not when IsChecked is set in code, so loading saved
            // data into this box does not run cbZWCZ_Click.
            CbDebtRestructuring.Click += cbZWCZ_Click;
            // AddRadio hooks Checked, which unlike Click also fires when IsChecked is set in code.
            rb_ZWR = AddRadio(row, "债务人");
            // Both roles join one row group, so checking 债权人 clears 债务人, and the newly checked
            // button raises rb_Radio_Checked.
            rb_ZQR = AddRadio(row, "债权人");

            row = AddRow(typeFields);
            // This checkbox and the later type checkboxes get no Click handler, unlike
            // CbDebtRestructuring; their radio buttons still report through rb_Radio_Checked.
            CbEquityAcquisition = AddTo(row, new CheckBox { Content = "股权收购" });
            rb_SGF = AddRadio(row, "收购方");
            rb_ZRF = AddRadio(row, "转让方");
            // Three roles in one row form a single group of three.
            rb_BSGQY = AddRadio(row, "被收购企业");

            row = AddRow(typeFields);
            CbAssetAcquisition = AddTo(row, new CheckBox { Content = "资产收购" });
            RB_ZCSG_SGF = AddRadio(row, "收购方");
            RB_ZCSG_ZRF = AddRadio(row, "转让方");

            row = AddRow(typeFields);
            CbMerger = AddTo(row, new CheckBox { Content = "合并" });
            RB_HBQY = AddRadio(row, "合并企业");
            RB_BHBQY = AddRadio(row, "被合并企业");
            RB_BHBGD = AddRadio(row, "被合并企业股东");

            row = AddRow(typeFields);
            CbDivision = AddTo(row, new CheckBox { Content = "分立" });
            RB_FLQY = AddRadio(row, "分立企业");
            RB_FL_BHBQY = AddRadio(row, "被分立企业");
            RB_BFLQYGD = AddRadio(row, "被分立企业股东");

            row = AddRow(typeFields);
            // Condition checkboxes have no handlers, so their state is only available through the
            // fields.
            CK_TSXSWCLTJ_1 = AddTo(row, new CheckBox { Content = "特殊性税务处理条件一" });
            row = AddRow(typeFields);
            CK_TSXSWCLTJ_2 = AddTo(row, new CheckBox { Content = "特殊性税务处理条件二，比例：" });
            // Ratio box made with AddTextBox, so unlike amount boxes it has no key or focus
            // handlers.
            TXT_TSXSWCLTJ_1 = AddTextBox(row);
            row = AddRow(typeFields);
            CK_TSXSWCLTJ_3 = AddTo(row, new CheckBox { Content = "特殊性税务处理条件三" });
            row = AddRow(typeFields);
            CK_TSXSWCLTJ_4 = AddTo(row, new CheckBox { Content = "特殊性税务处理条件四，比例：" });
            TXT_TSXSWCLTJ_2 = AddTextBox(row);
            row = AddRow(typeFields);
            CK_TSXSWCLTJ_5 = AddTo(row, new CheckBox { Content = "特殊性税务处理条件五" });
        }

        /// <summary>
        /// Debtor name, two flags and one computed amount, all shown as TextBlocks or CheckBoxes.
        /// </summary>
        private void BuildDebtRestructuringTab()
        {
            tiM_SB_SDSNBA_ZWCZ = new TabItem { Header = "债务重组" };
            gM_SB_SDSNBA_ZWCZ = new Grid();
            // Seven rows: fields in row 0, rows 1 to 6 left for report grids.
            StackPanel fields = AddTab(tiM_SB_SDSNBA_ZWCZ, gM_SB_SDSNBA_ZWCZ, 7);

            StackPanel row = AddRow(fields);
            AddTo(row, new TextBlock { Text = "申报企业名称：" });
            // Starts empty; its text must be set after construction.
            txtZWNSRSBMC = AddTo(row, new TextBlock());
            row = AddRow(fields);
            AddTo(row, new TextBlock { Text = "债务重组方式：" });
            // Two independent checkboxes rather than radio buttons, so both may be checked at
            // once.
            cbCZSD = AddTo(row, new CheckBox { Content = "重组所得超过应纳税所得额50%" });
            cbZZG = AddTo(row, new CheckBox { Content = "债转股" });
            row = AddRow(fields);
            AddTo(row, new TextBlock { Text = "账面价值：" });
            // The amount is shown in a TextBlock made by AddAmountBlock.
            txtZWCZ_ZMJZ = AddAmountBlock(row);
        }

        /// <summary>
        /// Equity acquisition tab: parties, ratios, payment amounts and dates, two yes/no choices
        /// and valuation amounts, in a grid of nine rows so report grids can go in rows 1 to 8.
        /// </summary>
        private void BuildEquityAcquisitionTab()
        {
            tiM_SB_SDSNBA_GQSG = new TabItem { Header = "股权收购" };
            gM_SB_SDSNBA_GQSG = new Grid();
            StackPanel fields = AddTab(tiM_SB_SDSNBA_GQSG, gM_SB_SDSNBA_GQSG, 9);

            StackPanel row = AddRow(fields);
            AddTo(row, new TextBlock { Text = "申报企业名称：" });
            txtGQSBMC = AddTo(row, new TextBlock());
            row = AddRow(fields);
            AddTo(row, new TextBlock { Text = "被收购企业纳税人识别号：" });
            // Three party fields share a row; the horizontal row widens as needed, and the
            // ScrollViewer from AddTab scrolls sideways when the row is wider than the tab.
            txtBSGQYSBH = AddTextBox(row);
            AddTo(row, new TextBlock { Text = "被收购企业名称：" });
            txtBSGQYMC = AddTextBox(row);
            AddTo(row, new TextBlock { Text = "被收购企业所属税务机关：" });
            txtBSGQYSSSWJGMC = AddTextBox(row);
            row = AddRow(fields);
            AddTo(row, new TextBlock { Text = "股权收购方纳税人识别号：" });
            txtGQSGFNSRSBH = AddTextBox(row);
            AddTo(row, new TextBlock { Text = "股权收购方名称：" });
            txtGQSGFMC = AddTextBox(row);
            AddTo(row, new TextBlock { Text = "股权收购方所属主管税务机关：" });
            txtGQSGFSSZGSWJGMC = AddTextBox(row);
            row = AddRow(fields);
            AddTo(row, new TextBlock { Text = "收购股权比例：" });
            // Ratios also use AddAmountBox, so they get the same key and lost-focus handlers as
            // money amounts.
            txt_GQSGFGQBL = AddAmountBox(row);
            AddTo(row, new TextBlock { Text = "支付总额比例：" });
            txt_GQSGFZEBL = AddAmountBox(row);
            AddTo(row, new TextBlock { Text = "生效日：" });
            txt_SXR = AddTo(row, new DatePicker());
            row = AddRow(fields);
            AddTo(row, new TextBlock { Text = "股权支付额：" });
            txt_GQZFE = AddAmountBox(row);
            AddTo(row, new TextBlock { Text = "非股权支付额：" });
            txt_FGQZFE = AddAmountBox(row);
            AddTo(row, new TextBlock { Text = "支付总额：" });
            // The total is an editable box here, with no TextChanged link to the two payment boxes
            // before it.
            txt_GQSGZFZE = AddAmountBox(row);
            AddTo(row, new TextBlock { Text = "变更登记日：" });
            txt_BGDJR = AddTo(row, new DatePicker());
            // rb_yes_Zr/rb_no_zr and rb_yes/rb_no sit in separate rows, so they are two
            // independent yes/no choices rather than one group of four.
            row = AddRow(fields);
            AddTo(row, new TextBlock { Text = "是否关联企业：" });
            // Plain RadioButton rather than AddRadio, so no Checked handler is attached.
            rb_yes_Zr = AddTo(row, new RadioButton { Content = "是" });
            rb_no_zr = AddTo(row, new RadioButton { Content = "否" });
            row = AddRow(fields);
            AddTo(row, new TextBlock { Text = "是否关联企业：" });
            rb_yes = AddTo(row, new RadioButton { Content = "是" });
            rb_no = AddTo(row, new RadioButton { Content = "否" });
            row = AddRow(fields);
            AddTo(row, new TextBlock { Text = "资产转让所得或损失：" });
            txt_ZCZRSDHSS = AddAmountBox(row);
            AddTo(row, new TextBlock { Text = "公允价值：" });
            txt_gyjz = AddAmountBox(row);
            AddTo(row, new TextBlock { Text = "计税基础：" });
            txt_jsjc = AddAmountBox(row);
        }

        /// <summary>
        /// Asset acquisition tab. Several boxes share TextChanged handlers so that dependent values
        /// update whichever input changes.
        /// </summary>
        private void BuildAssetAcquisitionTab()
        {
            tiM_SB_SDSNBA_ZCSG = new TabItem { Header = "资产收购" };
            gM_SB_SDSNBA_ZCSG = new Grid();
            StackPanel fields = AddTab(tiM_SB_SDSNBA_ZCSG, gM_SB_SDSNBA_ZCSG, 9);

            StackPanel row = AddRow(fields);
            AddTo(row, new TextBlock { Text = "申报企业名称：" });
            txtZCSGSBQYMC = AddTo(row, new TextBlock());
            AddTo(row, new TextBlock { Text = "申报企业名称：" });
            // Second field under the same label: txtZCSGSBQYMC only displays, TXTQYSBMC takes
            // input.
            TXTQYSBMC = AddTextBox(row);
            row = AddRow(fields);
            AddTo(row, new TextBlock { Text = "资产转让方纳税人识别号：" });
            txtZCZRFNSRSBH = AddTextBox(row);
            AddTo(row, new TextBlock { Text = "资产转让方名称：" });
            TXTZCZRFMC = AddTextBox(row);
            AddTo(row, new TextBlock { Text = "资产转让方所属税务机关：" });
            txtZCZRFSSSWJGQC = AddTextBox(row);
            row = AddRow(fields);
            AddTo(row, new TextBlock { Text = "转让方全部资产净值：" });
            txt_ZCZRFQBJZ = AddAmountBox(row);
            // This box and txt_ZCZRFGYJZ share one handler, so it runs after an edit to either.
            txt_ZCZRFQBJZ.TextChanged += txt_ZCZRFGYJZ_TextChanged;
            AddTo(row, new TextBlock { Text = "转让方资产公允价值：" });
            txt_ZCZRFGYJZ = AddAmountBox(row);
            txt_ZCZRFGYJZ.TextChanged += txt_ZCZRFGYJZ_TextChanged;
            AddTo(row, new TextBlock { Text = "资产占比：" });
            // The result shows in a TextBlock on the same row as its two inputs.
            txt_ZCZB = AddAmountBlock(row);
            row = AddRow(fields);
            AddTo(row, new TextBlock { Text = "资产受让方纳税人识别号：" });
            txt_ZCSRFSH = AddTextBox(row);
            AddTo(row, new TextBlock { Text = "资产受让方所属税务机关：" });
            txt_ZCSRFSWJG = AddTextBox(row);
            AddTo(row, new TextBlock { Text = "支付占比：" });
            txt_ZFZB = AddAmountBlock(row);
            row = AddRow(fields);
            AddTo(row, new TextBlock { Text = "支付总额：" });
            txt_ZCSGZFZE = AddAmountBox(row);
            // txt_ZCSGZFZE and txtGQZFE both raise txtGQZFE_TextChanged.
            txt_ZCSGZFZE.TextChanged += txtGQZFE_TextChanged;
            AddTo(row, new TextBlock { Text = "资产受让方名称：" });
            txtZCSRFMC = AddTextBox(row);
            row = AddRow(fields);
            AddTo(row, new TextBlock { Text = "股权支付额：" });
            txtGQZFE = AddAmountBox(row);
            txtGQZFE.TextChanged += txtGQZFE_TextChanged;
            AddTo(row, new TextBlock { Text = "非股权支付额：" });
            // The non-equity payment box gets no TextChanged handler, unlike txtGQZFE on the same
            // row.
            txt_FGQZFE1 = AddAmountBox(row);
            row = AddRow(fields);
            AddTo(row, new TextBlock { Text = "是否存在资产收购：" });
            // Yes/no pair with no handlers.
            rbSFJC_YES = AddTo(row, new RadioButton { Content = "是" });
            rbSFJC_NO = AddTo(row, new RadioButton { Content = "否" });
            row = AddRow(fields);
            AddTo(row, new TextBlock { Text = "已弥补亏损年限：" });
            // Both year fields use AddYearBox, so they get txtKeyDown and no LostFocus handler.
            txt_YHYZXNX = AddYearBox(row);
            AddTo(row, new TextBlock { Text = "剩余年限：" });
            txt_YHSYNX = AddYearBox(row);
        }

        /// <summary>
        /// Merger tab; the two payment amounts and the two values for txt_KSDXE each share a
        /// handler.
        /// </summary>
        private void BuildMergerTab()
        {
            tiM_SB_SDSNBA_QYHB = new TabItem { Header = "企业合并" };
            gM_SB_SDSNBA_QYHB = new Grid();
            // Seven rows: fields in row 0, rows 1 to 6 left for report grids.
            StackPanel fields = AddTab(tiM_SB_SDSNBA_QYHB, gM_SB_SDSNBA_QYHB, 7);

            StackPanel row = AddRow(fields);
            AddTo(row, new TextBlock { Text = "申报企业名称：" });
            txt_HBYSBQYMC = AddTo(row, new TextBlock());
            AddTo(row, new TextBlock { Text = "申报企业名称：" });
            txtSBQYMC_QYHB = AddTextBox(row);
            row = AddRow(fields);
            AddTo(row, new TextBlock { Text = "合并企业纳税人识别号：" });
            txtHBQYNSRSBH = AddTextBox(row);
            AddTo(row, new TextBlock { Text = "合并企业名称：" });
            txtHBQYMC = AddTextBox(row);
            AddTo(row, new TextBlock { Text = "合并企业所属主管税务机关：" });
            txHBSSZGSWJGMC = AddTextBox(row);
            row = AddRow(fields);
            AddTo(row, new TextBlock { Text = "合并交易支付总额：" });
            // Total and ratio show in TextBlocks rather than editable boxes.
            txt_HBJYZFZE1 = AddAmountBlock(row);
            AddTo(row, new TextBlock { Text = "支付总额比例：" });
            txt_ZFZEBL1 = AddAmountBlock(row);
            row = AddRow(fields);
            AddTo(row, new TextBlock { Text = "股权支付额（公允价值）：" });
            txt_GQZFE_GY1 = AddAmountBox(row);
            // txt_GQZFE_GY1 and txt_FGQZFE_GY share this handler, so it runs on an edit to either.
            txt_GQZFE_GY1.TextChanged += txt_GQZFE_GY1_TextChanged;
            AddTo(row, new TextBlock { Text = "股权支付额（计税基础）：" });
            // Tax-basis amounts have no TextChanged handler; only the two fair-value boxes raise
            // txt_GQZFE_GY1_TextChanged.
            txt_GQZFE_JS = AddAmountBox(row);
            row = AddRow(fields);
            AddTo(row, new TextBlock { Text = "非股权支付额（公允价值）：" });
            txt_FGQZFE_GY = AddAmountBox(row);
            txt_FGQZFE_GY.TextChanged += txt_GQZFE_GY1_TextChanged;
            AddTo(row, new TextBlock { Text = "非股权支付额（计税基础）：" });
            txt_FGQZFE_JS = AddAmountBox(row);
            row = AddRow(fields);
            AddTo(row, new TextBlock { Text = "是否同一控制下合并：" });
            rb_yes_hb = AddTo(row, new RadioButton { Content = "是" });
            // Click handlers fire only on user action; setting these radio buttons in code does
            // not run them.
            rb_yes_hb.Click += rb_yes_hb_Click;
            // Same row as rb_yes_hb, so the pair excludes each other, and each has its own Click
            // handler.
            rb_no_hb = AddTo(row, new RadioButton { Content = "否" });
            rb_no_hb.Click += rb_no_hb_Click;
            row = AddRow(fields);
            AddTo(row, new TextBlock { Text = "转让所得或损失：" });
            txt_ZRSDHSS = AddAmountBox(row);
            AddTo(row, new TextBlock { Text = "弥补亏损限额：" });
            txt_MBDKSE = AddAmountBox(row);
            row = AddRow(fields);
            AddTo(row, new TextBlock { Text = "净资产公允价值：" });
            txt_JZCGYJZ = AddAmountBox(row);
            // txt_JZCGYJZ and txt_GZLL share this handler, so it runs on an edit to either.
            txt_JZCGYJZ.TextChanged += txt_JZCGYJZ_TextChanged;
            AddTo(row, new TextBlock { Text = "国债利率：" });
            txt_GZLL = AddAmountBox(row);
            txt_GZLL.TextChanged += txt_JZCGYJZ_TextChanged;
            AddTo(row, new TextBlock { Text = "可抵消额：" });
            // Result shown in a TextBlock right after its two inputs.
            txt_KSDXE = AddAmountBlock(row);
            row = AddRow(fields);
            AddTo(row, new TextBlock { Text = "被合并资产原计税基础：" });
            // The remaining amount pairs are plain AddAmountBox inputs without TextChanged wiring.
            txt_BHBZCYJSJC = AddAmountBox(row);
            AddTo(row, new TextBlock { Text = "合并资产计税基础：" });
            txt_HBZCYJSJC = AddAmountBox(row);
            row = AddRow(fields);
            AddTo(row, new TextBlock { Text = "未确认的资产损失：" });
            txt_WQRDZCSS = AddAmountBox(row);
            AddTo(row, new TextBlock { Text = "分期确认的收入：" });
            txt_FQQRDSR = AddAmountBox(row);
            row = AddRow(fields);
            AddTo(row, new TextBlock { Text = "被合并负债原计税基础：" });
            txt_BHBFZYJSJC = AddAmountBox(row);
            AddTo(row, new TextBlock { Text = "合并负债计税基础：" });
            txt_HBFZJSJC = AddAmountBox(row);
            row = AddRow(fields);
            AddTo(row, new TextBlock { Text = "开始年限：" });
            // Start and end years use AddYearBox.
            txt_KSNX = AddYearBox(row);
            AddTo(row, new TextBlock { Text = "结束年限：" });
            txt_JSNX = AddYearBox(row);
        }

        /// <summary>
        /// Division tab with two rows of amounts. None of its boxes hooks TextChanged, so nothing
        /// on this tab is recomputed as it is typed.
        /// </summary>
        private void BuildDivisionTab()
        {
            tiM_SB_SDSNBA_QYFL = new TabItem { Header = "企业分立" };
            gM_SB_SDSNBA_QYFL = new Grid();
            // Eight rows: fields in row 0, rows 1 to 7 left for report grids.
            StackPanel fields = AddTab(tiM_SB_SDSNBA_QYFL, gM_SB_SDSNBA_QYFL, 8);

            StackPanel row = AddRow(fields);
            AddTo(row, new TextBlock { Text = "申报企业名称：" });
            txt_QYFLSBQYMC = AddTo(row, new TextBlock());
            row = AddRow(fields);
            AddTo(row, new TextBlock { Text = "纳税人识别号：" });
            txt_HBQYSH = AddTextBox(row);
            AddTo(row, new TextBlock { Text = "所属税务机关：" });
            txt_HBQYSWJG = AddTextBox(row);
            AddTo(row, new TextBlock { Text = "企业名称：" });
            txt_HBQYMC = AddTextBox(row);
            row = AddRow(fields);
            AddTo(row, new TextBlock { Text = "交易支付总额：" });
            // All six amounts on this tab are editable AddAmountBox inputs.
            txt_HBJYZFZE = AddAmountBox(row);
            AddTo(row, new TextBlock { Text = "支付总额比例：" });
            txt_ZFZEBL = AddAmountBox(row);
            AddTo(row, new TextBlock { Text = "股权支付额（公允价值）：" });
            txt_GQZFE_GY = AddAmountBox(row);
            row = AddRow(fields);
            AddTo(row, new TextBlock { Text = "交易支付总额：" });
            txt_HBJYZFZE2 = AddAmountBox(row);
            AddTo(row, new TextBlock { Text = "支付总额比例：" });
            txt_ZFZEBL2 = AddAmountBox(row);
            AddTo(row, new TextBlock { Text = "股权支付额（公允价值）：" });
            txt_GQZFE_GY2 = AddAmountBox(row);
        }

        /// <summary>
        /// Adds a tab whose grid, inside a ScrollViewer, has rowCount auto-height rows: row 0 for
        /// the returned field panel, the others for the report grids SetReportPanel places. The
        /// tab is appended to the tab control at once, so call order sets tab order.
        /// </summary>
        private StackPanel AddTab(TabItem tabItem, Grid grid, int rowCount)
        {
            // With rowCount 9 this adds rows 0 to 8, all auto height, so each row is as tall as
            // its content and a row with no child takes no height.
            for (int i = 0; i < rowCount; i++)
            {
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            }
            StackPanel fields = new StackPanel();
            Grid.SetRow(fields, 0);
            grid.Children.Add(fields);
            // The ScrollViewer lets the auto-sized grid grow past the tab in either direction, and
            // each scroll bar appears only when needed.
            tabItem.Content = new ScrollViewer { HorizontalScrollBarVisibility = ScrollBarVisibility.Auto, VerticalScrollBarVisibility = ScrollBarVisibility.Auto, Content = grid };
            // Appending here fixes the tab order to the order of the calls.
            tcConsumptionTaxLiquor.Items.Add(tabItem);
            return fields;
        }

        /// <summary>
        /// Each row is a separate horizontal panel, which also bounds radio-button grouping to that
        /// row.
        /// </summary>
        private static StackPanel AddRow(Panel parent)
        {
            // A margin of 2 on every side keeps the rows apart.
            StackPanel row = new StackPanel { Orientation = Orientation.Horizontal, Margin = new Thickness(2) };
            parent.Children.Add(row);
            return row;
        }

        /// <summary>
        /// Returns the element it adds so construction and field assignment fit in one expression.
        /// </summary>
        private static T AddTo<T>(Panel parent, T element) where T : UIElement
        {
            parent.Children.Add(element);
            return element;
        }

        /// <summary>
        /// Plain text input with no handlers; AddAmountBox and AddYearBox build on it.
        /// </summary>
        private static TextBox AddTextBox(Panel parent)
        {
            // The minimum width keeps empty boxes visible in a horizontal StackPanel, which would
            // otherwise size them to their content.
            return AddTo(parent, new TextBox { MinWidth = 120 });
        }

        /// <summary>
        /// Amount inputs get txtKeyDown1 for key handling and txtLostFocus for handling on leaving
        /// the box.
        /// </summary>
        private TextBox AddAmountBox(Panel parent)
        {
            TextBox textBox = AddTextBox(parent);
            // Every amount box gets both handlers, so key handling and handling on leaving the box
            // apply to each.
            textBox.KeyDown += txtKeyDown1;
            textBox.LostFocus += txtLostFocus;
            return textBox;
        }

        /// <summary>
        /// Same handlers as AddAmountBox, attached to a read-only TextBlock.
        /// </summary>
        private TextBlock AddAmountBlock(Panel parent)
        {
            // Same minimum width of 120 as AddTextBox, so empty display cells keep the same size
            // as empty inputs.
            TextBlock textBlock = AddTo(parent, new TextBlock { MinWidth = 120 });
            textBlock.KeyDown += txtKeyDown1;
            textBlock.LostFocus += txtLostFocus;
            return textBlock;
        }

        /// <summary>
        /// Year inputs use txtKeyDown rather than txtKeyDown1 and have no LostFocus handler, unlike
        /// amount boxes.
        /// </summary>
        private TextBox AddYearBox(Panel parent)
        {
            TextBox textBox = AddTextBox(parent);
            // KeyDown is the only handler a year box gets.
            textBox.KeyDown += txtKeyDown;
            return textBox;
        }

        /// <summary>
        /// Every radio button on the overview tab routes Checked to the one shared handler
        /// rb_Radio_Checked.
        /// </summary>
        private RadioButton AddRadio(Panel parent, string content)
        {
            // The content string is the label shown beside the button.
            RadioButton radioButton = AddTo(parent, new RadioButton { Content = content });
            radioButton.Checked += rb_Radio_Checked;
            return radioButton;
        }
    }
}
