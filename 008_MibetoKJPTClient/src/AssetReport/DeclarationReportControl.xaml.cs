using System;
using System.Windows;
using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientEntity.ReportFormsEntity.ReportBaseData;
using System.Windows.Threading;
using Mibeto.KJPT.Client.GLYWWL.ReportShowWindows;
using Mibeto.KJPT.Client.Commons;
using System.Windows.Media.Effects;




namespace Mibeto.KJPT.Client.AssetReport
{
    public partial class DeclarationReportControl : UserControl
    {
        #region 页面使用参数量
        /// <summary>
        /// 申报报表集合
        /// </summary>
        private Dictionary<string, object> reportDictionary;
        /// <summary>
        /// 被删除掉的数据标识行
        /// </summary>
        private String DeleteRow = "";
        /// <summary>
        /// 填报状态
        /// </summary>
        private string reportStatus;
        /// <summary>
        /// 填报状态(存储旧数据用于修改判断)
        /// </summary>
        private string lastReportStatus;
        /// <summary>
        /// The type is written fully qualified even though its namespace is also imported by a
        /// using directive. The field stays null until it is assigned.
        /// </summary>
        private Mibeto.KJPT.Client.GLYWWL.ReportShowWindows.GlbbReportWindow reportShowWindow;

        /// <summary>
        /// 加载窗体
        /// </summary>
        private LoadlingWindow ldwindow;
        /// <summary>
        /// 页面报表实体基类
        /// </summary>
        private GLYWWLBaseDataEntity GLYWWLBaseDataEntity;
        /// <summary>
        /// 申报模板报表集合
        /// </summary>
        private Dictionary<String, UC_SB_BBMBEntity> dTemplate;

        /// <summary>
        /// 填报日期
        /// </summary>
        private DateTime filingDate = new DateTime();
        /// <summary>
        /// 所属年度起始日期
        /// </summary>
        private DateTime periodStartDate = new DateTime();
        /// <summary>
        /// 所属年度结束日期
        /// </summary>
        private DateTime periodEndDate = new DateTime();

        /// <summary>
        /// 法定代表人
        /// </summary>
        private string LegalRepresentative = "";
        /// <summary>
        /// This starts as an empty string, unlike documentNumber below, which has no initializer
        /// and starts as null. Code reading both must allow for that difference.
        /// </summary>
        private string declarationNumber = "";
        /// <summary>
        /// 文档编号
        /// </summary>
        private string documentNumber;
        /// <summary>
        /// This is created empty with the control, so it is never null before any load runs.
        /// </summary>
        private List<UC_CSGLEntity> ListCsgl = new List<UC_CSGLEntity>();
        /// <summary>
        /// Defaults to false until something sets it.
        /// </summary>
        private bool isChoose;
        /// <summary>
        /// Starts as true, so a freshly created control counts as not being in the middle of a
        /// load.
        /// </summary>
        private bool IsLoadingOver = true;


        /// <summary>
        /// One tree-node list per report code. None of them has an initializer, so each is null
        /// until it is filled. The SSHY list is public, while the others are private to this
        /// control.
        /// </summary>
        List<TreeNodeEntity> ListTreeNodeG102000;
        List<TreeNodeEntity> ListTreeNodeG103000;
        List<TreeNodeEntity> ListTreeNodeG104000;
        List<TreeNodeEntity> ListTreeNodeG106000;
        List<TreeNodeEntity> ListTreeNodeG107000;
        List<TreeNodeEntity> ListTreeNodeG108000;
        public List<TreeNodeEntity> ListTreeNodeSSHY;

        #endregion
        #region 报表申报使用到的参数
        /// <summary>
        /// G000000——200.二、企业经济类型信息
        /// </summary>
        private ReportDataGrid<M_SB_GN2016_QYNBXXEntity> enterpriseInfoGrid;
        /// <summary>
        /// G000000——300.三、管理人员信息
        /// </summary>
        private ReportDataGrid<M_SB_GN2016_GLRYXXEntity> managerInfoGrid;
        /// <summary>
        /// G000000——400.四、企业股东信息【如果贵企业股东发生变化，请重新填写本表；如果贵企业股东没有变化，不必重新填写】
        /// </summary>
        private ReportDataGrid<M_SB_GN2016_QYGDXXEntity> shareholderGrid;

