/*
 * Builds a report window's layout in code: a title bar with three window buttons, a bar with print
 * and Excel buttons, and a TabControl with one tab per report code. InitializeComponent creates
 * the nested grids and panels. It then calls BuildFormListTab, BuildA000000Tab and a run of AddTab
 * and AddLine calls, so the tabs appear in call order. AddTab, AddFormRow and AddLine each append
 * a new auto-height row definition before creating a control, and PlaceInGrid gives that control
 * its row and column. Apart from tab headers, no control receives text or content here; the
 * internal fields keep references to every created control. Button clicks and the title bar's
 * left-button release are wired to handlers of the class.
 */
using System.Windows;
using System.Windows.Controls;

using Mibeto.KJPT.ClientEntity.CommonEntityExpand;
using Mibeto.KJPT.Client.CommonExpand;
using Mibeto.KJPT.ClientBLL.BusinessExpand;
using Mibeto.KJPT.ClientBLL.BusinessProcess;

namespace Mibeto.KJPT.Client.GeneralWindow.ReportShowWindows
{
    /// <summary>
    /// Interaction logic for AnnualIncomeTaxShowWindow.xaml
    /// </summary>
    public partial class AnnualIncomeTaxShowWindow : BaseWindow
    {
        /// <summary>
        /// Layout containers and buttons assigned in InitializeComponent; they stay null until the
        /// constructor has run it. The minimize and close buttons are kept only as locals, so among
        /// the title buttons only the maximize/restore button is reachable through a field.
        /// </summary>
        internal Grid gTitle;
        internal Button btnMaxNormalWindow;
        internal Grid gReport;
        internal Grid gButton;
        internal Button btnPrint;
        internal Button btnExcel;
        internal Grid gTable;
        internal TabControl tabShowInfo;

        /// <summary>
        /// The form-list tab and its four-column grid; BDBH, BDMC, XZTBQK, TB and BTB make up the
        /// grid's two header rows, as laid out in BuildFormListTab.
        /// </summary>
        internal TabItem tiQYSDSNDSBBTBBD;
        internal Grid gQYSDSNDSBBTBBD;
        internal Label BDBH;
        internal Label BDMC;
        internal TextBlock XZTBQK;
        internal TextBlock TB;
        internal TextBlock BTB;
        /// <summary>
        /// One form-list row per code, each filled by a single AddFormRow call: the two labels go
        /// in columns 0 and 1, the txt...TB block in column 2 and the txt...BTB block in column 3.
        /// Rows follow the declaration order here, so A000000 is grid row 2 right under the headers
        /// and A109010 is row 42.
        /// </summary>
        internal Label A000000BDBH, A000000BDMC; internal TextBlock txtA000000TB, txtA000000BTB;
        internal Label A100000BDBH, A100000BDMC; internal TextBlock txtA100000TB, txtA100000BTB;
        internal Label A101010BDBH, A101010BDMC; internal TextBlock txtA101010TB, txtA101010BTB;
        internal Label A101020BDBH, A101020BDMC; internal TextBlock txtA101020TB, txtA101020BTB;
        internal Label A102010BDBH, A102010BDMC; internal TextBlock txtA102010TB, txtA102010BTB;
        internal Label A102020BDBH, A102020BDMC; internal TextBlock txtA102020TB, txtA102020BTB;
        internal Label A103000BDBH, A103000BDMC; internal TextBlock txtA103000TB, txtA103000BTB;
        internal Label A104000BDBH, A104000BDMC; internal TextBlock txtA104000TB, txtA104000BTB;
        internal Label A105000BDBH, A105000BDMC; internal TextBlock txtA105000TB, txtA105000BTB;
        internal Label A105010BDBH, A105010BDMC; internal TextBlock txtA105010TB, txtA105010BTB;
        internal Label A105020BDBH, A105020BDMC; internal TextBlock txtA105020TB, txtA105020BTB;
        internal Label A105030BDBH, A105030BDMC; internal TextBlock txtA105030TB, txtA105030BTB;
        internal Label A105040BDBH, A105040BDMC; internal TextBlock txtA105040TB, txtA105040BTB;
        internal Label A105050BDBH, A105050BDMC; internal TextBlock txtA105050TB, txtA105050BTB;
        internal Label A105060BDBH, A105060BDMC; internal TextBlock txtA105060TB, txtA105060BTB;
        internal Label A105070BDBH, A105070BDMC; internal TextBlock txtA105070TB, txtA105070BTB;
        internal Label A105080BDBH, A105080BDMC; internal TextBlock txtA105080TB, txtA105080BTB;
        internal Label A105081BDBH, A105081BDMC; internal TextBlock txtA105081TB, txtA105081BTB;
        internal Label A105090BDBH, A105090BDMC; internal TextBlock txtA105090TB, txtA105090BTB;
        internal Label A105091BDBH, A105091BDMC; internal TextBlock txtA105091TB, txtA105091BTB;
        internal Label A105100BDBH, A105100BDMC; internal TextBlock txtA105100TB, txtA105100BTB;
        internal Label A105110BDBH, A105110BDMC; internal TextBlock txtA105110TB, txtA105110BTB;
        internal Label A105120BDBH, A105120BDMC; internal TextBlock txtA105120TB, txtA105120BTB;
        internal Label A106000BDBH, A106000BDMC; internal TextBlock txtA106000TB, txtA106000BTB;
        internal Label A107010BDBH, A107010BDMC; internal TextBlock txtA107010TB, txtA107010BTB;
        internal Label A107011BDBH, A107011BDMC; internal TextBlock txtA107011TB, txtA107011BTB;
        internal Label A107012BDBH, A107012BDMC; internal TextBlock txtA107012TB, txtA107012BTB;
        internal Label A107013BDBH, A107013BDMC; internal TextBlock txtA107013TB, txtA107013BTB;
        internal Label A107014BDBH, A107014BDMC; internal TextBlock txtA107014TB, txtA107014BTB;
        internal Label A107020BDBH, A107020BDMC; internal TextBlock txtA107020TB, txtA107020BTB;
        internal Label A107030BDBH, A107030BDMC; internal TextBlock txtA107030TB, txtA107030BTB;
        internal Label A107040BDBH, A107040BDMC; internal TextBlock txtA107040TB, txtA107040BTB;
        internal Label A107041BDBH, A107041BDMC; internal TextBlock txtA107041TB, txtA107041BTB;
        internal Label A107042BDBH, A107042BDMC; internal TextBlock txtA107042TB, txtA107042BTB;
        internal Label A107050BDBH, A107050BDMC; internal TextBlock txtA107050TB, txtA107050BTB;
        internal Label A108000BDBH, A108000BDMC; internal TextBlock txtA108000TB, txtA108000BTB;
        internal Label A108010BDBH, A108010BDMC; internal TextBlock txtA108010TB, txtA108010BTB;
        internal Label A108020BDBH, A108020BDMC; internal TextBlock txtA108020TB, txtA108020BTB;
        internal Label A108030BDBH, A108030BDMC; internal TextBlock txtA108030TB, txtA108030BTB;
        internal Label A109000BDBH, A109000BDMC; internal TextBlock txtA109000TB, txtA109000BTB;
        internal Label A109010BDBH, A109010BDMC; internal TextBlock txtA109010TB, txtA109010BTB;
        /// <summary>
        /// Final line of the form-list grid, placed by AddLine in row 43 after the 41 code rows and
        /// stretched across all four columns.
        /// </summary>
        internal Label SM;

