/*
 * Loads and edits an annual financial report tab for the selected enterprise. The constructor
 * starts a BackgroundWorker, and its DoWork handler does the loading on the UI thread through
 * Dispatcher.Invoke. The control's Name picks the report category code and whether this is a
 * correction session; the enterprise status list supplies the period and state. The code then
 * loads a normal report, loads an earlier submission for correction, or initializes a blank one.
 * The loading window is closed when the worker completes. Cell edits arrive through
 * CellValueChange, which decodes the TextBox name to dispatch recalculation.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Server;
using System.ServiceModel;
using Mibeto.KJPT.ClientEntity.GeneralEntity;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using System.Linq.Expressions;
using System.ComponentModel;
using System.IO;
using System.Windows.Threading;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
namespace Mibeto.KJPT.Client.JRQY.UserControls
{
    /// <summary>
    /// UCFinancialApplyManage_NB.xaml 的交互逻辑
    /// </summary>
    public partial class UCFinancialApplyManage_NB : UserControl
    {
        #region 变量定义区

        /// <summary>
        /// 报表下载流
        /// </summary>
        Dictionary<string, MemoryStream> dReportStream = new Dictionary<string, MemoryStream>();
        /// <summary>
        /// 加载窗口
        /// </summary>
        LoadlingWindow ldwindow = new LoadlingWindow();

        // 填制状态（0保存状态，1申报状态，2申报更正状态）
        string _CZWDBH;
        /// <summary>
        /// Set to "0" by CellValueChange whenever a cell is edited, together with
        /// ChangeButtonStatus("0").
        /// </summary>
        string _TBZT;

        /// <summary>
        /// Report category code chosen from this.Name in DoWork. It is prefixed with "N" when used
        /// as a key into EnterpriseReportStatusList and CWBBProcedureHandle, but compared without
        /// the prefix against CWBBLBDM of submitted records.
        /// </summary>
        string CWBBLB_DM;

        /// <summary>
        /// Server time fetched in DoWork; it is the upper bound of the submitted-report query and
        /// the input to GetVATMinApplyTime.
        /// </summary>
        DateTime serverDate;

        DateTime? dtMinVATtime;

        /// <summary>
        /// Every submission returned for the enterprise between the fixed start date and
        /// serverDate; DoWork searches it for one matching the current period and category.
        /// </summary>
        List<UC_JRQYCWGYXXFKEntity> ListJRQYSumbited;

        /// <summary>
        /// 下拉菜单
        /// </summary>
        ObservableCollection<DataGridMenuEntity> menuList = new ObservableCollection<DataGridMenuEntity>();

        /// <summary>
        /// Set to true only at the end of the correction-path block in DoWork.
        /// </summary>
        bool IsRepayAKindness = false;

        /// <summary>
        /// 用于时间控件默认所选时间
        /// </summary>
        string selectedDatePickerName;

        /// <summary>
        /// Initial Now values are overwritten in DoWork from the status list's SBSSQQ and SBSSQZ
        /// fields.
        /// </summary>
        DateTime SSKSRQ = DateTime.Now;

        DateTime SSJSRQ = DateTime.Now;

        DateTime TBRQ = DateTime.Now;

        /// <summary>
        /// "00" when the load procedure returns "01", otherwise the status list's SBZT_DM; stays
        /// null when IsLoadCWBBProcedure is false.
        /// </summary>
        string SBZTBM;

        /// <summary>
        /// Template dictionary loaded in DoWork by Common.GetBBMB("JSFinancialEnterprises").
        /// </summary>
        Dictionary<string, UC_SB_BBMBEntity> dTemplate;

        string strMessage = Environment.NewLine + "消息编码：";

        string strTreeName = "";

        string TreeName = "";

        List<sbAppendXMLNodeEntity> ListsbAppend = new List<sbAppendXMLNodeEntity>();

        /// <summary>
        /// Statistics path passed to ExecuteDataWriteBack; replaced with the correction path when
        /// an earlier submission is found.
        /// </summary>
        string strTJNR = "网上申报>纳税申报>财务报表年报>打开";

        bool IsNormolReport = false;

        /// <summary>
        /// True for the six correction control names. It selects zlzt "02" instead of "00" and is
        /// reset to false when no earlier submission exists and ChoiceForUpdate is true.
        /// </summary>
        bool IsUpdateReport = false;

        CWBBBaseEntity cwbb = new CWBBBaseEntity();


        /// <summary>
        /// 是否存在存储过程 
        /// </summary>
        bool IsLoadCWBBProcedure = true;

        /// <summary>
        /// Cleared at the start of every DoWork run.
        /// </summary>
        Dictionary<string, object> dicReport = new Dictionary<string, object>();

        #region DataGrid

        ReportDataGrid<BankLRBEntity> rdgBankLRB;

        ReportDataGrid<BankSYZQYBDBEntity> rdgBankSYZQYBDB;

        ReportDataGrid<BankXJLLBEntity> rdgBankXJLLB;

        ReportDataGrid<BankZCFZBEntity> rdgBankZCFZB;

        ReportDataGrid<GuaranteeLRJLRFPBEntity> rdgGuaranteeLRJLRFPB;

        ReportDataGrid<GuaranteeSYZQYZJBDBEntity> rdgGuaranteeSYZQYZJBDB;

        ReportDataGrid<GuaranteeZCFZBEntity> rdgGuaranteeZCFZB;

        ReportDataGrid<InsuranceLRBEntity> rdgInsuranceLRB;

        ReportDataGrid<InsuranceSYZQYBDBEntity> rdgInsuranceSYZQYBDB;

        ReportDataGrid<InsuranceXJLLBEntity> rdgInsuranceXJLLB;

        ReportDataGrid<InsuranceZCFZBEntity> rdgInsuranceZCFZB;

        ReportDataGrid<SecurityLRBEntity> rdgSecurityLRB;

        ReportDataGrid<SecuritySYZQYBDBEntity> rdgSecuritySYZQYBDB;

        ReportDataGrid<SecurityXJLLBEntity> rdgSecurityXJLLB;

        ReportDataGrid<SecurityZCFZBEntity> rdgSecurityZCFZB;

        ReportDataGrid<SmallEnterprisesZCFZBEntity> rdgSmallEnterprisesZCFZB;

        ReportDataGrid<SmallEnterprisesLRBYBEntity> rdgSmallEnterprisesLRB_YB;

        ReportDataGrid<SmallEnterprisesLRBNBEntity> rdgSmallEnterprisesLRB_NB;

        ReportDataGrid<SmallEnterprisesXJLLBYBEntity> rdgSmallEnterprisesXJLLB_YB;

        ReportDataGrid<SmallEnterprisesXJLLBNBEntity> rdgSmallEnterprisesXJLLB_NB;

        ReportDataGrid<GeneralCorporateZCFZBEntity> rdgGeneralCorporateZCFZB;

        ReportDataGrid<GeneralCorporateLRBEntity> rdgGeneralCorporateLRB;

        ReportDataGrid<GeneralCorporateXJLLBEntity> rdgGeneralCorporateXJLLB;

        ReportDataGrid<GeneralCorporateSYZQYBDBEntity> rdgGeneralCorporateSYZQYBDB;

        ReportDataGrid<GeneralCorporateSYZQYBDB_NBEntity> rdgGeneralCorporateSYZQYBDBNB;


        #endregion

        #endregion


        #region 构造函数

        /// <summary>
        /// InitializeComponent must run before the worker starts, because DoWork reads this.Name
        /// and touches named controls. RunWorkerAsync returns immediately, so the constructor
        /// finishes before any report data is loaded.
        /// </summary>
        public UCFinancialApplyManage_NB()
        {
            try
            {
                this.InitializeComponent();
                BackgroundWorker worker = new BackgroundWorker();
                worker.DoWork += new DoWorkEventHandler(ReportLoadingWorker_DoWork);
                worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(ReportLoadingWorker_RunWorkerCompleted);
                worker.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }

        }

        #endregion


        #region 工作线程：加载相应的报表控件和数据

        /// <summary>
        /// 工作线程：加载报表数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ReportLoadingWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                dicReport.Clear();
                // All loading runs inside Dispatcher.Invoke because it reads this.Name and changes
                // controls; the worker thread blocks until this delegate returns.
                this.Dispatcher.Invoke(new Action(() =>
                {
                    #region 生成
                    // Each name maps to a category code. The XX07–XX12 names map to the same codes
                    // as XX01–XX06 but also set IsUpdateReport, so one code serves both the normal
                    // and the correction tab.
                    switch (this.Name)
                    {
                        case "F71AFE80700F1D68E040007F0100XX06":
                            CWBBLB_DM = "ZL1001039";
                            break;
                        case "F71AFE80700F1D68E040007F0100XX05":
                            CWBBLB_DM = "ZL1001037";
                            break;
                        case "F71AFE80700F1D68E040007F0100XX04":
                            CWBBLB_DM = "ZL1001038";
                            break;
                        case "F71AFE80700F1D68E040007F0100XX03":
                            CWBBLB_DM = "ZL1001036";
                            break;
                        case "F71AFE80700F1D68E040007F0100XX02":
                            CWBBLB_DM = "ZL1001001";
                            break;
                        case "F71AFE80700F1D68E040007F0100XX01":
                            CWBBLB_DM = "ZL1001003";
                            break;
                        #region
                        case "F71AFE80700F1D68E040007F0100XX12":
                            CWBBLB_DM = "ZL1001039";
                            IsUpdateReport = true;
                            break;
                        case "F71AFE80700F1D68E040007F0100XX11":
                            CWBBLB_DM = "ZL1001037";
                            IsUpdateReport = true;
                            break;
                        case "F71AFE80700F1D68E040007F0100XX10":
                            CWBBLB_DM = "ZL1001038";
                            IsUpdateReport = true;
                            break;
                        case "F71AFE80700F1D68E040007F0100XX09":
                            CWBBLB_DM = "ZL1001036";
                            IsUpdateReport = true;
                            break;
                        case "F71AFE80700F1D68E040007F0100XX08":
                            CWBBLB_DM = "ZL1001001";
                            IsUpdateReport = true;
                            break;
                        case "F71AFE80700F1D68E040007F0100XX07":
                            CWBBLB_DM = "ZL1001003";
                            IsUpdateReport = true;
                            break;
                            #endregion
                    }
                    // Both dates come from the status entry keyed by the enterprise's QYSH, then
                    // "N" plus the category code.
                    SSJSRQ = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH]["N" + CWBBLB_DM].SBSSQZ);  // 所属结束日期
                    SSKSRQ = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH]["N" + CWBBLB_DM].SBSSQQ);  // 所属起始日期
                    if (IsLoadCWBBProcedure)
                    {
                        string zlzt = "";
                        if (!IsUpdateReport)
                        {
                            zlzt = "00";
                        }
                        else
                        {
                            zlzt = "02";
                        }
                        // zlzt is "00" for a normal report and "02" for a correction. A "02"
                        // result closes the tab, "01" forces status "00", and any other result
                        // uses the stored status code.
                        string strReturn = CWBBProcedureHandle.ExternalCallMethodLoad("N" + CWBBLB_DM, SSKSRQ, SSJSRQ, zlzt);
                        if (strReturn.Equals("02"))
                        {
                            Common.CloseTabItemByUserControl(this);
                            // This return exits only the lambda, so the second Invoke still runs
                            // and RunWorkerCompleted still closes the loading window.
                            return;
                        }
                        else if (strReturn.Equals("01"))
                        {
                            SBZTBM = "00";
                        }
                        else
                        {
                            SBZTBM = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH]["N" + CWBBLB_DM].SBZT_DM; //申报状态代码
                        }
                    }

                    dTemplate = Common.GetBBMB("JSFinancialEnterprises");
                    serverDate = Common.GetServerDataTime();
                    dtMinVATtime = Common.GetVATMinApplyTime(serverDate.ToString("yyyy-MM-dd"));
                    // The fixed early start date makes the range cover every submission up to the
                    // server's current date.
                    ListJRQYSumbited = ServerConfigManager.FinancialReportDetail(App.SelectedQYXX.QYBZZD_1, new DateTime(1949, 10, 1), serverDate);
                    if (!IsUpdateReport)
                    {
                        ReportLoading();
                        // Returning here skips the closing block, so a normal report leaves
                        // btnRepayAKindness, the date pickers and IsRepayAKindness untouched and
                        // writes no statistics.
                        return;
                    }
                    else
                    {
                        // Matching is on period start, period end (both as "yyyy-MM-dd" strings)
                        // and the unprefixed category code, so a differing time of day in SSKSRQ
                        // does not prevent a match.
                        UC_JRQYCWGYXXFKEntity data = ListJRQYSumbited.Find(p => p.SSSQQ == SSKSRQ.ToString("yyyy-MM-dd") && p.SSSQZ == SSJSRQ.ToString("yyyy-MM-dd") && p.CWBBLBDM == CWBBLB_DM);
                        if (data == null)
                        {
                            // With no earlier submission, a ChoiceForUpdate of true falls back to
                            // a normal report and clears IsUpdateReport; null or false initializes
                            // an empty form instead.
                            if (CWBBProcedureHandle.ChoiceForUpdate != null && CWBBProcedureHandle.ChoiceForUpdate == true)
                            {

                                IsUpdateReport = false;
                                ReportLoading();
                            }
                            else
                            {
                                Initialization();
                            }
                        }
                        else
                        {
                            strTJNR = "网上申报>纳税申报>财务报表年报申报更正>打开";
                            UpdateReportLoading(data);
                        }
                    }
                    #endregion
                    #region
                    // Reached by every correction-tab path, including the fallback to
                    // ReportLoading; the success statistic is written only here.
                    btnRepayAKindness.Visibility = Visibility.Collapsed;
                    SetDatePickerIsEnabled(true);
                    SelectTabItem();
                    IsRepayAKindness = true;
                    Common.ExecuteDataWriteBack("数据统计", strTJNR, App.SelectedQYXX.QYSH, "true", null);
                    Common.WriteData("使用财务报表更正功能");
                    #endregion
                }));
                this.Dispatcher.Invoke(new Action(() =>
                {
                    // Runs even after the lambda above returned early, and keeps the restore
                    // button hidden for corrections.
                    if (IsUpdateReport)//申报更正时不报表还原
                    {
                        btnRepayAKindness.Visibility = Visibility.Collapsed;
                    }
                }));
            }
            catch (Exception ex)
            {
                // Exceptions thrown inside the Invoke delegates come back to this catch. It logs a
                // "false" statistic with the message, closes the loading window, reports the error
                // and closes the tab.
                this.Dispatcher.Invoke(new Action(() =>
                {
                    Common.ExecuteDataWriteBack("数据统计", strTJNR, App.SelectedQYXX.QYSH, "false", ex.Message);
                    ldwindow.Close();
                    Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                    Common.CloseTabItemByUserControl(this);
                }));
            }
        }

        /// <summary>
        /// 工作线程：加载报表数据完成
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ReportLoadingWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // Runs after every DoWork run, including one whose catch block already closed the
                // window.
                ldwindow.Close();
            }
            catch (Exception ex)
            {
                ldwindow.Close();
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        #endregion

        #region 界面菜单

        /// <summary>
        /// 下拉菜单按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnMenu_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                this.ppMenu.IsOpen = true;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        #endregion

        /// <summary>
        /// Every edit marks the form as unsaved before dispatching. The return value is null on
        /// every path.
        /// </summary>
        public bool? CellValueChange(object sender, EventArgs e)
        {
            try
            {
                _TBZT = "0";
                ChangeButtonStatus("0");
                TextBox txtTemp = sender as TextBox;
                if (txtTemp != null)
                {
                    // The TextBox name is split on '_': part 1 is the field, part 2 the row id and
                    // part 3 the report type. For "x_A_5_SmallEnterprisesLRBYB", GetSmallLRB
                    // receives row "5" and field "A". A name with fewer than four parts throws,
                    // and the catch shows the error.
                    string strRowId = txtTemp.Name.Split('_')[2];
                    string strField = txtTemp.Name.Split('_')[1];
                    switch (txtTemp.Name.Split('_')[3])
                    {
                        case ("SmallEnterprisesXJLLBYB"):
                            {
                                //小企业-现金流量表-月报   企业会计制度
                                GetSmallXJLLB(strRowId, strField);
                                break;
                            }
                        case ("SmallEnterprisesLRBYB"):
                            {
                                //小企业-利润表-月报
                                GetSmallLRB(strRowId, strField);
                                break;
                            }
                    }
                }
                ComboBox cmbTemp = sender as ComboBox;
                CheckBox chkTemp = sender as CheckBox;

                return null;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                return null;
            }
        }

        /// <summary>
        /// Returns null on every path, since result is never assigned.
        /// </summary>
        private bool? DataBindingFinish(UserControl uc)
        {
            try
            {
                bool? result = null;


                return result;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                return null;
            }
        }

    }
}
