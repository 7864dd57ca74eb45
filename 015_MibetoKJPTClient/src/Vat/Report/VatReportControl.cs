/*
 * A WPF user control that loads a tax return for the selected company and lets the user save it.
 * The constructor starts a background worker, which reads the declaration period from the app-wide
 * report status list. It then marshals onto the UI thread to load two template sets, call
 * ReportLoading and record an open event. The save button calls SaveReport and turns its result
 * into a filing status of "1" or "0", which drives ChangeButtonStatus. Report grids can be hosted
 * on extra tabs through BackloadReport, and subscribers to SaveChangeZZSYBNSR are held in one
 * delegate field that is updated lock-free.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.Client.Vat.Report {

    public partial class VatReportControl : System.Windows.Controls.UserControl
    {
        /// <summary>
        /// Backing delegate for the SaveChangeZZSYBNSR event; it is null until the first subscriber
        /// is added and is changed only through the compare-and-swap loops in the event accessors.
        /// </summary>
        private VatReportControl.SaveChangeHandler saveChangeHandler;
        private decimal rdgVATBQJX_M14H_5L;
        private decimal rdgVATBQJX_M14H_6L;
        private decimal rdgVATBQJX_M12H_5L;
        private decimal rdgVATBQJX_M12H_6L;
        private decimal rdgVATBQJX_M10H_2L;
        private decimal rdgVATBQJX_M10H_3L;
        private decimal rdgVATBQJX_M13H_2L;
        private decimal rdgVATBQJX_M13H_3L;
        private decimal rdgVATBQJX_M15H_2L;
        private decimal rdgVATBQJX_M15H_3L;
        private EnterpriseReportStatusEntity varReportStatus;
        private string documentCode;
        /// <summary>
        /// Set to "1" after a save whose result string is non-empty and to "0" otherwise, then
        /// passed to ChangeButtonStatus.
        /// </summary>
        private string filingStatus;
        private LoadlingWindow ldwindow;
        private string taxCategoryCode;
        private string JYBZ;
        private string ISFWSKQY;
        private string isGeneralTaxpayer;
        private string isInvoiceIssuedFlag;
        private string FZFGDFPYZL;
        private string isSpecialTaxRelief;
        private List<string> ysxm_zzsslhzsl;
        private List<string> ysxm_yyssl;
        private string Row28GeneralCurrentPeriod;
        private string isQYFDQ;
        private VATBasicDataEntity vatBasicData;
        private bool isValue;
        private List<KHYHXXEntity> listKHYH;
        private List<VATYGJMXB> PrepaymentDetails;
        private List<VATYGZSFMXB> PrepaymentCollectionDetails;
        private string allowAddAndDelete;
        private string immediateRefundFlag;
        private string SBZT;
        private bool IsloadingOver;
        private bool Fb1SumbitIsNUll;
        private bool IsHaveDate;
        /// <summary>
        /// Each grid field is typed by its row entity, so any of them can be handed to the generic
        /// BackloadReport&lt;T&gt;.
        /// </summary>
        private ReportDataGrid<JC_VATGDZCJXEntity> rdgVATGDZCJX;
        private ReportDataGrid<JC_VATMasterEntity> rdgVATMaster;
        private ReportDataGrid<JC_VATJMSSB_MX1Entity> rdgVATJMSSB_MX1;
        private ReportDataGrid<JC_VATJMSSB_MX2Entity> rdgVATJMSSB_MX2;
        private ReportDataGrid<Mibeto.KJPT.ClientEntity.ReportFormsEntity.VATReport.VATTemplateEntity.JC_VATJMSSB_MX3Entity> rdgVATJMSSB_MX3;
        private ReportDataGrid<JC_VATSEDJEntity> rdgVATSEDJ;
        private ReportDataGrid<JC_YGZSFFXCSMXEntity> rdgVATYGZSFFXCSMX;
        private ReportDataGrid<JC_VATFWAKCXMEntity> vatServiceDetailGrid;
        private ReportDataGrid<JC_VATBQXS_Max2Entity> rdgVATBQXS_Max2;
        private ReportDataGrid<JC_VATBQXS_Max1Entity> rdgVATBQXS_Max1;
        private ReportDataGrid<JC_VATBQJX_MX3Entity> rdgVATBQJX_MX3;
        private ReportDataGrid<JC_VATBQJX_MX2Entity> vatInputDetailGrid;
        private ReportDataGrid<JC_VATBQJX_MX1Entity> rdgVATBQJX_MX1;
        private ReportDataGrid<JC_BQDKJX_M1Entity> rdgVATBQDKJX_M1;
        private ReportDataGrid<JC_BQDKJX_M2Entity> rdgVATBQDKJX_M2;
        private ReportDataGrid<JC_BDCFQDKEntity> rdgVATBDCFQDK;
        private ReportDataGrid<VATFixedAssetsEntity> rdgVATFixedAssets;
        private ReportDataGrid<VATSchedule1Entity> rdgVATSchedule1;
        private ReportDataGrid<VATSchedule2_MX1Entity> rdgVATSchedule2_MX1;
        private ReportDataGrid<VATSchedule2_MX2Entity> rdgVATSchedule2_MX2;
        private ReportDataGrid<VATSchedule2_MX3Entity> rdgVATSchedule2_MX3;
        private ReportDataGrid<VATSchedule2_MX4Entity> rdgVATSchedule2_MX4;
        private ReportDataGrid<VATSchedule3Entity> rdgVATSchedule3;
        private ReportDataGrid<VATSchedule4Entity> rdgVATSchedule4;
        private ReportDataGrid<VATScheduleMasterEntity> rdgVATScheduleMaster;
        private ReportDataGrid<VATJSMSSBB_MX1Entity> rdgVATJSMSSBB_MX1;
        private ReportDataGrid<VATJSMSSBB_MX2Entity> rdgVATJSMSSBB_MX2;
        private ReportDataGrid<VATJSMSSBB_MX3Entity> rdgVATJSMSSBB_MX3;
        private ReportDataGrid<VATFB5Entity> rdgVATFB5;
        private ReportDataGrid<VATYGZSFFXCSMXBEntity> rdgVATYGZSFFXCSMXB;
        private ReportDataGrid<VATBQDKJXSEJGMXBEntity> rdgVATBQDKJXSEJGMXB;
        private string FPGJLB;
        private bool IsInvoicesCollected;
        private List<Server.MibetoService.SB_YBNSR_ZZSGJBEntity> listFPGJEntity;

        /// <summary>
        /// Custom accessors mirror what a field-like event does: they rebuild the invocation list
        /// and publish it atomically, so concurrent add and remove calls are not lost.
        /// </summary>
        public event VatReportControl.SaveChangeHandler SaveChangeZZSYBNSR
        {
            add
            {
                // Snapshot of the current list; the loop below retries from whatever value
                // CompareExchange reports back.
                VatReportControl.SaveChangeHandler current = this.saveChangeHandler;
                VatReportControl.SaveChangeHandler previous;
                do
                {
                    previous = current;
                    // Delegate.Combine with a null previous returns value itself, so the first
                    // subscriber needs no special case.
                    VatReportControl.SaveChangeHandler combined = (VatReportControl.SaveChangeHandler)System.Delegate.Combine(previous, value);
                    // The new list is stored only if the field still equals the snapshot;
                    // otherwise the fresher value is returned and the loop repeats. Example: two
                    // threads both read null, the first swaps in A, the second's exchange fails,
                    // sees A and then stores A+B.
                    current = System.Threading.Interlocked.CompareExchange<VatReportControl.SaveChangeHandler>(ref this.saveChangeHandler, combined, previous);
                }
                while (current != previous);
            }
            remove
            {
                VatReportControl.SaveChangeHandler current = this.saveChangeHandler;
                VatReportControl.SaveChangeHandler previous;
                do
                {
                    previous = current;
                    // Delegate.Remove takes out the last occurrence of value; if value is not
                    // subscribed, it returns previous unchanged and the exchange leaves the field
                    // as it was.
                    VatReportControl.SaveChangeHandler remaining = (VatReportControl.SaveChangeHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<VatReportControl.SaveChangeHandler>(ref this.saveChangeHandler, remaining, previous);
                }
                while (current != previous);
            }
        }

        private System.DateTime start = new System.DateTime();
        private System.DateTime end = new System.DateTime();
        /// <summary>
        /// Zero until set elsewhere; start and end likewise begin as DateTime.MinValue.
        /// </summary>
        private System.TimeSpan ts = new System.TimeSpan();
        private string StResult = "正在提取您在税务系统的基础数据，请稍候……";
        private string returns = "";
        private int FPLX = 2;
        private System.Windows.Controls.TabControl tabControl = new System.Windows.Controls.TabControl();
        private VATReportBaseDataEntity vatReportZZSBaseDataEntity = new VATReportBaseDataEntity();
        private System.Collections.Generic.Dictionary<string, object> reportDictionary = new System.Collections.Generic.Dictionary<string, object>();
        private System.Collections.Generic.Dictionary<string, object> reportDictionaryybjc = new System.Collections.Generic.Dictionary<string, object>();
        private string immediateRefundMark = "";
        private System.Collections.Generic.Dictionary<int, string> GetReturn = new System.Collections.Generic.Dictionary<int, string>();
        public System.Collections.Generic.Dictionary<string, string> dicDLQYLX = new System.Collections.Generic.Dictionary<string, string>();
        private System.Collections.ObjectModel.ObservableCollection<DataGridMenuEntity> menuList = new System.Collections.ObjectModel.ObservableCollection<DataGridMenuEntity>();
        private System.Collections.Generic.List<Server.MibetoService.US_CSGLEntity> listCSGLYS = new System.Collections.Generic.List<Server.MibetoService.US_CSGLEntity>();
        /// <summary>
        /// Used as the second key into EnterpriseReportStatusList, under the company's tax id, to
        /// read the period bounds.
        /// </summary>
        private string str_ZZS_PZZLDM = "BDA0610606";
        private string str_ZZS_YSXMDM = "BDA0666666";
        /// <summary>
        /// Filled on the worker thread before the UI-thread work starts; until then both hold
        /// DateTime.MinValue.
        /// </summary>
        private System.DateTime declarationPeriodStart = new System.DateTime();
        private System.DateTime declarationPeriodEnd = new System.DateTime();
        private string Row28ImmediateRefundCurrentPeriod = "0.00";
        private System.Collections.Generic.Dictionary<string, string> InitdicForMS = new System.Collections.Generic.Dictionary<string, string>();
        private System.Collections.Generic.Dictionary<string, string> InitdicForJS = new System.Collections.Generic.Dictionary<string, string>();
        private System.Collections.Generic.Dictionary<string, string> InitdicForYSXM = new System.Collections.Generic.Dictionary<string, string>();
        private System.Collections.Generic.Dictionary<string, System.IO.MemoryStream> dReportStream = new System.Collections.Generic.Dictionary<string, System.IO.MemoryStream>();
        private System.Collections.Generic.Dictionary<string, UC_SB_BBMBEntity> dTemplate = new System.Collections.Generic.Dictionary<string, UC_SB_BBMBEntity>();
        private System.Collections.Generic.Dictionary<string, UC_SB_BBMBEntity> dVATTemplate = new System.Collections.Generic.Dictionary<string, UC_SB_BBMBEntity>();
        private TaxpayerInfo taxpayerInfo = new TaxpayerInfo();
        private InputInvoiceSummary inputInvoiceSummary = new InputInvoiceSummary();
        private OutputInvoiceSummary outputInvoiceSummary = new OutputInvoiceSummary();
        private System.Collections.Generic.Dictionary<string, object> RetDic = new System.Collections.Generic.Dictionary<string, object>();
        private System.Collections.Generic.List<FpmxEntity.SB_YBNSR_ZZSGJBEntity> Jxfpmx = new System.Collections.Generic.List<FpmxEntity.SB_YBNSR_ZZSGJBEntity>();
        private System.Collections.Generic.List<FpmxEntity.SB_YBNSR_ZZSGJBEntity> OutputInvoiceItems = new System.Collections.Generic.List<FpmxEntity.SB_YBNSR_ZZSGJBEntity>();
        private System.Collections.Generic.List<Server.MibetoService.SB_YBNSR_ZZSGJBEntity> YGJList = new System.Collections.Generic.List<Server.MibetoService.SB_YBNSR_ZZSGJBEntity>();
        private System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<string>> dicgjxx = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<string>>();
        /// <summary>
        /// Keys are List&lt;string&gt; instances compared by reference, so a lookup succeeds only
        /// with the same list object that was used to insert the entry.
        /// </summary>
        private System.Collections.Generic.Dictionary<System.Collections.Generic.List<string>, System.Collections.Generic.List<string>> dicfplb = new System.Collections.Generic.Dictionary<System.Collections.Generic.List<string>, System.Collections.Generic.List<string>>();


        /// <summary>
        /// The constructor returns as soon as the worker is started, so the report is still loading
        /// when the control is first shown. Any failure in InitializeComponent or in starting the
        /// worker goes to the error box.
        /// </summary>
        public VatReportControl()
        {
            try
            {
                this.InitializeComponent();
                // Both handlers are attached before RunWorkerAsync, so completion cannot be
                // missed. The worker is held only by its own events.
                System.ComponentModel.BackgroundWorker backgroundWorker = new System.ComponentModel.BackgroundWorker();
                backgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.ReportLoadingWorker_DoWork);
                backgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.ReportLoadingWorker_RunWorkerCompleted);
                backgroundWorker.RunWorkerAsync();
            }
            catch (System.Exception ex)
            {
                Mibeto.KJPT.Client.Commons.Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// Runs on a thread-pool thread. Both lookups use indexers, so a company or form code
        /// missing from the status list throws, and that exception reaches the catch below.
        /// Convert.ToDateTime throws on text that is not a date.
        /// </summary>
        private void ReportLoadingWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                this.declarationPeriodStart = System.Convert.ToDateTime(Commons.App.EnterpriseReportStatusList[Commons.App.SelectedQYXX.QYSH][this.str_ZZS_PZZLDM].SBSSQQ);

                this.declarationPeriodEnd = System.Convert.ToDateTime(Commons.App.EnterpriseReportStatusList[Commons.App.SelectedQYXX.QYSH][this.str_ZZS_PZZLDM].SBSSQZ);

                // Dispatcher.Invoke runs the delegate synchronously on the control's UI thread, so
                // this worker waits until ReportLoading returns. An exception thrown inside the
                // delegate is rethrown here and lands in the same catch.
                base.Dispatcher.Invoke(new System.Action(delegate
                {
                    string qysh = Commons.App.SelectedQYXX.QYSH;
                    string tbzt_zzs_yb = Commons.App.EnterpriseReportStatusList[Commons.App.SelectedQYXX.QYSH][this.str_ZZS_PZZLDM].SBZT_DM;
                    // Both template dictionaries replace the empty ones from the field
                    // initializers, and both are loaded before ReportLoading is called.
                    this.dTemplate = Commons.Common.GetZZSBBMB("ZZSYBJC");
                    this.dVATTemplate = Commons.Common.GetZZSBBMB("VATGeneralTaxpayer");
                    this.ReportLoading();
                    // Reached only when template loading and ReportLoading finish without
                    // throwing.
                    Commons.Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>一般纳税人增值税>常规申报-打开", Commons.App.SelectedQYXX.QYSH, "true", null);
                }), new object[0]);
            }
            catch (System.Exception ex)
            {
                Mibeto.KJPT.Client.Commons.Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }

        }

        /// <summary>
        /// Wraps the grid in a new Grid inside a ScrollViewer inside a new TabItem, and appends
        /// that tab to the tabControl field. That field is the TabControl created in the
        /// initializer, not tcVATReportForGeneral.
        /// </summary>
        private void BackloadReport<T>(ReportDataGrid<T> report)
        {
            try
            {
                System.Windows.Controls.TabItem tabItem = new System.Windows.Controls.TabItem();
                System.Windows.Controls.ScrollViewer scrollViewer = new System.Windows.Controls.ScrollViewer();
                System.Windows.Controls.Grid grid = new System.Windows.Controls.Grid();
                scrollViewer.Content = grid;
                tabItem.Content = scrollViewer;
                this.tabControl.Items.Add(tabItem);
                // Grid.Row is an attached property; it must be set on the report before it is
                // added to the grid.
                System.Windows.Controls.Grid.SetRow(report, 2);
                grid.Children.Add(report);
                // RegisterName puts report.Name in this control's namescope so FindName can
                // resolve it. Registering a name that is already taken throws, and the catch
                // passes that to the caller.
                base.RegisterName(report.Name, report);

            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Runs the shared save path without the status and message handling that btnSave_Click
        /// adds.
        /// </summary>
        private void BBWH_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            try
            {
                this.GetcommonSave();
            }
            catch (System.Exception ex)
            {
                // Any failure in GetcommonSave is shown in the error box, as btnSave_Click does.
                Mibeto.KJPT.Client.Commons.Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }

        }

        private void FPGJ_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // Index 1 selects the second tab of tcVATReportForGeneral.
            this.tcVATReportForGeneral.SelectedIndex = 1;
        }

        /// <summary>
        /// A non-empty string from SaveReport counts as success. For example, "" or null takes the
        /// else branch, which sets the status to "0" and shows the failure message.
        /// </summary>
        private void btnSave_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            try
            {
                string text = this.SaveReport();
                if (!string.IsNullOrEmpty(text))
                {
                    this.filingStatus = "1";
                    // The status field is updated before ChangeButtonStatus is called, so the
                    // buttons reflect the new value before the message box appears.
                    this.ChangeButtonStatus(this.filingStatus);
                    Mibeto.KJPT.Client.Commons.Common.ShowMesssgeBoxMibeto(Mibeto.KJPT.Client.Commons.MibetoMessageType.Info, "保存成功。");
                }
                else
                {
                    this.filingStatus = "0";
                    this.ChangeButtonStatus(this.filingStatus);
                    Mibeto.KJPT.Client.Commons.Common.ShowMesssgeBoxMibeto(Mibeto.KJPT.Client.Commons.MibetoMessageType.Info, "保存失败。");
                }
            }
            catch (System.Exception ex)
            {
                Mibeto.KJPT.Client.Commons.Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
    }
}
