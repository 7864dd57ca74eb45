using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;
using Microsoft.Expression.Shapes;

namespace Mibeto.KJPT.Client.Vat.GeneralReport//pc端增值税正式申报企业主表
{
    /// <summary>
    /// 交互逻辑pc端增值税正式申报企业主表
    /// </summary>
    public partial class VatReportControl : UserControl
    {
        /// <summary>
        /// These flags are plain bools and start false, so every new instance of the control begins
        /// with none of them set.
        /// </summary>
        private bool IsUpdateReport;
        private bool IsSubmitAgain;
        private bool ISFristSubmit;
        private CPYGXCMXBEntity cpygxcqkmxb;
        private EnterpriseReportStatusEntity varReportStatus;
        /// <summary>
        /// ReportKey and FillStatus get no initial value and stay null until assigned, unlike the
        /// string fields in the region below.
        /// </summary>
        private string ReportKey;
        private string FillStatus;
        private LoadlingWindow ldwindow;

        #region 附表数据填报相关的变量
        /// <summary>
        /// The string flags here start as string.Empty rather than null, so string comparisons and
        /// method calls on them before the data loads see an empty value, not a null reference.
        /// </summary>
        string taxCategoryCode = string.Empty;
        string TLYSBZ = string.Empty;//铁路运输标识
        string JYBZ = string.Empty;
        string ISFWSKQY = string.Empty;
        string HZJNZG = string.Empty;
        string YZSKDFPBZ = string.Empty;
        string FZFGDFPYZL = string.Empty;
        string ZCDTLZG = string.Empty;
        /// <summary>
        /// Both lists are created up front, so they start empty rather than null and can be filled
        /// or searched before any data arrives.
        /// </summary>
        List<string> ysxm_zzsslhzsl = new List<string>();
        List<string> ysxm_yyssl = new List<string>();
        string ZB_28_YBHW = string.Empty;//主表28行集合
        string isTutoringPeriod = string.Empty;
        /// <summary>
        /// vatBasicData and the lists below it are not initialized, so they are null until data is
        /// loaded; code that runs earlier must check for null.
        /// </summary>
        VATBasicDataEntity vatBasicData;//增值税申报需要的基础信息
        bool isValue;
        List<KHYHXXEntity> listKHYH;//开户银行集合
        List<ZZSHZNSFJZGEntity> listZZSHZNSFJZG;
        List<VATYGJMXB> dicYSXMDM;
        List<VATYGZSFMXB> dicVATYGZSFMXB;
        string YGZQYBZ = string.Empty;
        string YGZSFQYBBBZ = string.Empty;
        string IsJzjtbz = string.Empty;
        string TljsjjBz = string.Empty;
        /// <summary>
        /// DeclarationStatus starts as "0", not empty, so a form that has not loaded a status still
        /// compares as "0".
        /// </summary>
        string DeclarationStatus = "0";//申报状态
        /// <summary>
        /// Unlike the string fields above, this one has no initializer and is null until assigned.
        /// </summary>
        string ZJGNSRFPBLZ;

        /// <summary>
        /// IsloadingOver starts false; it stays false until something sets it.
        /// </summary>
        bool IsloadingOver;

        bool Fb1SumbitIsNUll;
        /// <summary>
        /// These doubles default to 0, so any sum or comparison made before they are assigned uses
        /// 0.
        /// </summary>
        double dbybhw;
        double dbjzjt;


        /// <summary>
        /// The four ZB24 values also start at 0 and are only meaningful after they are assigned.
        /// </summary>
        double dbZB24L1;
        double dbZB24L2;
        double dbZB24L3;
        double dbZB24L4;

        #endregion
        #region 申报表附表一 （本期销售情况明细）
        /// <summary>
        /// Each grid field is typed to exactly one entity class, so a grid can only hold rows of
        /// that schedule's entity. All grid fields are null until created.
        /// </summary>
        ReportDataGrid<VATFixedAssetsEntity> rdgVATFixedAssets;
        ReportDataGrid<VATRefinedOilSalesToSaveEntity> rdgVATRefinedOilSalesToSave;
        ReportDataGrid<VATSchedule1Entity> rdgVATSchedule1;//【增值税纳税申报表附列资料（一）】本期销售情况明细

        #endregion

        #region 申报表附表二 （本期进项税额明细）
        ReportDataGrid<VATSchedule2_MX1Entity> rdgVATSchedule2_MX1;
        ReportDataGrid<VATSchedule2_MX2Entity> rdgVATSchedule2_MX2;
        ReportDataGrid<VATSchedule2_MX3Entity> rdgVATSchedule2_MX3;
        ReportDataGrid<VATSchedule2_MX4Entity> rdgVATSchedule2_MX4;
        #endregion

