/*
 * A WPF user control that holds the fields, typed report grids and named layout controls of a
 * simplified-levy VAT return screen, then starts its data loading off the UI thread. Each
 * constructor runs InitializeComponent first, then creates a BackgroundWorker, attaches the DoWork
 * and RunWorkerCompleted handlers and starts it. The DoWork step runs on a pool thread, and the
 * completion handler is raised on the context that started the worker, which for a WPF control is
 * its dispatcher thread. The int constructor also writes the page status into the static
 * CommonSmallHelper.FinanceInitData._YMZT before loading starts, so that value is shared by every
 * instance.
 */
using System;
using System.Windows.Controls;
using System.ComponentModel;
using System.IO;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls.Primitives;
using Microsoft.Expression.Shapes;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.ZZS.CommonHelp;
using Mibeto.KJPT.Client.Vat.GeneralReport;
using Mibeto.KJPT.Client.ZZS.UCCOMMON;
using Mibeto.KJPT.Cleint.Common;
using Mibeto.KJPT.Client.ZZS.ViewModels;
using Mibeto.KJPT.ClientBLL.DeclareGenerateBLL.XmlDataAnalysis;
using System.Xml.Serialization;
using Mibeto.KJPT.ClientEntity.DeclareGenerateEntity.ComplexType;
using NPOI.XSSF.UserModel;
using NPOI.SS.UserModel;
using Mibeto.KJPT.ClientEntity.DeclareGenerateEntity;

namespace Mibeto.KJPT.Client.ZZS.UCZZS.SmallVAT
{
    public partial class Test : UserControl
    {
        private string SpecialInvoiceTaxAmount;
        private string TaxRateCode;
        private string TaxRateCodeAlt;
        bool ISFrist;
        bool CurrentAmountFlag;
        /// <summary>
        /// 一窗式页面数据关联参数
        /// </summary>
        int pageStatus;
        string TaxCategoryCode;
        double dStartTaxMoney;
        bool IsMicroEnterprise;
        bool IsIndividualBusiness;
        bool IsLoadOver;
        /// <summary>
        /// Kept as text rather than a Visibility value; "Collapsed" is the name of the WPF state
        /// that hides an element and gives it no layout space.
        /// </summary>
        private string ThreeVisibility = "Collapsed";
        private string FiveVisibility = "Collapsed";
        /// <summary>
        /// Starts true, unlike the other flags, which start false.
        /// </summary>
        private bool IsFB1show = true;

        #region SmallVAT 简易征收增值税纳税申报表 Property
        private DateTime TaxPeriodStartDate;//申报所属起始日期
        private string HideZSL;
        private DateTime TaxPeriodEndDate;//申报所属结束日期
        private DateTime DeclarationDate;//申报填表日期
        private string znsbDeclarationSource = "0";
        private string OperatorSiteCode;
        //申报中间表
        private SmallReportBaseDataEntity smallReportBaseLSBC = new SmallReportBaseDataEntity();
        //申报报表
        private EnterpriseReportStatusEntity varReportStatus;
        private string reportStatus;
       

        #endregion

        #region FindControl

        /// <summary>
        /// Null until assigned; anything using it must check for null first.
        /// </summary>
        Mibeto.KJPT.Client.Commons.LoadlingWindow ldwindow = null;

        Mibeto.KJPT.Client.Commons.ControlCommon Control = null;

        /// <summary>
        /// Each grid is typed by the entity its rows hold, and all of them stay null until
        /// assigned.
        /// </summary>
        ReportDataGrid<M_SMALL_ZZSSBTESTZBEntity> rdgM_SMALL_ZZSSBTESTZB = null;
        ReportDataGrid<M_SMALL_ZZSSBTESTFB1MX2Entity> rdgM_SMALL_ZZSSBTESTFB1_JS3 = null;
        ReportDataGrid<M_SMALL_ZZSSBTESTFB1MX1Entity> rdgM_SMALL_ZZSSBTESTFB1_KC3 = null;
        ReportDataGrid<M_SMALL_ZZSSBTESTFB1MX4Entity> rdgM_SMALL_ZZSSBTESTFB1_JS5 = null;
        ReportDataGrid<M_SMALL_ZZSSBTESTFB1MX3Entity> rdgM_SMALL_ZZSSBTESTFB1_KC5 = null;
        ReportDataGrid<M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity> deductionItemGrid = null;
        ReportDataGrid<M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1Entity> exemptionItemGrid = null;
        ReportDataGrid<M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2Entity> exemptionTaxGridB = null;
        ReportDataGrid<M_SMALLZNBS_JSXMEntity> reportGridZnsbJsItems = null;
        ReportDataGrid<M_SMALLZNBS_MSXMEntity> reportGridZnsbMsItems = null;
        /// <summary>
        /// Uses the same row type as reportGridZnsbJsItems, so rows of either grid fit the other.
        /// </summary>
        ReportDataGrid<M_SMALLZNBS_JSXMEntity> reportGridZnsbTaxRelief = null;
        #endregion

