/*
 * Builds the control's whole visual tree in code, hooks each interactive control to a handler of
 * the partial class, then sets the result as Content. Two button toolbars, a popup pull-down list
 * and a TabControl with four tabs all go into one root grid. The first tab nests the sales,
 * relief-deduction and relief-detail grids. Amount boxes come from two factory methods that differ
 * only in which TextChanged handler they attach, and AddChildren does every panel insertion. Every
 * field below stays null until InitializeComponent runs, so it must run before any handler or
 * caller touches them.
 */
using Mibeto.KJPT.Client.Commons;
using Microsoft.Expression.Shapes;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;


namespace Mibeto.KJPT.Client.Vat.GeneralReport.SmallVAT
{
    public partial class Test : UserControl
    {
        internal Grid gridparent;
        internal WrapPanel SmallptMenu;
        internal Button btnSave;
        /// <summary>
        /// Arrow shapes sit between the buttons they join. The AddChildren argument order for
        /// SmallptMenu therefore fixes the visible sequence: save, arrow, verification, arrow,
        /// submit, arrow, cut payment.
        /// </summary>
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
        /// <summary>
        /// Sure, Submit and CutPayment reuse btnSave_Click, btnSubmit_Click and
        /// btnCutPayment_Click, so both toolbars trigger the same logic. Only New, Reset, Excel and
        /// Print here have handlers of their own.
        /// </summary>
        internal Button btnZNSBSure;
        internal Button btnZNSBNew;
        internal Button btZNSBReset;
        internal Button btnZNSBSubmit;
        internal Button btnZNSBCutPayment;
        internal Button btnExcelDC;
        internal Button btnPrint;
        /// <summary>
        /// Popup whose child is lbPullDownMenu. Each list item is a StackPanel built from a
        /// FrameworkElementFactory template that carries the MouseMove, MouseLeave and
        /// MouseLeftButtonUp handlers, so per-item mouse events are wired through the template, not
        /// the ListBox.
        /// </summary>
        internal Popup ppMenu;
        internal ListBox lbPullDownMenu;
        /// <summary>
        /// Tabs are added in the order ZNBS, ZB, FB, JMSMX, giving them indices 0 to 3.
        /// </summary>
        internal TabControl tcSmallVAT;
        internal TabItem tiSmallZNBS;
        internal Grid gridSmallZnbs;
        internal Grid gridSales;
        /// <summary>
        /// Uses CBO_QBXZ_Click, while the other sales checkboxes share Cheack_CheackChanged.
        /// </summary>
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
        internal TextBlock ItemLabel1;
        /// <summary>
        /// Every DecimalBox of the sales grid comes from CreateSalesBox and so shares
        /// Text_TextChanged.
        /// </summary>
        internal DecimalBox GoodsSalesInvoicedBox;
        internal DecimalBox GoodsSalesSpecialInvoiceBox;
        internal DecimalBox GoodsSalesOtherBox;
        internal TextBlock ItemLabel2;
        internal DecimalBox FixedAssetSalesInvoicedBox;
        internal DecimalBox FixedAssetSalesOtherBox;
        internal TextBlock ItemLabel3;
        internal DecimalBox RealEstateLeaseInvoicedBox3;
        internal DecimalBox RealEstateLeaseDeductedBox3;
        internal DecimalBox RealEstateLeaseOtherBox3;
        internal TextBlock ItemLabel4;
        internal DecimalBox RealEstateLeaseInvoicedBox5;
        internal DecimalBox RealEstateLeaseDeductedBox5;
        internal DecimalBox RealEstateLeaseOtherBox5;
        internal TextBlock ItemLabel5;
        internal DecimalBox ServiceSalesBox;
        internal TextBlock ItemLabel6;
        internal DecimalBox ServiceTransferBox3;
        internal TextBlock ItemLabel7;
        internal DecimalBox ServiceTransferBox5;
        internal TextBlock ItemLabel8;
        internal DecimalBox ExportGoodsInvoicedBox;
        internal DecimalBox ExportGoodsOtherBox;
        internal TextBlock ItemLabel9;
        internal DecimalBox ExportServiceInvoicedBox;
        internal DecimalBox ExportServiceOtherBox;
        internal TextBlock ItemLabel10;
        internal DecimalBox ExportServiceInvoicedBox5;
        internal DecimalBox ExportServiceOtherBox5;
        internal Grid Gridfb1;
        /// <summary>
        /// These three checkboxes share Cheack_CheackChangedForEqual.
        /// </summary>
        internal CheckBox checkFb1Limit;
        internal CheckBox ReliefDeductionCheckBox3;
        internal CheckBox ReliefDeductionCheckBox5;
        /// <summary>
        /// The prior, opening-balance and current boxes for 3 and 5 come from CreateDeductionBox
        /// and raise CEZS_TextChanged. The Remaining boxes come from CreateSalesBox and raise
        /// Text_TextChanged instead.
        /// </summary>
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
        /// <summary>
        /// All four detail checkboxes share Cheack_CheackChangedForReduce.
        /// </summary>
        internal CheckBox AllReliefDetailsCheck;
        internal CheckBox DeductionItemsCheck;
        internal CheckBox DeductionSyncCheck;
        internal CheckBox ExemptionItemsCheck;
        internal WrapPanel wpJSContent;
        /// <summary>
        /// Plain TextBoxes; no handler is attached to them here.
        /// </summary>
        internal TextBox txtJSHJCQYE;
        internal TextBox txtJSHJBQFSE;
        internal TextBox txtJSHJBQSJDJSE;
        /// <summary>
        /// btnJSAdd and btnMSAdd are both wired to btnAddItem_Click.
        /// </summary>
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