        /// <summary>
        /// Tab for A000000 and the controls BuildA000000Tab stacks in its grid, one per row, in the
        /// same order as declared here: A000000ZCSB is row 0 and A000000_209_QT is row 61.
        /// </summary>
        internal TabItem tiM_SB_SDSNBA000000;
        internal Grid gM_SB_SDSNBA000000;
        internal TextBlock A000000ZCSB, A000000GZSB, A000000BCSB;
        internal TextBlock tbkjzgmc;
        /// <summary>
        /// The one TextBox in this tab; AddLine infers its type parameter from the out argument, so
        /// it creates a TextBox here while the surrounding calls create TextBlocks.
        /// </summary>
        internal TextBox tbfddbr;
        internal TextBlock A000000_101_ISZJG, A000000_101_ISABLJNZJG, A000000_101_NOT;
        internal TextBlock txtA000000_102_ZCZB;
        internal TextBlock A000000_106_ISJWZZKGJMQY, A000000_106_NOTJWZZKGJMQY;
        internal TextBlock txtA000000_103_SSHYMXDM;
        internal TextBlock A000000_107_ISCSGJFXZHJZHY, A000000_107_NOCSGJFXZHJZHY;
        internal TextBlock txtA000000_104_CYRS;
        internal TextBlock A000000_108_ISCZJWGLJY, A000000_108_NOTCZJWGLJY;
        internal TextBlock txtA000000_105_ZCZE;
        internal TextBlock A000000_109_ISSSGSJN, A000000_109_ISSSGSJW, A000000_109_NOTSSGS;
        internal TextBlock A000000_201_ISYBQY, A000000_201_ISYH, A000000_201_ISZJ, A000000_201_ISBX, A000000_201_ISDB;
        internal TextBlock A000000_201_ISXQYKJZZ, A000000_201_ISQYKJZD, A000000_201_ISSYDWKJZD, A000000_201_ISKXSYDWKJZD;
        internal TextBlock A000000_201_ISYYKJZD, A000000_201_ISGDXXKJZD, A000000_201_ISZXXKJZD, A000000_201_ISCPJGKJZD;
        internal TextBlock A000000_201_ISMJFYLZZKJZD, A000000_201_ISCJTJJZZKJZD, A000000_201_ISLCZYHZSCWKJZD, A000000_201_ISQT;
        internal TextBlock txtA000000_202_KJDACFD, txtA000000_203_KJHSRJ;
        internal TextBlock A000000_204_ISRMB, A000000_204_NORMB;
        internal TextBlock A000000_205_ISKJZCHGJFSBF, A000000_205_NOTKJZCHGJFSBF;
        internal TextBlock A000000_206_NXPJF, A000000_206_GZLF, A000000_206_SBYEDJF, A000000_206_NSZHF, A000000_206_QT;
        internal TextBlock A000000_207_XJXCF, A000000_207_YDJQPJF, A000000_207_YMYCJQPJF, A000000_207_GBJJF;
        internal TextBlock A000000_207_MLLF, A000000_207_LSJF, A000000_207_JFCBF, A000000_207_QT;
        internal TextBlock A000000_208_BDF, A000000_208_ZJHXF;
        internal TextBlock A000000_209_YFSKF, A000000_209_ZCFZBZWF, A000000_209_QT;

