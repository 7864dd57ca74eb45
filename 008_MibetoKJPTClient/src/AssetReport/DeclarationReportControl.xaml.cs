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
        /// <summary>
        /// Each report section repeats one pattern: a BDBH label and a BDMC label, then a pair of
        /// radio buttons, each followed by a text block. Code that builds control names from a
        /// section code relies on this pattern.
        /// </summary>
        /// <summary>
        /// The section-level radio buttons do not follow one naming scheme. Sections G000000 to
        /// G113020 use ReportxxxxxxToggle and GxxxxxxBTB. The G114 sections use MainRadio and
        /// BranchRadio. Name-based lookups must handle each scheme.
        /// </summary>
        /// <summary>
        /// The text block name here has an extra zero (txtG0000000BTB). It does not follow the
        /// txtGxxxxxxBTB pattern used by the other sections.
        /// </summary>
        /// <summary>
        /// For G114010 to G114021, the second radio button is named BranchRadio rather than BTB.
        /// </summary>
        /// <summary>
        /// For G114030 and G114031, the second radio button goes back to the BTB name, even though
        /// the first one is still named MainRadio.
        /// </summary>
        /// <summary>
        /// The amount inputs use DecimalBox rather than TextBox, so their values are read as
        /// numbers, not text.
        /// </summary>
        /// <summary>
        /// This entity-type radio button is named db and sits between option 04 and option 05. It
        /// is not numbered like its neighbours.
        /// </summary>
        /// <summary>
        /// The grid that holds the two foreign-trade radio buttons below it.
        /// </summary>
        /// <summary>
        /// These use the Xceed toolkit's WatermarkTextBox instead of a plain TextBox.
        /// </summary>
        /// <summary>
        /// Each financial-statement tab has its own start and end date pickers for its period.
        /// Those periods are separate from periodStartDate and periodEndDate.
        /// </summary>
        /// <summary>
        /// The G114 tabs split into pairs. The tabs ending in 0 use date pickers for the year
        /// range. The tabs ending in 1 hold the year in a text box instead. Code moving values
        /// between a pair must convert between a date and text.
        /// </summary>
        #endregion
    }
}