        #region 申报表附表三、四
        ReportDataGrid<VATSchedule3Entity> rdgVATSchedule3;
        ReportDataGrid<VATSchedule4Entity> rdgVATSchedule4;
        #endregion

        ReportDataGrid<VATScheduleMasterEntity> rdgVATScheduleMaster;

        ReportDataGrid<VATTaxableDeduction_MX1Entity> rdgVATTaxableDeduction_MX1;
        ReportDataGrid<VATTaxableDeduction_MX2Entity> rdgVATTaxableDeduction_MX2;
        ReportDataGrid<VATTaxableDeduction_MX3Entity> rdgVATTaxableDeduction_MX3;

        ReportDataGrid<VATTheCustomsDutyOnEntity> rdgVATTheCustomsDutyOn;

        ReportDataGrid<VATTransportInvoiceDeductionEntity> rdgVATTransportInvoiceDeduction;

        ReportDataGrid<VATProductSalesStatisticsEntity> rdgVATProductSalesStatistics;

        /// <summary>
        /// These grids follow the same rule as the ones above: one entity type per grid, and null
        /// until built.
        /// </summary>
        ReportDataGrid<VATJSMSSBB_MX1Entity> reductionDetailGrid;
        ReportDataGrid<VATJSMSSBB_MX2Entity> exemptionDetailGrid;
        ReportDataGrid<VATJSMSSBB_MX3Entity> rdgVATJSMSSBB_MX3;
        ReportDataGrid<VATDXQYFZJG_MX1Entity> rdgVATDXQYFZJG_MX1;
        ReportDataGrid<VATDXQYFZJG_MX2Entity> rdgVATDXQYFZJG_MX2;
        ReportDataGrid<VATYBNSRZZSHZNSZJGXXEntity> generalTaxInfoGrid;
        ReportDataGrid<VATHZNSQY_FZJGXXEntity> rdgVATHZNSQY_FZJGXX;
        ReportDataGrid<VATBQDKJXSEJGMXBEntity> rdgVATBQDKJXSEJGMXB;
        ReportDataGrid<VATTLJSJJNSSBBEntity> rdgVATTLJSJJNSSBB;
        ReportDataGrid<VATFB5Entity> rdgVATFB5;
        ReportDataGrid<VATYGZSFFXCSMXBEntity> differenceDetailGrid;
        ReportDataGrid<VATYZQY_XXCDD_MX1Entity> gridPostalDetail1;
        ReportDataGrid<VATYZQY_XXCDD_MX2Entity> gridPostalDetail2;
        ReportDataGrid<VATTLQY_XXCDD_MX1Entity> gridRailwayDetail1;
        ReportDataGrid<VATTLQY_XXCDD_MX2Entity> gridRailwayDetail2;
        ReportDataGrid<VATDLQY_CDD_MX1Entity> rdgVATDLQY_CDD_MX1;
        ReportDataGrid<VATDLQY_CDD_MX2Entity> rdgVATDLQY_CDD_MX2;
        ReportDataGrid<VATDLQY_CDD_MX3Entity> rdgVATDLQY_CDD_MX3;
        ReportDataGrid<VATHKQY_XXCDD_MX1Entity> rdgVATHKQY_XXCDD_MX1;
        ReportDataGrid<VATHKQY_XXCDD_MX2Entity> rdgVATHKQY_XXCDD_MX2;
        ReportDataGrid<VATHZTYCDD_MX1Entity> rdgVATHZTYCDD_MX1;
        ReportDataGrid<VATHZTYCDD_MX2Entity> rdgVATHZTYCDD_MX2;
        /// <summary>
        /// The five NCPFB grids each have their own entity type, so a change to the columns of one
        /// does not affect the others.
        /// </summary>
        ReportDataGrid<M_SB_YBNSR_ZZS_NCPFB1Entity> rdgYBNSR_NCPFB1;
        ReportDataGrid<M_SB_YBNSR_ZZS_NCPFB2Entity> rdgYBNSR_NCPFB2;
        ReportDataGrid<M_SB_YBNSR_ZZS_NCPFB3Entity> rdgYBNSR_NCPFB3;
        ReportDataGrid<M_SB_YBNSR_ZZS_NCPFB4Entity> rdgYBNSR_NCPFB4;
        ReportDataGrid<M_SB_YBNSR_ZZS_NCPFB5Entity> rdgYBNSR_NCPFB5;