        /// <summary>
        /// Tab and grid pairs that AddTab creates; nothing here adds rows, columns or children to
        /// these grids, so they start out empty.
        /// </summary>
        internal TabItem tiM_SB_SDSNBA100000; internal Grid gM_SB_SDSNBA100000;
        internal TabItem tiM_SB_SDSNBA101010; internal Grid gM_SB_SDSNBA101010;
        internal TabItem tiM_SB_SDSNBA101020; internal Grid gM_SB_SDSNBA101020;
        internal TabItem tiM_SB_SDSNBA102010; internal Grid gM_SB_SDSNBA102010;
        internal TabItem tiM_SB_SDSNBA102020; internal Grid gM_SB_SDSNBA102020;
        internal TabItem tiM_SB_SDSNBA103000; internal Grid gM_SB_SDSNBA103000;
        internal TabItem tiM_SB_SDSNBA104000; internal Grid gM_SB_SDSNBA104000;
        internal TabItem tiM_SB_SDSNBA105000; internal Grid gM_SB_SDSNBA105000;
        internal TabItem tiM_SB_SDSNBA105010; internal Grid gM_SB_SDSNBA105010;
        internal TabItem tiM_SB_SDSNBA105020; internal Grid gM_SB_SDSNBA105020;
        internal TabItem tiM_SB_SDSNBA105030; internal Grid gM_SB_SDSNBA105030;
        internal TabItem tiM_SB_SDSNBA105040; internal Grid gM_SB_SDSNBA105040;
        internal TabItem tiM_SB_SDSNBA105050; internal Grid gM_SB_SDSNBA105050;
        internal TabItem tiM_SB_SDSNBA105060; internal Grid gM_SB_SDSNBA105060;
        internal TabItem tiM_SB_SDSNBA105070; internal Grid gM_SB_SDSNBA105070;
        internal TabItem tiM_SB_SDSNBA105080; internal Grid gM_SB_SDSNBA105080;
        internal TabItem tiM_SB_SDSNBA105081; internal Grid gM_SB_SDSNBA105081;
        internal TabItem tiM_SB_SDSNBA105090; internal Grid gM_SB_SDSNBA105090;
        internal TabItem tiM_SB_SDSNBA105091MX1; internal Grid gM_SB_SDSNBA105091MX1;
        internal TabItem tiM_SB_SDSNBA105100; internal Grid gM_SB_SDSNBA105100;
        internal TabItem tiM_SB_SDSNBA105110; internal Grid gM_SB_SDSNBA105110;
        internal TabItem tiM_SB_SDSNBA105120; internal Grid gM_SB_SDSNBA105120;
        internal TabItem tiM_SB_SDSNBA106000; internal Grid gM_SB_SDSNBA106000;
        internal TabItem tiM_SB_SDSNBA107010; internal Grid gM_SB_SDSNBA107010;
        internal TabItem tiM_SB_SDSNBA107011; internal Grid gM_SB_SDSNBA107011;
        internal TabItem tiM_SB_SDSNBA107012; internal Grid gM_SB_SDSNBA107012;
        internal TabItem tiM_SB_SDSNBA107013; internal Grid gM_SB_SDSNBA107013;
        internal TabItem tiM_SB_SDSNBA107014; internal Grid gM_SB_SDSNBA107014;
        internal TabItem tiM_SB_SDSNBA107020; internal Grid gM_SB_SDSNBA107020;
        internal TabItem tiM_SB_SDSNBA107030; internal Grid gM_SB_SDSNBA107030;
        internal TabItem tiM_SB_SDSNBA107040; internal Grid gM_SB_SDSNBA107040;

        /// <summary>
        /// Nine TextBlocks that AddLine stacks in gM_SB_SDSNBA107041 in declaration order, rows 0
        /// through 8 of its single column.
        /// </summary>
        internal TabItem tiM_SB_SDSNBA107041; internal Grid gM_SB_SDSNBA107041;
        internal TextBlock A107041GXJSQYZSBH, A107041GXJSQYZSQDSJ, A107041GJZDZCDGXKJLY;
        internal TextBlock A107041_ISFSZDAQZLSG, A107041_NOTFSZDAQZLSG;
        internal TextBlock A107041_ISFSYHJDWF, A107041_NOTFSYHJDWF;
        internal TextBlock A107041_ISFSTPXW, A107041_NOTFSTPXW;

