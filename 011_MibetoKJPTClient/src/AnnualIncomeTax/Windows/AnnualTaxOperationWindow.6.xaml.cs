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

        internal Grid gTitle;
        internal Button btnMaxNormalWindow;
        internal Button btnSaveReport;
        internal Button btnCancle;
        internal Popup ppMenu;
        internal ListBox lbPullDownMenu;
        internal TabControl tcConsumptionTaxLiquor;

        internal TabItem tiM_SB_SDSNBA_TSCLBGB;
        internal Grid gM_SB_SDSNBA_TSCLBGB;
        internal Grid gdCZJYLX;
        internal TextBox txtNSRMC;
        internal TextBox txtNSRSBH;
        internal TextBox txtDWDZ;
        internal TextBox txtCWFZR;
        internal TextBox txtZGSWJG;
        internal TextBox txtLXDH;
        internal DatePicker txtCZR;
        internal TextBox txtCZ_KSND;
        internal TextBox txtCZ_WCND;
        internal CheckBox cbFLXSGB;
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
        internal CheckBox CK_TSXSWCLTJ_1;
        internal CheckBox CK_TSXSWCLTJ_2;
        internal TextBox TXT_TSXSWCLTJ_1;
        internal CheckBox CK_TSXSWCLTJ_3;
        internal CheckBox CK_TSXSWCLTJ_4;
        internal TextBox TXT_TSXSWCLTJ_2;
        internal CheckBox CK_TSXSWCLTJ_5;

        internal TabItem tiM_SB_SDSNBA_ZWCZ;
        internal Grid gM_SB_SDSNBA_ZWCZ;
        internal TextBlock txtZWNSRSBMC;
        internal CheckBox cbCZSD;
        internal CheckBox cbZZG;
        internal TextBlock txtZWCZ_ZMJZ;

        internal TabItem tiM_SB_SDSNBA_GQSG;
        internal Grid gM_SB_SDSNBA_GQSG;
        internal TextBlock txtGQSBMC;
        internal TextBox txtBSGQYSBH;
        internal TextBox txtBSGQYMC;
        internal TextBox txtBSGQYSSSWJGMC;
        internal TextBox txtGQSGFNSRSBH;
        internal TextBox txtGQSGFMC;
        internal TextBox txtGQSGFSSZGSWJGMC;
        internal TextBox txt_GQSGFGQBL;
        internal TextBox txt_GQSGFZEBL;
        internal DatePicker txt_SXR;
        internal TextBox txt_GQZFE;
        internal TextBox txt_FGQZFE;
        internal TextBox txt_GQSGZFZE;
        internal DatePicker txt_BGDJR;
        internal RadioButton rb_yes_Zr;
        internal RadioButton rb_no_zr;
        internal RadioButton rb_yes;
        internal RadioButton rb_no;
        internal TextBox txt_ZCZRSDHSS;
        internal TextBox txt_gyjz;
        internal TextBox txt_jsjc;

        internal TabItem tiM_SB_SDSNBA_ZCSG;
        internal Grid gM_SB_SDSNBA_ZCSG;
        internal TextBlock txtZCSGSBQYMC;
        internal TextBox TXTQYSBMC;
        internal TextBox txtZCZRFNSRSBH;
        internal TextBox TXTZCZRFMC;
        internal TextBox txtZCZRFSSSWJGQC;
        internal TextBox txt_ZCZRFQBJZ;
        internal TextBox txt_ZCZRFGYJZ;
        internal TextBlock txt_ZCZB;
        internal TextBox txt_ZCSRFSH;
        internal TextBox txt_ZCSRFSWJG;
        internal TextBlock txt_ZFZB;
        internal TextBox txt_ZCSGZFZE;
        internal TextBox txtZCSRFMC;
        internal TextBox txtGQZFE;
        internal TextBox txt_FGQZFE1;
        internal RadioButton rbSFJC_YES;
        internal RadioButton rbSFJC_NO;
        internal TextBox txt_YHYZXNX;
        internal TextBox txt_YHSYNX;

        internal TabItem tiM_SB_SDSNBA_QYHB;
        internal Grid gM_SB_SDSNBA_QYHB;
        internal TextBlock txt_HBYSBQYMC;
        internal TextBox txtSBQYMC_QYHB;
        internal TextBox txtHBQYNSRSBH;
        internal TextBox txtHBQYMC;
        internal TextBox txHBSSZGSWJGMC;
        internal TextBlock txt_HBJYZFZE1;
        internal TextBlock txt_ZFZEBL1;
        internal TextBox txt_GQZFE_GY1;
        internal TextBox txt_GQZFE_JS;
        internal TextBox txt_FGQZFE_GY;
        internal TextBox txt_FGQZFE_JS;
        internal RadioButton rb_yes_hb;
        internal RadioButton rb_no_hb;
        internal TextBox txt_ZRSDHSS;
        internal TextBox txt_MBDKSE;
        internal TextBox txt_JZCGYJZ;
        internal TextBox txt_GZLL;
        internal TextBlock txt_KSDXE;
        internal TextBox txt_BHBZCYJSJC;
        internal TextBox txt_HBZCYJSJC;
        internal TextBox txt_WQRDZCSS;
        internal TextBox txt_FQQRDSR;
        internal TextBox txt_BHBFZYJSJC;
        internal TextBox txt_HBFZJSJC;
        internal TextBox txt_KSNX;
        internal TextBox txt_JSNX;

        internal TabItem tiM_SB_SDSNBA_QYFL;
        internal Grid gM_SB_SDSNBA_QYFL;
        internal TextBlock txt_QYFLSBQYMC;
        internal TextBox txt_HBQYSH;
        internal TextBox txt_HBQYSWJG;
        internal TextBox txt_HBQYMC;
        internal TextBox txt_HBJYZFZE;
        internal TextBox txt_ZFZEBL;
        internal TextBox txt_GQZFE_GY;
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
            try
            {
                // AddTab gives each tab grid row 0 for the fields and row 1 for the remaining
                // height, so rowNumber 1 is the row that stretches. WPF clamps a row index past
                // the last row to the last row.
                Grid.SetRow(reportDataGrid, rowNumber);
                panel.Children.Add(reportDataGrid);
                reportDataGrid.CellValueChange += CellValueChange;
                reportDataGrid.CellMouseDoubleClick += CellMouseDoubleClick;
                reportDataGrid.DeleteOrAddRow += DeleteOrAddRow;
                reportDataGrid.CellLostFocus += CellLostFocus;
                // Runs after the handlers are attached, so every grid leaves this method with
                // FormTheInitialization false.
                reportDataGrid.FormTheInitialization = false;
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
            btnMaxNormalWindow = AddTo(titleButtons, new Button());
            btnMaxNormalWindow.Click += MaxOrNormalWindow_Click;
            Button btnCloseWindow = AddTo(titleButtons, new Button());
            btnCloseWindow.Click += CloseWindow_Click;
            gTitle.Children.Add(titleButtons);
            Grid.SetRow(gTitle, 0);
            root.Children.Add(gTitle);

            StackPanel toolBar = new StackPanel { Orientation = Orientation.Horizontal };
            btnSaveReport = AddTo(toolBar, new Button());
            btnSaveReport.Click += btnSaveReport_Click;
            btnCancle = AddTo(toolBar, new Button());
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
            tiM_SB_SDSNBA_TSCLBGB = new TabItem();
            gM_SB_SDSNBA_TSCLBGB = new Grid();
            StackPanel fields = AddTab(tiM_SB_SDSNBA_TSCLBGB, gM_SB_SDSNBA_TSCLBGB);

            gdCZJYLX = AddTo(fields, new Grid());
            StackPanel typeFields = new StackPanel();
            gdCZJYLX.Children.Add(typeFields);

            StackPanel row = AddRow(typeFields);
            txtNSRMC = AddTextBox(row);
            txtNSRSBH = AddTextBox(row);
            row = AddRow(typeFields);
            txtDWDZ = AddTextBox(row);
            txtCWFZR = AddTextBox(row);
            row = AddRow(typeFields);
            txtZGSWJG = AddTextBox(row);
            txtLXDH = AddTextBox(row);
            row = AddRow(typeFields);
            txtCZR = AddTo(row, new DatePicker());
            txtCZ_KSND = AddYearBox(row);
            txtCZ_WCND = AddYearBox(row);

            row = AddRow(typeFields);
            cbFLXSGB = AddTo(row, new CheckBox());

            row = AddRow(typeFields);
            CbDebtRestructuring = AddTo(row, new CheckBox());
            // Click fires on user clicks but not when IsChecked is set in code, so loading saved
            // data into this box does not run cbZWCZ_Click.
            CbDebtRestructuring.Click += cbZWCZ_Click;
            // AddRadio hooks Checked, which unlike Click also fires when IsChecked is set in code.
            rb_ZWR = AddRadio(row);
            rb_ZQR = AddRadio(row);

            row = AddRow(typeFields);
            CbEquityAcquisition = AddTo(row, new CheckBox());
            rb_SGF = AddRadio(row);
            rb_ZRF = AddRadio(row);
            rb_BSGQY = AddRadio(row);

            row = AddRow(typeFields);
            CbAssetAcquisition = AddTo(row, new CheckBox());
            RB_ZCSG_SGF = AddRadio(row);
            RB_ZCSG_ZRF = AddRadio(row);

            row = AddRow(typeFields);
            CbMerger = AddTo(row, new CheckBox());
            RB_HBQY = AddRadio(row);
            RB_BHBQY = AddRadio(row);
            RB_BHBGD = AddRadio(row);

            row = AddRow(typeFields);
            CbDivision = AddTo(row, new CheckBox());
            RB_FLQY = AddRadio(row);
            RB_FL_BHBQY = AddRadio(row);
            RB_BFLQYGD = AddRadio(row);

            row = AddRow(typeFields);
            CK_TSXSWCLTJ_1 = AddTo(row, new CheckBox());
            row = AddRow(typeFields);
            CK_TSXSWCLTJ_2 = AddTo(row, new CheckBox());
            TXT_TSXSWCLTJ_1 = AddTextBox(row);
            row = AddRow(typeFields);
            CK_TSXSWCLTJ_3 = AddTo(row, new CheckBox());
            row = AddRow(typeFields);
            CK_TSXSWCLTJ_4 = AddTo(row, new CheckBox());
            TXT_TSXSWCLTJ_2 = AddTextBox(row);
            row = AddRow(typeFields);
            CK_TSXSWCLTJ_5 = AddTo(row, new CheckBox());
        }

        /// <summary>
        /// Debtor name, two flags and one computed amount, all shown as TextBlocks or CheckBoxes.
        /// </summary>
        private void BuildDebtRestructuringTab()
        {
            tiM_SB_SDSNBA_ZWCZ = new TabItem();
            gM_SB_SDSNBA_ZWCZ = new Grid();
            StackPanel fields = AddTab(tiM_SB_SDSNBA_ZWCZ, gM_SB_SDSNBA_ZWCZ);

            StackPanel row = AddRow(fields);
            txtZWNSRSBMC = AddTo(row, new TextBlock());
            row = AddRow(fields);
            cbCZSD = AddTo(row, new CheckBox());
            cbZZG = AddTo(row, new CheckBox());
            row = AddRow(fields);
            txtZWCZ_ZMJZ = AddAmountBlock(row);
        }

        private void BuildEquityAcquisitionTab()
        {
            tiM_SB_SDSNBA_GQSG = new TabItem();
            gM_SB_SDSNBA_GQSG = new Grid();
            StackPanel fields = AddTab(tiM_SB_SDSNBA_GQSG, gM_SB_SDSNBA_GQSG);

            StackPanel row = AddRow(fields);
            txtGQSBMC = AddTo(row, new TextBlock());
            row = AddRow(fields);
            txtBSGQYSBH = AddTextBox(row);
            txtBSGQYMC = AddTextBox(row);
            txtBSGQYSSSWJGMC = AddTextBox(row);
            row = AddRow(fields);
            txtGQSGFNSRSBH = AddTextBox(row);
            txtGQSGFMC = AddTextBox(row);
            txtGQSGFSSZGSWJGMC = AddTextBox(row);
            row = AddRow(fields);
            txt_GQSGFGQBL = AddAmountBox(row);
            txt_GQSGFZEBL = AddAmountBox(row);
            txt_SXR = AddTo(row, new DatePicker());
            row = AddRow(fields);
            txt_GQZFE = AddAmountBox(row);
            txt_FGQZFE = AddAmountBox(row);
            txt_GQSGZFZE = AddAmountBox(row);
            txt_BGDJR = AddTo(row, new DatePicker());
            // rb_yes_Zr/rb_no_zr and rb_yes/rb_no sit in separate rows, so they are two
            // independent yes/no choices rather than one group of four.
            row = AddRow(fields);
            rb_yes_Zr = AddTo(row, new RadioButton());
            rb_no_zr = AddTo(row, new RadioButton());
            row = AddRow(fields);
            rb_yes = AddTo(row, new RadioButton());
            rb_no = AddTo(row, new RadioButton());
            row = AddRow(fields);
            txt_ZCZRSDHSS = AddAmountBox(row);
            txt_gyjz = AddAmountBox(row);
            txt_jsjc = AddAmountBox(row);
        }

        /// <summary>
        /// Asset acquisition tab. Several boxes share TextChanged handlers so that dependent values
        /// update whichever input changes.
        /// </summary>
        private void BuildAssetAcquisitionTab()
        {
            tiM_SB_SDSNBA_ZCSG = new TabItem();
            gM_SB_SDSNBA_ZCSG = new Grid();
            StackPanel fields = AddTab(tiM_SB_SDSNBA_ZCSG, gM_SB_SDSNBA_ZCSG);

            StackPanel row = AddRow(fields);
            txtZCSGSBQYMC = AddTo(row, new TextBlock());
            TXTQYSBMC = AddTextBox(row);
            row = AddRow(fields);
            txtZCZRFNSRSBH = AddTextBox(row);
            TXTZCZRFMC = AddTextBox(row);
            txtZCZRFSSSWJGQC = AddTextBox(row);
            row = AddRow(fields);
            txt_ZCZRFQBJZ = AddAmountBox(row);
            // This box and txt_ZCZRFGYJZ share one handler, so it runs after an edit to either.
            txt_ZCZRFQBJZ.TextChanged += txt_ZCZRFGYJZ_TextChanged;
            txt_ZCZRFGYJZ = AddAmountBox(row);
            txt_ZCZRFGYJZ.TextChanged += txt_ZCZRFGYJZ_TextChanged;
            txt_ZCZB = AddAmountBlock(row);
            row = AddRow(fields);
            txt_ZCSRFSH = AddTextBox(row);
            txt_ZCSRFSWJG = AddTextBox(row);
            txt_ZFZB = AddAmountBlock(row);
            row = AddRow(fields);
            txt_ZCSGZFZE = AddAmountBox(row);
            // txt_ZCSGZFZE and txtGQZFE both raise txtGQZFE_TextChanged.
            txt_ZCSGZFZE.TextChanged += txtGQZFE_TextChanged;
            txtZCSRFMC = AddTextBox(row);
            row = AddRow(fields);
            txtGQZFE = AddAmountBox(row);
            txtGQZFE.TextChanged += txtGQZFE_TextChanged;
            txt_FGQZFE1 = AddAmountBox(row);
            row = AddRow(fields);
            rbSFJC_YES = AddTo(row, new RadioButton());
            rbSFJC_NO = AddTo(row, new RadioButton());
            row = AddRow(fields);
            txt_YHYZXNX = AddYearBox(row);
            txt_YHSYNX = AddYearBox(row);
        }

        /// <summary>
        /// Merger tab; the two payment amounts and the two values for txt_KSDXE each share a
        /// handler.
        /// </summary>
        private void BuildMergerTab()
        {
            tiM_SB_SDSNBA_QYHB = new TabItem();
            gM_SB_SDSNBA_QYHB = new Grid();
            StackPanel fields = AddTab(tiM_SB_SDSNBA_QYHB, gM_SB_SDSNBA_QYHB);

            StackPanel row = AddRow(fields);
            txt_HBYSBQYMC = AddTo(row, new TextBlock());
            txtSBQYMC_QYHB = AddTextBox(row);
            row = AddRow(fields);
            txtHBQYNSRSBH = AddTextBox(row);
            txtHBQYMC = AddTextBox(row);
            txHBSSZGSWJGMC = AddTextBox(row);
            row = AddRow(fields);
            txt_HBJYZFZE1 = AddAmountBlock(row);
            txt_ZFZEBL1 = AddAmountBlock(row);
            row = AddRow(fields);
            txt_GQZFE_GY1 = AddAmountBox(row);
            // txt_GQZFE_GY1 and txt_FGQZFE_GY share this handler, so it runs on an edit to either.
            txt_GQZFE_GY1.TextChanged += txt_GQZFE_GY1_TextChanged;
            txt_GQZFE_JS = AddAmountBox(row);
            row = AddRow(fields);
            txt_FGQZFE_GY = AddAmountBox(row);
            txt_FGQZFE_GY.TextChanged += txt_GQZFE_GY1_TextChanged;
            txt_FGQZFE_JS = AddAmountBox(row);
            row = AddRow(fields);
            rb_yes_hb = AddTo(row, new RadioButton());
            // Click handlers fire only on user action; setting these radio buttons in code does
            // not run them.
            rb_yes_hb.Click += rb_yes_hb_Click;
            rb_no_hb = AddTo(row, new RadioButton());
            rb_no_hb.Click += rb_no_hb_Click;
            row = AddRow(fields);
            txt_ZRSDHSS = AddAmountBox(row);
            txt_MBDKSE = AddAmountBox(row);
            row = AddRow(fields);
            txt_JZCGYJZ = AddAmountBox(row);
            // txt_JZCGYJZ and txt_GZLL share this handler, so it runs on an edit to either.
            txt_JZCGYJZ.TextChanged += txt_JZCGYJZ_TextChanged;
            txt_GZLL = AddAmountBox(row);
            txt_GZLL.TextChanged += txt_JZCGYJZ_TextChanged;
            txt_KSDXE = AddAmountBlock(row);
            row = AddRow(fields);
            txt_BHBZCYJSJC = AddAmountBox(row);
            txt_HBZCYJSJC = AddAmountBox(row);
            row = AddRow(fields);
            txt_WQRDZCSS = AddAmountBox(row);
            txt_FQQRDSR = AddAmountBox(row);
            row = AddRow(fields);
            txt_BHBFZYJSJC = AddAmountBox(row);
            txt_HBFZJSJC = AddAmountBox(row);
            row = AddRow(fields);
            txt_KSNX = AddYearBox(row);
            txt_JSNX = AddYearBox(row);
        }

        /// <summary>
        /// Division tab with two rows of amounts. None of its boxes hooks TextChanged, so nothing
        /// on this tab is recomputed as it is typed.
        /// </summary>
        private void BuildDivisionTab()
        {
            tiM_SB_SDSNBA_QYFL = new TabItem();
            gM_SB_SDSNBA_QYFL = new Grid();
            StackPanel fields = AddTab(tiM_SB_SDSNBA_QYFL, gM_SB_SDSNBA_QYFL);

            StackPanel row = AddRow(fields);
            txt_QYFLSBQYMC = AddTo(row, new TextBlock());
            row = AddRow(fields);
            txt_HBQYSH = AddTextBox(row);
            txt_HBQYSWJG = AddTextBox(row);
            txt_HBQYMC = AddTextBox(row);
            row = AddRow(fields);
            txt_HBJYZFZE = AddAmountBox(row);
            txt_ZFZEBL = AddAmountBox(row);
            txt_GQZFE_GY = AddAmountBox(row);
            row = AddRow(fields);
            txt_HBJYZFZE2 = AddAmountBox(row);
            txt_ZFZEBL2 = AddAmountBox(row);
            txt_GQZFE_GY2 = AddAmountBox(row);
        }

        /// <summary>
        /// Adds a tab whose grid has an auto-height row 0 for the returned field panel and a star
        /// row 1 that takes the rest of the height. The tab is appended to the tab control at once,
        /// so call order sets tab order.
        /// </summary>
        private StackPanel AddTab(TabItem tabItem, Grid grid)
        {
            grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
            StackPanel fields = new StackPanel();
            Grid.SetRow(fields, 0);
            grid.Children.Add(fields);
            tabItem.Content = grid;
            tcConsumptionTaxLiquor.Items.Add(tabItem);
            return fields;
        }

        /// <summary>
        /// Each row is a separate horizontal panel, which also bounds radio-button grouping to that
        /// row.
        /// </summary>
        private static StackPanel AddRow(Panel parent)
        {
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
            textBox.KeyDown += txtKeyDown1;
            textBox.LostFocus += txtLostFocus;
            return textBox;
        }

        /// <summary>
        /// Same handlers as AddAmountBox, attached to a read-only TextBlock.
        /// </summary>
        private TextBlock AddAmountBlock(Panel parent)
        {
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
            textBox.KeyDown += txtKeyDown;
            return textBox;
        }

        /// <summary>
        /// Every radio button on the overview tab routes Checked to the one shared handler
        /// rb_Radio_Checked.
        /// </summary>
        private RadioButton AddRadio(Panel parent)
        {
            RadioButton radioButton = AddTo(parent, new RadioButton());
            radioButton.Checked += rb_Radio_Checked;
            return radioButton;
        }
    }
}