        #region 界面元素
        /// <summary>
        /// Menu_Def and Menu_Ora hold matching button sets. Every control in Menu_Def has a
        /// same-named counterpart with the _Ora suffix, so when a button is added or its enabled
        /// state changes, both sets need the same change.
        /// </summary>
        internal WrapPanel Menu_Def;
        internal Button btnSave;
        internal BlockArrow baSaveAndVerification;
        internal Button btnVerification;
        internal BlockArrow babtnVerificationAndSubmit;
        internal Button btnSubmit;
        internal BlockArrow baSubmitAndCutPayment;
        internal Button btnCutPayment;
        internal Button btnReset;
        internal Button btnOutPut;
        internal Button btnPrint;
        internal Button btnMenu;
        /// <summary>
        /// This is the second menu panel. Its members mirror those of Menu_Def one for one.
        /// </summary>
        internal WrapPanel Menu_Ora;
        internal Button btnSave_Ora;
        internal BlockArrow baSaveAndVerification_Ora;
        internal Button btnVerification_Ora;
        internal BlockArrow babtnVerificationAndSubmit_Ora;
        internal Button btnSubmit_Ora;
        internal BlockArrow baSubmitAndCutPayment_Ora;
        internal Button btnCutPayment_Ora;
        internal Button btnReset_Ora;
        internal Button btnOutPut_Ora;
        internal Button btnPrint_Ora;
        internal Button btnMenu_Ora;
        /// <summary>
        /// ppMenu and lbPullDownMenu are separate from both button panels, so showing or filling
        /// the drop-down list does not touch either panel.
        /// </summary>
        internal Popup ppMenu;
        internal ListBox lbPullDownMenu;
        internal TabControl tcVATReportForGeneral;
        internal TabItem TabXXFPMXSJ;
        internal Label XX_ZY_HJFS;
        internal Label XX_ZY_HJJE;
        internal Label XX_ZY_HJSE;
        /// <summary>
        /// Each invoice section has its own code and number combo boxes and total labels. These are
        /// separate for the two sales sections and the input section, so filtering one grid does
        /// not change the others.
        /// </summary>
        internal ComboBox XX_ZY_FPDM;
        internal ComboBox XX_ZY_FPHM;
        internal DataGrid ZYFPGrid;
        internal Label XX_PT_HJFS;
        internal Label XX_PT_HJJE;
        internal Label XX_PT_HJSE;
        internal ComboBox XX_PT_FPDM;
        internal ComboBox XX_PT_FPHM;
        internal DataGrid PTFPGrid;
        internal TabItem TabJXFPMXSJ;
        internal Label JX_HJFS;
        internal Label JX_HJJE;
        internal Label JX_HJSE;
        internal ComboBox JX_FPDM;
        internal ComboBox JX_FPHM;
        internal DataGrid JXFPGrid;
        internal TabItem tiVATScheduleMaster;
        internal Grid gVATScheduleMaster;
        /// <summary>
        /// The period and filing date boxes are TextBox rather than TextBlock, so their text can be
        /// edited. Any value read back from them is a string and may not be in date form.
        /// </summary>
        internal TextBox PeriodStartTextBox;
        internal TextBox PeriodEndTextBox;
        internal TextBox FilingDateTextBox;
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
        internal TabItem tiVATBQDKJXSEJGMXB;
        internal Grid gVATBQDKJXSEJGMXB;
        internal TextBlock tbVATBQDKJXSEJGMXB_SSKSSJ;
        internal TextBlock tbVATBQDKJXSEJGMXB_SSJSSJ;
        internal Label lbVATBQDKJXSEJGMXB_NSRMC;
        internal TabItem tiVATFixedAssets;
        internal Grid gVATFixedAssets;
        internal Label lbFB;
        internal Label lbtbrq;
        internal TabItem tiVATYGZSFFXCSMXB;
        internal Grid gVATYGZSFFXCSMXB;
        internal TextBlock TextReverseTaxPeriodStart;
        internal TextBlock TextReverseTaxPeriodEnd;
        internal Label LabelReverseTaxpayerName;
        internal TabItem tiVATDerateItem;
        internal Grid gdVATDerateItem;
        internal TextBlock tbSSSJ_Q;
        internal TextBlock tbSSSJ_Z;
        internal TextBlock tbJMMXNSRMC;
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
        internal TabItem tiVATYZQYFZJGZZSHZNSXXCDD;
        internal Grid gdVATYZQYFZJGZZSHZNSXXCDD;
        internal TextBlock TextPostalBranchName;
        internal TextBlock TextPostalPeriodStart;
        internal TextBlock TextPostalPeriodEnd;
        internal TextBlock TextPostalTaxpayerId;
        internal TabItem tiVATTLYSQYFZJGZZSHZNXXCDD;
        internal Grid gdVATTLYSQYFZJGZZSHZNXXCDD;
        internal TextBlock TextRailwayBranchName;
        internal TextBlock TextRailwayTaxpayerId;
        internal TextBlock TextRailwayPeriodStart;
        internal TextBlock TextRailwayPeriodEnd;
        internal TabItem AgentEnterpriseTabItem;
        internal Grid gdVATDLQYZZSXXSEHJXSECDD;
        internal TextBlock tbNSRDJSH;
        internal TextBox GroupNameTextBox;
        internal TextBlock txtdlnsrmc;
        internal TextBlock txtdlfddbr;
        internal TextBlock txtdlyydz;
        internal TextBlock txtdlkhyhjmc;
        internal ComboBox EnterpriseTypeComboBox;
        internal TextBlock txtdldhhm;
        internal TabItem tiVATHZNQYTYCDD;
        internal Grid gdVATHZNQYTYCDD;
        internal TextBox tbHZSSKSSJ;
        internal TextBox tbHZSSJSSJ;
        internal TextBox tbHZTBSJ;
        internal TextBlock tbHZNNSRSBH;
        internal TextBlock tbHZNNSRMC;
        internal TextBlock tbHZNBSRY;
        internal TextBlock tbHZNFDDBRMC;
        internal TextBlock tbHZNLXDH;
        internal TextBlock tbHZNYYDZ;
        internal TextBlock tbHZNKSYH;
        internal TextBlock tbHZNYHZH;
        internal TextBlock tbHZNDHHM;
        internal TabItem tiVATHZNSQYFPB;
        internal Grid gVATHZNSQYFPB;
        internal Grid gdhznszjgxx;
        internal Label LableZJG_NSRMC;
        internal TextBox txtZJG_NSRMC;
        internal Label LableZJG_YYDZ;
        internal TextBox txtZJG_YYDZ;
        internal Label LableZJG_LXDH;
        internal TextBox txtZJG_LXDH;
        internal Label Lable_FDDBR;
        internal TextBox txtZJG_FDDBRMC;
        internal Label Lable_KHYH;
        internal ComboBox cmbKHYH;
        internal Label Lable_YHZH;
        /// <summary>
        /// txtZJG_YHZH is a NumBox rather than a TextBox, unlike the other head-office fields
        /// around it.
        /// </summary>
        internal NumBox txtZJG_YHZH;
        internal TabItem tiVATDXQYFZJGHZNSXX;
        internal Grid gVATDXQYFZJGHZNSXX;
        internal TextBox txtFZJGMC;
        internal Label lbDXSKSSQ;
        internal TextBox txtNSRSBH;
        internal TabItem tiVATHKYSQYFZJGCDD;
        internal Grid gdVATHKYSQYFZJGCDD;
        internal TextBlock tbHKYSQFZJGQZ;
        internal TextBlock tbHKYSQNSRSBH;
        internal TextBlock tbHKYSQYSSSSJ_Q;
        internal TextBlock tbHKYSQYSSSSJ_Z;
        /// <summary>
        /// Each NCPFB tab repeats the same four header text blocks with a numeric suffix. When one
        /// tab's header changes, the matching fields in the other four tabs should get the same
        /// change.
        /// </summary>
        internal TabItem tiVATNCPFB1Item;
        internal Grid gdVATNCPFB1Item;
        internal TextBlock tbJMMXNSRSBH_VATNCPFB1;
        internal TextBlock tbJMMXNSRMC_VATNCPFB1;
        internal TextBlock tbSSSJ_Q_VATNCPFB1;
        internal TextBlock tbSSSJ_Z_VATNCPFB1;
        internal TabItem tiVATNCPFB2Item;
        internal Grid gdVATNCPFB2Item;
        internal TextBlock tbJMMXNSRSBH_VATNCPFB2;
        internal TextBlock tbJMMXNSRMC_VATNCPFB2;
        internal TextBlock tbSSSJ_Q_VATNCPFB2;
        internal TextBlock tbSSSJ_Z_VATNCPFB2;
        internal TabItem tiVATNCPFB3Item;
        internal Grid gdVATNCPFB3Item;
        internal TextBlock tbJMMXNSRSBH_VATNCPFB3;
        internal TextBlock tbJMMXNSRMC_VATNCPFB3;
        internal TextBlock tbSSSJ_Q_VATNCPFB3;
        internal TextBlock tbSSSJ_Z_VATNCPFB3;
        internal TabItem tiVATNCPFB4Item;
        internal Grid gdVATNCPFB4Item;
        internal TextBlock tbJMMXNSRSBH_VATNCPFB4;
        internal TextBlock tbJMMXNSRMC_VATNCPFB4;
        internal TextBlock tbSSSJ_Q_VATNCPFB4;
        internal TextBlock tbSSSJ_Z_VATNCPFB4;
        internal TabItem tiVATNCPFB5Item;
        internal Grid gdVATNCPFB5Item;
        internal TextBlock tbJMMXNSRSBH_VATNCPFB5;
        internal TextBlock tbJMMXNSRMC_VATNCPFB5;
        internal TextBlock tbSSSJ_Q_VATNCPFB5;
        internal TextBlock tbSSSJ_Z_VATNCPFB5;
        #endregion
    }
}