        #region Layout
        /// <summary>
        /// Named like the XAML elements. Both constructors call InitializeComponent before any
        /// other step, so markup can set these references before loading begins.
        /// </summary>
        internal Grid gridparent;
        internal WrapPanel SmallptMenu;
        internal Button btnSave;
        internal BlockArrow baSaveAndVerification;
        internal Button btnVerification;
        internal BlockArrow babtnVerificationAndSubmit;
        internal Button btnSubmit;
        internal BlockArrow baSubmitAndCutPayment;
        internal Button btnCutPayment;
        internal Button btnReset;
        internal Button btnOutPut;
        internal Button btnPrint2;
        internal Button btnMenu;
        internal WrapPanel SmallznsbMenu;
        internal Button btnZNSBSure;
        internal Button btnZNSBNew;
        internal Button btZNSBReset;
        internal Button btnZNSBSubmit;
        internal Button btnZNSBCutPayment;
        internal Button btnExcelDC;
        internal Button btnPrint;
        internal Popup ppMenu;
        internal ListBox lbPullDownMenu;
        internal TabControl tcSmallVAT;
        internal TabItem tiSmallZNBS;
        internal Grid gridSmallZnbs;
        internal Grid gridSales;
        internal CheckBox checkAllTaxRelief;
        internal WrapPanel wrapPanelGoods;
        internal CheckBox GoodsSalesCheckBox;
        internal WrapPanel wrapPanelGoodsOther;
        internal CheckBox FixedAssetSalesCheckBox;
        internal CheckBox ServiceSalesCheckBox;
        internal CheckBox ExportGoodsCheckBox;
        internal WrapPanel wrapPanelService;
        internal CheckBox RealEstateLeaseCheckBox3;
        internal CheckBox RealEstateLeaseCheckBox5;
        internal WrapPanel wrapPanelServiceOther;
        internal CheckBox ServiceTransferCheckBox3;
        internal CheckBox ServiceTransferCheckBox5;
        internal CheckBox ExportServiceCheckBox;
        internal CheckBox ExportServiceCheckBox5;
        internal TextBlock txtxm1;
        internal DecimalBox GoodsSalesInvoicedBox;
        internal DecimalBox GoodsSalesSpecialInvoiceBox;
        internal DecimalBox GoodsSalesOtherBox;
        internal TextBlock txtxm2;
        internal DecimalBox FixedAssetSalesInvoicedBox;
        internal DecimalBox FixedAssetSalesOtherBox;
        internal TextBlock txtxm3;
        internal DecimalBox RealEstateLeaseInvoicedBox3;
        internal DecimalBox RealEstateLeaseDeductedBox3;
        internal DecimalBox RealEstateLeaseOtherBox3;
        internal TextBlock txtxm4;
        internal DecimalBox RealEstateLeaseInvoicedBox5;
        internal DecimalBox RealEstateLeaseDeductedBox5;
        internal DecimalBox RealEstateLeaseOtherBox5;
        internal TextBlock txtxm5;
        internal DecimalBox ServiceSalesBox;
        internal TextBlock txtxm6;
        internal DecimalBox ServiceTransferBox3;
        internal TextBlock txtxm7;
        internal DecimalBox ServiceTransferBox5;
        internal TextBlock txtxm8;
        internal DecimalBox ExportGoodsInvoicedBox;
        internal DecimalBox ExportGoodsOtherBox;
        internal TextBlock txtxm9;
        internal DecimalBox ExportServiceInvoicedBox;
        internal DecimalBox ExportServiceOtherBox;
        internal TextBlock txtxm10;
        internal DecimalBox ExportServiceInvoicedBox5;
        internal DecimalBox ExportServiceOtherBox5;
        internal Grid Gridfb1;
        internal CheckBox checkFb1Limit;
        internal CheckBox ReliefDeductionCheckBox3;
        internal CheckBox ReliefDeductionCheckBox5;
        internal DecimalBox ReliefDeductionPriorBox3;
        internal DecimalBox ReliefDeductionOpeningBalanceBox3;
        internal DecimalBox ReliefDeductionCurrentBox3;
        internal DecimalBox ReliefDeductionRemainingBox3;
        internal DecimalBox ReliefDeductionPriorBox5;
        internal DecimalBox ReliefDeductionOpeningBalanceBox5;
        internal DecimalBox ReliefDeductionCurrentBox5;
        internal DecimalBox ReliefDeductionRemainingBox5;
        internal Grid gridJmDetail;
        internal Label labelPreferentialDetailTime;
        internal CheckBox AllReliefDetailsCheck;
        internal CheckBox DeductionItemsCheck;
        internal CheckBox DeductionSyncCheck;
        internal CheckBox ExemptionItemsCheck;
        internal WrapPanel wpJSContent;
        internal TextBox txtJSHJCQYE;
        internal TextBox txtJSHJBQFSE;
        internal TextBox txtJSHJBQSJDJSE;
        internal Button btnJSAdd;
        internal WrapPanel wpsksbjsContent;
        internal TextBox Txtsksbjsxmqcyehj;
        internal TextBox Txtsksbjsxmbqfsehj;
        internal TextBox Txtsksbjsxmbqsjdjsehj;
        internal WrapPanel wpMSContent;
        internal TextBox ExemptionSalesBox;
        internal TextBox ExemptionDeductionBox;
        internal TextBox txtMSE;
        internal Button btnMSAdd;
        internal TabItem tiSmallVATZB;
        internal Grid gM_SMALL_ZZSSBZB;
        internal TextBox tbSH;
        internal TextBox tbNSRXM;
        internal TextBox tbSSKSSJ;
        internal TextBox tbSSJSSJ;
        internal TextBox tbTBSJ;
        internal TabItem tiSmallVATFB;
        internal Grid gM_SMALL_ZZSSBFB;
        internal TextBox tbSSKSSJFB;
        internal TextBox tbSSJSSJFB;
        internal TextBox tbTBSJFB;
        internal TextBox tbNSRXMFB;
        internal TabItem tiSmallVATJMSMX;
        internal Grid gM_SMALL_ZZSSBJMSMX;
        internal TextBox tbSSKSSJMX;
        internal TextBox tbSSJSSJMX;
        internal TextBox tbNSRXMMX;
        #endregion

