/*
 * Loads a VAT return into this control and builds its report grids. ReportLoading shows a loading
 * window through the Dispatcher, then fetches two sets of base data for the selected company and
 * period. It continues only when both return code "100". On success it calls GetVATDrawReport,
 * which fills reportDictionary and the rdg grid fields from the dVATTemplate templates, and then
 * passes those fields to BackloadReport. It then fills the lookup dictionaries through
 * Initialization, calls DrawReport, writes the basic data back, renders the grids and sets button
 * and cell state. On any failure it closes the loading window, shows an error and closes the tab
 * that holds this control.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.ComponentModel;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Commons;
using System.Web.Script.Serialization;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.Client.Server.MibetoService;

namespace Mibeto.KJPT.Client.Vat.Report
{
    /// <summary>
    /// VatReportControl.xaml 的交互逻辑
    /// </summary>
    public partial class VatReportControl : UserControl
    {
        /// <summary>
        /// Rebuilds the InitdicForMS and InitdicForJS lookups from one server query and loads
        /// listCSGLYS from a second query. Both dictionaries are cleared first, so calling this
        /// again replaces the entries rather than adding duplicates.
        /// </summary>
        private void Initialization()
        {
            try
            {
                InitdicForJS.Clear();
                InitdicForMS.Clear();
                // Each returned row is sorted by SCBYSJ: "1" goes to InitdicForMS only, "2" to
                // InitdicForJS only, "3" to both, and any other value is ignored. Example: a row
                // with SCBYSJ "3", SCBM "A01", SCSJ "X", BZ "b" and SCMC "m" adds key "A01|X" with
                // value "b|m" to both dictionaries. A row whose SCBYSJ is null makes Equals throw,
                // and the exception leaves this method.
                var results = ServerConfigManager.ScreenUS_CSGLJMMX(new US_CSGLEntity() { ZJ_CSLJGL = "579E414981B44D0ABD097785C3544D75",QYBZ=1});
                foreach (var r in results)
                {
                    if (r.SCBYSJ.Equals("1"))
                    {
                        // When two rows share the same SCBM|SCSJ key, the first row's BZ|SCMC
                        // value is kept and later rows are skipped, so Add never throws on a
                        // duplicate.
                        if (!InitdicForMS.ContainsKey(r.SCBM + "|" + r.SCSJ))
                        {
                            InitdicForMS.Add(r.SCBM + "|" + r.SCSJ, r.BZ + "|" + r.SCMC);
                        }
                    }
                    else if (r.SCBYSJ.Equals("2"))
                    {
                        if (!InitdicForJS.ContainsKey(r.SCBM + "|" + r.SCSJ))
                        {
                            InitdicForJS.Add(r.SCBM + "|" + r.SCSJ, r.BZ + "|" + r.SCMC);
                        }
                    }
                    else if (r.SCBYSJ.Equals("3"))
                    {
                        if (!InitdicForMS.ContainsKey(r.SCBM + "|" + r.SCSJ))
                        {
                            InitdicForMS.Add(r.SCBM + "|" + r.SCSJ, r.BZ + "|" + r.SCMC);
                        }
                        if (!InitdicForJS.ContainsKey(r.SCBM + "|" + r.SCSJ))
                        {
                            InitdicForJS.Add(r.SCBM + "|" + r.SCSJ, r.BZ + "|" + r.SCMC);
                        }
                    }
                }
                InitdicForYSXM.Clear();
                // The second query passes no QYBZ filter. Its rows are ordered by SCBM with the
                // default string comparer before they are stored in listCSGLYS.
                listCSGLYS = ServerConfigManager.ScreenUS_CSGLJMMX(new US_CSGLEntity() { ZJ_CSLJGL = "579E414981B44D0ABD097785C1234567" }).OrderBy(p => p.SCBM).ToList();
  
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Runs when the loading worker finishes. It sets IsloadingOver before closing the loading
        /// window, so code that checks the flag sees loading as finished. If closing fails, the
        /// error is shown instead of being raised.
        /// </summary>
        private void ReportLoadingWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                IsloadingOver = true;
                ldwindow.Close();
            }
            catch (Exception ex)
            {
                ldwindow.Close();
                Mibeto.KJPT.Client.Commons.Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        /// <summary>
        /// Drives the whole load. UI work such as creating windows and closing the tab goes through
        /// this.Dispatcher.Invoke, so those steps run on the control's UI thread. Any exception
        /// thrown here, including one raised from GetVATDrawReport or Initialization, ends in the
        /// final catch.
        /// </summary>
        private  void ReportLoading()
        {
            try
            {
                #region LoadingWindow
                // The loading window is created and shown synchronously on the UI thread, so
                // ldwindow is assigned before any later step calls Close on it.
                this.Dispatcher.Invoke((Action)delegate()
                {
                    try
                    {
                        ldwindow = new LoadlingWindow(StResult);
                        ldwindow.Topmost = true;
                        ldwindow.Show();
                    }
                    catch (Exception ex)
                    {
                        Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                    }
                   
                });
                #endregion
                Dictionary<string, object> dictionary = new Dictionary<string, object>();
                vatBasicData = new VATBasicDataEntity();
              
                // The result of this call is kept in the vatReportZZSBaseDataEntity field. The
                // result of the next call stays local and is later handed to WriteReportBasicData.
                vatReportZZSBaseDataEntity = GetReportBaseData.GetVATReportBaseData(App.SelectedQYXX.QYBZZD_1, declarationPeriodStart, declarationPeriodEnd, this.vatBasicData, false, null, ref dictionary);

                VATYBSBReportBaseDataEntity vatReportBaseDataEntity = GetReportBaseData.GetVATYBSBReportBaseData(App.SelectedQYXX.QYBZZD_1, declarationPeriodStart, declarationPeriodEnd, this.vatBasicData,"");

                #region 企业信息加载与取数
                // Both data sets must report "100" for the return to be built. A null returnCode
                // makes Equals throw, which sends control to the outer catch instead of the else
                // branch.
                if (vatReportBaseDataEntity.returnCode.Equals("100") && vatReportZZSBaseDataEntity.returnCode.Equals("100"))
                {
                    #region 生成表单

                    // Must run before the BackloadReport calls, because it is what assigns the rdg
                    // grid fields those calls receive.
                    GetVATDrawReport();

                    tabControl = new TabControl();
                    this.BackloadReport(this.rdgVATFixedAssets);
                    this.BackloadReport(this.rdgVATSchedule1);
                    this.BackloadReport(this.rdgVATSchedule2_MX1);
                    this.BackloadReport(this.rdgVATSchedule2_MX2);
                    this.BackloadReport(this.rdgVATSchedule2_MX3);
                    this.BackloadReport(this.rdgVATSchedule2_MX4);
                    this.BackloadReport(this.rdgVATSchedule3);
                    this.BackloadReport(this.rdgVATSchedule4);
                    this.BackloadReport(this.rdgVATScheduleMaster);
                    this.BackloadReport(this.rdgVATJSMSSBB_MX1);
                    this.BackloadReport(this.rdgVATJSMSSBB_MX2);
                    this.BackloadReport(this.rdgVATJSMSSBB_MX3);
                    this.BackloadReport(this.rdgVATFB5);
                    this.BackloadReport(this.rdgVATYGZSFFXCSMXB);
                    this.BackloadReport(this.rdgVATBQDKJXSEJGMXB);

                    SetBasicData(vatReportZZSBaseDataEntity);
                    // Each missing summary or taxpayer object is replaced with an empty instance,
                    // so later reads of taxpayerInfo and the invoice summaries do not hit null.
                    outputInvoiceSummary = vatReportBaseDataEntity.xxfpHz != null ? vatReportBaseDataEntity.xxfpHz : new OutputInvoiceSummary();
                    inputInvoiceSummary = vatReportBaseDataEntity.jxfpHz != null ? vatReportBaseDataEntity.jxfpHz : new InputInvoiceSummary();
                    taxpayerInfo = vatReportBaseDataEntity.nsrxx != null ? vatReportBaseDataEntity.nsrxx : new TaxpayerInfo();


                    // The flag becomes "是" only when IsJzjtbz is exactly "Y", compared
                    // case-sensitively. A null value, "y" or anything else gives "否". The same
                    // rule maps JYBFZSBZ to sfyjs on the next statement.
                    taxpayerInfo.sfjzjt = vatReportZZSBaseDataEntity.IsJzjtbz != null && vatReportZZSBaseDataEntity.IsJzjtbz.Equals("Y") ? "是" : "否";

                    taxpayerInfo.sfyjs = vatReportZZSBaseDataEntity.JYBFZSBZ != null && vatReportZZSBaseDataEntity.JYBFZSBZ.Equals("Y") ? "是" : "否";

                    // The mark copies the "是"/"否" text itself, not a bool.
                    immediateRefundMark = taxpayerInfo.sfjzjt;

                    #region 获取发票明细

                    GetFpmx();

                    #endregion

                    #endregion

                    #region  初始化词库
                    // Runs after the grids and invoice details are in place and before DrawReport,
                    // so the lookup dictionaries are filled before the report is drawn.
                    Initialization();
                    #endregion

                    #region 表单控制、数据回显

                    string nsrsbh = App.SelectedQYXX.QYSH;

                    this.reportDictionaryybjc = new Dictionary<string, object>();

                    #region 生成报表

                    // filingStatus and documentCode are passed by ref. Whatever value DrawReport
                    // leaves in filingStatus is what ChangeButtonStatus later uses to set the
                    // buttons.
                    reportDictionaryybjc = DrawReport(ref filingStatus, ref documentCode, declarationPeriodStart, declarationPeriodEnd, nsrsbh, dTemplate);

                    #endregion
                    #region 界面数据回显

                    List<string> lstMess = new List<string>();
                    // lstMess collects messages from the write-back through ref and is passed on
                    // to ReportShow.
                    this.WriteReportBasicData(this.reportDictionaryybjc, vatReportBaseDataEntity, ref lstMess);

                    #endregion


                    #region 渲染界面

                    // Only rendering is skipped when DrawReport returns null. The steps that load
                    // invoices, set button status and set read-only cells still run.
                    if (reportDictionaryybjc != null)
                    this.ReportShow(this.reportDictionaryybjc, lstMess, taxCategoryCode);

                    #endregion

                    IsInvoicesCollected = LoadFpgjEntries();

                    #region 按钮状态
                    ChangeButtonStatus(filingStatus);

                    #endregion
                    SetCellReadOnly();


                    ldwindow.Close();
                    // For immediate-refund taxpayers a notice is placed near the bottom-right of
                    // the primary screen. On a 1920×1080 screen it opens at Left 1490 and Top 720.
                    if (taxpayerInfo.sfjzjt.Equals("是"))
                    {
                        Int32 screenHeight = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height;
                        Int32 screenWeight = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width;
                        wdMessage wdMessage = new wdMessage("温馨提示：\r\t根据您的即征即退备案信息，系统自动将发票等数据归集到申报表即征即退栏次中，如您有一般项目请自行进行归集。", "温馨提示");
                        wdMessage.WindowStartupLocation = System.Windows.WindowStartupLocation.Manual;
                        wdMessage.Left = screenWeight - 430;
                        wdMessage.Top = screenHeight - 360;
                        wdMessage.Topmost = true;
                        wdMessage.Show();
                    }
                    #endregion
                }
                else
                {
                    // When both data sets fail, only the base data set's message is shown. The
                    // statistics write-back always records "false" with
                    // vatReportBaseDataEntity.returnMessage, even when it was the other data set
                    // that failed.
                    this.Dispatcher.Invoke((Action)delegate()
                    {
                        Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>一般纳税人增值税>常规申报-打开", Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYSH, "false", vatReportBaseDataEntity.returnMessage);
                        // On failure the loading window is closed before the message, and the tab
                        // holding this control is removed after it, so no half-built return stays
                        // open.
                        ldwindow.Close();
                        if (!vatReportBaseDataEntity.returnCode.Equals("100"))
                        {
                            Common.ShowMesssgeBoxMibeto(MibetoMessageType.错误信息, vatReportBaseDataEntity.returnMessage);
                        }
                        else if (!vatReportZZSBaseDataEntity.returnCode.Equals("100"))
                        {
                            Common.ShowMesssgeBoxMibeto(MibetoMessageType.错误信息, vatReportZZSBaseDataEntity.returnMessage);
                        }             
                        Common.CloseTabItemByUserControl(this);
                    });
                }
                #endregion
            }
            catch (Exception ex)
            {
                // Any exception during loading closes the loading window, reports the error and
                // removes the tab, the same way a failed return code does.
                this.Dispatcher.Invoke((Action)delegate()
                {
                    ldwindow.Close();
                    Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                    Common.CloseTabItemByUserControl(this);
                });
            }
        }

        /// <summary>
        /// Creates every report grid from its template in dVATTemplate, registers it in
        /// reportDictionary and assigns the matching rdg field. A missing template key throws
        /// KeyNotFoundException, which reaches ReportLoading's catch.
        /// </summary>
        private void GetVATDrawReport()
        {
            try
            {
                // The shared loading-report list is cleared and reportDictionary is replaced with
                // a new instance, so a repeated load does not make Add throw on keys that are
                // already present.
                ReportHelper.dLoadingReports.Clear();
                this.reportDictionary = new Dictionary<string, object>();

                // The first argument to GenerateForm and the dVATTemplate key are the template
                // name. The reportDictionary key can differ from it; for example, template
                // "VATSchedule2_MX1_201707" is stored under "VATSchedule2_MX1_201604". Later
                // lookups use the dictionary key, so changing a template name must leave that key
                // unchanged.
                ReportDataGrid<VATScheduleMasterEntity> rdgVATScheduleMaster = ReportHelper.GenerateForm<VATScheduleMasterEntity>("VATScheduleMaster_201604", "VATScheduleMaster_201604", this.dVATTemplate["VATScheduleMaster_201604"].MBNR, false);
                // Merges the header block from column 1, row 0 to column 2, row 1, which is two
                // columns by two rows.
                rdgVATScheduleMaster.MergeCells(new GridPointEntity() { ColumnPoint = 1, RowPoint = 0 }, new GridPointEntity() { ColumnPoint = 2, RowPoint = 1 }, false);
                // Sets font size 11 on the single cell addressed by "3" and "17".
                rdgVATScheduleMaster.SetCellFontSize("3", "17", 11);
                this.reportDictionary.Add("VATScheduleMaster_201604", rdgVATScheduleMaster);
                this.rdgVATScheduleMaster = this.reportDictionary["VATScheduleMaster_201604"] as ReportDataGrid<VATScheduleMasterEntity>;

                ReportDataGrid<VATSchedule1Entity> rdgVATSchedule1 = ReportHelper.GenerateForm<VATSchedule1Entity>("VATSchedule1_201805", "VATSchedule1", this.dVATTemplate["VATSchedule1_201805"].MBNR, false);
                // Merges columns 1 to 5 across rows 0 to 2, which is a block of five by three
                // cells.
                rdgVATSchedule1.MergeCells(new GridPointEntity() { ColumnPoint = 1, RowPoint = 0 }, new GridPointEntity() { ColumnPoint = 5, RowPoint = 2 }, false);
                this.reportDictionary.Add("VATSchedule1", rdgVATSchedule1);
                this.rdgVATSchedule1 = this.reportDictionary["VATSchedule1"] as ReportDataGrid<VATSchedule1Entity>;

                ReportDataGrid<VATSchedule2_MX1Entity> rdgVATSchedule2_MX1 = ReportHelper.GenerateForm<VATSchedule2_MX1Entity>("VATSchedule2_MX1_201707", "VATSchedule2MX1", this.dVATTemplate["VATSchedule2_MX1_201707"].MBNR, false);
                this.reportDictionary.Add("VATSchedule2_MX1_201604", rdgVATSchedule2_MX1);


                ReportDataGrid<VATSchedule2_MX2Entity> rdgVATSchedule2_MX2 = ReportHelper.GenerateForm<VATSchedule2_MX2Entity>("VATSchedule2_MX2_201604", "VATSchedule2MX2", this.dVATTemplate["VATSchedule2_MX2_201604"].MBNR, false);
                this.reportDictionary.Add("VATSchedule2_MX2_201604", rdgVATSchedule2_MX2);

                ReportDataGrid<VATSchedule2_MX3Entity> rdgVATSchedule2_MX3 = ReportHelper.GenerateForm<VATSchedule2_MX3Entity>("VATSchedule2_MX3_201604", "VATSchedule2MX3", this.dVATTemplate["VATSchedule2_MX3_201604"].MBNR, false);
                this.reportDictionary.Add("VATSchedule2_MX3_201604", rdgVATSchedule2_MX3);

                ReportDataGrid<VATSchedule2_MX4Entity> rdgVATSchedule2_MX4 = ReportHelper.GenerateForm<VATSchedule2_MX4Entity>("VATSchedule2_MX4_201604", "VATSchedule2MX4", this.dVATTemplate["VATSchedule2_MX4_201604"].MBNR, false);
                this.reportDictionary.Add("VATSchedule2_MX4_201604", rdgVATSchedule2_MX4);

                this.rdgVATSchedule2_MX1 = this.reportDictionary["VATSchedule2_MX1_201604"] as ReportDataGrid<VATSchedule2_MX1Entity>;
                this.rdgVATSchedule2_MX2 = this.reportDictionary["VATSchedule2_MX2_201604"] as ReportDataGrid<VATSchedule2_MX2Entity>;
                this.rdgVATSchedule2_MX3 = this.reportDictionary["VATSchedule2_MX3_201604"] as ReportDataGrid<VATSchedule2_MX3Entity>;
                // The string lists three cells separated by colons, and all three are made
                // read-only.
                this.rdgVATSchedule2_MX3.SetCellIsReadOnly("3,10:4,10:5,10", true);
                this.rdgVATSchedule2_MX4 = this.reportDictionary["VATSchedule2_MX4_201604"] as ReportDataGrid<VATSchedule2_MX4Entity>;


                // Template "VATSchedule3_201805" is stored under the key "VATSchedule3_201604",
                // and every lookup of this grid uses that key.
                ReportDataGrid<VATSchedule3Entity> rdgVATSchedule3 = ReportHelper.GenerateForm<VATSchedule3Entity>("VATSchedule3_201805", "VATSchedule3_201604", this.dVATTemplate["VATSchedule3_201805"].MBNR, false);
                this.reportDictionary.Add("VATSchedule3_201604", rdgVATSchedule3);
                this.rdgVATSchedule3 = this.reportDictionary["VATSchedule3_201604"] as ReportDataGrid<VATSchedule3Entity>;

                ReportDataGrid<VATSchedule4Entity> rdgVATSchedule4 = ReportHelper.GenerateForm<VATSchedule4Entity>("VATSchedule4_201604", "VATSchedule4_201604", this.dVATTemplate["VATSchedule4_201604"].MBNR, false);
                this.reportDictionary.Add("VATSchedule4_201604", rdgVATSchedule4);
                this.rdgVATSchedule4 = this.reportDictionary["VATSchedule4_201604"] as ReportDataGrid<VATSchedule4Entity>;

                ReportDataGrid<Mibeto.KJPT.ClientEntity.VATFB5Entity> rdgVATFB5 = ReportHelper.GenerateForm<VATFB5Entity>("VATFB5", "VATFB5", this.dVATTemplate["VATFB5"].MBNR, false);
                this.reportDictionary.Add("VATFB5", rdgVATFB5);
                this.rdgVATFB5 = this.reportDictionary["VATFB5"] as ReportDataGrid<VATFB5Entity>;


                ReportDataGrid<VATFixedAssetsEntity> rdgVATFixedAssets = ReportHelper.GenerateForm<VATFixedAssetsEntity>("VATFixedAssets", "VATFixedAssets", this.dVATTemplate["VATFixedAssets"].MBNR, false);
                this.reportDictionary.Add("VATFixedAssets", rdgVATFixedAssets);
                this.rdgVATFixedAssets = this.reportDictionary["VATFixedAssets"] as ReportDataGrid<VATFixedAssetsEntity>;

                //本期抵扣进项税额明细表
                ReportDataGrid<VATBQDKJXSEJGMXBEntity> rdgVATBQDKJXSEJGMXB = ReportHelper.GenerateForm<VATBQDKJXSEJGMXBEntity>("VATBQDKJXSEJGMXB", "VATBQDKJXSEJGMXB", this.dVATTemplate["VATBQDKJXSEJGMXB"].MBNR, false);
                // Centres the text of the cell addressed by "1" and "0" in this grid.
                rdgVATBQDKJXSEJGMXB.SetCellAlignment("1", "0", System.Windows.TextAlignment.Center);
                this.reportDictionary.Add("VATBQDKJXSEJGMXB", rdgVATBQDKJXSEJGMXB);
                this.rdgVATBQDKJXSEJGMXB = this.reportDictionary["VATBQDKJXSEJGMXB"] as ReportDataGrid<VATBQDKJXSEJGMXBEntity>;

                ReportDataGrid<VATJSMSSBB_MX1Entity> rdgVATJSMSSBB_MX1 = ReportHelper.GenerateForm<VATJSMSSBB_MX1Entity>("VATJSMSSBB_MX1", "VATJSMSSBBMX1", this.dVATTemplate["VATJSMSSBB_MX1"].MBNR, false);
                // Unlike most grids, this one has its data source cleared and rebound, so it
                // starts with no rows. MX2 and YGZSFFXCSMXB below are handled the same way.
                rdgVATJSMSSBB_MX1.DataSource.Clear();
                rdgVATJSMSSBB_MX1.DataBinding(rdgVATJSMSSBB_MX1.DataSource);
                this.reportDictionary.Add("VATJSMSSBB_MX1", rdgVATJSMSSBB_MX1);

                ReportDataGrid<VATJSMSSBB_MX2Entity> rdgVATJSMSSBB_MX2 = ReportHelper.GenerateForm<VATJSMSSBB_MX2Entity>("VATJSMSSBB_MX2", "VATJSMSSBBMX2", this.dVATTemplate["VATJSMSSBB_MX2"].MBNR, false);
                rdgVATJSMSSBB_MX2.DataSource.Clear();
                rdgVATJSMSSBB_MX2.DataBinding(rdgVATJSMSSBB_MX2.DataSource);
                this.reportDictionary.Add("VATJSMSSBB_MX2", rdgVATJSMSSBB_MX2);

                ReportDataGrid<VATJSMSSBB_MX3Entity> rdgVATJSMSSBB_MX3 = ReportHelper.GenerateForm<VATJSMSSBB_MX3Entity>("VATJSMSSBB_MX3_201604", "VATJSMSSBBMX3", this.dVATTemplate["VATJSMSSBB_MX3_201604"].MBNR, false);
                this.reportDictionary.Add("VATJSMSSBB_MX3_201604", rdgVATJSMSSBB_MX3);

                this.rdgVATJSMSSBB_MX1 = this.reportDictionary["VATJSMSSBB_MX1"] as ReportDataGrid<VATJSMSSBB_MX1Entity>;
                this.rdgVATJSMSSBB_MX2 = this.reportDictionary["VATJSMSSBB_MX2"] as ReportDataGrid<VATJSMSSBB_MX2Entity>;
                this.rdgVATJSMSSBB_MX3 = this.reportDictionary["VATJSMSSBB_MX3_201604"] as ReportDataGrid<VATJSMSSBB_MX3Entity>;

                ReportDataGrid<VATYGZSFFXCSMXBEntity> rdgVATYGZSFFXCSMXB = ReportHelper.GenerateForm<VATYGZSFFXCSMXBEntity>("VATYGZSFFXCSMXB", "VATYGZSFFXCSMXB", this.dVATTemplate["VATYGZSFFXCSMXB"].MBNR, false);
                rdgVATYGZSFFXCSMXB.DataSource.Clear();
                rdgVATYGZSFFXCSMXB.DataBinding(rdgVATYGZSFFXCSMXB.DataSource);
                this.reportDictionary.Add("VATYGZSFFXCSMXB", rdgVATYGZSFFXCSMXB);
                this.rdgVATYGZSFFXCSMXB = this.reportDictionary["VATYGZSFFXCSMXB"] as ReportDataGrid<VATYGZSFFXCSMXBEntity>;

                // This pass assigns every rdg field again from reportDictionary, so each field and
                // its dictionary entry refer to the same grid. It also sets the read-only cells on
                // MX3 a second time.
                this.rdgVATScheduleMaster = this.reportDictionary["VATScheduleMaster_201604"] as ReportDataGrid<VATScheduleMasterEntity>;
                this.rdgVATSchedule1 = this.reportDictionary["VATSchedule1"] as ReportDataGrid<VATSchedule1Entity>;
                this.rdgVATSchedule2_MX1 = this.reportDictionary["VATSchedule2_MX1_201604"] as ReportDataGrid<VATSchedule2_MX1Entity>;
                this.rdgVATSchedule2_MX2 = this.reportDictionary["VATSchedule2_MX2_201604"] as ReportDataGrid<VATSchedule2_MX2Entity>;
                this.rdgVATSchedule2_MX3 = this.reportDictionary["VATSchedule2_MX3_201604"] as ReportDataGrid<VATSchedule2_MX3Entity>;
                this.rdgVATSchedule2_MX3.SetCellIsReadOnly("3,10:4,10:5,10", true);
                this.rdgVATSchedule2_MX4 = this.reportDictionary["VATSchedule2_MX4_201604"] as ReportDataGrid<VATSchedule2_MX4Entity>;
                this.rdgVATSchedule3 = this.reportDictionary["VATSchedule3_201604"] as ReportDataGrid<VATSchedule3Entity>;
                this.rdgVATSchedule4 = this.reportDictionary["VATSchedule4_201604"] as ReportDataGrid<VATSchedule4Entity>;
                this.rdgVATFB5 = this.reportDictionary["VATFB5"] as ReportDataGrid<VATFB5Entity>;
                this.rdgVATFixedAssets = this.reportDictionary["VATFixedAssets"] as ReportDataGrid<VATFixedAssetsEntity>;
                this.rdgVATBQDKJXSEJGMXB = this.reportDictionary["VATBQDKJXSEJGMXB"] as ReportDataGrid<VATBQDKJXSEJGMXBEntity>;

                this.rdgVATJSMSSBB_MX1 = this.reportDictionary["VATJSMSSBB_MX1"] as ReportDataGrid<VATJSMSSBB_MX1Entity>;
                this.rdgVATJSMSSBB_MX2 = this.reportDictionary["VATJSMSSBB_MX2"] as ReportDataGrid<VATJSMSSBB_MX2Entity>;
                this.rdgVATJSMSSBB_MX3 = this.reportDictionary["VATJSMSSBB_MX3_201604"] as ReportDataGrid<VATJSMSSBB_MX3Entity>;

                this.rdgVATYGZSFFXCSMXB = this.reportDictionary["VATYGZSFFXCSMXB"] as ReportDataGrid<VATYGZSFFXCSMXBEntity>;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
