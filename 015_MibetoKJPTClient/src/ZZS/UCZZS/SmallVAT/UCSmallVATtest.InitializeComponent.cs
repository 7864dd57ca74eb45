/*
 * Loads the control's XAML layout into this instance, copies each named element into a field, and
 * subscribes click, check and text-change handlers. The three toolbar panels (SmallptMenu,
 * SmallznsbMenu, Menu_Ora) reuse the same save, submit, cut-payment and reset handlers, so one
 * handler serves buttons in several panels. For the pull-down menu, a chain of steps attaches
 * handlers to each row once: generator status change, then each container's Loaded event, then a
 * visual-tree search for its StackPanel, then a check against hookedMenuItems. InitializeComponent
 * must run before any field here is read, because every field is null until ConnectElements
 * assigns it.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientBLL;
using FabTab.Presentation;
using Microsoft.Expression.Shapes;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;

namespace Mibeto.KJPT.Client.ZZS.UCZZS.SmallVAT
{
    /// <summary>
    /// UCSmallVATtest.xaml 的交互逻辑
    /// </summary>
    public partial class UCSmallVATtest : UserControl
    {
        /// <summary>
        /// Guard flag for InitializeComponent. Once it is set, later calls return at once, so the
        /// XAML is never loaded twice into the same instance and no handler is subscribed twice.
        /// </summary>
        private bool _contentLoaded;

        /// <summary>
        /// Menu-row StackPanels that already carry the mouse handlers. PullDownMenuItem_Loaded
        /// checks HashSet.Add against this set, so a row that loads again, for example when the
        /// popup reopens, is not hooked a second time.
        /// </summary>
        private readonly HashSet<StackPanel> hookedMenuItems = new HashSet<StackPanel>();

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
        internal WrapPanel Menu_Ora;
        internal Button btnSave_Ora;
        internal BlockArrow baSaveAndVerification_Ora;
        internal Button btnVerification_Ora;
        internal BlockArrow babtnVerificationAndSubmit_Ora;
        internal Button btnSubmit_Ora;
        internal BlockArrow baSubmitAndCutPayment_Ora;
        internal Button btnCutPayment_Ora;
        internal Button btnReset_Ora;
        internal Button ZeroSubmit_Ora;
        internal Button btnOutPut_Ora;
        internal Button btnPrint_Ora;
        internal Button btnMenu_Ora;
        /// <summary>
        /// Popup that hosts lbPullDownMenu. Its rows get their mouse handlers through the generator
        /// and Loaded chain at the bottom of this file, not in ConnectElements.
        /// </summary>
        internal Popup ppMenu;
        internal ListBox lbPullDownMenu;
        internal TabControl tcSmallVAT;
        internal TabItem tiSmallZNBS;
        /// <summary>
        /// The field name differs from the XAML name: it is filled from the element named "gMznbs".
        /// </summary>
        internal Grid SmallZnbsGrid;
        /// <summary>
        /// Filled from the XAML element named "xs", not from an element named after this field.
        /// </summary>
        internal Grid SalesGrid;
        internal CheckBox CBO_QBXZ;
        internal WrapPanel wphw;
        internal CheckBox CBHZ_XSYSHW3;
        internal WrapPanel wphwgt;
        internal CheckBox CBHZ_XSSYGDGDZC3;
        internal CheckBox CBHZ_XSMSFW;
        internal CheckBox CBHZ_XSCKHW;
        internal WrapPanel wpfw;
        internal CheckBox CBHZ_FWBDCWXZC3;
        internal CheckBox CBHZ_FWBDCWXZC5;
        internal WrapPanel wpfwgt;
        internal CheckBox CBHZ_TGMSFW3;
        internal CheckBox CBHZ_TGMSFW5;
        internal CheckBox CBHZ_TGCKFW;
        internal CheckBox CBHZ_TGCKFW5;
        internal TextBlock txtxm1;
        internal DecimalBox txtHZXSYSHW_KJPTFPXSE;
        internal DecimalBox txtHZXSYSHW_DKZPXSE;
        internal DecimalBox txtHZXSYSHW_QTXSE;
        internal TextBlock txtxm2;
        internal DecimalBox txtHZXSSYGDGDZC_KJPTFPXSE3;
        internal DecimalBox txtHZXSSYGDGDZC_QTXSE3;
        internal TextBlock txtxm3;
        internal DecimalBox txtHZFWBDCWXZC_KJPTFPXSE3;
        internal DecimalBox txtHZFWBDCWXZC_ZKHDKZPXSE3;
        internal DecimalBox txtHZFWBDCWXZC_QTXSE3;
        internal TextBlock txtxm4;
        internal DecimalBox txtHZFWBDCWXZC_KJPTFPXSE5;
        internal DecimalBox txtHZFWBDCWXZC_ZKHDKZPXSE5;
        internal DecimalBox txtHZFWBDCWXZC_QTXSE5;
        internal TextBlock txtxm5;
        internal DecimalBox txtHZXSMSHW;
        internal TextBlock txtxm6;
        internal DecimalBox txtHZTGMSFW3;
        internal TextBlock txtxm7;
        internal DecimalBox txtHZTGMSFW5;
        internal TextBlock txtxm8;
        internal DecimalBox txtHZTGCKHW_KJTPFPXSE;
        internal DecimalBox txtHZTGCKHW_QTXSE;
        internal TextBlock txtxm9;
        internal DecimalBox txtTGCKFW_KJTPFPXSE;
        internal DecimalBox txtHZTGCKFW_QTXSE;
        internal TextBlock txtxm10;
        internal DecimalBox txtTGCKFW_KJTPFPXSE5;
        internal DecimalBox txtHZTGCKFW_QTXSE5;
        internal Grid Gridfb1;
        internal CheckBox CBO_FBYQX;
        internal CheckBox CBHZ_ZSLCEKCXM3;
        internal CheckBox CBHZ_ZSLCEKCXM5;
        internal DecimalBox txtZSLCEKCXM3_KCQQBHSSR;
        internal DecimalBox txtZSLCEKCXM3_QCYE;
        internal DecimalBox txtZSLCEKCXM3_BQFSE;
        internal DecimalBox txtZSLCEKCXM3_BQKCE;
        internal DecimalBox txtZSLCEKCXM5_KCQQBHSSR;
        internal DecimalBox txtZSLCEKCXM5_QCYE;
        internal DecimalBox txtZSLCEKCXM5_BQFSE;
        internal DecimalBox txtZSLCEKCXM5_BQKCE;
        internal Grid GridJMMXB;
        internal Label LBSSYHMXSJ;
        internal CheckBox CBO_JMXZMXBQX;
        internal CheckBox CBHZ_JSYHXM;
        internal CheckBox ckSKSBJSYHXM;
        internal CheckBox CBHZ_MSYHXM;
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
        /// <summary>
        /// These header boxes are looked up under their XAML names (tbSH, tbNSRXM, tbSSKSSJ,
        /// tbSSJSSJ, tbTBSJ), which differ from the field names.
        /// </summary>
        internal TextBox TaxpayerIdBox;
        internal TextBox TaxpayerNameBox;
        internal TextBox PeriodStartBox;
        internal TextBox PeriodEndBox;
        internal TextBox FilingDateBox;
        internal TabItem tiSmallVATFB;
        internal Grid gM_SMALL_ZZSSBFB;
        internal TextBox AttachmentPeriodStartBox;
        internal TextBox AttachmentPeriodEndBox;
        internal TextBox AttachmentFilingDateBox;
        internal TextBox AttachmentTaxpayerNameBox;
        internal TabItem tiSmallVATJMSMX;
        internal Grid gM_SMALL_ZZSSBJMSMX;
        internal TextBox DetailPeriodStartBox;
        internal TextBox DetailPeriodEndBox;
        internal TextBox DetailTaxpayerNameBox;

        /// <summary>
        /// Sets _contentLoaded before loading, so a repeat call is a no-op.
        /// Application.LoadComponent parses the XAML at the relative pack URI into this object and
        /// builds its name scope. ConnectElements must come after it, since FindName can only
        /// resolve names once that scope exists.
        /// </summary>
        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }
            _contentLoaded = true;
            Uri resourceLocator = new Uri("/Mibeto.KJPT.Client.ZZS;component/uczzs/smallvat/ucsmallvattest.xaml", UriKind.Relative);
            Application.LoadComponent(this, resourceLocator);
            ConnectElements();
        }

        /// <summary>
        /// Looks up a named element in this control's name scope and casts it with "as". A missing
        /// name and a wrong element type both come back as null rather than throwing.
        /// </summary>
        private T Find<T>(string name) where T : class
        {
            return FindName(name) as T;
        }

        /// <summary>
        /// Assigns every element field and subscribes the handlers. The XAML must contain each
        /// looked-up name with the expected type: if Find returns null for a button, checkbox or
        /// DecimalBox, the subscription on the next line throws NullReferenceException. Elements
        /// that only get a field assigned just end up null.
        /// </summary>
        private void ConnectElements()
        {
            gridparent = Find<Grid>("gridparent");
            SmallptMenu = Find<WrapPanel>("SmallptMenu");
            btnSave = Find<Button>("btnSave");
            // btnSave_Click is also attached to btnZNSBSure and btnSave_Ora below, so a change to
            // it affects all three toolbars.
            btnSave.Click += btnSave_Click;
            baSaveAndVerification = Find<BlockArrow>("baSaveAndVerification");
            btnVerification = Find<Button>("btnVerification");
            btnVerification.Click += btnVerification_Click;
            babtnVerificationAndSubmit = Find<BlockArrow>("babtnVerificationAndSubmit");
            btnSubmit = Find<Button>("btnSubmit");
            btnSubmit.Click += btnSubmit_Click;
            baSubmitAndCutPayment = Find<BlockArrow>("baSubmitAndCutPayment");
            btnCutPayment = Find<Button>("btnCutPayment");
            btnCutPayment.Click += btnCutPayment_Click;
            btnReset = Find<Button>("btnReset");
            btnReset.Click += btnReset_Click;
            btnOutPut = Find<Button>("btnOutPut");
            btnOutPut.Click += btnOutPut_Click;
            btnPrint2 = Find<Button>("btnPrint2");
            btnPrint2.Click += btnPrint2_Click;
            btnMenu = Find<Button>("btnMenu");
            btnMenu.Click += btnMenu_Click;
            SmallznsbMenu = Find<WrapPanel>("SmallznsbMenu");
            btnZNSBSure = Find<Button>("btnZNSBSure");
            // The confirm button in the SmallznsbMenu panel has no handler of its own and runs the
            // same save handler as btnSave.
            btnZNSBSure.Click += btnSave_Click;
            btnZNSBNew = Find<Button>("btnZNSBNew");
            btnZNSBNew.Click += btnZNSBNew_Click;
            btZNSBReset = Find<Button>("btZNSBReset");
            btZNSBReset.Click += btZNSBReset_Click;
            btnZNSBSubmit = Find<Button>("btnZNSBSubmit");
            // The ZNSB submit and cut-payment buttons also reuse btnSubmit_Click and
            // btnCutPayment_Click.
            btnZNSBSubmit.Click += btnSubmit_Click;
            btnZNSBCutPayment = Find<Button>("btnZNSBCutPayment");
            btnZNSBCutPayment.Click += btnCutPayment_Click;
            btnExcelDC = Find<Button>("btnExcelDC");
            btnExcelDC.Click += btnExcelDC_Click;
            btnPrint = Find<Button>("btnPrint");
            btnPrint.Click += btnPrint_Click;
            // The Menu_Ora panel repeats the first toolbar's save/verify/submit/cut-payment chain
            // with the same handlers. It also adds a zero-submit button, which no other toolbar
            // here has.
            Menu_Ora = Find<WrapPanel>("Menu_Ora");
            btnSave_Ora = Find<Button>("btnSave_Ora");
            btnSave_Ora.Click += btnSave_Click;
            baSaveAndVerification_Ora = Find<BlockArrow>("baSaveAndVerification_Ora");
            btnVerification_Ora = Find<Button>("btnVerification_Ora");
            btnVerification_Ora.Click += btnVerification_Click;
            babtnVerificationAndSubmit_Ora = Find<BlockArrow>("babtnVerificationAndSubmit_Ora");
            btnSubmit_Ora = Find<Button>("btnSubmit_Ora");
            btnSubmit_Ora.Click += btnSubmit_Click;
            baSubmitAndCutPayment_Ora = Find<BlockArrow>("baSubmitAndCutPayment_Ora");
            btnCutPayment_Ora = Find<Button>("btnCutPayment_Ora");
            btnCutPayment_Ora.Click += btnCutPayment_Click;
            btnReset_Ora = Find<Button>("btnReset_Ora");
            btnReset_Ora.Click += btnReset_Click;
            ZeroSubmit_Ora = Find<Button>("ZeroSubmit_Ora");
            ZeroSubmit_Ora.Click += BtnZeroSubmit_Click;
            btnOutPut_Ora = Find<Button>("btnOutPut_Ora");
            btnOutPut_Ora.Click += btnOutPut_Click;
            btnPrint_Ora = Find<Button>("btnPrint_Ora");
            // The print button in this panel is wired to btnPrint2_Click, the handler of the first
            // toolbar's btnPrint2, not to btnPrint_Click.
            btnPrint_Ora.Click += btnPrint2_Click;
            btnMenu_Ora = Find<Button>("btnMenu_Ora");
            btnMenu_Ora.Click += btnMenu_Click;
            ppMenu = Find<Popup>("ppMenu");
            lbPullDownMenu = Find<ListBox>("lbPullDownMenu");
            // Handlers cannot be attached to the menu rows here, because the list's item
            // containers may not exist yet. Watching the generator's status lets
            // PullDownMenuGenerator_StatusChanged hook the rows once they are created.
            lbPullDownMenu.ItemContainerGenerator.StatusChanged += PullDownMenuGenerator_StatusChanged;
            tcSmallVAT = Find<TabControl>("tcSmallVAT");
            tiSmallZNBS = Find<TabItem>("tiSmallZNBS");
            SmallZnbsGrid = Find<Grid>("gMznbs");
            SalesGrid = Find<Grid>("xs");
            CBO_QBXZ = Find<CheckBox>("CBO_QBXZ");
            // The CBO_QBXZ checkbox has its own handler. Each CBHZ_ checkbox in the sales section
            // below shares Cheack_CheackChanged.
            CBO_QBXZ.Click += CBO_QBXZ_Click;
            wphw = Find<WrapPanel>("wphw");
            CBHZ_XSYSHW3 = Find<CheckBox>("CBHZ_XSYSHW3");
            CBHZ_XSYSHW3.Click += Cheack_CheackChanged;
            wphwgt = Find<WrapPanel>("wphwgt");
            CBHZ_XSSYGDGDZC3 = Find<CheckBox>("CBHZ_XSSYGDGDZC3");
            CBHZ_XSSYGDGDZC3.Click += Cheack_CheackChanged;
            CBHZ_XSMSFW = Find<CheckBox>("CBHZ_XSMSFW");
            CBHZ_XSMSFW.Click += Cheack_CheackChanged;
            CBHZ_XSCKHW = Find<CheckBox>("CBHZ_XSCKHW");
            CBHZ_XSCKHW.Click += Cheack_CheackChanged;
            wpfw = Find<WrapPanel>("wpfw");
            CBHZ_FWBDCWXZC3 = Find<CheckBox>("CBHZ_FWBDCWXZC3");
            CBHZ_FWBDCWXZC3.Click += Cheack_CheackChanged;
            CBHZ_FWBDCWXZC5 = Find<CheckBox>("CBHZ_FWBDCWXZC5");
            CBHZ_FWBDCWXZC5.Click += Cheack_CheackChanged;
            wpfwgt = Find<WrapPanel>("wpfwgt");
            CBHZ_TGMSFW3 = Find<CheckBox>("CBHZ_TGMSFW3");
            CBHZ_TGMSFW3.Click += Cheack_CheackChanged;
            CBHZ_TGMSFW5 = Find<CheckBox>("CBHZ_TGMSFW5");
            CBHZ_TGMSFW5.Click += Cheack_CheackChanged;
            CBHZ_TGCKFW = Find<CheckBox>("CBHZ_TGCKFW");
            CBHZ_TGCKFW.Click += Cheack_CheackChanged;
            CBHZ_TGCKFW5 = Find<CheckBox>("CBHZ_TGCKFW5");
            CBHZ_TGCKFW5.Click += Cheack_CheackChanged;
            txtxm1 = Find<TextBlock>("txtxm1");
            txtHZXSYSHW_KJPTFPXSE = Find<DecimalBox>("txtHZXSYSHW_KJPTFPXSE");
            // Every amount DecimalBox in the sales section feeds the same Text_TextChanged
            // handler. The txtxm TextBlocks between them get no handler.
            txtHZXSYSHW_KJPTFPXSE.TextChanged += Text_TextChanged;
            txtHZXSYSHW_DKZPXSE = Find<DecimalBox>("txtHZXSYSHW_DKZPXSE");
            txtHZXSYSHW_DKZPXSE.TextChanged += Text_TextChanged;
            txtHZXSYSHW_QTXSE = Find<DecimalBox>("txtHZXSYSHW_QTXSE");
            txtHZXSYSHW_QTXSE.TextChanged += Text_TextChanged;
            txtxm2 = Find<TextBlock>("txtxm2");
            txtHZXSSYGDGDZC_KJPTFPXSE3 = Find<DecimalBox>("txtHZXSSYGDGDZC_KJPTFPXSE3");
            txtHZXSSYGDGDZC_KJPTFPXSE3.TextChanged += Text_TextChanged;
            txtHZXSSYGDGDZC_QTXSE3 = Find<DecimalBox>("txtHZXSSYGDGDZC_QTXSE3");
            txtHZXSSYGDGDZC_QTXSE3.TextChanged += Text_TextChanged;
            txtxm3 = Find<TextBlock>("txtxm3");
            txtHZFWBDCWXZC_KJPTFPXSE3 = Find<DecimalBox>("txtHZFWBDCWXZC_KJPTFPXSE3");
            txtHZFWBDCWXZC_KJPTFPXSE3.TextChanged += Text_TextChanged;
            txtHZFWBDCWXZC_ZKHDKZPXSE3 = Find<DecimalBox>("txtHZFWBDCWXZC_ZKHDKZPXSE3");
            txtHZFWBDCWXZC_ZKHDKZPXSE3.TextChanged += Text_TextChanged;
            txtHZFWBDCWXZC_QTXSE3 = Find<DecimalBox>("txtHZFWBDCWXZC_QTXSE3");
            txtHZFWBDCWXZC_QTXSE3.TextChanged += Text_TextChanged;
            txtxm4 = Find<TextBlock>("txtxm4");
            txtHZFWBDCWXZC_KJPTFPXSE5 = Find<DecimalBox>("txtHZFWBDCWXZC_KJPTFPXSE5");
            txtHZFWBDCWXZC_KJPTFPXSE5.TextChanged += Text_TextChanged;
            txtHZFWBDCWXZC_ZKHDKZPXSE5 = Find<DecimalBox>("txtHZFWBDCWXZC_ZKHDKZPXSE5");
            txtHZFWBDCWXZC_ZKHDKZPXSE5.TextChanged += Text_TextChanged;
            txtHZFWBDCWXZC_QTXSE5 = Find<DecimalBox>("txtHZFWBDCWXZC_QTXSE5");
            txtHZFWBDCWXZC_QTXSE5.TextChanged += Text_TextChanged;
            txtxm5 = Find<TextBlock>("txtxm5");
            txtHZXSMSHW = Find<DecimalBox>("txtHZXSMSHW");
            txtHZXSMSHW.TextChanged += Text_TextChanged;
            txtxm6 = Find<TextBlock>("txtxm6");
            txtHZTGMSFW3 = Find<DecimalBox>("txtHZTGMSFW3");
            txtHZTGMSFW3.TextChanged += Text_TextChanged;
            txtxm7 = Find<TextBlock>("txtxm7");
            txtHZTGMSFW5 = Find<DecimalBox>("txtHZTGMSFW5");
            txtHZTGMSFW5.TextChanged += Text_TextChanged;
            txtxm8 = Find<TextBlock>("txtxm8");
            txtHZTGCKHW_KJTPFPXSE = Find<DecimalBox>("txtHZTGCKHW_KJTPFPXSE");
            txtHZTGCKHW_KJTPFPXSE.TextChanged += Text_TextChanged;
            txtHZTGCKHW_QTXSE = Find<DecimalBox>("txtHZTGCKHW_QTXSE");
            txtHZTGCKHW_QTXSE.TextChanged += Text_TextChanged;
            txtxm9 = Find<TextBlock>("txtxm9");
            txtTGCKFW_KJTPFPXSE = Find<DecimalBox>("txtTGCKFW_KJTPFPXSE");
            txtTGCKFW_KJTPFPXSE.TextChanged += Text_TextChanged;
            txtHZTGCKFW_QTXSE = Find<DecimalBox>("txtHZTGCKFW_QTXSE");
            txtHZTGCKFW_QTXSE.TextChanged += Text_TextChanged;
            txtxm10 = Find<TextBlock>("txtxm10");
            txtTGCKFW_KJTPFPXSE5 = Find<DecimalBox>("txtTGCKFW_KJTPFPXSE5");
            txtTGCKFW_KJTPFPXSE5.TextChanged += Text_TextChanged;
            txtHZTGCKFW_QTXSE5 = Find<DecimalBox>("txtHZTGCKFW_QTXSE5");
            txtHZTGCKFW_QTXSE5.TextChanged += Text_TextChanged;
            Gridfb1 = Find<Grid>("Gridfb1");
            CBO_FBYQX = Find<CheckBox>("CBO_FBYQX");
            // The CBO_FBYQX checkbox and the two CBHZ_ZSLCEKCXM checkboxes share
            // Cheack_CheackChangedForEqual rather than the sales-section handler.
            CBO_FBYQX.Click += Cheack_CheackChangedForEqual;
            CBHZ_ZSLCEKCXM3 = Find<CheckBox>("CBHZ_ZSLCEKCXM3");
            CBHZ_ZSLCEKCXM3.Click += Cheack_CheackChangedForEqual;
            CBHZ_ZSLCEKCXM5 = Find<CheckBox>("CBHZ_ZSLCEKCXM5");
            CBHZ_ZSLCEKCXM5.Click += Cheack_CheackChangedForEqual;
            txtZSLCEKCXM3_KCQQBHSSR = Find<DecimalBox>("txtZSLCEKCXM3_KCQQBHSSR");
            // In each ZSLCEKCXM row, the first three boxes go to CEZS_TextChanged. The fourth box
            // (BQKCE) goes to Text_TextChanged like the sales amounts.
            txtZSLCEKCXM3_KCQQBHSSR.TextChanged += CEZS_TextChanged;
            txtZSLCEKCXM3_QCYE = Find<DecimalBox>("txtZSLCEKCXM3_QCYE");
            txtZSLCEKCXM3_QCYE.TextChanged += CEZS_TextChanged;
            txtZSLCEKCXM3_BQFSE = Find<DecimalBox>("txtZSLCEKCXM3_BQFSE");
            txtZSLCEKCXM3_BQFSE.TextChanged += CEZS_TextChanged;
            txtZSLCEKCXM3_BQKCE = Find<DecimalBox>("txtZSLCEKCXM3_BQKCE");
            txtZSLCEKCXM3_BQKCE.TextChanged += Text_TextChanged;
            txtZSLCEKCXM5_KCQQBHSSR = Find<DecimalBox>("txtZSLCEKCXM5_KCQQBHSSR");
            txtZSLCEKCXM5_KCQQBHSSR.TextChanged += CEZS_TextChanged;
            txtZSLCEKCXM5_QCYE = Find<DecimalBox>("txtZSLCEKCXM5_QCYE");
            txtZSLCEKCXM5_QCYE.TextChanged += CEZS_TextChanged;
            txtZSLCEKCXM5_BQFSE = Find<DecimalBox>("txtZSLCEKCXM5_BQFSE");
            txtZSLCEKCXM5_BQFSE.TextChanged += CEZS_TextChanged;
            txtZSLCEKCXM5_BQKCE = Find<DecimalBox>("txtZSLCEKCXM5_BQKCE");
            txtZSLCEKCXM5_BQKCE.TextChanged += Text_TextChanged;
            GridJMMXB = Find<Grid>("GridJMMXB");
            LBSSYHMXSJ = Find<Label>("LBSSYHMXSJ");
            CBO_JMXZMXBQX = Find<CheckBox>("CBO_JMXZMXBQX");
            // CBO_JMXZMXBQX and the three item checkboxes below share
            // Cheack_CheackChangedForReduce.
            CBO_JMXZMXBQX.Click += Cheack_CheackChangedForReduce;
            CBHZ_JSYHXM = Find<CheckBox>("CBHZ_JSYHXM");
            CBHZ_JSYHXM.Click += Cheack_CheackChangedForReduce;
            ckSKSBJSYHXM = Find<CheckBox>("ckSKSBJSYHXM");
            ckSKSBJSYHXM.Click += Cheack_CheackChangedForReduce;
            CBHZ_MSYHXM = Find<CheckBox>("CBHZ_MSYHXM");
            CBHZ_MSYHXM.Click += Cheack_CheackChangedForReduce;
            wpJSContent = Find<WrapPanel>("wpJSContent");
            // The total boxes for the JS, sksbjs and MS groups are only assigned to fields;
            // ConnectElements subscribes no event on them.
            txtJSHJCQYE = Find<TextBox>("txtJSHJCQYE");
            txtJSHJBQFSE = Find<TextBox>("txtJSHJBQFSE");
            txtJSHJBQSJDJSE = Find<TextBox>("txtJSHJBQSJDJSE");
            btnJSAdd = Find<Button>("btnJSAdd");
            // btnJSAdd and btnMSAdd both use btnAddItem_Click, so that handler must tell the two
            // apart through its sender.
            btnJSAdd.Click += btnAddItem_Click;
            wpsksbjsContent = Find<WrapPanel>("wpsksbjsContent");
            Txtsksbjsxmqcyehj = Find<TextBox>("Txtsksbjsxmqcyehj");
            Txtsksbjsxmbqfsehj = Find<TextBox>("Txtsksbjsxmbqfsehj");
            Txtsksbjsxmbqsjdjsehj = Find<TextBox>("Txtsksbjsxmbqsjdjsehj");
            wpMSContent = Find<WrapPanel>("wpMSContent");
            txtMSXMXSE = Find<TextBox>("txtMSXMXSE");
            txtMSXSEKCXMKCJE = Find<TextBox>("txtMSXSEKCXMKCJE");
            txtMSE = Find<TextBox>("txtMSE");
            btnMSAdd = Find<Button>("btnMSAdd");
            btnMSAdd.Click += btnAddItem_Click;
            tiSmallVATZB = Find<TabItem>("tiSmallVATZB");
            gM_SMALL_ZZSSBZB = Find<Grid>("gM_SMALL_ZZSSBZB");
            TaxpayerIdBox = Find<TextBox>("tbSH");
            TaxpayerNameBox = Find<TextBox>("tbNSRXM");
            PeriodStartBox = Find<TextBox>("tbSSKSSJ");
            PeriodEndBox = Find<TextBox>("tbSSJSSJ");
            FilingDateBox = Find<TextBox>("tbTBSJ");
            tiSmallVATFB = Find<TabItem>("tiSmallVATFB");
            gM_SMALL_ZZSSBFB = Find<Grid>("gM_SMALL_ZZSSBFB");
            AttachmentPeriodStartBox = Find<TextBox>("tbSSKSSJFB");
            AttachmentPeriodEndBox = Find<TextBox>("tbSSJSSJFB");
            AttachmentFilingDateBox = Find<TextBox>("tbTBSJFB");
            AttachmentTaxpayerNameBox = Find<TextBox>("tbNSRXMFB");
            tiSmallVATJMSMX = Find<TabItem>("tiSmallVATJMSMX");
            gM_SMALL_ZZSSBJMSMX = Find<Grid>("gM_SMALL_ZZSSBJMSMX");
            DetailPeriodStartBox = Find<TextBox>("tbSSKSSJMX");
            DetailPeriodEndBox = Find<TextBox>("tbSSJSSJMX");
            DetailTaxpayerNameBox = Find<TextBox>("tbNSRXMMX");
        }

        /// <summary>
        /// Runs on every status change of the list's container generator, but acts only when
        /// containers are ready. For each item that has a realized container, it subscribes
        /// PullDownMenuItem_Loaded.
        /// </summary>
        private void PullDownMenuGenerator_StatusChanged(object sender, EventArgs e)
        {
            // Statuses other than ContainersGenerated (not started, in progress, error) mean
            // containers are not ready, so they are ignored.
            if (lbPullDownMenu.ItemContainerGenerator.Status != GeneratorStatus.ContainersGenerated)
            {
                return;
            }
            foreach (object item in lbPullDownMenu.Items)
            {
                // ContainerFromItem returns null for an item with no realized container, for
                // example one skipped by virtualization. The null check below simply passes over
                // such items.
                FrameworkElement container = lbPullDownMenu.ItemContainerGenerator.ContainerFromItem(item) as FrameworkElement;
                if (container != null)
                {
                    // Removing the handler first keeps exactly one subscription per container. The
                    // status can reach ContainersGenerated many times, and removing a handler that
                    // was never added does nothing.
                    container.Loaded -= PullDownMenuItem_Loaded;
                    container.Loaded += PullDownMenuItem_Loaded;
                }
            }
        }

        /// <summary>
        /// Runs each time a menu container enters the visual tree. It finds the first StackPanel
        /// inside the container and attaches the hover, leave and click handlers to that panel.
        /// </summary>
        private void PullDownMenuItem_Loaded(object sender, RoutedEventArgs e)
        {
            // The StackPanel comes from the container's template or content, so it only exists
            // once the container is loaded; that is why this runs in Loaded and not in
            // StatusChanged. A sender that is not a DependencyObject becomes null, and FindChild
            // then returns null.
            StackPanel panel = FindChild<StackPanel>(sender as DependencyObject);
            // HashSet.Add returns false when the panel is already in the set. A container that
            // loads a second time therefore keeps one set of mouse handlers instead of firing each
            // one twice.
            if (panel == null || !hookedMenuItems.Add(panel))
            {
                return;
            }
            // Clicks are handled on MouseLeftButtonUp of the row's panel, not through ListBox
            // selection.
            panel.MouseMove += MenuItem_MouseMove;
            panel.MouseLeave += MenuItem_MouseLeave;
            panel.MouseLeftButtonUp += PullDownMenu_MouseLeftButtonUp;
        }

        /// <summary>
        /// Depth-first search of the visual tree for the first descendant of type T, excluding the
        /// parent itself. Each child is tested, then its subtree is searched before its next
        /// sibling. Example: if child 0 is a Border that wraps a StackPanel and child 1 is itself a
        /// StackPanel, the StackPanel inside the Border is returned.
        /// </summary>
        private static T FindChild<T>(DependencyObject parent) where T : DependencyObject
        {
            // Lets callers pass the result of an "as" cast directly; a null parent yields null
            // instead of an exception from VisualTreeHelper.
            if (parent == null)
            {
                return null;
            }
            int count = VisualTreeHelper.GetChildrenCount(parent);
            for (int i = 0; i < count; i++)
            {
                DependencyObject child = VisualTreeHelper.GetChild(parent, i);
                // The child's own type is checked first; the method recurses into the child only
                // when the child is not a T.
                T found = child as T ?? FindChild<T>(child);
                if (found != null)
                {
                    return found;
                }
            }
            // Reached when the parent has no children or no descendant is of type T.
            return null;
        }
    }
}