        /// <summary>
        /// An ObservableCollection raises change events, so a list bound to it refreshes on add or
        /// remove. While it is bound, WPF accepts those changes only from the dispatcher thread.
        /// </summary>
        private ObservableCollection<DataGridMenuEntity> menuList = new ObservableCollection<DataGridMenuEntity>();

        //存放税控盘数据
        private Dictionary<string, MemoryStream> dReportStream = new Dictionary<string, MemoryStream>();
        //小规模纳税人通用凭证字类别代码
        string reliefNatureCode = "BDA0610611";

        /// <summary>
        /// Leaves pageStatus at its default of 0 and does not touch the static _YMZT. The loading
        /// run then sees whatever value an earlier instance stored there.
        /// </summary>
        public Test()
        {
            InitializeComponent();
            // Runs outside the try block, so an exception from logging escapes the constructor
            // instead of reaching the error box.
            Common.WriteData("点击增值税普通申报");
            // The catch only covers creating and starting the worker. An exception thrown inside
            // DoWork is not caught here; BackgroundWorker passes it to the completion handler
            // through RunWorkerCompletedEventArgs.Error.
            try
            {
                // A fresh worker for each instance, so RunWorkerAsync cannot fail with the worker
                // already busy.
                BackgroundWorker ReportLoadingWorker = new BackgroundWorker();
                ReportLoadingWorker.DoWork += new DoWorkEventHandler(ReportLoadingWorker_DoWork);
                ReportLoadingWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(ReportLoadingWorker_RunWorkerCompleted);
                // Both handlers are attached first; starting the worker before attaching them
                // would let the work or its completion run without them.
                ReportLoadingWorker.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
           
           
        }

        /// <summary>
        /// YYMZT sets both the instance's pageStatus and the shared static status. The value 1
        /// picks one log message, and any other value picks the other.
        /// </summary>
        public Test(int YYMZT)
        {
            InitializeComponent();
            try
            {
                // Stored per instance so later steps can branch on the mode this screen was opened
                // with.
                pageStatus = YYMZT;

                // The value is static, so the most recently constructed instance wins. It is set
                // before the worker starts, so the loading run reads this instance's value.
                CommonSmallHelper.FinanceInitData._YMZT = YYMZT;

                // Worked case: new Test(1) logs the first message, while new Test(0) or new
                // Test(2) log the second.
                if (pageStatus == 1)
                {
                    Mibeto.KJPT.Client.Commons.Common.WriteData("点击增值税智能申报");
                }
                else
                {
                    Mibeto.KJPT.Client.Commons.Common.WriteData("点击增值税普通申报");
                }

              


                BackgroundWorker ReportLoadingWorker = new BackgroundWorker();
                ReportLoadingWorker.DoWork += new DoWorkEventHandler(ReportLoadingWorker_DoWork);
                ReportLoadingWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(ReportLoadingWorker_RunWorkerCompleted);
                ReportLoadingWorker.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                // As in the other constructor, only failures up to starting the worker land here,
                // including a failure while writing the static status.
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// Keyed by string with string values; starts empty and is filled after construction.
        /// </summary>
        private Dictionary<string, string> InitdicForMS = new Dictionary<string, string>();

        /// <summary>
        /// Built the same way as InitdicForMS and also starts empty.
        /// </summary>
        private Dictionary<string, string> InitdicForJS = new Dictionary<string, string>();

        /// <summary>
        /// Starts empty rather than null, so it can be enumerated or appended to before anything
        /// fills it.
        /// </summary>
        List<M_SMALLZNBS_JSXMEntity> listM_SMALLZNBS_JSXMsk = new List<M_SMALLZNBS_JSXMEntity>();
        /// <summary>
        /// Keyed by string and holding the controls themselves, so a key can be turned directly
        /// into the element that shows it; a duplicate key on Add throws, while indexer assignment
        /// replaces the earlier control.
        /// </summary>
        Dictionary<string, UIElement> dicJMSControls = new Dictionary<string, UIElement>();//简易征收的报表控件放这个  key->XML中的key  控件
    }
}