        /// <summary>
        /// G100000——100
        /// </summary>
        private ReportDataGrid<M_SB_GN2016_GLHZMXEntity> managerSummaryGrid;

        /// <summary>
        /// G101000
        /// </summary>
        private ReportDataGrid<M_SB_GN2016_GLGXBEntity> relationGrid;
        /// <summary>
        /// G102000
        /// </summary>
        private ReportDataGrid<M_SB_GN2016_YXZCEntity> ReportGridG102000;
        /// <summary>
        /// G103000——8.无形资产情况表
        /// </summary>
        private ReportDataGrid<M_SB_GN2016_WXZCEntity> ReportGridG103000;
        /// <summary>
        /// G104000
        /// </summary>
        private ReportDataGrid<M_SB_GN2016_YXZCSYEntity> ReportGridG104000;
        /// <summary>
        /// G105000
        /// </summary>
        private ReportDataGrid<M_SB_GN2016_WXZCSYEntity> ReportGridG105000;
        /// <summary>
        /// G106000
        /// </summary>
        private ReportDataGrid<M_SB_GN2016_JYZCJYEntity> ReportGridG106000;
        /// <summary>
        /// G107000
        /// </summary>
        private ReportDataGrid<M_SB_GN2016_RTZJEntity> FinancingGrid;
        /// <summary>
        /// This is a second G107000 grid with its own entity type, kept separate from
        /// FinancingGrid.
        /// </summary>
        private ReportDataGrid<M_SB_GN2016_RTZJ2Entity> FinancingDetailGrid;
        /// <summary>
        /// G108000
        /// </summary>
        private ReportDataGrid<M_SB_GN2016_GLLWEntity> LaborGrid;
        /// <summary>
        /// G109000_100
        /// </summary>
        private ReportDataGrid<M_SB_GN2016_QYTZQKEntity> EquityInvestmentGrid;
        /// <summary>
        /// G109000_200
        /// </summary>
        private ReportDataGrid<M_SB_GN2016_QYFPQKEntity> ProfitAllocationGrid;
        /// <summary>
        ///  G109000_300.企业股东情况表(企业）
        /// </summary>
        private ReportDataGrid<M_SB_GN2016_QYGDQKEntity> ShareholderStatusGrid;
        /// <summary>
        /// G110000—100
        /// </summary>
        private ReportDataGrid<M_SB_GN2016_CBJBXXEntity> CostSharingBasicGrid;
        /// <summary>
        /// G110000-200
        /// </summary>
        private ReportDataGrid<M_SB_GN2016_CYFXXEntity> CostSharingMemberGrid;
        /// <summary>
        /// G111000
        /// </summary>
        private ReportDataGrid<M_SB_GN2016_DWZFEntity> ExternalPaymentGrid;
        /// <summary>
        /// G113010
        /// </summary>
        private ReportDataGrid<M_SB_GN2016_CWZKGBEntity> SingleFinancialGrid;
        /// <summary>
        /// G113020
        /// </summary>
        private ReportDataGrid<M_SB_GN2016_CWZKHBEntity> ConsolidatedFinancialGrid;
        /// <summary>
        /// G114010
        /// </summary>
        private ReportDataGrid<M_SB_GN2016_YSFBBEntity> fundStatementGrid;

        /// <summary>
        /// This uses the same row entity type as fundStatementGrid. Rows meant for one grid must
        /// not be added to the other by type alone.
        /// </summary>
        private ReportDataGrid<M_SB_GN2016_YSFBBEntity> fundStatementDetailGrid;
        /// <summary>
        /// G114020
        /// </summary>
        private ReportDataGrid<M_SB_GN2016_CYSTMDEntity> ownerCapitalGrid;

