/*
 * Holds the per-instance state of the annual income tax report control, one part of a partial WPF
 * UserControl class. The fields are mostly boolean flags, report identity values, cached lookup
 * and tree lists, and one ReportDataGrid field for each report-table entity type. Every flag
 * starts false except IsNeedAddOtherTable, which starts true. Apart from varReportStatus, which is
 * created with the control, no grid, list or entity field is created here, so each stays null
 * until assigned. ListCsgl and ListCSGL are two separate fields because C# names are
 * case-sensitive.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using M_SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity = Mibeto.KJPT.ClientEntity.AnnualIncomeEntity;
using Mibeto.KJPT.MultiLanguage;
using Microsoft.Expression.Drawing.Core;
using Microsoft.Expression.Shapes;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;

namespace Mibeto.KJPT.Client.SDSNB.UserControls
{
    /// <summary>
    /// UCAnnualIncomeTaxs.xaml 的交互逻辑
    /// </summary>
    public partial class UCAnnualIncomeTaxs : UserControl
    {
        bool IsSaveA000000 = false;
        //是否需要加载其他表
        private bool IsNeedAddOtherTable = true;

        //是否是检查点登陆
        bool IsJCDL = false;

        bool IsRJ = false;

        /// <summary>
        /// Kept at instance level, so a result stored once stays readable by every member of the
        /// control until it is replaced.
        /// </summary>
        Commons.MibetoMessageResult rule107Result;
        // 检测人点击做出检测
        bool IsTrueRoFalse = false;

        bool IsA109010True = false;

        private string _NEWCZWDBH;
        /// <summary>
        /// Keyed by string and left unassigned, so it is null until a dictionary is set.
        /// Dictionary.Add with a key already present throws ArgumentException, while the indexer
        /// overwrites the existing entry.
        /// </summary>
        private Dictionary<string, UC_SB_BBMBEntity> dTemplate;
        /// <summary>
        /// Initialized to String.Empty rather than null, so string methods and comparisons can be
        /// called on it before any value is assigned.
        /// </summary>
        private string refundFlag = string.Empty;
        /// <summary>
        /// Held as a double, so amounts are subject to binary floating-point rounding; it starts at
        /// 0 until set.
        /// </summary>
        private double dbMoney;

        private string declarationNo;
        private string reportStatus;

        /// <summary>
        /// No window is created here; the field is null until a LoadlingWindow instance is assigned
        /// to it.
        /// </summary>
        LoadlingWindow ldwindow;

        /// <summary>
        /// 填报日期
        /// </summary>
        private DateTime reportDate;
        /// <summary>
        /// 所属起始日期
        /// </summary>
        private DateTime taxPeriodStart;
        /// <summary>
        /// 所属截止日期
        /// </summary>
        private DateTime taxPeriodEnd;


        // 是否选择参照上年
        bool isChoose = false;
        // 计数间隔
        private int IntervalTime = 1;
        bool isFinancialEnterprise = false;
        /// <summary>
        /// The total assets amount is stored as text, while prepaidAmount below is a double, so any
        /// arithmetic between them needs a parse first.
        /// </summary>
        string totalAssetsAmount;
        double prepaidAmount;
        // 国家
        string countryRegionCode;
        #region 常用MasterTableCode集合
        /// <summary>
        /// 常用MasterTableCode集合
        /// </summary>
        private List<UC_CSGLEntity> ListCsgl = null;
        /// <summary>
        /// 常用MasterTableCode集合  行业类型
        /// </summary>
        private List<UC_CSGLEntity> ListHYLX = null;
        #endregion
        /// <summary>
        /// 树型结构
        /// </summary>
        private List<TreeNodeEntity> ListTreeNode = null;
        /// <summary>
        /// 树型结构105081
        /// </summary>
        private List<TreeNodeEntity> ListTreeNodeA105081 = null;

        /// <summary>
        /// 加载是否结束
        /// </summary>
        private bool IsLoadingOver = false;

        //记录初始化时的法定代表人
        private string legalRepresentative;
        /// <summary>
        /// 常用MasterTableCode集合
        /// </summary>
        private List<UC_CSGLEntity> ListCSGL = null;
        #region ViewModel
        //获取企业申报良好指标接口
        private EnterpriseReportStatusEntity varReportStatus = new EnterpriseReportStatusEntity();
        #endregion
        // 风险应对自评情况
        bool IsRiskCheck=false;
        #region ReportDataGrid
        /// <summary>
        /// shareholderGrid here and ShareholderGrid two lines below are distinct fields because
        /// names are case-sensitive. They also bind different entity types:
        /// M_CYSKWGQYDZGJMGDCGXXEntity here and M_SB_SDSNBA000000MX1Entity below.
        /// </summary>
        ReportDataGrid<M_CYSKWGQYDZGJMGDCGXXEntity> shareholderGrid;
        ReportDataGrid<M_SKWGLRFPEntity> profitGrid;
        ReportDataGrid<M_SB_SDSNBA000000MX1Entity> ShareholderGrid;
        ReportDataGrid<M_SB_SDSNBA000000MX2Entity> InvestmentGrid;
        ReportDataGrid<M_SB_SDSNBA100000Entity> ReportGrid;
        ReportDataGrid<M_SB_SDSNBA101010Entity> rdgM_SB_SDSNBA101010;
        ReportDataGrid<M_SB_SDSNBA101020Entity> rdgM_SB_SDSNBA101020;
        ReportDataGrid<M_SB_SDSNBA102010Entity> rdgM_SB_SDSNBA102010;
        ReportDataGrid<M_SB_SDSNBA102020Entity> rdgM_SB_SDSNBA102020;
        ReportDataGrid<M_SB_SDSNBA103000Entity> rdgM_SB_SDSNBA103000;
        ReportDataGrid<M_SB_SDSNBA104000Entity> rdgM_SB_SDSNBA104000;
        ReportDataGrid<M_SB_SDSNBA105000Entity> rdgM_SB_SDSNBA105000;
        ReportDataGrid<M_SB_SDSNBA105010Entity> rdgM_SB_SDSNBA105010;
        ReportDataGrid<M_SB_SDSNBA105020Entity> rdgM_SB_SDSNBA105020;
        ReportDataGrid<M_SB_SDSNBA105030Entity> rdgM_SB_SDSNBA105030;
        ReportDataGrid<M_SB_SDSNBA105040Entity> rdgM_SB_SDSNBA105040;
        ReportDataGrid<M_SB_SDSNBA105050Entity> rdgM_SB_SDSNBA105050;
        ReportDataGrid<M_SB_SDSNBA105060Entity> rdgM_SB_SDSNBA105060;
        ReportDataGrid<M_SB_SDSNBA105070Entity> rdgM_SB_SDSNBA105070;
        /// <summary>
        /// Binds the MX detail entity of table 105070, next to rdgM_SB_SDSNBA105070, which binds
        /// that table's main entity.
        /// </summary>
        ReportDataGrid<M_SB_SDSNBA105070MXEntity> Form105070Grid;
        ReportDataGrid<M_SB_SDSNBA105080Entity> Form105080Grid;
        /// <summary>
        /// Uses a 2016-prefixed entity type, as do rdgM_SB_2016SDSNBA107030 and GridA107040, while
        /// most neighbouring grids use unprefixed types.
        /// </summary>
        ReportDataGrid<M_SB_2016SDSNBA105081Entity> Form105081Grid;
        ReportDataGrid<M_SB_SDSNBA105090Entity> rdgM_SB_SDSNBA105090;
        /// <summary>
        /// Table 105091 is split across five grids, MX1 to MX5, each a separate generic instance
        /// over its own entity type.
        /// </summary>
        ReportDataGrid<M_SB_SDSNBA105091MX1Entity> rdgM_SB_SDSNBA105091MX1;
        ReportDataGrid<M_SB_SDSNBA105091MX2Entity> rdgM_SB_SDSNBA105091MX2;
        ReportDataGrid<M_SB_SDSNBA105091MX3Entity> rdgM_SB_SDSNBA105091MX3;
        ReportDataGrid<M_SB_SDSNBA105091MX4Entity> rdgM_SB_SDSNBA105091MX4;
        ReportDataGrid<M_SB_SDSNBA105091MX5Entity> rdgM_SB_SDSNBA105091MX5;
        ReportDataGrid<M_SB_SDSNBA105100Entity> secondReportGrid;
        ReportDataGrid<M_SB_SDSNBA105110Entity> rdgM_SB_SDSNBA105110;
        ReportDataGrid<M_SB_SDSNBA105120Entity> rdgM_SB_SDSNBA105120;
        ReportDataGrid<M_SB_SDSNBA106000Entity> rdgM_SB_SDSNBA106000;
        ReportDataGrid<M_SB_SDSNBA107010Entity> rdgM_SB_SDSNBA107010;
        ReportDataGrid<M_SB_SDSNBA107011Entity> rdgM_SB_SDSNBA107011;
        ReportDataGrid<M_SB_SDSNBA107012Entity> rdgM_SB_SDSNBA107012;
        ReportDataGrid<M_SB_SDSNBA107013Entity> rdgM_SB_SDSNBA107013;
        ReportDataGrid<M_SB_SDSNBA107014Entity> rdgM_SB_SDSNBA107014;
        /// <summary>
        /// A second grid for table 107014, bound to the 2017-prefixed entity, alongside
        /// rdgM_SB_SDSNBA107014, which binds the unprefixed one.
        /// </summary>
        ReportDataGrid<M_SB_2017SDSNBA107014Entity> rdgM_SB_2017SDSNBA107014;
        ReportDataGrid<M_SB_SDSNBA107020Entity> rdgM_SB_SDSNBA107020;
        ReportDataGrid<M_SB_2016SDSNBA107030Entity> rdgM_SB_2016SDSNBA107030;
        ReportDataGrid<M_SB_2016SDSNBA107040Entity> GridA107040;
        ReportDataGrid<M_SB_SDSNBA107041Entity> GridA107041;
        ReportDataGrid<M_SB_SDSNBA107042Entity> GridA107042;
        ReportDataGrid<M_SB_SDSNBA107050Entity> GridA107050;
        ReportDataGrid<M_SB_SDSNBA108000Entity> GridA108000;
        ReportDataGrid<M_SB_SDSNBA108010Entity> rdgM_SB_SDSNBA108010;
        ReportDataGrid<M_SB_SDSNBA108020Entity> rdgM_SB_SDSNBA108020;
        ReportDataGrid<M_SB_SDSNBA108030Entity> rdgM_SB_SDSNBA108030;
        ReportDataGrid<M_SB_SDSNBA109000Entity> rdgM_SB_SDSNBA109000;
        /// <summary>
        /// taxCreditGrid and rdgM_SB_SDSNBA109010MX2 together cover the MX1 and MX2 entities of
        /// table 109010 under differently styled names.
        /// </summary>
        ReportDataGrid<M_SB_SDSNBA109010MX1Entity> taxCreditGrid;
        ReportDataGrid<M_SB_SDSNBA109010MX2Entity> rdgM_SB_SDSNBA109010MX2;
        /// <summary>
        /// The NDGLYWWL grids run from 001 to 009, with some numbers split into MX detail entities
        /// (003 into six, 004 into five, 007 into four).
        /// </summary>
        ReportDataGrid<M_SB_NDGLYWWL001Entity> rdgM_SB_NDGLYWWL001;
        ReportDataGrid<M_SB_NDGLYWWL002MXEntity> rdgM_SB_NDGLYWWL002MX;
        ReportDataGrid<M_SB_NDGLYWWL003MX1Entity> rdgM_SB_NDGLYWWL003MX1;
        ReportDataGrid<M_SB_NDGLYWWL003MX2Entity> rdgM_SB_NDGLYWWL003MX2;
        ReportDataGrid<M_SB_NDGLYWWL003MX3Entity> rdgM_SB_NDGLYWWL003MX3;
        ReportDataGrid<M_SB_NDGLYWWL003MX4Entity> rdgM_SB_NDGLYWWL003MX4;
        ReportDataGrid<M_SB_NDGLYWWL003MX5Entity> rdgM_SB_NDGLYWWL003MX5;
        ReportDataGrid<M_SB_NDGLYWWL003MX6Entity> rdgM_SB_NDGLYWWL003MX6;
        ReportDataGrid<M_SB_NDGLYWWL004MX1Entity> rdgM_SB_NDGLYWWL004MX1;
        ReportDataGrid<M_SB_NDGLYWWL004MX2Entity> rdgM_SB_NDGLYWWL004MX2;
        ReportDataGrid<M_SB_NDGLYWWL004MX3Entity> rdgM_SB_NDGLYWWL004MX3;
        ReportDataGrid<M_SB_NDGLYWWL004MX4Entity> rdgM_SB_NDGLYWWL004MX4;
        ReportDataGrid<M_SB_NDGLYWWL004MX5Entity> rdgM_SB_NDGLYWWL004MX5;

        ReportDataGrid<M_SB_NDGLYWWL005Entity> rdgM_SB_NDGLYWWL005;
        ReportDataGrid<M_SB_NDGLYWWL006Entity> rdgM_SB_NDGLYWWL006;
        ReportDataGrid<M_SB_NDGLYWWL007MX1Entity> rdgM_SB_NDGLYWWL007MX1;
        ReportDataGrid<M_SB_NDGLYWWL007MX2Entity> rdgM_SB_NDGLYWWL007MX2;
        ReportDataGrid<M_SB_NDGLYWWL007MX3Entity> rdgM_SB_NDGLYWWL007MX3;
        ReportDataGrid<M_SB_NDGLYWWL007MX4Entity> rdgM_SB_NDGLYWWL007MX4;
        /// <summary>
        /// Group 008 has a GFXX grid plus four MX grids, five fields in all.
        /// </summary>
        ReportDataGrid<M_SB_NDGLYWWL008GFXXEntity> rdgM_SB_NDGLYWWL008GFXX;
        ReportDataGrid<M_SB_NDGLYWWL008MX1Entity> rdgM_SB_NDGLYWWL008MX1;
        ReportDataGrid<M_SB_NDGLYWWL008MX2Entity> rdgM_SB_NDGLYWWL008MX2;
        ReportDataGrid<M_SB_NDGLYWWL008MX3Entity> rdgM_SB_NDGLYWWL008MX3;
        ReportDataGrid<M_SB_NDGLYWWL008MX4Entity> rdgM_SB_NDGLYWWL008MX4;

        /// <summary>
        /// Group 009 uses three grids over the plain, QZ and HJ entities instead of numbered MX
        /// details.
        /// </summary>
        ReportDataGrid<M_SB_NDGLYWWL009Entity> rdgM_SB_NDGLYWWL009;
        ReportDataGrid<M_SB_NDGLYWWL009QZEntity> rdgM_SB_NDGLYWWL009QZ;
        ReportDataGrid<M_SB_NDGLYWWL009HJEntity> rdgM_SB_NDGLYWWL009HJ;
       


        //投资明细
        ReportDataGrid<M_SB_SDSNBA_CZ_TZMXBEntity> rdgM_SB_SDSNBA_CZ_TZMXB;

        /// <summary>
        /// One of three CZ_ZCHZ grids, with the GX entity here and the HCF and HRF entities in the
        /// two fields below.
        /// </summary>
        ReportDataGrid<M_SB_SDSNBA_CZ_ZCHZ_GXEntity> assetSummaryGrid;

        ReportDataGrid<M_SB_SDSNBA_CZ_ZCHZ_HCFEntity> rdgM_SB_SDSNBA_CZ_ZCHZ_HCF;
        ReportDataGrid<M_SB_SDSNBA_CZ_ZCHZ_HRFEntity> rdgM_SB_SDSNBA_CZ_ZCHZ_HRF;

        /// <summary>
        /// The using alias at the top maps M_SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity to
        /// AnnualIncomeEntity. This field and DevelopmentExpenseGrid are therefore both
        /// ReportDataGrid&lt;AnnualIncomeEntity&gt;, two separate instances over the same type.
        /// </summary>
        ReportDataGrid<M_SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity> rdgM_SB_SDSNBA_YFXMKJKCYJKFFYQKGJB;
        ReportDataGrid<M_SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity> DevelopmentExpenseGrid;
        
        //企业所得税汇总纳税总机构信息清单
        ReportDataGrid<M_SB_SDSNBAHZNSYBAYHXXQDEntity> rdgM_SB_SDSNBAHZNSYBAYHXXQD;
        /// <summary>
        /// The three CZ_ZWCZ grids bind the MX, ZQ and ZW entities respectively.
        /// </summary>
        ReportDataGrid<M_SB_SDSNBA_CZ_ZWCZ_MXEntity> rdgM_SB_SDSNBA_CZ_ZWCZ_MX;
        ReportDataGrid<M_SB_SDSNBA_CZ_ZWCZ_ZQEntity> rdgM_SB_SDSNBA_CZ_ZWCZ_ZQ;
        ReportDataGrid<M_SB_SDSNBA_CZ_ZWCZ_ZWEntity> rdgM_SB_SDSNBA_CZ_ZWCZ_ZW;
        //企业重组业务管理_股权收购 划入方
        ReportDataGrid<M_SB_SDSNBA_CZ_GQSG_ZREntity> rdgM_SB_SDSNBA_CZ_GQSG_ZR;
        //企业重组业务管理_股权收购  转让项目
        ReportDataGrid<M_SB_SDSNBA_CZ_GQSG_XMMXEntity> rdgM_SB_SDSNBA_CZ_GQSG_XMMX;
        //企业重组业务管理_股权收购 转让项目
        ReportDataGrid<M_SB_SDSNBA_CZ_GQSG_GQZCEntity> rdgM_SB_SDSNBA_CZ_GQSG_GQZC;
        //企业重组业务管理_股权收购 转让项目
        ReportDataGrid<M_SB_SDSNBA_CZ_GQSG_GQSGFEntity> rdgM_SB_SDSNBA_CZ_GQSG_GQSGF;
        //企业重组业务管理_股权收购 转让项目
        ReportDataGrid<M_SB_SDSNBA_CZ_GQSG_GQSGEntity> rdgM_SB_SDSNBA_CZ_GQSG_GQSG;
        //企业重组业务管理_资产收购  划入方分享明细
        ReportDataGrid<M_SB_SDSNBA_CZ_ZCSG_ZREntity> rdgM_SB_SDSNBA_CZ_ZCSG_ZR;
        /// <summary>
        /// Part of the CZ_ZCSG group, placed between the ZR and SRF grids, and binds that group's
        /// XM entity.
        /// </summary>
        ReportDataGrid<M_SB_SDSNBA_CZ_ZCSG_XMEntity> rdgM_SB_SDSNBA_CZ_ZCSG_XM;
        //企业重组业务管理_资产收购 转让方分享明细表
        ReportDataGrid<M_SB_SDSNBA_CZ_ZCSG_SRFEntity> rdgM_SB_SDSNBA_CZ_ZCSG_SRF;
        //企业重组业务管理_资产收购 转让项目
        ReportDataGrid<M_SB_SDSNBA_CZ_ZCSG_SREntity> rdgM_SB_SDSNBA_CZ_ZCSG_SR;
        //企业重组业务管理_资产收购 转让项目
        ReportDataGrid<M_SB_SDSNBA_CZ_ZCSG_MXEntity> rdgM_SB_SDSNBA_CZ_ZCSG_MX;

        //企业重组业务管理_企业合并 股东信息
        ReportDataGrid<M_SB_SDSNBA_CZ_QYHB_GDXXEntity> rdgM_SB_SDSNBA_CZ_QYHB_GDXX;
        //企业重组业务管理_企业合并 股权支付
        ReportDataGrid<M_SB_SDSNBA_CZ_QYHB_GQZCEntity> rdgM_SB_SDSNBA_CZ_QYHB_GQZC;
        //企业重组业务管理_企业合并  企业信息
        ReportDataGrid<M_SB_SDSNBA_CZ_QYHB_QYXXEntity> rdgM_SB_SDSNBA_CZ_QYHB_QYXX;

        //企业重组业务管理_企业分立  被分立比例
        ReportDataGrid<M_SB_SDSNBA_CZ_QYFL_BFLEntity> rdgM_SB_SDSNBA_CZ_QYFL_BFL;
        //企业重组业务管理_企业分立  分立情况
        ReportDataGrid<M_SB_SDSNBA_CZ_QYFL_FLXXEntity> rdgM_SB_SDSNBA_CZ_QYFL_FLXX;
        //企业重组业务管理_企业分立  股东信息
        ReportDataGrid<M_SB_SDSNBA_CZ_QYFL_GDXXEntity> rdgM_SB_SDSNBA_CZ_QYFL_GDXX;
        //企业重组业务管理_企业分立  企业信息
        ReportDataGrid<M_SB_SDSNBA_CZ_QYFL_QYXXEntity> rdgM_SB_SDSNBA_CZ_QYFL_QYXX;
        #endregion
        #region Model

        /// <summary>
        /// Null until assigned; members that read the tax base data must expect null before an
        /// AnnualIncomeTaxBaseDataEntity has been stored here.
        /// </summary>
        private AnnualIncomeTaxBaseDataEntity annualIncomeTaxBaseDataEntity;

        #endregion
    }
}