        /// <summary>
        /// Seven TextBlocks stacked in gM_SB_SDSNBA107042 the same way, rows 0 through 6.
        /// </summary>
        internal TabItem tiM_SB_SDSNBA107042; internal Grid gM_SB_SDSNBA107042;
        internal TextBlock A107042GXJSQYZSBH, A107042RJQYZSQDRQ, A107042RJQYRDZSBH, A107042RJCPDJZSBH;
        internal TextBlock A107042JSJXXXTJCZZDJRDZSBH, A107042JCDLSCQYRDWH, A107042JCDLSJQYRDZSBH;

        internal TabItem tiM_SB_SDSNBA107050; internal Grid gM_SB_SDSNBA107050;
        internal TabItem tiM_SB_SDSNBA108000; internal Grid gM_SB_SDSNBA108000;
        internal TabItem tiM_SB_SDSNBA108010; internal Grid gM_SB_SDSNBA108010;
        internal TabItem tiM_SB_SDSNBA108020; internal Grid gM_SB_SDSNBA108020;
        internal TabItem tiM_SB_SDSNBA108030; internal Grid gM_SB_SDSNBA108030;
        internal TabItem tiM_SB_SDSNBA109000; internal Grid gM_SB_SDSNBA109000;

        /// <summary>
        /// Tab for A109010; its grid gets lbQYSDS_A109010_SKSSQ in row 0 and txtQYSDS_A109010_NSRMC
        /// in row 1, a Label and a TextBlock because AddLine takes the control type from each out
        /// field.
        /// </summary>
        internal TabItem tigM_SB_SDSNBA109010MX1; internal Grid gM_SB_SDSNBA109010MX1;
        internal Label lbQYSDS_A109010_SKSSQ;
        internal TextBlock txtQYSDS_A109010_NSRMC;

        /// <summary>
        /// Builds the whole control tree before returning, so every internal field declared above
        /// is assigned once construction finishes.
        /// </summary>
        public AnnualIncomeTaxShowWindow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The root grid has an auto-height row for gTitle and a star row for gReport. gReport in
        /// turn has an auto row for the gButton bar and a star row for gTable, so the tabs take all
        /// remaining height. tabShowInfo must exist before BuildFormListTab and every AddTab call,
        /// because AddTab appends to it. The result is 42 tabs: index 0 is the form list, index 1
        /// is A000000, then A100000 to A109010, headed with the same codes as the form-list rows.
        /// Content is assigned last, once the tree is complete.
        /// </summary>
        private void InitializeComponent()
        {
            var root = new Grid();
            root.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            root.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });

            gTitle = new Grid();
            gTitle.MouseLeftButtonUp += gTitle_MouseDoubleDown;
            var titleButtons = new StackPanel { Orientation = Orientation.Horizontal, HorizontalAlignment = HorizontalAlignment.Right };
            var btnMinWindow = new Button();
            btnMinWindow.Click += MinWindow_Click;
            titleButtons.Children.Add(btnMinWindow);
            btnMaxNormalWindow = new Button();
            btnMaxNormalWindow.Click += MaxOrNormalWindow_Click;
            titleButtons.Children.Add(btnMaxNormalWindow);
            var btnCloseWindow = new Button();
            btnCloseWindow.Click += CloseWindow_Click;
            titleButtons.Children.Add(btnCloseWindow);
            gTitle.Children.Add(titleButtons);
            PlaceInGrid(root, gTitle, 0, 0);

            gReport = new Grid();
            gReport.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            gReport.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
            PlaceInGrid(root, gReport, 1, 0);

            gButton = new Grid();
            var reportButtons = new StackPanel { Orientation = Orientation.Horizontal };
            btnPrint = new Button();
            btnPrint.Click += btnPrint_Click;
            reportButtons.Children.Add(btnPrint);
            btnExcel = new Button();
            btnExcel.Click += btnExcel_Click;
            reportButtons.Children.Add(btnExcel);
            gButton.Children.Add(reportButtons);
            PlaceInGrid(gReport, gButton, 0, 0);

            gTable = new Grid();
            tabShowInfo = new TabControl();
            gTable.Children.Add(tabShowInfo);
            PlaceInGrid(gReport, gTable, 1, 0);

            BuildFormListTab();
            BuildA000000Tab();

