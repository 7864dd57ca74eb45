/*
 * Loads the general VAT taxpayer filing screen in the background. The constructor starts a
 * BackgroundWorker whose DoWork shows a loading window and reveals a tab for each table key in
 * Common.DicShowTableName. It then reads the filing period for the selected enterprise from
 * App.EnterpriseReportStatusList and fetches base report data through
 * GetReportBaseData.GetVATReportBaseData. On return code "100" it copies the taxpayer flags into
 * fields and, on the UI thread, draws, fills and shows the report before applying button, table,
 * cell, column and row settings; any other code or any exception shows a message and closes the
 * tab. Nearly all UI work goes through synchronous Dispatcher.Invoke calls, so the steps run
 * strictly in order, and the completion handler closes the loading window.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Collections.ObjectModel;

using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using Mibeto.KJPT.Client.Server;
using System.Linq.Expressions;
using Mibeto.KJPT.Client.Server.MibetoService;
using NPOI.SS.Formula.Functions;
using System.Windows.Threading;
using System.ComponentModel;

namespace Mibeto.KJPT.Client.Vat.GeneralReport
{
    /// <summary>
    /// 增值税纳税人申报
    /// </summary>
    public partial class VatBasicDataControl : UserControl
    {
        #region 申报确认变量声明
        /// <summary>
        /// Filled from Common.DicShowTableName when loading starts; its keys decide which table
        /// tabs are made visible.
        /// </summary>
        Dictionary<string, string> dicShowTableName;
        /// <summary>
        /// Status record for the selected enterprise under the str_ZZS_PZZLDM code, looked up on
        /// the UI thread just before the report is drawn.
        /// </summary>
        EnterpriseReportStatusEntity varReportStatus;
        #endregion
        #region 模板申报数据起止时间声明
        /// <summary>
        /// Same code string that Worker_DoWork uses as a literal for the period lookup, so the
        /// period and varReportStatus come from the same status record.
        /// </summary>
        string str_ZZS_PZZLDM = "BDA0610606";
        string str_ZZS_YSXMDM="BDA0666666";
        /// <summary>
        /// Start and end of the tax period; both hold DateTime's default value until Worker_DoWork
        /// reads the period from the enterprise status record.
        /// </summary>
        DateTime dtSBSSQ_Q = new DateTime();
        DateTime dtSBSSQ_Z = new DateTime();
        #endregion

        #region 返回批次
        /// <summary>
        /// Both are passed by ref to DrawReport, which can write new values back into them.
        /// </summary>
        private string reportKey;
        private string filingStatus;
        #endregion
        ObservableCollection<Mibeto.KJPT.ClientEntity.DataGridMenuEntity> menuList = new ObservableCollection<DataGridMenuEntity>();
        /// <summary>
        /// Created and shown on the UI thread at the start of Worker_DoWork and closed in
        /// Worker_RunWorkerCompleted; stays null if its construction throws.
        /// </summary>
        LoadlingWindow ldwindow;
        List<US_CSGLEntity> listCSGLYS = new List<US_CSGLEntity>();
        private static Func<US_CSGLEntity, string> CsglNameSelector = null;
        private static Func<SB_YBNSR_ZZSYSFPDKQDEntity, Nullable<short>> ZzsYsfpdkqdShortSelector = null;
        private static Func<SB_YBNSR_ZZSCPYGXCQKMXBEntity, Nullable<short>> ZzsCpygxcqkmxbShortSelector = null;
        private static Func<SB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity, Nullable<short>> ZzsSbbqdkjxsejgmxbShortSelector = null;
        private static Func<UC_SB_YBNSR_ZZSYSFPDKQDEntity, Nullable<int>> UcZzsYsfpdkqdIntSelector = null;
        private static Func<UC_SB_YBNSR_ZZSCPYGXCQKMXBEntity, Nullable<int>> UcZzsCpygxcqkmxbIntSelector = null;
        private static Func<VATYGZSFFXCSMXBEntity, bool> YgzsffxcsMxbPredicate = null;
        #region 变量声明
        string SZLBDM;//纳税人类别代码
        string JYBZ;//建叶标志
        string ISFWSKQY;//是否服务试点
        string HZJNZG;//汇总缴纳总公
        string TLYSBZ;//铁路运输标志

        string YZSKDFPBZ;  //跨地区经营的成品油零售企业是否按月汇总缴纳增值税
        string FZFGDFPYZL;//比例分成、用水分可户数、用电分割户数
        string ZCDTLZG;//营改增1号文件 铁道总公司免抵退主管审批

        List<string> ysxm_zzsslhzsl;//与抵扣税额"合计"税率(征收率)相等的一个税率(征收率)值
        List<string> ysxm_yyssl;//即征即退的应用税率(征收率)列表

        string ZB_28_YBHW=null;// 一般货物及劳务和应税服务下本月数财务部1号文件1
        /// <summary>
        /// Starts as "0.00", whereas ZB_28_YBHW starts as null.
        /// </summary>
        private string ZB_28_JZJT = "0.00";// 一般货物及劳务和应税服务下本月数财务部1号文件2


        string isQYFDQ;//是否有副岗位
        /// <summary>
        /// A fresh instance is created on each load and handed to GetVATReportBaseData.
        /// </summary>
        VATBasicDataEntity vatBasicData;//增值税申请报表基础数据

        //模板下发
        Dictionary<string, string> InitdicForMS = new Dictionary<string, string>();
        Dictionary<string, string> InitdicForJS = new Dictionary<string, string>();
        Dictionary<string, string> InitdicForYSXM = new Dictionary<string, string>();
        bool isValue = false;
        Dictionary<string, MemoryStream> dReportStream = new Dictionary<string, MemoryStream>();//文化事业建设费报表生成

        List<KHYHXXEntity> listKHYH;
        List<VATYGJMXB> dicYSXMDM;
        string YGZQYBZ;
        string IsJzjtbz;
        string TljsjjBz;
        string declarationStatus;
        #endregion

        #region 报表表格
        /// <summary>
        /// One typed grid wrapper per report table entity.
        /// </summary>
        ReportDataGridNew<VATFixedAssetsEntity> rdgVATFixedAssets;
        ReportDataGridNew<VATRefinedOilSalesToSaveEntity> rdgVATRefinedOilSalesToSave;
        ReportDataGridNew<VATSchedule1Entity> rdgVATSchedule1;
        ReportDataGridNew<VATSchedule2_MX1Entity> rdgVATSchedule2_MX1;
        ReportDataGridNew<VATSchedule2_MX2Entity> rdgVATSchedule2_MX2;
        ReportDataGridNew<VATSchedule2_MX3Entity> rdgVATSchedule2_MX3;
        ReportDataGridNew<VATSchedule2_MX4Entity> rdgVATSchedule2_MX4;
        ReportDataGridNew<VATSchedule3Entity> rdgVATSchedule3;
        ReportDataGridNew<VATSchedule4Entity> rdgVATSchedule4;
        ReportDataGridNew<VATScheduleMasterEntity> rdgVATScheduleMaster;
        ReportDataGridNew<VATTaxableDeduction_MX1Entity> rdgVATTaxableDeduction_MX1;
        ReportDataGridNew<VATTaxableDeduction_MX2Entity> rdgVATTaxableDeduction_MX2;
        ReportDataGridNew<VATTaxableDeduction_MX3Entity> rdgVATTaxableDeduction_MX3;
        ReportDataGridNew<VATTheCustomsDutyOnEntity> rdgVATTheCustomsDutyOn;
        ReportDataGridNew<VATTransportInvoiceDeductionEntity> rdgVATTransportInvoiceDeduction;
        ReportDataGridNew<VATProductSalesStatisticsEntity> rdgVATProductSalesStatistics;
        ReportDataGridNew<VATJSMSSBB_MX1Entity> rdgVATJSMSSBB_MX1;
        ReportDataGridNew<VATJSMSSBB_MX2Entity> rdgVATJSMSSBB_MX2;
        ReportDataGridNew<VATJSMSSBB_MX3Entity> rdgVATJSMSSBB_MX3;
        ReportDataGridNew<VATDXQYFZJG_MX1Entity> rdgVATDXQYFZJG_MX1;
        ReportDataGridNew<VATDXQYFZJG_MX2Entity> rdgVATDXQYFZJG_MX2;
        ReportDataGridNew<VATHZNSQY_FZJGXXEntity> rdgVATHZNSQY_FZJGXX;
        ReportDataGridNew<VATBQDKJXSEJGMXBEntity> rdgVATBQDKJXSEJGMXB;
        ReportDataGridNew<VATTLJSJJNSSBBEntity> rdgVATTLJSJJNSSBB;
        ReportDataGridNew<VATFB5Entity> rdgVATFB5;
        ReportDataGridNew<VATYGZSFFXCSMXBEntity> rdgVATYGZSFFXCSMXB;
        #endregion

        /// <summary>
        /// InitializeComponent has to finish before the worker starts, because DoWork reaches the
        /// named tab items and period boxes through the dispatcher. Only failures while starting
        /// are caught here; loading errors are handled inside DoWork itself.
        /// </summary>
        public VatBasicDataControl()
        {
            try
            {
                this.InitializeComponent();
                var worker = new BackgroundWorker();
                worker.DoWork += Worker_DoWork;
                worker.RunWorkerCompleted += Worker_RunWorkerCompleted;
                worker.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 后台进程，处理界面数据的方法。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Worker_DoWork(object sender, DoWorkEventArgs e)
        {

            // DoWork runs on the worker thread, so the loading window is created and shown through
            // the dispatcher; Invoke blocks until it is on screen, before any data is fetched.
            this.Dispatcher.Invoke(new Action(() =>
            {
                try
                {
                    ldwindow = new LoadlingWindow("正在提取您在税务系统的基础数据，请稍候……");
                    ldwindow.Topmost = true;
                    ldwindow.Show();
                }
                catch (Exception ex)
                {
                    Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                }
            }));
           

            try
            {
                this.Dispatcher.Invoke(new Action(
                    () =>
                    {
                        try
                        {
                            this.dicShowTableName = Common.DicShowTableName;
                            // A null dictionary throws here; the catch below only shows the error,
                            // and loading then continues with no extra tabs revealed.
                            foreach (var item in dicShowTableName.Keys)
                            {
                                // Keys not matched by any case are ignored, and tabs are only set
                                // visible here, never hidden.
                                switch (item)
                                {
                                    case "ZB": this.tiVATScheduleMaster.Visibility = Visibility.Visible;
                                        break;
                                    case "FB1": this.tiAttachedTable1.Visibility = Visibility.Visible;
                                        break;
                                    case "FB2": this.tiAttachedTable2.Visibility = Visibility.Visible;
                                        break;
                                    case "FB3": this.tiAttachedTable3.Visibility = Visibility.Visible;
                                        break;
                                    case "FB4": this.tiAttachedTable4.Visibility = Visibility.Visible;
                                        break;
                                    case "FB5": this.tiAttachedTable5.Visibility = Visibility.Visible;
                                        break;
                                    case "BQDK": this.tiVATBQDKJXSEJGMXB.Visibility = Visibility.Visible;
                                        break;
                                    case "GDZC": this.tiVATFixedAssets.Visibility = Visibility.Visible;
                                        break;
                                    case "YGZSF": this.tiVATYGZSFFXCSMXB.Visibility = Visibility.Visible;
                                        break;
                                    case "ZZSJMS": this.tiVATDerateItem.Visibility = Visibility.Visible;
                                        break;
                                    case "HZNS": this.tiVATHZNSQYFPB.Visibility = Visibility.Visible;
                                        break;
                                    case "DXYY": this.tiVATDXQYFZJGHZNSXX.Visibility = Visibility.Visible;
                                        break;
                                    case "ZZSYNS": this.tiVATTaxableDeduction.Visibility = Visibility.Visible;
                                        break;
                                    case "ZZSYSFP": this.tiVATTransportInvoiceDeduction.Visibility = Visibility.Visible;
                                        break;
                                    case "HGWS": this.tiVATTheCustomsDutyOn.Visibility = Visibility.Visible;
                                        break;
                                    case "CPY": this.tiVATRefinedOilSalesToSave.Visibility = Visibility.Visible;
                                        break;
                                    case "BFCP": this.tiVATProductSalesStatistics.Visibility = Visibility.Visible;
                                        break;
                                    case "TLJS": this.tiVATTLJSJJNSSBB.Visibility = Visibility.Visible;
                                        break;
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                        }
                    }));

                //报表税款所属期
                this.dtSBSSQ_Q = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH]["BDA0610606"].SBSSQQ);
                // The period comes from the selected enterprise's entry under the same code as
                // str_ZZS_PZZLDM; a missing enterprise or code key throws KeyNotFoundException,
                // which the outer catch turns into an error message and a closed tab.
                this.dtSBSSQ_Z = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH]["BDA0610606"].SBSSQZ);
                vatBasicData = new VATBasicDataEntity();
                Dictionary<string, object> getReportDataReportStreamResult = new Dictionary<string, object>();

                // This fetch runs on the worker thread, so the UI stays responsive while the
                // loading window is shown.
                var returnReportBasicData = GetReportBaseData.GetVATReportBaseData(App.SelectedQYXX.QYBZZD_1, dtSBSSQ_Q, dtSBSSQ_Z, vatBasicData, false, null, ref getReportDataReportStreamResult);
                // Only return code "100" counts as success; anything else shows returnMessage and
                // closes the tab.
                if (returnReportBasicData.returnCode.Equals("100"))
                {
                    List<UC_SB_BBMBEntity> queryListResult = new UC_SB_VATBBMBBLL().ScreenUC_SB_BBMB(new UC_SB_BBMBEntity() { MBLB = "VATGeneralTaxpayer" });
                    Dictionary<string, UC_SB_BBMBEntity> dTemplate = new Dictionary<string, UC_SB_BBMBEntity>();
                    if (queryListResult != null)
                    {
                        foreach (UC_SB_BBMBEntity item in queryListResult)
                        {
                            // When several templates share an MBMC, the first one returned is kept
                            // and later ones are skipped; a null query result leaves the
                            // dictionary empty.
                            if (!dTemplate.ContainsKey(item.MBMC))
                            {
                                dTemplate.Add(item.MBMC, item);
                            }
                        }
                    }

                    //这部分数据，在线程里面动态修改界面
                    Dictionary<string, object> reportDictionary = null;
                    // Placeholder values captured by the lambda below; because Dispatcher.Invoke
                    // is synchronous, they are overwritten before the call returns.
                    DateTime SSKSSJ = DateTime.Now;
                    DateTime SSJSSJ = DateTime.Now;
                    string QYSH = null;


                    this.Dispatcher.Invoke(new Action(() =>
                    {

                        try
                        {
                            #region 初始化变量

                            // The flags are copied into fields before Initialization and
                            // DrawReport run, so both calls see the values for this enterprise.
                            this.SZLBDM = returnReportBasicData.SZLBDM;
                            this.ISFWSKQY = returnReportBasicData.ISFWSKQY;
                            this.HZJNZG = returnReportBasicData.HZJNZG;
                            this.listKHYH = returnReportBasicData.listYHXX;
                            this.YZSKDFPBZ = returnReportBasicData.YZSKDFPBZ;
                            this.TLYSBZ = returnReportBasicData.tlysqybz;
                            this.FZFGDFPYZL = returnReportBasicData.FZFGDFPYZL;
                            this.ZCDTLZG = returnReportBasicData.ZCDTLZG;
                            this.dicYSXMDM = returnReportBasicData.listYGJMXB;
                            this.JYBZ = returnReportBasicData.JYBFZSBZ;
                            this.YGZQYBZ=returnReportBasicData.ygzsfqybz;
                            this.IsJzjtbz = returnReportBasicData.IsJzjtbz;
                            this.TljsjjBz = returnReportBasicData.TljsjjBz;
                            #endregion

                            Initialization();

                            // The period is read back from the text of the period boxes after
                            // Initialization has run; text that is not a date makes
                            // Convert.ToDateTime throw, which the catch below handles by closing
                            // the tab.
                            SSKSSJ = Convert.ToDateTime(PeriodStartBox.Text);
                            SSJSSJ = Convert.ToDateTime(PeriodEndBox.Text);
                            QYSH = App.SelectedQYXX.QYSH;
                            varReportStatus = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][str_ZZS_PZZLDM];

                            // DrawReport receives the period, tax ID, base data and templates, and
                            // can write the filing status and report key back into the fields
                            // through ref.
                            reportDictionary = DrawReport(ref this.filingStatus, ref this.reportKey, SSKSSJ, SSJSSJ, QYSH, returnReportBasicData, dTemplate);

                            List<string> lstOrderNoResult = new List<string>();

                            // WriteReportBasicData runs even when reportDictionary is null; only
                            // ReportShow is skipped in that case. ReportShow gets whatever list
                            // WriteReportBasicData leaves in lstOrderNoResult.
                            WriteReportBasicData(reportDictionary, returnReportBasicData,ref lstOrderNoResult);
                            if (reportDictionary != null)
                            {
                                ReportShow(reportDictionary, lstOrderNoResult, returnReportBasicData.SZLBDM);
                            }
                            // These setup calls run in this order whether or not the report was
                            // shown.
                            ChangeButtonStatus("0");//设置按钮可用
                            SetTableVisibility();//设置可见的表
                            SetCellReadOnly();//设置只读单元格
                            SetTableColVisibility();//设置列可见性
                            SetTableRowVisibility();//设置行可见性

                            SetSFMXBFootToolTip();//区分明细的表中的备注

                            Refresh();//刷新
                        }
                        catch (Exception ex)
                        {
                            // This code already runs on the UI thread, so this Invoke executes its
                            // action at once, showing the error and closing the tab.
                            this.Dispatcher.Invoke(new Action(() =>
                            {
                                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                                Common.CloseTabItemByUserControl(this);
                            }));
                        }
                    }));


                }
                else
                {
                    this.Dispatcher.Invoke(new Action(() =>
                    {

                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, returnReportBasicData.returnMessage);
                        Common.CloseTabItemByUserControl(this);
                    }));
                }
            }
            catch(Exception ex)
            {
                // Catches failures on the worker thread, such as the period lookup or the fetch,
                // and reports them on the UI thread.
                this.Dispatcher.Invoke(new Action(() =>
                {

                    Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                    Common.CloseTabItemByUserControl(this);
                }));
            }
        }

        /// <summary>
        /// UI线程处理完毕之后，结束状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs after DoWork returns, on the thread that started the worker. DoWork catches its
            // own exceptions, so this handler is reached after success and failure alike, and the
            // loading window is closed either way.
            try
            {
                if (ldwindow != null)
                {
                    ((Window)ldwindow).Close();
                }
            }
            catch (Exception ex)
            {
                // If Close threw the first time, it is tried once more before the error is shown.
                if (ldwindow != null)
                {
                    ((Window)ldwindow).Close();
                }
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }

        }



    }
}
