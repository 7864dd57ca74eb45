/*
 * Builds this control's whole visual tree in code and stores each named element in the fields
 * below, so the control's other methods can reach it. InitializeComponent stacks three toolbar
 * WrapPanels as auto-height rows of gridparent, then adds a Popup holding the pull-down ListBox.
 * It then gives the TabControl a final star row: four tabs, each a Grid inside a ScrollViewer. The
 * static helpers create one element, add it to the given panel and attach the handler passed in.
 * AppendLayoutRow numbers rows from the current row count, so the order of calls fixes the
 * vertical order on screen.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using Mibeto.KJPT.ClientEntity.SmallVATEntity;
using Mibeto.KJPT.ClientBLL.SmallVATBLL;
using Mibeto.KJPT.Client.Server.Model;
using Mibeto.KJPT.Client.Server.Opration;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.Client.Commons;
using FabTab;
using System.IO;
using System.Windows.Threading;
using System.Net.Sockets;
using GAPT.Client.Derivation.Host.Message;
using GAPT.Client.Derivation.Host;
using Mibeto.KJPT.Client.WSBS;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Commons.UIAuthorityPermissionSrv;
using Mibeto.KJPT.ClientBLL.CommonBLL;
using Mibeto.KJPT.Client.ZZS.PrintFile;
using System.Windows.Forms;
using System.ServiceModel;
using System.Windows.Threading;
using Mibeto.KJPT.Client.ZZS.UCZZS.SmallVAT.SmallVATSBY;
using Mibeto.KJPT.Client.ZZS.UCZZS.SmallVAT.SmallVATSHYP;
using Mibeto.KJPT.Client.ZZS.ShareReduceTax;
using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using Microsoft.Win32;
using Mibeto.KJPT.Client.ZZS.Business;
using Mibeto.KJPT.Client.ZZS.UCZZS.GenericsGC;
using FileStream = System.IO.FileStream;
using MessageBox = System.Windows.MessageBox;
using Application = System.Windows.Application;
using UserControl = System.Windows.Controls.UserControl;
using Button = System.Windows.Controls.Button;
using CheckBox = System.Windows.Controls.CheckBox;
using TextBox = System.Windows.Controls.TextBox;
using Label = System.Windows.Controls.Label;
using ListBox = System.Windows.Controls.ListBox;
using TabControl = System.Windows.Controls.TabControl;

namespace Mibeto.KJPT.Client.ZZS.UCZZS.SmallVAT
{
    /// <summary> 
    /// UCSmallVATtestNew.xaml 的交互逻辑
    /// </summary> 
    public partial class UCSmallVATtestNew : UserControl
    {
        /// <summary>
        /// Root layout grid; InitializeComponent assigns it to Content as its last step, so nothing
        /// is shown until the whole tree is built.
        /// </summary>
        internal Grid gridparent;
        internal WrapPanel SmallptMenu;
        internal Button btnSave;
        internal Microsoft.Expression.Shapes.BlockArrow baSaveAndVerification;
        internal Button btnVerification;
        internal Microsoft.Expression.Shapes.BlockArrow babtnVerificationAndSubmit;
        internal Button btnSubmit;
        internal Microsoft.Expression.Shapes.BlockArrow baSubmitAndCutPayment;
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
        internal WrapPanel Menu_Ora;
        internal Button btnSave_Ora;
        internal Microsoft.Expression.Shapes.BlockArrow baSaveAndVerification_Ora;
        internal Button btnVerification_Ora;
        internal Microsoft.Expression.Shapes.BlockArrow babtnVerificationAndSubmit_Ora;
        internal Button btnSubmit_Ora;
        internal Microsoft.Expression.Shapes.BlockArrow baSubmitAndCutPayment_Ora;
        internal Button btnCutPayment_Ora;
        internal Button btnReset_Ora;
        internal Button ZeroSubmit_Ora;
        internal Button btnOutPut_Ora;
        internal Button btnPrint_Ora;
        internal Button btnMenu_Ora;
        /// <summary>
        /// Popup whose child is lbPullDownMenu; it is added to gridparent without a row assignment,
        /// so it takes the Grid's default row 0.
        /// </summary>
        internal System.Windows.Controls.Primitives.Popup ppMenu;
        internal ListBox lbPullDownMenu;
        internal TabControl tcSmallVAT;
        internal TabItem tiSmallZNBS;
        internal Grid gMznbs;
        internal Grid SalesGrid;
        internal CheckBox CBO_QBXZ;
        internal WrapPanel GoodsWrapPanel;
        internal CheckBox CheckSalesInvoicedGoods3;
        internal WrapPanel GoodsTaxFreeWrapPanel;
        internal CheckBox CheckSalesFixedAssets3;
        internal CheckBox CheckSalesExemptService;
        internal CheckBox CheckSalesExportGoods;
        internal WrapPanel ServiceWrapPanel;
        internal CheckBox CheckServiceRealEstate3;
        internal CheckBox CheckServiceRealEstate5;
        internal WrapPanel ServiceTaxFreeWrapPanel;
        internal CheckBox CheckTransferExemptService3;
        internal CheckBox CheckTransferExemptService5;
        internal CheckBox CheckTransferExportService;
        internal CheckBox CheckTransferExportService5;
        internal TextBlock txtxm1;
        /// <summary>
        /// Amount boxes in the sales rows raise Text_TextChanged, which CreateAmountBox attaches
        /// when it creates them.
        /// </summary>
        internal DecimalBox SalesGoodsInvoiceAmount;
        internal DecimalBox SalesGoodsDeductionAmount;
        internal DecimalBox SalesGoodsOtherAmount;
        internal TextBlock txtxm2;
        internal DecimalBox FixedAssetInvoiceAmount3;
        internal DecimalBox FixedAssetOtherAmount3;
        internal TextBlock txtxm3;
        internal DecimalBox RealEstateInvoiceAmount3;
        internal DecimalBox RealEstateDeductionAmount3;
        internal DecimalBox RealEstateOtherAmount3;
        internal TextBlock txtxm4;
        internal DecimalBox RealEstateInvoiceAmount5;
        internal DecimalBox RealEstateDeductionAmount5;
        internal DecimalBox RealEstateOtherAmount5;
        internal TextBlock txtxm5;
        internal DecimalBox SalesExemptGoodsAmount;
        internal TextBlock txtxm6;
        internal DecimalBox TransferExemptServiceAmount3;
        internal TextBlock txtxm7;
        internal DecimalBox TransferExemptServiceAmount5;
        internal TextBlock txtxm8;
        internal DecimalBox TransferExportGoodsInvoiceAmount;
        internal DecimalBox TransferExportGoodsOtherAmount;
        internal TextBlock txtxm9;
        internal DecimalBox TransferExportServiceInvoiceAmount;
        internal DecimalBox TransferExportServiceOtherAmount;
        internal TextBlock txtxm10;
        internal DecimalBox TransferExportServiceInvoiceAmount5;
        internal DecimalBox TransferExportServiceOtherAmount5;
        internal Grid Gridfb1;
        internal CheckBox CBO_FBYQX;
        internal CheckBox CheckDeductibleBalanceItem3;
        internal CheckBox CheckDeductibleBalanceItem5;
        /// <summary>
        /// The prior-period, opening and current boxes raise CEZS_TextChanged, while the
        /// current-deducted box of each rate raises Text_TextChanged instead.
        /// </summary>
        internal DecimalBox DeductibleItemPriorPeriodAmount3;
        internal DecimalBox DeductibleItemOpeningBalance3;
        internal DecimalBox DeductibleItemCurrentAmount3;
        internal DecimalBox DeductibleItemCurrentDeductedAmount3;
        internal DecimalBox DeductibleItemPriorPeriodAmount5;
        internal DecimalBox DeductibleItemOpeningBalance5;
        internal DecimalBox DeductibleItemCurrentAmount5;
        internal DecimalBox DeductibleItemCurrentDeductedAmount5;
        internal Grid GridJMMXB;
        internal Label LBSSYHMXSJ;
        internal CheckBox CBO_JMXZMXBQX;
        internal CheckBox CheckTaxReductionItem;
        internal CheckBox ckSKSBJSYHXM;
        internal CheckBox CheckTaxExemptionItem;
        /// <summary>
        /// Created empty here and placed in its own row above the reduction totals row, so entries
        /// added to it appear above the totals.
        /// </summary>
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
        internal TextBox txtMSXMXSE;
        internal TextBox txtMSXSEKCXMKCJE;
        internal TextBox txtMSE;
        internal Button btnMSAdd;
        internal TabItem tiSmallVATZB;
        internal Grid gM_SMALL_ZZSSBZB;
        internal TextBox taxpayerIdBox;
        internal TextBox taxpayerNameBox;
        internal TextBox TaxPeriodStartTextBox;
        internal TextBox TaxPeriodEndTextBox;
        internal TextBox FillDateTextBox;
        internal TabItem tiSmallVATFB;
        internal Grid gM_SMALL_ZZSSBFB;
        internal TextBox fbPeriodStartBox;
        internal TextBox fbPeriodEndBox;
        internal TextBox fbFilingDateBox;
        internal TextBox fbTaxpayerNameBox;
        internal TabItem tiSmallVATJMSMX;
        internal Grid gM_SMALL_ZZSSBJMSMX;
        internal TextBox mxPeriodStartBox;
        internal TextBox mxPeriodEndBox;
        internal TextBox mxTaxpayerNameBox;

        /// <summary>
        /// Must run before any field is read, since every field starts null until the matching
        /// Create or new call here assigns it.
        /// </summary>
        public void InitializeComponent()
        {
            gridparent = new Grid();

            SmallptMenu = new WrapPanel();
            btnSave = CreateButton(SmallptMenu, btnSave_Click);
            baSaveAndVerification = CreateArrow(SmallptMenu);
            btnVerification = CreateButton(SmallptMenu, btnVerification_Click);
            babtnVerificationAndSubmit = CreateArrow(SmallptMenu);
            btnSubmit = CreateButton(SmallptMenu, btnSubmit_Click);
            baSubmitAndCutPayment = CreateArrow(SmallptMenu);
            btnCutPayment = CreateButton(SmallptMenu, btnCutPayment_Click);
            btnReset = CreateButton(SmallptMenu, btnReset_Click);
            btnOutPut = CreateButton(SmallptMenu, btnOutPut_Click);
            btnPrint2 = CreateButton(SmallptMenu, btnPrint2_Click);
            btnMenu = CreateButton(SmallptMenu, btnMenu_Click);
            AppendLayoutRow(gridparent, SmallptMenu);

            SmallznsbMenu = new WrapPanel();
            btnZNSBSure = CreateButton(SmallznsbMenu, btnSave_Click);
            btnZNSBNew = CreateButton(SmallznsbMenu, btnZNSBNew_Click);
            btZNSBReset = CreateButton(SmallznsbMenu, btZNSBReset_Click);
            btnZNSBSubmit = CreateButton(SmallznsbMenu, btnSubmit_Click);
            btnZNSBCutPayment = CreateButton(SmallznsbMenu, btnCutPayment_Click);
            btnExcelDC = CreateButton(SmallznsbMenu, btnExcelDC_Click);
            btnPrint = CreateButton(SmallznsbMenu, btnPrint_Click);
            AppendLayoutRow(gridparent, SmallznsbMenu);

            Menu_Ora = new WrapPanel();
            btnSave_Ora = CreateButton(Menu_Ora, btnSave_Click);
            baSaveAndVerification_Ora = CreateArrow(Menu_Ora);
            btnVerification_Ora = CreateButton(Menu_Ora, btnVerification_Click);
            babtnVerificationAndSubmit_Ora = CreateArrow(Menu_Ora);
            btnSubmit_Ora = CreateButton(Menu_Ora, btnSubmit_Click);
            baSubmitAndCutPayment_Ora = CreateArrow(Menu_Ora);
            btnCutPayment_Ora = CreateButton(Menu_Ora, btnCutPayment_Click);
            btnReset_Ora = CreateButton(Menu_Ora, btnReset_Click);
            ZeroSubmit_Ora = CreateButton(Menu_Ora, BtnZeroSubmit_Click);
            btnOutPut_Ora = CreateButton(Menu_Ora, btnOutPut_Click);
            btnPrint_Ora = CreateButton(Menu_Ora, btnPrint2_Click);
            btnMenu_Ora = CreateButton(Menu_Ora, btnMenu_Click);
            AppendLayoutRow(gridparent, Menu_Ora);

            lbPullDownMenu = new ListBox();
            FrameworkElementFactory menuItemFactory = new FrameworkElementFactory(typeof(StackPanel));
            menuItemFactory.AddHandler(UIElement.MouseMoveEvent, new System.Windows.Input.MouseEventHandler(MenuItem_MouseMove));
            menuItemFactory.AddHandler(UIElement.MouseLeaveEvent, new System.Windows.Input.MouseEventHandler(MenuItem_MouseLeave));
            menuItemFactory.AddHandler(UIElement.MouseLeftButtonUpEvent, new MouseButtonEventHandler(PullDownMenu_MouseLeftButtonUp));
            FrameworkElementFactory menuTextFactory = new FrameworkElementFactory(typeof(TextBlock));
            menuTextFactory.SetBinding(TextBlock.TextProperty, new System.Windows.Data.Binding());
            menuItemFactory.AppendChild(menuTextFactory);
            lbPullDownMenu.ItemTemplate = new DataTemplate { VisualTree = menuItemFactory };
            ppMenu = new System.Windows.Controls.Primitives.Popup();
            ppMenu.Child = lbPullDownMenu;
            gridparent.Children.Add(ppMenu);

            tcSmallVAT = new TabControl();

            tiSmallZNBS = new TabItem();
            gMznbs = new Grid();

            SalesGrid = new Grid();
            CBO_QBXZ = new CheckBox();
            CBO_QBXZ.Click += CBO_QBXZ_Click;
            AppendLayoutRow(SalesGrid, CBO_QBXZ);
            GoodsWrapPanel = new WrapPanel();
            CheckSalesInvoicedGoods3 = CreateCheckBox(GoodsWrapPanel, Cheack_CheackChanged);
            AppendLayoutRow(SalesGrid, GoodsWrapPanel);
            GoodsTaxFreeWrapPanel = new WrapPanel();
            CheckSalesFixedAssets3 = CreateCheckBox(GoodsTaxFreeWrapPanel, Cheack_CheackChanged);
            CheckSalesExemptService = CreateCheckBox(GoodsTaxFreeWrapPanel, Cheack_CheackChanged);
            CheckSalesExportGoods = CreateCheckBox(GoodsTaxFreeWrapPanel, Cheack_CheackChanged);
            AppendLayoutRow(SalesGrid, GoodsTaxFreeWrapPanel);
            ServiceWrapPanel = new WrapPanel();
            CheckServiceRealEstate3 = CreateCheckBox(ServiceWrapPanel, Cheack_CheackChanged);
            CheckServiceRealEstate5 = CreateCheckBox(ServiceWrapPanel, Cheack_CheackChanged);
            AppendLayoutRow(SalesGrid, ServiceWrapPanel);
            ServiceTaxFreeWrapPanel = new WrapPanel();
            CheckTransferExemptService3 = CreateCheckBox(ServiceTaxFreeWrapPanel, Cheack_CheackChanged);
            CheckTransferExemptService5 = CreateCheckBox(ServiceTaxFreeWrapPanel, Cheack_CheackChanged);
            CheckTransferExportService = CreateCheckBox(ServiceTaxFreeWrapPanel, Cheack_CheackChanged);
            CheckTransferExportService5 = CreateCheckBox(ServiceTaxFreeWrapPanel, Cheack_CheackChanged);
            AppendLayoutRow(SalesGrid, ServiceTaxFreeWrapPanel);

            WrapPanel itemRow1 = new WrapPanel();
            txtxm1 = CreateTextBlock(itemRow1);
            SalesGoodsInvoiceAmount = CreateAmountBox(itemRow1, Text_TextChanged);
            SalesGoodsDeductionAmount = CreateAmountBox(itemRow1, Text_TextChanged);
            SalesGoodsOtherAmount = CreateAmountBox(itemRow1, Text_TextChanged);
            AppendLayoutRow(SalesGrid, itemRow1);

            WrapPanel itemRow2 = new WrapPanel();
            txtxm2 = CreateTextBlock(itemRow2);
            FixedAssetInvoiceAmount3 = CreateAmountBox(itemRow2, Text_TextChanged);
            FixedAssetOtherAmount3 = CreateAmountBox(itemRow2, Text_TextChanged);
            AppendLayoutRow(SalesGrid, itemRow2);

            WrapPanel itemRow3 = new WrapPanel();
            txtxm3 = CreateTextBlock(itemRow3);
            RealEstateInvoiceAmount3 = CreateAmountBox(itemRow3, Text_TextChanged);
            RealEstateDeductionAmount3 = CreateAmountBox(itemRow3, Text_TextChanged);
            RealEstateOtherAmount3 = CreateAmountBox(itemRow3, Text_TextChanged);
            AppendLayoutRow(SalesGrid, itemRow3);

            WrapPanel itemRow4 = new WrapPanel();
            txtxm4 = CreateTextBlock(itemRow4);
            RealEstateInvoiceAmount5 = CreateAmountBox(itemRow4, Text_TextChanged);
            RealEstateDeductionAmount5 = CreateAmountBox(itemRow4, Text_TextChanged);
            RealEstateOtherAmount5 = CreateAmountBox(itemRow4, Text_TextChanged);
            AppendLayoutRow(SalesGrid, itemRow4);

            WrapPanel itemRow5 = new WrapPanel();
            txtxm5 = CreateTextBlock(itemRow5);
            SalesExemptGoodsAmount = CreateAmountBox(itemRow5, Text_TextChanged);
            AppendLayoutRow(SalesGrid, itemRow5);

            WrapPanel itemRow6 = new WrapPanel();
            txtxm6 = CreateTextBlock(itemRow6);
            TransferExemptServiceAmount3 = CreateAmountBox(itemRow6, Text_TextChanged);
            AppendLayoutRow(SalesGrid, itemRow6);

            WrapPanel itemRow7 = new WrapPanel();
            txtxm7 = CreateTextBlock(itemRow7);
            TransferExemptServiceAmount5 = CreateAmountBox(itemRow7, Text_TextChanged);
            AppendLayoutRow(SalesGrid, itemRow7);

            WrapPanel itemRow8 = new WrapPanel();
            txtxm8 = CreateTextBlock(itemRow8);
            TransferExportGoodsInvoiceAmount = CreateAmountBox(itemRow8, Text_TextChanged);
            TransferExportGoodsOtherAmount = CreateAmountBox(itemRow8, Text_TextChanged);
            AppendLayoutRow(SalesGrid, itemRow8);

            WrapPanel itemRow9 = new WrapPanel();
            txtxm9 = CreateTextBlock(itemRow9);
            TransferExportServiceInvoiceAmount = CreateAmountBox(itemRow9, Text_TextChanged);
            TransferExportServiceOtherAmount = CreateAmountBox(itemRow9, Text_TextChanged);
            AppendLayoutRow(SalesGrid, itemRow9);

            WrapPanel itemRow10 = new WrapPanel();
            txtxm10 = CreateTextBlock(itemRow10);
            TransferExportServiceInvoiceAmount5 = CreateAmountBox(itemRow10, Text_TextChanged);
            TransferExportServiceOtherAmount5 = CreateAmountBox(itemRow10, Text_TextChanged);
            AppendLayoutRow(SalesGrid, itemRow10);

            AppendLayoutRow(gMznbs, SalesGrid);

            Gridfb1 = new Grid();
            WrapPanel deductibleChecks = new WrapPanel();
            CBO_FBYQX = CreateCheckBox(deductibleChecks, Cheack_CheackChangedForEqual);
            CheckDeductibleBalanceItem3 = CreateCheckBox(deductibleChecks, Cheack_CheackChangedForEqual);
            CheckDeductibleBalanceItem5 = CreateCheckBox(deductibleChecks, Cheack_CheackChangedForEqual);
            AppendLayoutRow(Gridfb1, deductibleChecks);
            WrapPanel deductibleRow3 = new WrapPanel();
            DeductibleItemPriorPeriodAmount3 = CreateAmountBox(deductibleRow3, CEZS_TextChanged);
            DeductibleItemOpeningBalance3 = CreateAmountBox(deductibleRow3, CEZS_TextChanged);
            DeductibleItemCurrentAmount3 = CreateAmountBox(deductibleRow3, CEZS_TextChanged);
            DeductibleItemCurrentDeductedAmount3 = CreateAmountBox(deductibleRow3, Text_TextChanged);
            AppendLayoutRow(Gridfb1, deductibleRow3);
            WrapPanel deductibleRow5 = new WrapPanel();
            DeductibleItemPriorPeriodAmount5 = CreateAmountBox(deductibleRow5, CEZS_TextChanged);
            DeductibleItemOpeningBalance5 = CreateAmountBox(deductibleRow5, CEZS_TextChanged);
            DeductibleItemCurrentAmount5 = CreateAmountBox(deductibleRow5, CEZS_TextChanged);
            DeductibleItemCurrentDeductedAmount5 = CreateAmountBox(deductibleRow5, Text_TextChanged);
            AppendLayoutRow(Gridfb1, deductibleRow5);
            AppendLayoutRow(gMznbs, Gridfb1);

            GridJMMXB = new Grid();
            LBSSYHMXSJ = new Label();
            AppendLayoutRow(GridJMMXB, LBSSYHMXSJ);
            WrapPanel reliefChecks = new WrapPanel();
            CBO_JMXZMXBQX = CreateCheckBox(reliefChecks, Cheack_CheackChangedForReduce);
            CheckTaxReductionItem = CreateCheckBox(reliefChecks, Cheack_CheackChangedForReduce);
            ckSKSBJSYHXM = CreateCheckBox(reliefChecks, Cheack_CheackChangedForReduce);
            CheckTaxExemptionItem = CreateCheckBox(reliefChecks, Cheack_CheackChangedForReduce);
            AppendLayoutRow(GridJMMXB, reliefChecks);

            wpJSContent = new WrapPanel();
            AppendLayoutRow(GridJMMXB, wpJSContent);
            WrapPanel reductionTotals = new WrapPanel();
            txtJSHJCQYE = CreateTextBox(reductionTotals);
            txtJSHJBQFSE = CreateTextBox(reductionTotals);
            txtJSHJBQSJDJSE = CreateTextBox(reductionTotals);
            btnJSAdd = CreateButton(reductionTotals, btnAddItem_Click);
            AppendLayoutRow(GridJMMXB, reductionTotals);

            wpsksbjsContent = new WrapPanel();
            AppendLayoutRow(GridJMMXB, wpsksbjsContent);
            WrapPanel deviceReductionTotals = new WrapPanel();
            Txtsksbjsxmqcyehj = CreateTextBox(deviceReductionTotals);
            Txtsksbjsxmbqfsehj = CreateTextBox(deviceReductionTotals);
            Txtsksbjsxmbqsjdjsehj = CreateTextBox(deviceReductionTotals);
            AppendLayoutRow(GridJMMXB, deviceReductionTotals);

            wpMSContent = new WrapPanel();
            AppendLayoutRow(GridJMMXB, wpMSContent);
            WrapPanel exemptionTotals = new WrapPanel();
            txtMSXMXSE = CreateTextBox(exemptionTotals);
            txtMSXSEKCXMKCJE = CreateTextBox(exemptionTotals);
            txtMSE = CreateTextBox(exemptionTotals);
            btnMSAdd = CreateButton(exemptionTotals, btnAddItem_Click);
            AppendLayoutRow(GridJMMXB, exemptionTotals);
            AppendLayoutRow(gMznbs, GridJMMXB);

            tiSmallZNBS.Content = new ScrollViewer { Content = gMznbs };
            tcSmallVAT.Items.Add(tiSmallZNBS);

            tiSmallVATZB = new TabItem();
            gM_SMALL_ZZSSBZB = new Grid();
            WrapPanel mainHeader = new WrapPanel();
            taxpayerIdBox = CreateTextBox(mainHeader);
            taxpayerNameBox = CreateTextBox(mainHeader);
            TaxPeriodStartTextBox = CreateTextBox(mainHeader);
            TaxPeriodEndTextBox = CreateTextBox(mainHeader);
            FillDateTextBox = CreateTextBox(mainHeader);
            AppendLayoutRow(gM_SMALL_ZZSSBZB, mainHeader);
            tiSmallVATZB.Content = new ScrollViewer { Content = gM_SMALL_ZZSSBZB };
            tcSmallVAT.Items.Add(tiSmallVATZB);

            tiSmallVATFB = new TabItem();
            gM_SMALL_ZZSSBFB = new Grid();
            WrapPanel attachedHeader = new WrapPanel();
            fbPeriodStartBox = CreateTextBox(attachedHeader);
            fbPeriodEndBox = CreateTextBox(attachedHeader);
            fbFilingDateBox = CreateTextBox(attachedHeader);
            fbTaxpayerNameBox = CreateTextBox(attachedHeader);
            AppendLayoutRow(gM_SMALL_ZZSSBFB, attachedHeader);
            tiSmallVATFB.Content = new ScrollViewer { Content = gM_SMALL_ZZSSBFB };
            tcSmallVAT.Items.Add(tiSmallVATFB);

            tiSmallVATJMSMX = new TabItem();
            gM_SMALL_ZZSSBJMSMX = new Grid();
            WrapPanel reliefHeader = new WrapPanel();
            mxPeriodStartBox = CreateTextBox(reliefHeader);
            mxPeriodEndBox = CreateTextBox(reliefHeader);
            mxTaxpayerNameBox = CreateTextBox(reliefHeader);
            AppendLayoutRow(gM_SMALL_ZZSSBJMSMX, reliefHeader);
            tiSmallVATJMSMX.Content = new ScrollViewer { Content = gM_SMALL_ZZSSBJMSMX };
            tcSmallVAT.Items.Add(tiSmallVATJMSMX);

            gridparent.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
            Grid.SetRow(tcSmallVAT, gridparent.RowDefinitions.Count - 1);
            gridparent.Children.Add(tcSmallVAT);

            Content = gridparent;
        }

        /// <summary>
        /// Appends an auto-height row and places the child in it. For example, on a grid with two
        /// rows the new count is 3, so the child goes to row 2. The definition is added before
        /// SetRow because the index comes from the count; reversing the order would put the child
        /// into the previous row.
        /// </summary>
        private static void AppendLayoutRow(Grid grid, UIElement child)
        {
            grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            Grid.SetRow(child, grid.RowDefinitions.Count - 1);
            grid.Children.Add(child);
        }

        /// <summary>
        /// Subscribes click before adding to the panel and returns the same button, so the caller's
        /// field, the panel child and the handler all refer to one instance.
        /// </summary>
        private static Button CreateButton(System.Windows.Controls.Panel panel, RoutedEventHandler click)
        {
            Button button = new Button();
            button.Click += click;
            panel.Children.Add(button);
            return button;
        }

        /// <summary>
        /// Decorative arrow between two toolbar buttons; it gets no handler and is only added to
        /// the panel.
        /// </summary>
        private static Microsoft.Expression.Shapes.BlockArrow CreateArrow(System.Windows.Controls.Panel panel)
        {
            Microsoft.Expression.Shapes.BlockArrow arrow = new Microsoft.Expression.Shapes.BlockArrow();
            panel.Children.Add(arrow);
            return arrow;
        }

        /// <summary>
        /// Uses Click rather than Checked or Unchecked, so the handler runs only on user clicks and
        /// not when IsChecked is set from code.
        /// </summary>
        private static CheckBox CreateCheckBox(System.Windows.Controls.Panel panel, RoutedEventHandler click)
        {
            CheckBox checkBox = new CheckBox();
            checkBox.Click += click;
            panel.Children.Add(checkBox);
            return checkBox;
        }

        private static TextBlock CreateTextBlock(System.Windows.Controls.Panel panel)
        {
            TextBlock textBlock = new TextBlock();
            panel.Children.Add(textBlock);
            return textBlock;
        }

        private static TextBox CreateTextBox(System.Windows.Controls.Panel panel)
        {
            TextBox textBox = new TextBox();
            panel.Children.Add(textBox);
            return textBox;
        }

        /// <summary>
        /// A null handler leaves the box without a TextChanged subscription. The cast selects the
        /// TextBoxBase.TextChanged event, so the handler attaches there even if DecimalBox declares
        /// a member with the same name.
        /// </summary>
        private static DecimalBox CreateAmountBox(System.Windows.Controls.Panel panel, TextChangedEventHandler textChanged)
        {
            DecimalBox box = new DecimalBox();
            if (textChanged != null)
            {
                ((System.Windows.Controls.Primitives.TextBoxBase)box).TextChanged += textChanged;
            }
            panel.Children.Add(box);
            return box;
        }
    }
}