            AddTab("A100000", out tiM_SB_SDSNBA100000, out gM_SB_SDSNBA100000);
            AddTab("A101010", out tiM_SB_SDSNBA101010, out gM_SB_SDSNBA101010);
            AddTab("A101020", out tiM_SB_SDSNBA101020, out gM_SB_SDSNBA101020);
            AddTab("A102010", out tiM_SB_SDSNBA102010, out gM_SB_SDSNBA102010);
            AddTab("A102020", out tiM_SB_SDSNBA102020, out gM_SB_SDSNBA102020);
            AddTab("A103000", out tiM_SB_SDSNBA103000, out gM_SB_SDSNBA103000);
            AddTab("A104000", out tiM_SB_SDSNBA104000, out gM_SB_SDSNBA104000);
            AddTab("A105000", out tiM_SB_SDSNBA105000, out gM_SB_SDSNBA105000);
            AddTab("A105010", out tiM_SB_SDSNBA105010, out gM_SB_SDSNBA105010);
            AddTab("A105020", out tiM_SB_SDSNBA105020, out gM_SB_SDSNBA105020);
            AddTab("A105030", out tiM_SB_SDSNBA105030, out gM_SB_SDSNBA105030);
            AddTab("A105040", out tiM_SB_SDSNBA105040, out gM_SB_SDSNBA105040);
            AddTab("A105050", out tiM_SB_SDSNBA105050, out gM_SB_SDSNBA105050);
            AddTab("A105060", out tiM_SB_SDSNBA105060, out gM_SB_SDSNBA105060);
            AddTab("A105070", out tiM_SB_SDSNBA105070, out gM_SB_SDSNBA105070);
            AddTab("A105080", out tiM_SB_SDSNBA105080, out gM_SB_SDSNBA105080);
            AddTab("A105081", out tiM_SB_SDSNBA105081, out gM_SB_SDSNBA105081);
            AddTab("A105090", out tiM_SB_SDSNBA105090, out gM_SB_SDSNBA105090);
            AddTab("A105091", out tiM_SB_SDSNBA105091MX1, out gM_SB_SDSNBA105091MX1);
            AddTab("A105100", out tiM_SB_SDSNBA105100, out gM_SB_SDSNBA105100);
            AddTab("A105110", out tiM_SB_SDSNBA105110, out gM_SB_SDSNBA105110);
            AddTab("A105120", out tiM_SB_SDSNBA105120, out gM_SB_SDSNBA105120);
            AddTab("A106000", out tiM_SB_SDSNBA106000, out gM_SB_SDSNBA106000);
            AddTab("A107010", out tiM_SB_SDSNBA107010, out gM_SB_SDSNBA107010);
            AddTab("A107011", out tiM_SB_SDSNBA107011, out gM_SB_SDSNBA107011);
            AddTab("A107012", out tiM_SB_SDSNBA107012, out gM_SB_SDSNBA107012);
            AddTab("A107013", out tiM_SB_SDSNBA107013, out gM_SB_SDSNBA107013);
            AddTab("A107014", out tiM_SB_SDSNBA107014, out gM_SB_SDSNBA107014);
            AddTab("A107020", out tiM_SB_SDSNBA107020, out gM_SB_SDSNBA107020);
            AddTab("A107030", out tiM_SB_SDSNBA107030, out gM_SB_SDSNBA107030);
            AddTab("A107040", out tiM_SB_SDSNBA107040, out gM_SB_SDSNBA107040);

            AddTab("A107041", out tiM_SB_SDSNBA107041, out gM_SB_SDSNBA107041);
            AddLine(gM_SB_SDSNBA107041, out A107041GXJSQYZSBH);
            AddLine(gM_SB_SDSNBA107041, out A107041GXJSQYZSQDSJ);
            AddLine(gM_SB_SDSNBA107041, out A107041GJZDZCDGXKJLY);
            AddLine(gM_SB_SDSNBA107041, out A107041_ISFSZDAQZLSG);
            AddLine(gM_SB_SDSNBA107041, out A107041_NOTFSZDAQZLSG);
            AddLine(gM_SB_SDSNBA107041, out A107041_ISFSYHJDWF);
            AddLine(gM_SB_SDSNBA107041, out A107041_NOTFSYHJDWF);
            AddLine(gM_SB_SDSNBA107041, out A107041_ISFSTPXW);
            AddLine(gM_SB_SDSNBA107041, out A107041_NOTFSTPXW);

            AddTab("A107042", out tiM_SB_SDSNBA107042, out gM_SB_SDSNBA107042);
            AddLine(gM_SB_SDSNBA107042, out A107042GXJSQYZSBH);
            AddLine(gM_SB_SDSNBA107042, out A107042RJQYZSQDRQ);
            AddLine(gM_SB_SDSNBA107042, out A107042RJQYRDZSBH);
            AddLine(gM_SB_SDSNBA107042, out A107042RJCPDJZSBH);
            AddLine(gM_SB_SDSNBA107042, out A107042JSJXXXTJCZZDJRDZSBH);
            AddLine(gM_SB_SDSNBA107042, out A107042JCDLSCQYRDWH);
            AddLine(gM_SB_SDSNBA107042, out A107042JCDLSJQYRDZSBH);

            AddTab("A107050", out tiM_SB_SDSNBA107050, out gM_SB_SDSNBA107050);
            AddTab("A108000", out tiM_SB_SDSNBA108000, out gM_SB_SDSNBA108000);
            AddTab("A108010", out tiM_SB_SDSNBA108010, out gM_SB_SDSNBA108010);
            AddTab("A108020", out tiM_SB_SDSNBA108020, out gM_SB_SDSNBA108020);
            AddTab("A108030", out tiM_SB_SDSNBA108030, out gM_SB_SDSNBA108030);
            AddTab("A109000", out tiM_SB_SDSNBA109000, out gM_SB_SDSNBA109000);

