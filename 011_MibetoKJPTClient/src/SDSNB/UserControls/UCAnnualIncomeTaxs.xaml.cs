using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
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
        /// <summary>
        /// Starts false and is only set elsewhere.
        /// </summary>
        bool IsSaveA000000 = false;
        //是否需要加载其他表
        private bool IsNeedAddOtherTable = true;

        //是否是检查点登陆
        bool IsJCDL = false;

        /// <summary>
        /// Starts false.
        /// </summary>
        bool IsRJ = false;

        /// <summary>
        /// Left null until assigned. Check it before reading any of its members.
        /// </summary>
        Commons.MibetoMessageResult rule107Result;
        // 检测人点击做出检测
        bool IsTrueRoFalse = false;

        /// <summary>
        /// Starts false.
        /// </summary>
        bool IsA109010True = false;

        /// <summary>
        /// Null until assigned.
        /// </summary>
        private string _NEWCZWDBH;
        /// <summary>
        /// Keyed by string. It stays null until assigned, so any lookup before then throws.
        /// </summary>
        private Dictionary<string, UC_SB_BBMBEntity> dTemplate;
        /// <summary>
        /// Starts as an empty string rather than null, so string methods can be called on it before
        /// a value is assigned.
        /// </summary>
        private string refundFlag = string.Empty;
        /// <summary>
        /// Defaults to 0 until assigned.
        /// </summary>
        private double dbMoney;

        /// <summary>
        /// Null until assigned. String operations on it need a null check first.
        /// </summary>
        private string declarationNo;
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private string reportStatus;

        /// <summary>
        /// Stays null until a LoadlingWindow is created. Check it before closing or showing the
        /// window.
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
        /// <summary>
        /// Defaults to false until set.
        /// </summary>
        bool isFinancialEnterprise = false;
        /// <summary>
        /// Held as a string, while the neighbouring prepaidAmount is a double. Parse it before
        /// doing any arithmetic with it.
        /// </summary>
        string totalAssetsAmount;
        /// <summary>
        /// Defaults to 0 until assigned.
        /// </summary>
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
        /// Holds a different entity type from ShareholderGrid. Keep the two apart when binding or
        /// saving.
        /// </summary>
        ReportDataGrid<M_CYSKWGQYDZGJMGDCGXXEntity> shareholderGrid;
        ReportDataGrid<M_SKWGLRFPEntity> profitGrid;
        /// <summary>
        /// Differs from shareholderGrid only in the case of its first letter. C# treats these as
        /// two separate fields over different entity types, so a rename or search that ignores case
        /// will mix them up.
        /// </summary>
        ReportDataGrid<M_SB_SDSNBA000000MX1Entity> ShareholderGrid;
        ReportDataGrid<M_SB_SDSNBA000000MX2Entity> InvestmentGrid;
        /// <summary>
        /// Grid for schedule 100000. It is paired with the gM_SB_SDSNBA100000 container declared
        /// among the controls.
        /// </summary>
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
        /// A second grid for schedule 105070 over the MX entity, beside rdgM_SB_SDSNBA105070, which
        /// holds the main entity.
        /// </summary>
        ReportDataGrid<M_SB_SDSNBA105070MXEntity> Form105070Grid;
        ReportDataGrid<M_SB_SDSNBA105080Entity> Form105080Grid;
        /// <summary>
        /// Uses the 2016 entity type, unlike the neighbouring 1050xx grids. Code that builds or
        /// reads this grid has to use M_SB_2016SDSNBA105081Entity.
        /// </summary>
        ReportDataGrid<M_SB_2016SDSNBA105081Entity> Form105081Grid;
        ReportDataGrid<M_SB_SDSNBA105090Entity> rdgM_SB_SDSNBA105090;
        ReportDataGrid<M_SB_SDSNBA105091MX1Entity> rdgM_SB_SDSNBA105091MX1;
        ReportDataGrid<M_SB_SDSNBA105091MX2Entity> rdgM_SB_SDSNBA105091MX2;
        ReportDataGrid<M_SB_SDSNBA105091MX3Entity> rdgM_SB_SDSNBA105091MX3;
        ReportDataGrid<M_SB_SDSNBA105091MX4Entity> rdgM_SB_SDSNBA105091MX4;
        ReportDataGrid<M_SB_SDSNBA105091MX5Entity> rdgM_SB_SDSNBA105091MX5;
        /// <summary>
        /// Grid for schedule 105100. It is paired with the gM_SB_SDSNBA105100 container.
        /// </summary>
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
        /// Schedule 107014 has two grids with different entity types, this one and
        /// rdgM_SB_SDSNBA107014. Code that handles 107014 has to pick the right one.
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
        /// Detail grid MX1 for schedule 109010. MX2 is held separately in rdgM_SB_SDSNBA109010MX2.
        /// </summary>
        ReportDataGrid<M_SB_SDSNBA109010MX1Entity> taxCreditGrid;
        ReportDataGrid<M_SB_SDSNBA109010MX2Entity> rdgM_SB_SDSNBA109010MX2;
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

        /// <summary>
        /// Grids for the NDGLYWWL005 and 006 forms. Unlike the 002 to 004 and 007 to 008 forms,
        /// they have no MX split.
        /// </summary>
        ReportDataGrid<M_SB_NDGLYWWL005Entity> rdgM_SB_NDGLYWWL005;
        ReportDataGrid<M_SB_NDGLYWWL006Entity> rdgM_SB_NDGLYWWL006;
        ReportDataGrid<M_SB_NDGLYWWL007MX1Entity> rdgM_SB_NDGLYWWL007MX1;
        ReportDataGrid<M_SB_NDGLYWWL007MX2Entity> rdgM_SB_NDGLYWWL007MX2;
        ReportDataGrid<M_SB_NDGLYWWL007MX3Entity> rdgM_SB_NDGLYWWL007MX3;
        ReportDataGrid<M_SB_NDGLYWWL007MX4Entity> rdgM_SB_NDGLYWWL007MX4;
        ReportDataGrid<M_SB_NDGLYWWL008GFXXEntity> rdgM_SB_NDGLYWWL008GFXX;
        ReportDataGrid<M_SB_NDGLYWWL008MX1Entity> rdgM_SB_NDGLYWWL008MX1;
        ReportDataGrid<M_SB_NDGLYWWL008MX2Entity> rdgM_SB_NDGLYWWL008MX2;
        ReportDataGrid<M_SB_NDGLYWWL008MX3Entity> rdgM_SB_NDGLYWWL008MX3;
        ReportDataGrid<M_SB_NDGLYWWL008MX4Entity> rdgM_SB_NDGLYWWL008MX4;

        /// <summary>
        /// Form 009 uses three grids, for the main entity, QZ and HJ.
        /// </summary>
        ReportDataGrid<M_SB_NDGLYWWL009Entity> rdgM_SB_NDGLYWWL009;
        ReportDataGrid<M_SB_NDGLYWWL009QZEntity> rdgM_SB_NDGLYWWL009QZ;
        ReportDataGrid<M_SB_NDGLYWWL009HJEntity> rdgM_SB_NDGLYWWL009HJ;
       


        //投资明细
        ReportDataGrid<M_SB_SDSNBA_CZ_TZMXBEntity> rdgM_SB_SDSNBA_CZ_TZMXB;

        /// <summary>
        /// Asset summary grid. The HCF and HRF variants of ZCHZ follow as separate grids.
        /// </summary>
        ReportDataGrid<M_SB_SDSNBA_CZ_ZCHZ_GXEntity> assetSummaryGrid;

        ReportDataGrid<M_SB_SDSNBA_CZ_ZCHZ_HCFEntity> rdgM_SB_SDSNBA_CZ_ZCHZ_HCF;
        ReportDataGrid<M_SB_SDSNBA_CZ_ZCHZ_HRFEntity> rdgM_SB_SDSNBA_CZ_ZCHZ_HRF;

        /// <summary>
        /// This grid and DevelopmentExpenseGrid are built over the same entity type. They are still
        /// separate instances, so rows added to one do not show up in the other.
        /// </summary>
        ReportDataGrid<M_SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity> rdgM_SB_SDSNBA_YFXMKJKCYJKFFYQKGJB;
        /// <summary>
        /// Same entity type as rdgM_SB_SDSNBA_YFXMKJKCYJKFFYQKGJB, but a separate grid instance.
        /// </summary>
        ReportDataGrid<M_SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity> DevelopmentExpenseGrid;
        
        //企业所得税汇总纳税总机构信息清单
        ReportDataGrid<M_SB_SDSNBAHZNSYBAYHXXQDEntity> rdgM_SB_SDSNBAHZNSYBAYHXXQD;
        /// <summary>
        /// ZWCZ uses three grids, for MX, ZQ and ZW.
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
        /// ZCSG XM grid. It sits between the ZR and SRF grids of the same group.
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
        /// Null until loaded. Members that read base data before loading will throw.
        /// </summary>
        private AnnualIncomeTaxBaseDataEntity annualIncomeTaxBaseDataEntity;

        #endregion
        #region 界面控件
        /// <summary>
        /// Default toolbar. Save, verify, risk check, submit and payment buttons are linked in that
        /// order by BlockArrow shapes from Microsoft.Expression.Shapes.
        /// </summary>
        internal WrapPanel Menu_Def;
        internal Button btnSave;
        /// <summary>
        /// BlockArrow shapes sit between the action buttons and show the step order. They hold no
        /// logic of their own.
        /// </summary>
        internal BlockArrow baSaveAndVerification;
        internal Button btnVerification;
        internal BlockArrow babtnVerificationAndRisk;
        internal Button btnRisk;
        internal BlockArrow babtnVerificationAndSubmit;
        internal Button btnSubmit;
        internal BlockArrow baSubmitAndCutPayment;
        internal Button btnCutPayment;
        internal Button btnReset;
        internal Button btnOutPut;
        internal Button btnPrint;
        internal Button btnMenu;
        /// <summary>
        /// A second toolbar that repeats the Menu_Def buttons and arrows one for one with an _Ora
        /// suffix. A change to one button's state usually has to be made on its twin as well.
        /// </summary>
        internal WrapPanel Menu_Ora;
        internal Button btnSave_Ora;
        internal BlockArrow baSaveAndVerification_Ora;
        internal Button btnVerification_Ora;
        internal BlockArrow babtnVerificationAndRisk_Ora;
        internal Button btnRisk_Ora;
        internal BlockArrow babtnVerificationAndSubmit_Ora;
        internal Button btnSubmit_Ora;
        internal BlockArrow baSubmitAndCutPayment_Ora;
        internal Button btnCutPayment_Ora;
        internal Button btnReset_Ora;
        /// <summary>
        /// The zero-declaration button exists only in the Ora menu set. Menu_Def has no
        /// counterpart, so logic that switches between the two sets must not expect ZeroSubmit in
        /// both.
        /// </summary>
        internal Button ZeroSubmit_Ora;
        internal Button btnOutPut_Ora;
        internal Button btnPrint_Ora;
        internal Button btnMenu_Ora;
        internal Popup ppMenu;
        internal ListBox lbPullDownMenu;
        /// <summary>
        /// Holds the schedule tabs. Each Form...Tab item below pairs with a gM_... Grid used as its
        /// container.
        /// </summary>
        internal TabControl tcConsumptionTaxLiquor;
        internal TabItem MainReportTab;
        internal Grid FormGrid;
        internal Label CodeLabel;
        internal Label NameLabel;
        internal TextBlock XZTBQK;
        internal TextBlock TitleText;
        internal TextBlock headerSubText;
        internal Label A000000BDBH;
        internal Label A000000BDMC;
        /// <summary>
        /// Each schedule row on the selection tab has a pair of radio buttons, Form...Radio and
        /// ...BTB, each with its own TextBlock caption.
        /// </summary>
        internal RadioButton Form000000Radio;
        internal TextBlock txtA000000TB;
        internal RadioButton A000000BTB;
        internal TextBlock txtA000000BTB;
        internal Label A100000BDBH;
        internal Label A100000BDMC;
        internal RadioButton Form100000Radio;
        internal TextBlock txtA100000TB;
        internal RadioButton A100000BTB;
        internal TextBlock txtA100000BTB;
        /// <summary>
        /// Rows 101010 to 104000, 109000 and 109010 wrap their labels and radio buttons in Border
        /// elements, the b-prefixed fields. The other rows do not.
        /// </summary>
        internal Border bA101010BDBH;
        internal Label A101010BDBH;
        internal Border bA101010BDMC;
        internal Label A101010BDMC;
        internal Border bA101010TB;
        internal RadioButton Form101010Radio;
        internal TextBlock txtA101010TB;
        internal Border bA101010BTB;
        internal RadioButton form101010Sub;
        internal TextBlock txtA101010BTB;
        internal Border bA101020BDBH;
        internal Label A101020BDBH;
        internal Border bA101020BDMC;
        internal Label A101020BDMC;
        internal Border bA101020TB;
        internal RadioButton Form101020Radio;
        internal TextBlock txtA101020TB;
        internal Border bA101020BTB;
        internal RadioButton form101020Sub;
        internal TextBlock txtA101020BTB;
        internal Border bA102010BDBH;
        internal Label A102010BDBH;
        internal Border bA102010BDMC;
        internal Label A102010BDMC;
        internal Border bA102010TB;
        internal RadioButton Form102010Radio;
        internal TextBlock txtA102010TB;
        internal Border bA102010BTB;
        internal RadioButton form102010Sub;
        internal TextBlock txtA102010BTB;
        internal Border bA102020BDBH;
        internal Label A102020BDBH;
        internal Border bA102020BDMC;
        internal Label A102020BDMC;
        internal Border bA102020TB;
        internal RadioButton Form102020Radio;
        internal TextBlock txtA102020TB;
        internal Border bA102020BTB;
        internal RadioButton form102020Sub;
        internal TextBlock txtA102020BTB;
        internal Border bA103000BDBH;
        internal Label A103000BDBH;
        internal Border bA103000BDMC;
        internal Label A103000BDMC;
        internal Border bA103000TB;
        internal RadioButton Form103000Radio;
        internal TextBlock txtA103000TB;
        internal Border bA103000BTB;
        internal RadioButton form103000Sub;
        internal TextBlock txtA103000BTB;
        internal Border bA104000BDBH;
        internal Label A104000BDBH;
        internal Border bA104000BDMC;
        internal Label A104000BDMC;
        internal Border bA104000TB;
        internal RadioButton Form104000Radio;
        internal TextBlock txtA104000TB;
        internal Border bA104000BTB;
        internal RadioButton form104000Sub;
        internal TextBlock txtA104000BTB;
        internal Label A105000BDBH;
        internal Label A105000BDMC;
        internal RadioButton Form105000Radio;
        internal TextBlock txtA105000TB;
        internal RadioButton A105000BTB;
        internal TextBlock txtA105000BTB;
        internal Label A105010BDBH;
        internal Label A105010BDMC;
        internal RadioButton Form105010Radio;
        internal TextBlock txtA105010TB;
        internal RadioButton A105010BTB;
        internal TextBlock txtA105010BTB;
        internal Label A105020BDBH;
        internal Label A105020BDMC;
        internal RadioButton Form105020Radio;
        internal TextBlock txtA105020TB;
        internal RadioButton A105020BTB;
        internal TextBlock txtA105020BTB;
        internal Label A105030BDBH;
        internal Label A105030BDMC;
        internal RadioButton Form105030Radio;
        internal TextBlock txtA105030TB;
        internal RadioButton A105030BTB;
        internal TextBlock txtA105030BTB;
        internal Label A105040BDBH;
        internal Label A105040BDMC;
        internal RadioButton Form105040Radio;
        internal TextBlock txtA105040TB;
        internal RadioButton A105040BTB;
        internal TextBlock txtA105040BTB;
        internal Label A105050BDBH;
        internal Label A105050BDMC;
        internal RadioButton Form105050Radio;
        internal TextBlock txtA105050TB;
        internal RadioButton A105050BTB;
        internal TextBlock txtA105050BTB;
        internal Label A105060BDBH;
        internal Label A105060BDMC;
        internal RadioButton Form105060Radio;
        internal TextBlock txtA105060TB;
        internal RadioButton A105060BTB;
        internal TextBlock txtA105060BTB;
        internal Label A105070BDBH;
        internal Label A105070BDMC;
        internal RadioButton Form105070Radio;
        internal TextBlock txtA105070TB;
        internal RadioButton A105070BTB;
        internal TextBlock txtA105070BTB;
        internal Label A105080BDBH;
        internal Label A105080BDMC;
        internal RadioButton Form105080Radio;
        internal TextBlock txtA105080TB;
        internal RadioButton A105080BTB;
        internal TextBlock txtA105080BTB;
        internal Label A105081BDBH;
        internal Label A105081BDMC;
        internal RadioButton Form105081Radio;
        internal TextBlock txtA105081TB;
        internal RadioButton A105081BTB;
        internal TextBlock txtA105081BTB;
        internal Label A105090BDBH;
        internal Label A105090BDMC;
        internal RadioButton Form105090Radio;
        internal TextBlock txtA105090TB;
        internal RadioButton A105090BTB;
        internal TextBlock txtA105090BTB;
        internal Label A105091BDBH;
        internal Label A105091BDMC;
        internal RadioButton Form105091Radio;
        internal TextBlock txtA105091TB;
        internal RadioButton A105091BTB;
        internal TextBlock txtA105091BTB;
        internal Label A105100BDBH;
        internal Label A105100BDMC;
        internal RadioButton Form105100Radio;
        internal TextBlock txtA105100TB;
        internal RadioButton A105100BTB;
        internal TextBlock txtA105100BTB;
        internal Label A105110BDBH;
        internal Label A105110BDMC;
        internal RadioButton Form105110Radio;
        internal TextBlock txtA105110TB;
        internal RadioButton A105110BTB;
        internal TextBlock txtA105110BTB;
        internal Label A105120BDBH;
        internal Label A105120BDMC;
        internal RadioButton Form105120Radio;
        internal TextBlock txtA105120TB;
        internal RadioButton A105120BTB;
        internal TextBlock txtA105120BTB;
        internal Label A106000BDBH;
        internal Label A106000BDMC;
        internal RadioButton Form106000Radio;
        internal TextBlock txtA106000TB;
        internal RadioButton A106000BTB;
        internal TextBlock txtA106000BTB;
        internal Label A107010BDBH;
        internal Label A107010BDMC;
        internal RadioButton Form107010Radio;
        internal TextBlock txtA107010TB;
        internal RadioButton A107010BTB;
        internal TextBlock txtA107010BTB;
        internal Label A107011BDBH;
        internal Label A107011BDMC;
        internal RadioButton Form107011Radio;
        internal TextBlock txtA107011TB;
        internal RadioButton A107011BTB;
        internal TextBlock txtA107011BTB;
        internal Label A107012BDBH;
        internal Label A107012BDMC;
        internal RadioButton Form107012Radio;
        internal TextBlock txtA107012TB;
        internal RadioButton A107012BTB;
        internal TextBlock txtA107012BTB;
        internal Label A107013BDBH;
        internal Label A107013BDMC;
        internal RadioButton Form107013Radio;
        internal TextBlock txtA107013TB;
        internal RadioButton A107013BTB;
        internal TextBlock txtA107013BTB;
        internal Label A107014BDBH;
        internal Label A107014BDMC;
        internal RadioButton Form107014Radio;
        internal TextBlock txtA107014TB;
        internal RadioButton A107014BTB;
        internal TextBlock txtA107014BTB;
        internal Label A107020BDBH;
        internal Label A107020BDMC;
        internal RadioButton Form107020Radio;
        internal TextBlock txtA107020TB;
        internal RadioButton A107020BTB;
        internal TextBlock txtA107020BTB;
        internal Label A107030BDBH;
        internal Label A107030BDMC;
        internal RadioButton Form107030Radio;
        internal TextBlock txtA107030TB;
        internal RadioButton A107030BTB;
        internal TextBlock txtA107030BTB;
        internal Label A107040BDBH;
        internal Label A107040BDMC;
        internal RadioButton Form107040Radio;
        internal TextBlock txtA107040TB;
        internal RadioButton A107040BTB;
        internal TextBlock txtA107040BTB;
        internal Label A107041BDBH;
        internal Label A107041BDMC;
        internal RadioButton Form107041Radio;
        internal TextBlock txtA107041TB;
        internal RadioButton A107041BTB;
        internal TextBlock txtA107041BTB;
        internal Label A107042BDBH;
        internal Label A107042BDMC;
        internal RadioButton Form107042Radio;
        internal TextBlock txtA107042TB;
        internal RadioButton A107042BTB;
        internal TextBlock txtA107042BTB;
        internal Label A107050BDBH;
        internal Label A107050BDMC;
        internal RadioButton Form107050Radio;
        internal TextBlock txtA107050TB;
        internal RadioButton A107050BTB;
        internal TextBlock txtA107050BTB;
        internal Label A108000BDBH;
        internal Label A108000BDMC;
        internal RadioButton Form108000Radio;
        internal TextBlock txtA108000TB;
        internal RadioButton A108000BTB;
        internal TextBlock txtA108000BTB;
        internal Label A108010BDBH;
        internal Label A108010BDMC;
        internal RadioButton Form108010Radio;
        internal TextBlock txtA108010TB;
        internal RadioButton A108010BTB;
        internal TextBlock txtA108010BTB;
        internal Label A108020BDBH;
        internal Label A108020BDMC;
        internal RadioButton Form108020Radio;
        internal TextBlock txtA108020TB;
        internal RadioButton A108020BTB;
        internal TextBlock txtA108020BTB;
        internal Label A108030BDBH;
        internal Label A108030BDMC;
        internal RadioButton Form108030Radio;
        internal TextBlock txtA108030TB;
        internal RadioButton A108030BTB;
        internal TextBlock txtA108030BTB;
        internal Border bA109000BDBH;
        internal Label A109000BDBH;
        internal Border bA109000BDMC;
        internal Label A109000BDMC;
        internal Border bA109000TB;
        internal RadioButton Form109000Radio;
        internal TextBlock txtA109000TB;
        internal Border bA109000BTB;
        internal RadioButton A109000BTB;
        internal TextBlock txtA109000BTB;
        internal Border bA109010BDBH;
        internal Label A109010BDBH;
        internal Border bA109010BDMC;
        internal Label A109010BDMC;
        internal Border bA109010TB;
        internal RadioButton Form109010Radio;
        internal TextBlock txtA109010TB;
        internal Border bA109010BTB;
        internal RadioButton A109010BTB;
        internal TextBlock txtA109010BTB;
        /// <summary>
        /// The two check boxes cbAll1 and cbAll2 sit next to the per-schedule radio buttons.
        /// </summary>
        internal CheckBox cbAll1;
        internal CheckBox cbAll2;
        internal Label SM;
        internal Button btnChoose;
        internal TabItem BasicInfoTab;
        internal Grid headerInfoGrid;
        internal Grid A000000Head;
        internal TextBlock A000000NSRSBH;
        internal TextBlock A000000NSRMC;
        internal DatePicker A000000SSSQQ;
        internal DatePicker A000000SSSQZ;
        internal TextBox LegalRepresentativeBox;
        internal TextBox ChiefAccountantBox;
        internal DatePicker A000000SBRQ;
        internal DatePicker A000000TBRQ;
        internal ComboBox A000000SBLX;
        internal Grid A00000body1;
        internal Grid A00000body2;
        internal RadioButton OriginalDeclarationRadio;
        internal RadioButton A000000GZSB;
        internal RadioButton A000000BCSB;
        internal TextBox tbkjzgmc;
        internal TextBlock LegalRepresentativeText;
        internal RadioButton ConsolidatedTaxpayerYesRadio;
        internal RadioButton BranchAllocationRadio;
        internal RadioButton A000000_101_NOT;
        internal TextBox RegisteredCapitalBox;
        internal RadioButton OffshoreChineseControlledYesRadio;
        internal RadioButton OffshoreChineseControlledNoRadio;
        internal TextBlock txtA000000_103_SSHYMXDM;
        internal RadioButton RestrictedIndustryYesRadio;
        internal RadioButton RestrictedIndustryNoRadio;
        internal TextBox txtA000000_104_CYRS;
        internal RadioButton OffshoreRelatedTradeYesRadio;
        internal RadioButton OffshoreRelatedTradeNoRadio;
        /// <summary>
        /// A DecimalBox rather than a plain TextBox, unlike txtA000000_104_CYRS above.
        /// </summary>
        internal DecimalBox txtA000000_105_ZCZE;
        internal RadioButton ListedCompanyYesRadio;
        internal RadioButton ListedCompanyOverseasRadio;
        internal RadioButton rbA000000_109_NOTSSGS;
        internal RadioButton GeneralEnterpriseStandardRadio;
        internal RadioButton BankStandardRadio;
        internal RadioButton SecuritiesStandardRadio;
        internal RadioButton InsuranceStandardRadio;
        internal RadioButton GuaranteeStandardRadio;
        internal RadioButton SmallEnterpriseStandardRadio;
        internal RadioButton EnterpriseAccountingRulesRadio;
        internal RadioButton PublicInstitutionRulesRadio;
        internal RadioButton ScientificInstitutionRulesRadio;
        internal RadioButton HospitalAccountingRulesRadio;
        internal RadioButton UniversityAccountingRulesRadio;
        internal RadioButton SchoolAccountingRulesRadio;
        internal RadioButton ProductionCooperativeRulesRadio;
        internal RadioButton NonProfitOrgRulesRadio;
        internal RadioButton VillageCollectiveRulesRadio;
        internal RadioButton ForestryCooperativeRulesRadio;
        internal RadioButton OtherAccountingRulesRadio;
        internal TextBox txtA000000_202_KJDACFD;
        internal TextBox AccountingSoftwareBox;
        internal RadioButton RmbFunctionalCurrencyRadio;
        internal RadioButton rbA000000_204_NORMB;
        internal RadioButton PolicyChangeYesRadio;
        internal RadioButton PolicyChangeNoRadio;
        /// <summary>
        /// Depreciation and inventory methods use check boxes, so more than one can be ticked.
        /// Allowance and tax-accounting methods use radio buttons.
        /// </summary>
        internal CheckBox DepreciationStraightLineCheck;
        internal CheckBox DepreciationWorkingHoursCheck;
        internal CheckBox DepreciationDoubleDecliningCheck;
        internal CheckBox DepreciationSumOfYearsCheck;
        internal CheckBox DepreciationOtherCheck;
        internal CheckBox InventoryFifoCheck;
        internal CheckBox InventoryMovingAverageCheck;
        internal CheckBox InventoryPeriodicAverageCheck;
        internal CheckBox InventorySpecificIdentificationCheck;
        internal CheckBox InventoryRetailMethodCheck;
        internal CheckBox InventoryStandardCostCheck;
        internal CheckBox InventoryPlanCostCheck;
        internal CheckBox InventoryOtherCheck;
        internal RadioButton AllowanceAgingRadio;
        internal RadioButton AllowanceDirectWriteOffRadio;
        internal RadioButton TaxAccrualRadio;
        internal RadioButton TaxBalanceSheetRadio;
        internal RadioButton TaxOtherRadio;
        internal Grid A000000Foot;
        internal TextBox A000000DLJBR;
        internal TextBox A000000DLJBRZYZJHM;
        internal DatePicker A000000DLSBRQ;
        internal TextBox A000000SLR;
        internal DatePicker A000000SLRQ;
        internal TextBox A000000SLSWJG;
        internal Button btnNextStep;
        internal TabItem Form100000Tab;
        internal Grid gM_SB_SDSNBA100000;
        internal TabItem Form101010Tab;
        internal Grid gM_SB_SDSNBA101010;
        internal TabItem Form101020Tab;
        internal Grid gM_SB_SDSNBA101020;
        internal TabItem Form102010Tab;
        internal Grid gM_SB_SDSNBA102010;
        internal TabItem Form102020Tab;
        internal Grid gM_SB_SDSNBA102020;
        internal TabItem Form103000Tab;
        internal Grid gM_SB_SDSNBA103000;
        internal TabItem Form104000Tab;
        internal Grid gM_SB_SDSNBA104000;
        internal TabItem Form105000Tab;
        internal Grid gM_SB_SDSNBA105000;
        internal TabItem Form105010Tab;
        internal Grid gM_SB_SDSNBA105010;
        internal TabItem Form105020Tab;
        internal Grid gM_SB_SDSNBA105020;
        internal TabItem Form105030Tab;
        internal Grid gM_SB_SDSNBA105030;
        internal TabItem Form105040Tab;
        internal Grid gM_SB_SDSNBA105040;
        internal TabItem Form105050Tab;
        internal Grid gM_SB_SDSNBA105050;
        internal TabItem Form105060Tab;
        internal Grid gM_SB_SDSNBA105060;
        internal TabItem Form105070Tab;
        internal Grid gM_SB_SDSNBA105070;
        internal TabItem Form105080Tab;
        internal Grid gM_SB_SDSNBA105080;
        internal TabItem Form105081Tab;
        internal Grid gM_SB_2016SDSNBA105081;
        internal TabItem Form105090Tab;
        internal Grid gM_SB_SDSNBA105090;
        internal TabItem Form105091Tab;
        internal Grid gM_SB_SDSNBA105091;
        internal TabItem Form105100Tab;
        internal Grid gM_SB_SDSNBA105100;
        internal TabItem Form105110Tab;
        internal Grid gM_SB_SDSNBA105110;
        internal TabItem Form105120Tab;
        internal Grid gM_SB_SDSNBA105120;
        internal TabItem Form106000Tab;
        internal Grid gM_SB_SDSNBA106000;
        internal TabItem Form107010Tab;
        internal Grid gM_SB_SDSNBA107010;
        internal TabItem Form107011Tab;
        internal Grid gM_SB_SDSNBA107011;
        internal TabItem Form107012Tab;
        internal Grid gM_SB_SDSNBA107012;
        internal TabItem Form107013Tab;
        internal Grid gM_SB_SDSNBA107013;
        internal TabItem Form107014Tab;
        internal Grid gM_SB_SDSNBA107014;
        internal TabItem Form107020Tab;
        internal Grid gM_SB_SDSNBA107020;
        /// <summary>
        /// Tabs for 107030 and 107040 carry a 2016 suffix, matching the 2016 entity grids used for
        /// those schedules.
        /// </summary>
        internal TabItem Form107030Tab2016;
        internal Grid gM_SB_2016SDSNBA107030;
        internal TabItem Form107040Tab2016;
        internal Grid gM_SB_2016SDSNBA107040;
        internal TabItem Form107041Tab;
        internal Grid gM_SB_SDSNBA107041;
        internal TextBox EnterpriseCertificateNoBox;
        internal DatePicker EnterpriseCertificateStartDate;
        internal TextBox EnterpriseSourceTextBox;
        internal RadioButton RadioDisasterReliefYes;
        internal RadioButton RadioDisasterReliefNo;
        internal RadioButton RadioPovertyReliefYes;
        internal RadioButton RadioPovertyReliefNo;
        internal RadioButton RadioDonationYes;
        internal RadioButton RadioDonationNo;
        internal TabItem Form107042Tab;
        internal Grid gM_SB_SDSNBA107042;
        internal TextBlock EffectiveDateText;
        internal DatePicker EnterpriseCertificateDate;
        internal TextBox EnterpriseRecognitionNoBox;
        internal TextBox ProductRecordNoBox;
        internal TextBox SoftwareRecognitionNoBox;
        internal TextBox IntegratedCircuitEnterpriseBox;
        internal TextBox IntegratedCircuitRecognitionNoBox;
        internal TabItem Form107050Tab;
        internal Grid gM_SB_SDSNBA107050;
        internal TabItem Form108000Tab;
        internal Grid gM_SB_SDSNBA108000;
        internal TabItem Form108010Tab;
        internal Grid gM_SB_SDSNBA108010;
        internal TabItem Form108020Tab;
        internal Grid gM_SB_SDSNBA108020;
        internal TabItem Form108030Tab;
        internal Grid gM_SB_SDSNBA108030;
        internal TabItem Form109000Tab;
        internal Grid gM_SB_SDSNBA109000;
        internal TabItem Form109010Tab;
        internal Grid gM_SB_SDSNBA109010;
        internal Label lbQYSDS_A109010_SKSSQ;
        internal TextBlock TaxpayerNameText;
        internal TabItem summaryInfoTab;
        internal Grid gM_SB_SDSNBAHZNSYBAYHXXQD;
        internal Grid gdhznszjgxx;
        internal TextBox txtZJGNSRMC;
        internal TextBox txtZJGNSRSBH;
        internal TextBox txtjbr;
        internal TextBox txtzjglxdh;
        internal TabItem ExtraTab1;
        internal Grid gM_SB_SDSNB_FHBTZDYNSTZB;
        internal Label lbQYSDS_FHBTZDYNSTZB_SKSSQ;
        internal Label txtQYSDS_FHBTZDYNSTZB_NSRMC;
        internal Label txtQYSDS_FHBTZDYNSTZB_NSRSBH;
        internal TabItem ExtraTab2;
        internal Grid gM_SB_SDSNB_JMQYZCHZTSXSWCLB;
        internal Label txtQYSDS_JMQYZCHZTSXSWCLB_NSRMC;
        internal Label txtQYSDS_JMQYZCHZTSXSWCLB_NSRSBH;
        internal TextBox txtSBH_HCF;
        internal TextBox lb_HCFQYMC;
        internal TextBox lb_HCFZGSWJG;
        internal TextBox txtSBH_HRF;
        internal TextBox lb_HRFQYMC;
        internal TextBox lb_HRFZGSWJG;
        internal TextBox txtQK;
        internal RadioButton rbGroupYes;
        internal RadioButton rbGroupNo;
        internal DatePicker dpHZWCR;
        internal TextBox txtZMJZ;
        internal TextBox txtJSJC;
        internal RadioButton rbHighTechFirst;
        internal RadioButton rbHighTechSecond;
        internal DatePicker dpStartDate;
        internal TabItem ExtraTab3;
        internal Grid gM_SB_SDSNB_QYCZ_ZB;
        /// <summary>
        /// This field shares its name with the generic ReportDataGrid&lt;T&gt; type used by the
        /// grid fields above. The generic form still resolves because it takes a type argument, but
        /// a bare ReportDataGrid inside this class means this DataGrid field.
        /// </summary>
        internal DataGrid ReportDataGrid;
        internal Button btnAdd;
        internal Button btnUpdate;
        internal Button btnDel;
        internal TabItem DevelopmentExpenseTab;
        internal Grid gM_SB_SDSNB_YFXMKJKCYJKFFYQKGJB;
        internal Label txtQYSDS_YFXMKJKCYJKFFYQKGJB_NSRMC;
        internal Label txtQYSDS_YFXMKJKCYJKFFYQKGJB_NSRSBH;
        internal Label txtQYSDS_YFXMKJKCYJKFFYQKGJB_SYND;
        internal TabItem EnterpriseInfoTab;
        internal Grid gSKWGQYXXBGB;
        internal Label TaxPeriodLabel;
        internal Label BGRXX;
        internal Label SKWGQY_BGE_QYMC;
        internal TextCustomnBox SKWGQY_BGE_QYMC_ITEM;
        internal Label SKWGQY_BGE_QYMC_NSRSBH;
        internal TextCustomnBox SKWGQY_BGE_QYMC_NSRSBH_ITEM;
        internal Label SKQYXXX;
        internal Label SKQYXXX_QYMC;
        internal TextCustomnBox ControlledCompanyNameBox;
        internal Label SKQYXXX_NSRSBH;
        /// <summary>
        /// NumberZMBox for the tax id, while the name and address fields next to it use
        /// TextCustomnBox.
        /// </summary>
        internal NumberZMBox ControlledCompanyTaxIdBox;
        internal Label SKQYXXX_ZCDZ;
        internal TextCustomnBox ControlledRegisteredAddressBox;
        internal Label SKQYXXX_FDDBR;
        internal TextCustomnBox SKQYXXX_FDDBR_ITEM;
        internal Label SKQYXXX_CLSJ;
        internal DatePicker SKQYXXX_CLSJ_ITEM;
        internal Label SKQYXXX_NSNDQZ;
        /// <summary>
        /// The start and end of the tax year are two separate NumBox controls.
        /// </summary>
        internal NumBox SKQYXXX_NSNDQ_ITEM;
        internal NumBox SKQYXXX_NSNDZ_ITEM;
        internal Label SKQYXXX_JZBWHB;
        internal ComboBox ControlledCurrencyComboBox;
        internal Label SKQYXXX_ZHRMBHLXY;
        /// <summary>
        /// DecimalSexBox is used for the RMB amount and the settlement method box.
        /// </summary>
        internal DecimalSexBox ControlledRmbAmountBox;
        internal Label SKQYXXX_YWZYFW;
        internal TextCustomnBox ControlledBusinessScopeBox;
        internal Label SKQYXXX_YWZYFW_SKWGQYGCTJ;
        internal RadioButton HoldingRatioYesRadio;
        internal RadioButton ControlledByResidentYesRadio;
        internal Label SKQYXXX_CYSKWGQYGFDZGJMGDCGXX;
        internal Label SKQYXXX_LWSYQK;
        internal RadioButton ReportFlagYesRadio;
        internal RadioButton rb_NOT;
        internal Label SKQYXXX_LWSYQK_DQ;
        internal Label SKQYXXX_LWSYQK_SJSF;
        internal DecimalSexBox ControlledSettlementMethodBox;
        internal RadioButton RmbYesRadio;
        internal RadioButton rb_NOTRMB;
        internal Label SKQYXXX_LWSYQK_RMB;
        internal RadioButton EquityTransferYesRadio;
        internal RadioButton EquityTransferNoRadio;
        internal Label SKQYXXX_LWSYQK_SKWGQYQUDJYHDSD;
        internal Label SKQYXXX_SKWGQYLRFP;
        internal Label SKQYXXX_BZ;
        internal TextCustomnBox SKQYXXX_BZ_ITEM;
        #endregion
    }
}