        /// <summary>
        /// 创建界面控件并绑定事件
        /// </summary>
        public void InitializeComponent()
        {
            #region 工具栏
            btnSave = new Button();
            btnSave.Click += btnSave_Click;
            baSaveAndVerification = new BlockArrow();
            btnVerification = new Button();
            btnVerification.Click += btnVerification_Click;
            babtnVerificationAndSubmit = new BlockArrow();
            btnSubmit = new Button();
            btnSubmit.Click += btnSubmit_Click;
            baSubmitAndCutPayment = new BlockArrow();
            btnCutPayment = new Button();
            btnCutPayment.Click += btnCutPayment_Click;
            btnReset = new Button();
            btnReset.Click += btnReset_Click;
            btnOutPut = new Button();
            btnOutPut.Click += btnOutPut_Click;
            btnPrint2 = new Button();
            btnPrint2.Click += btnPrint2_Click;
            btnMenu = new Button();
            btnMenu.Click += btnMenu_Click;
            SmallptMenu = new WrapPanel();
            AddChildren(SmallptMenu, btnSave, baSaveAndVerification, btnVerification, babtnVerificationAndSubmit,
                btnSubmit, baSubmitAndCutPayment, btnCutPayment, btnReset, btnOutPut, btnPrint2, btnMenu);

            btnZNSBSure = new Button();
            btnZNSBSure.Click += btnSave_Click;
            btnZNSBNew = new Button();
            btnZNSBNew.Click += btnZNSBNew_Click;
            btZNSBReset = new Button();
            btZNSBReset.Click += btZNSBReset_Click;
            btnZNSBSubmit = new Button();
            btnZNSBSubmit.Click += btnSubmit_Click;
            btnZNSBCutPayment = new Button();
            btnZNSBCutPayment.Click += btnCutPayment_Click;
            btnExcelDC = new Button();
            btnExcelDC.Click += btnExcelDC_Click;
            btnPrint = new Button();
            btnPrint.Click += btnPrint_Click;
            SmallznsbMenu = new WrapPanel();
            AddChildren(SmallznsbMenu, btnZNSBSure, btnZNSBNew, btZNSBReset, btnZNSBSubmit, btnZNSBCutPayment, btnExcelDC, btnPrint);
            #endregion

            #region 下拉菜单
            FrameworkElementFactory menuItemFactory = new FrameworkElementFactory(typeof(StackPanel));
            menuItemFactory.AddHandler(UIElement.MouseMoveEvent, new MouseEventHandler(MenuItem_MouseMove));
            menuItemFactory.AddHandler(UIElement.MouseLeaveEvent, new MouseEventHandler(MenuItem_MouseLeave));
            menuItemFactory.AddHandler(UIElement.MouseLeftButtonUpEvent, new MouseButtonEventHandler(PullDownMenu_MouseLeftButtonUp));
            lbPullDownMenu = new ListBox();
            lbPullDownMenu.ItemTemplate = new DataTemplate { VisualTree = menuItemFactory };
            ppMenu = new Popup();
            ppMenu.Child = lbPullDownMenu;
            #endregion

            #region 销售额
            checkAllTaxRelief = new CheckBox();
            checkAllTaxRelief.Click += CBO_QBXZ_Click;

            GoodsSalesCheckBox = new CheckBox();
            GoodsSalesCheckBox.Click += Cheack_CheackChanged;
            wrapPanelGoods = new WrapPanel();
            AddChildren(wrapPanelGoods, GoodsSalesCheckBox);

            FixedAssetSalesCheckBox = new CheckBox();
            FixedAssetSalesCheckBox.Click += Cheack_CheackChanged;
            ServiceSalesCheckBox = new CheckBox();
            ServiceSalesCheckBox.Click += Cheack_CheackChanged;
            ExportGoodsCheckBox = new CheckBox();
            ExportGoodsCheckBox.Click += Cheack_CheackChanged;
            wrapPanelGoodsOther = new WrapPanel();
            AddChildren(wrapPanelGoodsOther, FixedAssetSalesCheckBox, ServiceSalesCheckBox, ExportGoodsCheckBox);

            RealEstateLeaseCheckBox3 = new CheckBox();
            RealEstateLeaseCheckBox3.Click += Cheack_CheackChanged;
            RealEstateLeaseCheckBox5 = new CheckBox();
            RealEstateLeaseCheckBox5.Click += Cheack_CheackChanged;
            wrapPanelService = new WrapPanel();
            AddChildren(wrapPanelService, RealEstateLeaseCheckBox3, RealEstateLeaseCheckBox5);

            ServiceTransferCheckBox3 = new CheckBox();
            ServiceTransferCheckBox3.Click += Cheack_CheackChanged;
            ServiceTransferCheckBox5 = new CheckBox();
            ServiceTransferCheckBox5.Click += Cheack_CheackChanged;
            ExportServiceCheckBox = new CheckBox();
            ExportServiceCheckBox.Click += Cheack_CheackChanged;
            ExportServiceCheckBox5 = new CheckBox();
            ExportServiceCheckBox5.Click += Cheack_CheackChanged;
            wrapPanelServiceOther = new WrapPanel();
            AddChildren(wrapPanelServiceOther, ServiceTransferCheckBox3, ServiceTransferCheckBox5, ExportServiceCheckBox, ExportServiceCheckBox5);

            ItemLabel1 = new TextBlock();
            GoodsSalesInvoicedBox = CreateSalesBox();
            GoodsSalesSpecialInvoiceBox = CreateSalesBox();
            GoodsSalesOtherBox = CreateSalesBox();
            ItemLabel2 = new TextBlock();
            FixedAssetSalesInvoicedBox = CreateSalesBox();
            FixedAssetSalesOtherBox = CreateSalesBox();
            ItemLabel3 = new TextBlock();
            RealEstateLeaseInvoicedBox3 = CreateSalesBox();
            RealEstateLeaseDeductedBox3 = CreateSalesBox();
            RealEstateLeaseOtherBox3 = CreateSalesBox();
            ItemLabel4 = new TextBlock();
            RealEstateLeaseInvoicedBox5 = CreateSalesBox();
            RealEstateLeaseDeductedBox5 = CreateSalesBox();
            RealEstateLeaseOtherBox5 = CreateSalesBox();
            ItemLabel5 = new TextBlock();
            ServiceSalesBox = CreateSalesBox();
            ItemLabel6 = new TextBlock();
            ServiceTransferBox3 = CreateSalesBox();
            ItemLabel7 = new TextBlock();
            ServiceTransferBox5 = CreateSalesBox();
            ItemLabel8 = new TextBlock();
            ExportGoodsInvoicedBox = CreateSalesBox();
            ExportGoodsOtherBox = CreateSalesBox();
            ItemLabel9 = new TextBlock();
            ExportServiceInvoicedBox = CreateSalesBox();
            ExportServiceOtherBox = CreateSalesBox();
            ItemLabel10 = new TextBlock();
            ExportServiceInvoicedBox5 = CreateSalesBox();
            ExportServiceOtherBox5 = CreateSalesBox();

            gridSales = new Grid();
            AddChildren(gridSales, checkAllTaxRelief, wrapPanelGoods, wrapPanelGoodsOther, wrapPanelService, wrapPanelServiceOther,
                ItemLabel1, GoodsSalesInvoicedBox, GoodsSalesSpecialInvoiceBox, GoodsSalesOtherBox,
                ItemLabel2, FixedAssetSalesInvoicedBox, FixedAssetSalesOtherBox,
                ItemLabel3, RealEstateLeaseInvoicedBox3, RealEstateLeaseDeductedBox3, RealEstateLeaseOtherBox3,
                ItemLabel4, RealEstateLeaseInvoicedBox5, RealEstateLeaseDeductedBox5, RealEstateLeaseOtherBox5,
                ItemLabel5, ServiceSalesBox,
                ItemLabel6, ServiceTransferBox3,
                ItemLabel7, ServiceTransferBox5,
                ItemLabel8, ExportGoodsInvoicedBox, ExportGoodsOtherBox,
                ItemLabel9, ExportServiceInvoicedBox, ExportServiceOtherBox,
                ItemLabel10, ExportServiceInvoicedBox5, ExportServiceOtherBox5);
            #endregion

            #region 附表一
            checkFb1Limit = new CheckBox();
            checkFb1Limit.Click += Cheack_CheackChangedForEqual;
            ReliefDeductionCheckBox3 = new CheckBox();
            ReliefDeductionCheckBox3.Click += Cheack_CheackChangedForEqual;
            ReliefDeductionCheckBox5 = new CheckBox();
            ReliefDeductionCheckBox5.Click += Cheack_CheackChangedForEqual;
            ReliefDeductionPriorBox3 = CreateDeductionBox();
            ReliefDeductionOpeningBalanceBox3 = CreateDeductionBox();
            ReliefDeductionCurrentBox3 = CreateDeductionBox();
            ReliefDeductionRemainingBox3 = CreateSalesBox();
            ReliefDeductionPriorBox5 = CreateDeductionBox();
            ReliefDeductionOpeningBalanceBox5 = CreateDeductionBox();
            ReliefDeductionCurrentBox5 = CreateDeductionBox();
            ReliefDeductionRemainingBox5 = CreateSalesBox();

            Gridfb1 = new Grid();
            AddChildren(Gridfb1, checkFb1Limit, ReliefDeductionCheckBox3, ReliefDeductionCheckBox5,
                ReliefDeductionPriorBox3, ReliefDeductionOpeningBalanceBox3, ReliefDeductionCurrentBox3, ReliefDeductionRemainingBox3,
                ReliefDeductionPriorBox5, ReliefDeductionOpeningBalanceBox5, ReliefDeductionCurrentBox5, ReliefDeductionRemainingBox5);
            #endregion

            #region 减免税明细表
            labelPreferentialDetailTime = new Label();
            AllReliefDetailsCheck = new CheckBox();
            AllReliefDetailsCheck.Click += Cheack_CheackChangedForReduce;
            DeductionItemsCheck = new CheckBox();
            DeductionItemsCheck.Click += Cheack_CheackChangedForReduce;
            DeductionSyncCheck = new CheckBox();
            DeductionSyncCheck.Click += Cheack_CheackChangedForReduce;
            ExemptionItemsCheck = new CheckBox();
            ExemptionItemsCheck.Click += Cheack_CheackChangedForReduce;

            wpJSContent = new WrapPanel();
            txtJSHJCQYE = new TextBox();
            txtJSHJBQFSE = new TextBox();
            txtJSHJBQSJDJSE = new TextBox();
            btnJSAdd = new Button();
            btnJSAdd.Click += btnAddItem_Click;

            wpsksbjsContent = new WrapPanel();
            Txtsksbjsxmqcyehj = new TextBox();
            Txtsksbjsxmbqfsehj = new TextBox();
            Txtsksbjsxmbqsjdjsehj = new TextBox();

            wpMSContent = new WrapPanel();
            ExemptionSalesBox = new TextBox();
            ExemptionDeductionBox = new TextBox();
            txtMSE = new TextBox();
            btnMSAdd = new Button();
            btnMSAdd.Click += btnAddItem_Click;

            gridJmDetail = new Grid();
            AddChildren(gridJmDetail, labelPreferentialDetailTime, AllReliefDetailsCheck, DeductionItemsCheck, DeductionSyncCheck, ExemptionItemsCheck,
                wpJSContent, txtJSHJCQYE, txtJSHJBQFSE, txtJSHJBQSJDJSE, btnJSAdd,
                wpsksbjsContent, Txtsksbjsxmqcyehj, Txtsksbjsxmbqfsehj, Txtsksbjsxmbqsjdjsehj,
                wpMSContent, ExemptionSalesBox, ExemptionDeductionBox, txtMSE, btnMSAdd);
            #endregion

            gridSmallZnbs = new Grid();
            AddChildren(gridSmallZnbs, gridSales, Gridfb1, gridJmDetail);
            tiSmallZNBS = new TabItem();
            tiSmallZNBS.Content = gridSmallZnbs;

            #region 主表
            tbSH = new TextBox();
            tbNSRXM = new TextBox();
            tbSSKSSJ = new TextBox();
            tbSSJSSJ = new TextBox();
            tbTBSJ = new TextBox();
            gM_SMALL_ZZSSBZB = new Grid();
            AddChildren(gM_SMALL_ZZSSBZB, tbSH, tbNSRXM, tbSSKSSJ, tbSSJSSJ, tbTBSJ);
            tiSmallVATZB = new TabItem();
            tiSmallVATZB.Content = gM_SMALL_ZZSSBZB;
            #endregion

            #region 附表
            tbSSKSSJFB = new TextBox();
            tbSSJSSJFB = new TextBox();
            tbTBSJFB = new TextBox();
            tbNSRXMFB = new TextBox();
            gM_SMALL_ZZSSBFB = new Grid();
            AddChildren(gM_SMALL_ZZSSBFB, tbSSKSSJFB, tbSSJSSJFB, tbTBSJFB, tbNSRXMFB);
            tiSmallVATFB = new TabItem();
            tiSmallVATFB.Content = gM_SMALL_ZZSSBFB;
            #endregion

            #region 减免税申报明细
            tbSSKSSJMX = new TextBox();
            tbSSJSSJMX = new TextBox();
            tbNSRXMMX = new TextBox();
            gM_SMALL_ZZSSBJMSMX = new Grid();
            AddChildren(gM_SMALL_ZZSSBJMSMX, tbSSKSSJMX, tbSSJSSJMX, tbNSRXMMX);
            tiSmallVATJMSMX = new TabItem();
            tiSmallVATJMSMX.Content = gM_SMALL_ZZSSBJMSMX;
            #endregion

            tcSmallVAT = new TabControl();
            tcSmallVAT.Items.Add(tiSmallZNBS);
            tcSmallVAT.Items.Add(tiSmallVATZB);
            tcSmallVAT.Items.Add(tiSmallVATFB);
            tcSmallVAT.Items.Add(tiSmallVATJMSMX);

            gridparent = new Grid();
            AddChildren(gridparent, SmallptMenu, SmallznsbMenu, ppMenu, tcSmallVAT);
            Content = gridparent;
        }

        /// <summary>
        /// 创建绑定 Text_TextChanged 的金额输入框
        /// </summary>
        private DecimalBox CreateSalesBox()
        {
            DecimalBox box = new DecimalBox();
            // Each call returns a new box with its own subscription, so every field gets a
            // distinct element that can take a parent.
            box.TextChanged += Text_TextChanged;
            return box;
        }

        /// <summary>
        /// 创建绑定 CEZS_TextChanged 的金额输入框
        /// </summary>
        private DecimalBox CreateDeductionBox()
        {
            DecimalBox box = new DecimalBox();
            // Same pattern as CreateSalesBox, but the box reports edits to CEZS_TextChanged.
            box.TextChanged += CEZS_TextChanged;
            return box;
        }

        /// <summary>
        /// Appends the children in argument order. In a WrapPanel this sets flow order, and in a
        /// Grid it sets draw order, with later elements on top. Children.Add throws for an element
        /// that already has a parent, and each control here is passed only once.
        /// </summary>
        private static void AddChildren(Panel panel, params UIElement[] children)
        {
            foreach (UIElement child in children)
            {
                panel.Children.Add(child);
            }
        }
    }
}