            AddTab("A109010", out tigM_SB_SDSNBA109010MX1, out gM_SB_SDSNBA109010MX1);
            AddLine(gM_SB_SDSNBA109010MX1, out lbQYSDS_A109010_SKSSQ);
            AddLine(gM_SB_SDSNBA109010MX1, out txtQYSDS_A109010_NSRMC);

            Content = root;
        }

        /// <summary>
        /// Creates the first tab and builds a table with one row per report code. Rows 0 and 1 form
        /// a two-level header. BDBH and BDMC span both rows in columns 0 and 1, XZTBQK spans
        /// columns 2 and 3 of row 0, and TB and BTB sit beneath it in row 1.
        /// </summary>
        private void BuildFormListTab()
        {
            // Must run before any AddFormRow call, because AddFormRow writes into gQYSDSNDSBBTBBD,
            // which is null until this call assigns it; being the first AddTab call also makes
            // this tab index 0.
            AddTab("QYSDSNDSBBTBBD", out tiQYSDSNDSBBTBBD, out gQYSDSNDSBBTBBD);
            // Four default column definitions, each 1* wide, matching AddFormRow's number, name,
            // filled and notFilled cells.
            for (int i = 0; i < 4; i++)
            {
                gQYSDSNDSBBTBBD.ColumnDefinitions.Add(new ColumnDefinition());
            }
            // The two header rows are added here explicitly so that the first AddFormRow call,
            // which takes the index of the row it has just appended, lands on row 2.
            gQYSDSNDSBBTBBD.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            gQYSDSNDSBBTBBD.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

            // Spans are attached properties on the element itself; Grid reads them together with
            // the row and column that PlaceInGrid sets.
            BDBH = new Label();
            Grid.SetRowSpan(BDBH, 2);
            PlaceInGrid(gQYSDSNDSBBTBBD, BDBH, 0, 0);
            BDMC = new Label();
            Grid.SetRowSpan(BDMC, 2);
            PlaceInGrid(gQYSDSNDSBBTBBD, BDMC, 0, 1);
            XZTBQK = new TextBlock();
            Grid.SetColumnSpan(XZTBQK, 2);
            PlaceInGrid(gQYSDSNDSBBTBBD, XZTBQK, 0, 2);
            TB = new TextBlock();
            PlaceInGrid(gQYSDSNDSBBTBBD, TB, 1, 2);
            BTB = new TextBlock();
            PlaceInGrid(gQYSDSNDSBBTBBD, BTB, 1, 3);

            // Each call appends the next row, 2, 3 and so on; moving a call reorders the table,
            // and removing one shifts every later row and the SM line up by one.
            AddFormRow(out A000000BDBH, out A000000BDMC, out txtA000000TB, out txtA000000BTB);
            AddFormRow(out A100000BDBH, out A100000BDMC, out txtA100000TB, out txtA100000BTB);
            AddFormRow(out A101010BDBH, out A101010BDMC, out txtA101010TB, out txtA101010BTB);
            AddFormRow(out A101020BDBH, out A101020BDMC, out txtA101020TB, out txtA101020BTB);
            AddFormRow(out A102010BDBH, out A102010BDMC, out txtA102010TB, out txtA102010BTB);
            AddFormRow(out A102020BDBH, out A102020BDMC, out txtA102020TB, out txtA102020BTB);
            AddFormRow(out A103000BDBH, out A103000BDMC, out txtA103000TB, out txtA103000BTB);
            AddFormRow(out A104000BDBH, out A104000BDMC, out txtA104000TB, out txtA104000BTB);
            AddFormRow(out A105000BDBH, out A105000BDMC, out txtA105000TB, out txtA105000BTB);
            AddFormRow(out A105010BDBH, out A105010BDMC, out txtA105010TB, out txtA105010BTB);
            AddFormRow(out A105020BDBH, out A105020BDMC, out txtA105020TB, out txtA105020BTB);
            AddFormRow(out A105030BDBH, out A105030BDMC, out txtA105030TB, out txtA105030BTB);
            AddFormRow(out A105040BDBH, out A105040BDMC, out txtA105040TB, out txtA105040BTB);
            AddFormRow(out A105050BDBH, out A105050BDMC, out txtA105050TB, out txtA105050BTB);
            AddFormRow(out A105060BDBH, out A105060BDMC, out txtA105060TB, out txtA105060BTB);
            AddFormRow(out A105070BDBH, out A105070BDMC, out txtA105070TB, out txtA105070BTB);
            AddFormRow(out A105080BDBH, out A105080BDMC, out txtA105080TB, out txtA105080BTB);
            AddFormRow(out A105081BDBH, out A105081BDMC, out txtA105081TB, out txtA105081BTB);
            AddFormRow(out A105090BDBH, out A105090BDMC, out txtA105090TB, out txtA105090BTB);
            AddFormRow(out A105091BDBH, out A105091BDMC, out txtA105091TB, out txtA105091BTB);
            AddFormRow(out A105100BDBH, out A105100BDMC, out txtA105100TB, out txtA105100BTB);
            AddFormRow(out A105110BDBH, out A105110BDMC, out txtA105110TB, out txtA105110BTB);
            AddFormRow(out A105120BDBH, out A105120BDMC, out txtA105120TB, out txtA105120BTB);
            AddFormRow(out A106000BDBH, out A106000BDMC, out txtA106000TB, out txtA106000BTB);
            AddFormRow(out A107010BDBH, out A107010BDMC, out txtA107010TB, out txtA107010BTB);
            AddFormRow(out A107011BDBH, out A107011BDMC, out txtA107011TB, out txtA107011BTB);
            AddFormRow(out A107012BDBH, out A107012BDMC, out txtA107012TB, out txtA107012BTB);
            AddFormRow(out A107013BDBH, out A107013BDMC, out txtA107013TB, out txtA107013BTB);
            AddFormRow(out A107014BDBH, out A107014BDMC, out txtA107014TB, out txtA107014BTB);
            AddFormRow(out A107020BDBH, out A107020BDMC, out txtA107020TB, out txtA107020BTB);
            AddFormRow(out A107030BDBH, out A107030BDMC, out txtA107030TB, out txtA107030BTB);
            AddFormRow(out A107040BDBH, out A107040BDMC, out txtA107040TB, out txtA107040BTB);
            AddFormRow(out A107041BDBH, out A107041BDMC, out txtA107041TB, out txtA107041BTB);
            AddFormRow(out A107042BDBH, out A107042BDMC, out txtA107042TB, out txtA107042BTB);
            AddFormRow(out A107050BDBH, out A107050BDMC, out txtA107050TB, out txtA107050BTB);
            AddFormRow(out A108000BDBH, out A108000BDMC, out txtA108000TB, out txtA108000BTB);
            AddFormRow(out A108010BDBH, out A108010BDMC, out txtA108010TB, out txtA108010BTB);
            AddFormRow(out A108020BDBH, out A108020BDMC, out txtA108020TB, out txtA108020BTB);
            AddFormRow(out A108030BDBH, out A108030BDMC, out txtA108030TB, out txtA108030BTB);
            AddFormRow(out A109000BDBH, out A109000BDMC, out txtA109000TB, out txtA109000BTB);
            AddFormRow(out A109010BDBH, out A109010BDMC, out txtA109010TB, out txtA109010BTB);

            // AddLine places SM in column 0 of a new row 43; the span set after it widens SM
            // across all four columns, since Grid reads the attached span whenever it lays out.
            AddLine(gQYSDSNDSBBTBBD, out SM);
            Grid.SetColumnSpan(SM, 4);
        }

        /// <summary>
        /// Creates the A000000 tab as the second tab and stacks its 62 controls, one per
        /// auto-height row. The grid has no column definitions, so it has a single column. Row
        /// index equals call position: A000000ZCSB is row 0, tbfddbr row 4, A000000_209_QT row 61.
        /// </summary>
        private void BuildA000000Tab()
        {
            // The local alias only shortens the calls below; it refers to the same grid object as
            // the field.
            AddTab("A000000", out tiM_SB_SDSNBA000000, out gM_SB_SDSNBA000000);
            Grid grid = gM_SB_SDSNBA000000;
            AddLine(grid, out A000000ZCSB);
            AddLine(grid, out A000000GZSB);
            AddLine(grid, out A000000BCSB);
            AddLine(grid, out tbkjzgmc);
            AddLine(grid, out tbfddbr);
            AddLine(grid, out A000000_101_ISZJG);
            AddLine(grid, out A000000_101_ISABLJNZJG);
            AddLine(grid, out A000000_101_NOT);
            AddLine(grid, out txtA000000_102_ZCZB);
            AddLine(grid, out A000000_106_ISJWZZKGJMQY);
            AddLine(grid, out A000000_106_NOTJWZZKGJMQY);
            AddLine(grid, out txtA000000_103_SSHYMXDM);
            AddLine(grid, out A000000_107_ISCSGJFXZHJZHY);
            AddLine(grid, out A000000_107_NOCSGJFXZHJZHY);
            AddLine(grid, out txtA000000_104_CYRS);
            AddLine(grid, out A000000_108_ISCZJWGLJY);
            AddLine(grid, out A000000_108_NOTCZJWGLJY);
            AddLine(grid, out txtA000000_105_ZCZE);
            AddLine(grid, out A000000_109_ISSSGSJN);
            AddLine(grid, out A000000_109_ISSSGSJW);
            AddLine(grid, out A000000_109_NOTSSGS);
            AddLine(grid, out A000000_201_ISYBQY);
            AddLine(grid, out A000000_201_ISYH);
            AddLine(grid, out A000000_201_ISZJ);
            AddLine(grid, out A000000_201_ISBX);
            AddLine(grid, out A000000_201_ISDB);
            AddLine(grid, out A000000_201_ISXQYKJZZ);
            AddLine(grid, out A000000_201_ISQYKJZD);
            AddLine(grid, out A000000_201_ISSYDWKJZD);
            AddLine(grid, out A000000_201_ISKXSYDWKJZD);
            AddLine(grid, out A000000_201_ISYYKJZD);
            AddLine(grid, out A000000_201_ISGDXXKJZD);
            AddLine(grid, out A000000_201_ISZXXKJZD);
            AddLine(grid, out A000000_201_ISCPJGKJZD);
            AddLine(grid, out A000000_201_ISMJFYLZZKJZD);
            AddLine(grid, out A000000_201_ISCJTJJZZKJZD);
            AddLine(grid, out A000000_201_ISLCZYHZSCWKJZD);
            AddLine(grid, out A000000_201_ISQT);
            AddLine(grid, out txtA000000_202_KJDACFD);
            AddLine(grid, out txtA000000_203_KJHSRJ);
            AddLine(grid, out A000000_204_ISRMB);
            AddLine(grid, out A000000_204_NORMB);
            AddLine(grid, out A000000_205_ISKJZCHGJFSBF);
            AddLine(grid, out A000000_205_NOTKJZCHGJFSBF);
            AddLine(grid, out A000000_206_NXPJF);
            AddLine(grid, out A000000_206_GZLF);
            AddLine(grid, out A000000_206_SBYEDJF);
            AddLine(grid, out A000000_206_NSZHF);
            AddLine(grid, out A000000_206_QT);
            AddLine(grid, out A000000_207_XJXCF);
            AddLine(grid, out A000000_207_YDJQPJF);
            AddLine(grid, out A000000_207_YMYCJQPJF);
            AddLine(grid, out A000000_207_GBJJF);
            AddLine(grid, out A000000_207_MLLF);
            AddLine(grid, out A000000_207_LSJF);
            AddLine(grid, out A000000_207_JFCBF);
            AddLine(grid, out A000000_207_QT);
            AddLine(grid, out A000000_208_BDF);
            AddLine(grid, out A000000_208_ZJHXF);
            AddLine(grid, out A000000_209_YFSKF);
            AddLine(grid, out A000000_209_ZCFZBZWF);
            AddLine(grid, out A000000_209_QT);
        }

        /// <summary>
        /// Creates an empty grid, makes it the content of a new tab headed by the given text, and
        /// appends the tab to tabShowInfo. Tab order therefore equals call order, and tabShowInfo
        /// must already be assigned or the Items access throws NullReferenceException.
        /// </summary>
        private void AddTab(string header, out TabItem tab, out Grid grid)
        {
            grid = new Grid();
            // The grid is the tab's whole content, so controls added to it afterwards show when
            // this tab is selected.
            tab = new TabItem { Header = header, Content = grid };
            tabShowInfo.Items.Add(tab);
        }

        /// <summary>
        /// Appends one table row to the form-list grid and fills its four columns with new
        /// controls, returned through the out parameters. Example: after the two header rows and
        /// two earlier form rows there are 4 definitions; the call adds a fifth, so row is 4 and
        /// all four controls go there.
        /// </summary>
        private void AddFormRow(out Label number, out Label name, out TextBlock filled, out TextBlock notFilled)
        {
            // The definition must come first: Grid clamps a Row value beyond its last definition
            // to the last row, so without it the new controls would overlap an existing row.
            gQYSDSNDSBBTBBD.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            int row = gQYSDSNDSBBTBBD.RowDefinitions.Count - 1;
            number = new Label();
            PlaceInGrid(gQYSDSNDSBBTBBD, number, row, 0);
            name = new Label();
            PlaceInGrid(gQYSDSNDSBBTBBD, name, row, 1);
            filled = new TextBlock();
            PlaceInGrid(gQYSDSNDSBBTBBD, filled, row, 2);
            notFilled = new TextBlock();
            PlaceInGrid(gQYSDSNDSBBTBBD, notFilled, row, 3);
        }

        /// <summary>
        /// Single-column stacking helper. T is inferred from the out argument, and the new()
        /// constraint lets it create any UIElement with a public parameterless constructor, here
        /// TextBlock, TextBox or Label. It is static because it touches only the grid passed in.
        /// </summary>
        private static void AddLine<T>(Grid grid, out T element) where T : UIElement, new()
        {
            // Same append-then-place order as AddFormRow; the element's row is the index of the
            // definition just added, so in an empty grid it is 0.
            grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            element = new T();
            PlaceInGrid(grid, element, grid.RowDefinitions.Count - 1, 0);
        }

        /// <summary>
        /// Sets the Grid.Row and Grid.Column attached properties on the element and adds it as a
        /// child; any span is left to the caller. The element must not already belong to another
        /// panel, since Children.Add rejects an element that has a parent.
        /// </summary>
        private static void PlaceInGrid(Grid grid, UIElement element, int row, int column)
        {
            Grid.SetRow(element, row);
            Grid.SetColumn(element, column);
            grid.Children.Add(element);
        }
    }
}