        /// <summary>
        /// This uses the same row entity type as ownerCapitalGrid, so the two grids are told apart
        /// only by field, not by type.
        /// </summary>
        private ReportDataGrid<M_SB_GN2016_CYSTMDEntity> ownerCapitalDetailGrid;
        /// <summary>
        /// G112000
        /// </summary>
        public ReportDataGrid<M_SB_GN2016_JWGLXXEntity> JwglxxGrid;
        #endregion

        #region 页面控件
        /// <summary>
        /// These are the page controls. The arrow shapes sit between the save, verify, submit and
        /// payment buttons, in that order.
        /// </summary>
        internal Button btnSave;
        internal Microsoft.Expression.Shapes.BlockArrow baSaveAndVerification;
        internal Button btnVerification;
        internal Microsoft.Expression.Shapes.BlockArrow babtnVerificationAndSubmit;
        internal Button btnSubmit;
        internal Microsoft.Expression.Shapes.BlockArrow baSubmitAndCutPayment;
        internal Button btnCutPayment;
        internal Button btnReset;
        internal Button btnPrint;
        internal Button btnOutPut;
        internal Button btnMenu;
        internal Popup ppMenu;
        internal ListBox lbPullDownMenu;
        internal TabControl tcQyndglywwlMaster;
        internal TabItem tiQyndglywwlMaster;
        internal Grid gQyndglywwlMaster;
        /// <summary>
        /// Each report section repeats one pattern: a BDBH label and a BDMC label, then a pair of
        /// radio buttons, each followed by a text block. Code that builds control names from a
        /// section code relies on this pattern.
        /// </summary>
        internal Label BDBH;
        internal Label BDMC;
        internal TextBlock XZTBQK;
        internal TextBlock titleTextBlock;
        internal TextBlock TitleBlock;
        internal Label G000000BDBH;
        internal Label G000000BDMC;
        /// <summary>
        /// The section-level radio buttons do not follow one naming scheme. Sections G000000 to
        /// G113020 use ReportxxxxxxToggle and GxxxxxxBTB. The G114 sections use MainRadio and
        /// BranchRadio. Name-based lookups must handle each scheme.
        /// </summary>
        internal RadioButton Report000000Toggle;
        internal TextBlock txtG000000TB;
        internal RadioButton G000000BTB;
        /// <summary>
        /// The text block name here has an extra zero (txtG0000000BTB). It does not follow the
        /// txtGxxxxxxBTB pattern used by the other sections.
        /// </summary>
        internal TextBlock txtG0000000BTB;
        internal Label G100000BDBH;
        internal Label G100000BDMC;
        internal RadioButton Report100000Toggle;
        internal TextBlock txtG100000TB;
        internal RadioButton G100000BTB;
        internal TextBlock txtG100000BTB;
        internal Label G101000BDBH;
        internal Label G101000BDMC;
        internal RadioButton Report101000Toggle;
        internal TextBlock txtG101000TB;
        internal RadioButton G101000BTB;
        internal TextBlock txtG101000BTB;
        internal Label G102000BDBH;
        internal Label G102000BDMC;
        internal RadioButton Report102000Toggle;
        internal TextBlock txtG102000TB;
        internal RadioButton G102000BTB;
        internal TextBlock txtG102000BTB;
        internal Label G103000BDBH;
        internal Label G103000BDMC;
        internal RadioButton Report103000Toggle;
        internal TextBlock txtG103000TB;
        internal RadioButton G103000BTB;
        internal TextBlock txtG103000BTB;
        internal Label G104000BDBH;
        internal Label G104000BDMC;
        internal RadioButton Report104000Toggle;
        internal TextBlock txtG104000TB;
        internal RadioButton G104000BTB;
        internal TextBlock txtG104000BTB;
        internal Label G105000BDBH;
        internal Label G105000BDMC;
        internal RadioButton Report105000Toggle;
        internal TextBlock txtG105000TB;
        internal RadioButton G105000BTB;
        internal TextBlock txtG105000BTB;
        internal Label G106000BDBH;
        internal Label G106000BDMC;
        internal RadioButton Report106000Toggle;
        internal TextBlock txtG106000TB;
        internal RadioButton G106000BTB;
        internal TextBlock txtG106000BTB;
        internal Label G107000BDBH;
        internal Label G107000BDMC;
        internal RadioButton Report107000Toggle;
        internal TextBlock txtG107000TB;
        internal RadioButton G107000BTB;
        internal TextBlock txtG107000BTB;
        internal Label G108000BDBH;
        internal Label G108000BDMC;
        internal RadioButton Report108000Toggle;
        internal TextBlock txtG108000TB;
        internal RadioButton G108000BTB;
        internal TextBlock txtG108000BTB;
        internal Label G109000BDBH;
        internal Label G109000BDMC;
        internal RadioButton Report109000Toggle;
        internal TextBlock txtG109000TB;
        internal RadioButton G109000BTB;
        internal TextBlock txtG109000BTB;
        internal Label G110000BDBH;
        internal Label G110000BDMC;
        internal RadioButton Report110000Toggle;
        internal TextBlock txtG110000TB;
        internal RadioButton G110000BTB;
        internal TextBlock txtG110000BTB;
        internal Label G111000BDBH;
        internal Label G111000BDMC;
        internal RadioButton Report111000Toggle;
        internal TextBlock txtG111000TB;
        internal RadioButton G111000BTB;
        internal TextBlock txtG111000BTB;
        internal Label G112000BDBH;
        internal Label G112000BDMC;
        internal RadioButton Report112000Toggle;
        internal TextBlock txtG112000TB;
        internal RadioButton G112000BTB;
        internal TextBlock txtG112000BTB;
        internal Label G113010BDBH;
        internal Label G113010BDMC;
        internal RadioButton Report113010Toggle;
        internal TextBlock txtG113010TB;
        internal RadioButton G113010BTB;
        internal TextBlock txtG113010BTB;
        internal Label G113020BDBH;
        internal Label G113020BDMC;
        internal RadioButton Report113020Toggle;
        internal TextBlock txtG113020TB;
        internal RadioButton G113020BTB;
        internal TextBlock txtG113020BTB;
        internal Label G114010BDBH;
        internal Label G114010BDMC;
        /// <summary>
        /// For G114010 to G114021, the second radio button is named BranchRadio rather than BTB.
        /// </summary>
        internal RadioButton G114010MainRadio;
        internal TextBlock txtG114010TB;
        internal RadioButton G114010BranchRadio;
        internal TextBlock txtG114010BTB;
        internal Label G114011BDBH;
        internal Label G114011BDMC;
        internal RadioButton G114011MainRadio;
        internal TextBlock txtG114011TB;
        internal RadioButton G114011BranchRadio;
        internal TextBlock txtG114011BTB;
        internal Label G114020BDBH;
        internal Label G114020BDMC;
        internal RadioButton G114020MainRadio;
        internal TextBlock txtG114020TB;
        internal RadioButton G114020BranchRadio;
        internal TextBlock txtG114020BTB;
        internal Label G114021BDBH;
        internal Label G114021BDMC;
        internal RadioButton G114021MainRadio;
        internal TextBlock txtG114021TB;
        internal RadioButton G114021BranchRadio;
        internal TextBlock txtG114021BTB;
        internal Label G114030BDBH;
        internal Label G114030BDMC;
        internal RadioButton G114030MainRadio;
        internal TextBlock txtG114030TB;
        /// <summary>
        /// For G114030 and G114031, the second radio button goes back to the BTB name, even though
        /// the first one is still named MainRadio.
        /// </summary>
        internal RadioButton G114030BTB;
        internal TextBlock txtG114030BTB;
        internal Label G114031BDBH;
        internal Label G114031BDMC;
        internal RadioButton G114031MainRadio;
        internal TextBlock txtG114031TB;
        internal RadioButton G114031BTB;
        internal TextBlock txtG114031BTB;
        internal Button btnChoose;
        internal TabItem tiG000000Master;
        internal Grid gG000000Master;
        internal RadioButton CapitalChangeToggle;
        internal RadioButton ReportChangeToggle;
        internal RadioButton ChangeCorrectionToggle;
        internal TextBox TaxpayerNameBox;
        internal TextBox RegAddressCountryBox;
        internal TextBox RegAddressProvinceBox;
        internal Label txt103SFdm;
        internal TextBox RegAddressCityBox;
        internal Label txt103DJSdm;
        internal TextBox TaxpayerIdBox;
        internal TextBox OperAddressCountryBox;
        internal TextBox OperAddressProvinceBox;
        internal Label txt104SFdm;
        internal TextBox OperAddressCityBox;
        internal Label txt104DJSdm;
        internal TextBox BusinessScopeBox;
        internal TextBox ParentTaxAuthorityBox;
        internal TextBox RegCapitalNoteBox;
        /// <summary>
        /// The amount inputs use DecimalBox rather than TextBox, so their values are read as
        /// numbers, not text.
        /// </summary>
        internal DecimalBox RegCapitalAmountBox;
        internal TextBox RegisteredTypeBox;
        internal TextBox LocalTaxAuthorityBox;
        internal TextBox InvestmentNoteBox;
        internal DecimalBox txtG000000TZZEJE;
        internal TextBox txt100SSHY;
        internal TextBox txtG000000SSHY;
        internal RadioButton LegalRepYesToggle;
        internal RadioButton LegalRepNoToggle;
        internal TextBox txtG000000FDDBR;
        internal RadioButton AccountantYesToggle;
        internal RadioButton AccountantNoToggle;
        internal RadioButton EntityOption01Toggle;
        internal RadioButton EntityOption02Toggle;
        internal RadioButton EntityOption03Toggle;
        internal RadioButton EntityOption04Toggle;
        /// <summary>
        /// This entity-type radio button is named db and sits between option 04 and option 05. It
        /// is not numbered like its neighbours.
        /// </summary>
        internal RadioButton db;
        internal RadioButton EntityOption05Toggle;
        internal RadioButton EntityOption06Toggle;
        internal RadioButton EntityOption07Toggle;
        internal RadioButton EntityOption08Toggle;
        internal RadioButton EntityOption09Toggle;
        internal RadioButton EntityOption10Toggle;
        internal RadioButton EntityOption11Toggle;
        internal RadioButton EntityOption12Toggle;
        internal RadioButton EntityOption13Toggle;
        internal RadioButton EntityOption14Toggle;
        internal RadioButton EntityOption15Toggle;
        internal RadioButton EntityOption16Toggle;
        internal RadioButton ListedYesToggle;
        internal RadioButton ListedNoToggle;
        internal TextBox StockCodeBox;
        internal TextBox ListingExchangeBox;
        internal TextBox ControllerReportBox;
        internal RadioButton GroupControlledYesToggle;
        internal RadioButton GroupControlledNoToggle;
        internal TextBox GroupControllerNameBox;
        internal TextBox GroupControlChainBox;
        internal RadioButton GuaranteeYesToggle;
        internal RadioButton GuaranteeNoToggle;
        internal CheckBox ReportNoteCheck01;
        internal CheckBox ReportNoteCheck02;
        internal CheckBox ReportNoteCheck03;
        internal CheckBox G000000wu;
        internal RadioButton RegisteredAgentYesToggle;
        internal RadioButton RegisteredAgentNoToggle;
        internal RadioButton ReportingEntityYesToggle;
        internal RadioButton ReportingEntityNoToggle;
        internal TabItem tiG100000Master;
        internal Grid gG100000Master;
        internal DecimalBox BondAmountBox;
        internal DecimalBox EnterpriseAmountBox;
        internal DecimalBox txtG100000ZZBL;
        /// <summary>
        /// The grid that holds the two foreign-trade radio buttons below it.
        /// </summary>
        internal Grid TorF;
        internal RadioButton G100000FTXYS;
        internal RadioButton ForeignTradeNoToggle;
        internal DecimalBox txtG100000CBJE;
        internal DecimalBox PaidAmountBox;
        internal DecimalBox txtG100000BCJE;
        internal CheckBox ReportNoteCheck04;
        internal CheckBox ReportNoteCheck05;
        internal CheckBox ReportNoteCheck06;
        internal CheckBox ReportNoteCheck07;
        internal TabItem tiG101000Master;
        internal Grid gG101000Master;
        internal TabItem tiG102000Master;
        internal Grid gG102000Master;
        internal TabItem tiG103000Master;
        internal Grid gG103000Master;
        internal TabItem tiG104000Master;
        internal Grid gG104000Master;
        internal TabItem tiG105000Master;
        internal Grid gG105000Master;
        internal TabItem tiG106000Master;
        internal Grid gG106000Master;
        internal TabItem tiG107000Master;
        internal Grid gG107000Master;
        internal TabItem tiG108000Master;
        internal Grid gG108000Master;
        internal TabItem tiG109000Master;
        internal Grid gG109000Master;
        internal TabItem tiG110000Master;
        internal Grid gG110000Master;
        internal RadioButton AgreementSignedYesRadio;
        internal RadioButton AgreementSignedNoRadio;
        /// <summary>
        /// These use the Xceed toolkit's WatermarkTextBox instead of a plain TextBox.
        /// </summary>
        internal Xceed.Wpf.Toolkit.WatermarkTextBox txtG110000300;
        internal RadioButton ChangeRadio;
        internal RadioButton TransferRadio;
        internal RadioButton NoChangeTransferRadio;
        internal Xceed.Wpf.Toolkit.WatermarkTextBox txtG110000400;
        internal TabItem tiG111000Master;
        internal Grid gG111000Master;
        internal TabItem tiG112000Master;
        internal Grid gG112000Master;
        internal TabItem tiG113010Master;
        internal Grid gG113010Master;
        /// <summary>
        /// Each financial-statement tab has its own start and end date pickers for its period.
        /// Those periods are separate from periodStartDate and periodEndDate.
        /// </summary>
        internal DatePicker Period1StartDatePicker;
        internal DatePicker Period1EndDatePicker;
        internal TextBox SingleStatementNoteBox;
        internal TabItem tiG113020Master;
        internal Grid gG113020Master;
        internal DatePicker Period2StartDatePicker;
        internal DatePicker Period2EndDatePicker;
        internal TextBox ConsolidatedStatementNoteBox;
        internal TabItem tiG114010Master;
        internal Grid gG114010Master;
        /// <summary>
        /// The G114 tabs split into pairs. The tabs ending in 0 use date pickers for the year
        /// range. The tabs ending in 1 hold the year in a text box instead. Code moving values
        /// between a pair must convert between a date and text.
        /// </summary>
        internal TextBox txtJTMC;
        internal DatePicker txtG114010NDQ;
        internal DatePicker txtG114010NDZ;
        internal TabItem tiG114011Master;
        internal Grid gG114011Master;
        internal TextBox txtJTMCEn;
        internal TextBox txtHJNDEn;
        internal TabItem tiG114020Master;
        internal Grid gG114020Master;
        internal TextBox txtJTMCG114020;
        internal DatePicker txtG114020NDQ;
        internal DatePicker txtG114020NDZ;
        internal TabItem tiG114021Master;
        internal Grid gG114021Master;
        internal TextBox txtJTMCG114021;
        internal TextBox txtHJNDEnG114021;
        internal TabItem tiG114030Master;
        internal Grid gG114030Master;
        internal TextBox txtJTMCG114030;
        internal DatePicker txtG114030NDQ;
        internal DatePicker txtG114030NDZ;
        internal TextBox txtG114030SM;
        internal TabItem tiG114031Master;
        internal Grid gG114031Master;
        internal TextBox txtJTMCG114031;
        internal TextBox txtHJNDG114031;
        internal TextBox txtG114031SM;
        #endregion
    }
}
