/*
 * Resets, rebuilds, sets the buttons for and validates the non-petroleum liquor consumption tax
 * report inside the UCLiquor control. RestReport deletes the saved report from the service and
 * from local storage, removes seven data grids from their host panels, then calls LoadReportFunc
 * to build them again. LoadReportFunc reads the tax period from App.EnterpriseReportStatusList and
 * fetches base data and templates. On the dispatcher it then draws, fills and shows the report and
 * finishes by passing the _TBZT state that DrawReport returns to ChangeButtonStatus.
 * VerificationForm checks the grids and returns the first failing message, or an entity with XXDM
 * "0" when all checks pass.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.Client.XFS;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;
using NPOI.SS.UserModel;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using BaseEntity = Mibeto.KJPT.ClientEntity.BaseEntity;

namespace Mibeto.KJPT.Client.XFS.ConsumptionTaxUCs
{
    /// <summary>
    /// UCLiquor.xaml 的交互逻辑
    /// </summary>
    public partial class UCLiquor : UserControl
    {
        #region 私有方法
        /// <summary>
        /// 删除记录集重置当前报表
        /// </summary>
        private void RestReport()
        {
            // Any exception from the service call, the local delete or the grid removal goes to
            // the caller, and LoadReportFunc is then not reached, so a failure part way through
            // can leave some grids removed and others still in place.
            try
            {
                // The client is disposed when the using block ends, after both the remote and the
                // local delete have run with the same key.
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // SSJSRQ still holds the period end from the previous load at this point, so
                    // the key names the report now on screen; LoadReportFunc recomputes SSJSRQ
                    // only after the deletes.
                    string ApplyKey = Common.GetApplyKey(App.SelectedQYXX.QYSH, PZZLDM, SSJSRQ);
                    //删除数据库记录集
                    client.DeleteConsumptionTaxReport(App.loginResultEntity.userEntity, ApplyKey, "002");
                    // The local delete runs only if the service call returned without throwing,
                    // and it uses the same ApplyKey and the same "002" code.
                    UC_XFSDeleteReportBLL uc_XFSDeleteReportBLL = new UC_XFSDeleteReportBLL();
                    uc_XFSDeleteReportBLL.DeleteConsumptionTaxReport(ApplyKey, "002");
                }

                //删除数据网格控件
                this.UnregisterName(rdgLiquorZB.Name);
                // Each grid's name is unregistered before it is removed, so that redrawing can
                // register the same name again; a WPF namescope throws when a name that is already
                // registered is registered again. The removal takes the panel's last child, so the
                // grid has to be the last element in its panel.
                gLiquorZB.Children.RemoveAt(gLiquorZB.Children.Count - 1);

                // gLiquorFB1 hosts two grids, and the order of removal matters: with children [x,
                // MX1, MX2] the count is 3, so index 2 (MX2) goes first, and then the count is 2,
                // so index 1 (MX1) goes next.
                this.UnregisterName(rdgLiquorFB1MX2.Name);
                gLiquorFB1.Children.RemoveAt(gLiquorFB1.Children.Count - 1);

                this.UnregisterName(rdgLiquorFB1MX1.Name);
                gLiquorFB1.Children.RemoveAt(gLiquorFB1.Children.Count - 1);

                this.UnregisterName(rdgLiquorFB2.Name);
                gLiquorFB2.Children.RemoveAt(gLiquorFB2.Children.Count - 1);

                this.UnregisterName(rdgLiquorFB3.Name);
                gLiquorFB3.Children.RemoveAt(gLiquorFB3.Children.Count - 1);

                this.UnregisterName(rdgLiquorFB4.Name);
                gLiquorFB4.Children.RemoveAt(gLiquorFB4.Children.Count - 1);

                this.UnregisterName(rdgLiquorJMSBMX.Name);
                gLiquorJMSBMX.Children.RemoveAt(gLiquorJMSBMX.Children.Count - 1);

                // Rebuilding reads the period again, redraws every removed grid and reapplies the
                // button state, so the control returns to a fresh report for the same company and
                // PZZLDM.
                LoadReportFunc();
            }
            catch (Exception)
            {
                throw;
            }

        }

        /// <summary>
        /// Loads the report period and base data, then does all control work inside one
        /// Dispatcher.Invoke. Initial load and RestReport both use this path, so a change here
        /// affects both.
        /// </summary>
        private void LoadReportFunc()
        {
            //获取税款所属日期
            SSKSRQ = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].SBSSQQ);
            // Both period fields come from the status entry for the selected company's QYSH and
            // PZZLDM, and Convert.ToDateTime throws on a string it cannot parse.
            SSJSRQ = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].SBSSQZ);

            ///获取基础数据
            ConsumptionTaxBaseDataEntity consumptionTaxBaseDataEntity = GetReportBaseData.GetConsumptionTaxBaseData(App.SelectedQYXX.QYSH, SSKSRQ, SSJSRQ, MibetoConstumptionTaxType.NonPetroleumLiquor);
            // Nothing is drawn unless returnCode is "100". In that case the method returns
            // quietly, and after RestReport the grids stay removed.
            if (consumptionTaxBaseDataEntity.returnCode.Equals("100"))
            {
                ///征收品目明细...
                dZSPMXX = consumptionTaxBaseDataEntity.dZSPMXX;

                ///模板界面的查询
                List<UC_SB_BBMBEntity> uC_SB_BBMBList = new UC_SB_XFSBBMBBLL().ScreenUC_SB_BBMB(new UC_SB_BBMBEntity { MBLB = "ConsumptionTax" });
                // Templates are keyed by MBMC, and only the first entry with a given MBMC is kept,
                // so later duplicates are ignored. A null list leaves the dictionary empty, and
                // that empty dictionary is still passed to DrawReport.
                Dictionary<string, UC_SB_BBMBEntity> dTemplate = new Dictionary<string, UC_SB_BBMBEntity>();
                if (uC_SB_BBMBList != null)
                {
                    foreach (UC_SB_BBMBEntity item in uC_SB_BBMBList)
                    {
                        if (!dTemplate.ContainsKey(item.MBMC))
                        {
                            dTemplate.Add(item.MBMC, item);
                        }
                    }
                }


                // This is declared outside the lambda so that the delegate can assign the
                // dictionary that DrawReport builds.
                Dictionary<string, object> reportDictionary = null;

                // Dispatcher.Invoke runs the delegate on the UI thread and waits until it
                // finishes, so the control and grid access below is done on the thread that owns
                // them.
                this.Dispatcher.Invoke(new Action(() =>
                {
                    string SBZT_DM = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].SBZT_DM;
                    string QYSH = App.SelectedQYXX.QYSH;
                    // The status entry is cached in the varReportStatus field, and its SBZT_DM is
                    // passed to DrawReport.
                    varReportStatus = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM];


                    Initialization();
                    ///绘制报表
                    _TBZT = "0";
                    _CZWDBH = null;

                    reportDictionary = DrawReport(ref _TBZT, ref _CZWDBH, SSKSRQ, SSJSRQ, QYSH, dTemplate, SBZT_DM);

                    // WriteReportBasicData gathers messages into this list, and ReportShow
                    // receives it. WriteReportBasicData runs even when reportDictionary is null;
                    // only ReportShow is guarded.
                    List<string> ErrorMsg = new List<string>();
                    ///加载基础数据与计算公式。
                    WriteReportBasicData(reportDictionary, consumptionTaxBaseDataEntity, ref ErrorMsg);

                    ///报表展现...
                    if (reportDictionary != null)
                    {
                        ReportShow(reportDictionary, ErrorMsg);
                    }


                    #region 可用格式控制（包括TEMPLATELOCATION配置）
                    SetReportAvailableRowOrColumn(consumptionTaxBaseDataEntity);
                    #endregion

                    #region 如果为12月31日则显示12月的申报表，否则隐藏12月份的申报表

                    // The FB3 tab is shown only when the period end is the last day of month 12. A
                    // period end with month 12 but day 30 still collapses it.
                    if (SSJSRQ.Month == 12 && SSJSRQ.Day == 31)
                    {
                        tiLiquorFB3.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        tiLiquorFB3.Visibility = Visibility.Collapsed;
                    }
                    #endregion

                    ///根据审核状态更改按钮状态
                    ChangeButtonStatus(_TBZT);

                    // This statistics write-back runs on every successful load, including each
                    // reload after a reset.
                    Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>消费税>打开", App.SelectedQYXX.QYSH, "true");
                }), new object[] { });
            }
        }

        /// <summary>
        /// 根据申报状态更改按钮状态
        /// </summary>
        /// <param name="TBZT"></param>
        private void ChangeButtonStatus(string TBZT)
        {
            try
            {
                switch (TBZT)
                {
                    case "0":
                        #region "0":
                        // With Menu_Ora collapsed the plain set is used. Here in state "0" all
                        // three bars get the E4E4E4/C7C7C7 pair and all four buttons use the
                        // Normal style.
                        if (Menu_Ora.Visibility == Visibility.Collapsed)
                        {
                            baSaveAndVerification.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            baSaveAndVerification.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                            babtnVerificationAndSubmit.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            babtnVerificationAndSubmit.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                            baSubmitAndCutPayment.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            baSubmitAndCutPayment.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));

                            btnSave.IsEnabled = true;
                            btnSave.Style = this.FindResource("DataGridTitleButtonNormal") as Style;

                            btnVerification.IsEnabled = true;
                            btnVerification.Style = this.FindResource("DataGridTitleButtonNormal") as Style;

                            btnSubmit.IsEnabled = true;
                            btnSubmit.Style = this.FindResource("DataGridTitleButtonNormal") as Style;

                            btnReset.IsEnabled = true;
                            btnReset.Style = this.FindResource("DataGridTitleButtonNormal") as Style;

                            // Only the plain set has a cut-payment button that this method
                            // changes; it stays disabled in states "0" to "2".
                            btnCutPayment.IsEnabled = false;
                        }
                        else
                        {
                            baSaveAndVerification_Ora.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            baSaveAndVerification_Ora.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                            babtnVerificationAndSubmit_Ora.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            babtnVerificationAndSubmit_Ora.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                            baSubmitAndCutPayment_Ora.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            baSubmitAndCutPayment_Ora.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));

                            btnSave_Ora.IsEnabled = true;
                            btnSave_Ora.Style = this.FindResource("DataGridTitleButtonNormal") as Style;

                            btnVerification_Ora.IsEnabled = true;
                            btnVerification_Ora.Style = this.FindResource("DataGridTitleButtonNormal") as Style;

                            btnSubmit_Ora.IsEnabled = true;
                            btnSubmit_Ora.Style = this.FindResource("DataGridTitleButtonNormal") as Style;

                            btnReset_Ora.IsEnabled = true;
                            btnReset_Ora.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        }
                        #endregion
                        break;
                    // State "1" differs from "0" only in the save-and-verify bar, which gets the
                    // 76B2EE/63A5E8 pair, and in btnSave, which gets the Activate style.
                    case "1":
                        #region "1":
                        if (Menu_Ora.Visibility == Visibility.Collapsed)
                        {
                            baSaveAndVerification.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                            baSaveAndVerification.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));
                            babtnVerificationAndSubmit.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            babtnVerificationAndSubmit.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                            baSubmitAndCutPayment.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            baSubmitAndCutPayment.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));

                            btnSave.IsEnabled = true;
                            btnSave.Style = this.FindResource("DataGridTitleButtonActivate") as Style;

                            btnVerification.IsEnabled = true;
                            btnVerification.Style = this.FindResource("DataGridTitleButtonNormal") as Style;

                            btnSubmit.IsEnabled = true;
                            btnSubmit.Style = this.FindResource("DataGridTitleButtonNormal") as Style;

                            btnReset.IsEnabled = true;
                            btnReset.Style = this.FindResource("DataGridTitleButtonNormal") as Style;

                            btnCutPayment.IsEnabled = false;
                        }
                        else
                        {
                            baSaveAndVerification_Ora.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                            baSaveAndVerification_Ora.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));
                            babtnVerificationAndSubmit_Ora.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            babtnVerificationAndSubmit_Ora.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                            baSubmitAndCutPayment_Ora.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            baSubmitAndCutPayment_Ora.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));

                            btnSave_Ora.IsEnabled = true;
                            btnSave_Ora.Style = this.FindResource("DataGridTitleButtonActivate") as Style;

                            btnVerification_Ora.IsEnabled = true;
                            btnVerification_Ora.Style = this.FindResource("DataGridTitleButtonNormal") as Style;

                            btnSubmit_Ora.IsEnabled = true;
                            btnSubmit_Ora.Style = this.FindResource("DataGridTitleButtonNormal") as Style;

                            btnReset_Ora.IsEnabled = true;
                            btnReset_Ora.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        }

                        break;
                    #endregion
                    // State "2" adds the 76B2EE/63A5E8 pair and the Activate style for the
                    // verify-and-submit bar and btnVerification on top of what state "1" sets.
                    case "2":
                        #region "2":
                        if (Menu_Ora.Visibility == Visibility.Collapsed)
                        {
                            baSaveAndVerification.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                            baSaveAndVerification.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));
                            babtnVerificationAndSubmit.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                            babtnVerificationAndSubmit.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));
                            baSubmitAndCutPayment.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            baSubmitAndCutPayment.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));

                            btnSave.IsEnabled = true;
                            btnSave.Style = this.FindResource("DataGridTitleButtonActivate") as Style;

                            btnVerification.IsEnabled = true;
                            btnVerification.Style = this.FindResource("DataGridTitleButtonActivate") as Style;

                            btnSubmit.IsEnabled = true;
                            btnSubmit.Style = this.FindResource("DataGridTitleButtonNormal") as Style;

                            btnReset.IsEnabled = true;
                            btnReset.Style = this.FindResource("DataGridTitleButtonNormal") as Style;

                            btnCutPayment.IsEnabled = false;
                        }
                        else
                        {
                            baSaveAndVerification_Ora.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                            baSaveAndVerification_Ora.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));
                            babtnVerificationAndSubmit_Ora.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                            babtnVerificationAndSubmit_Ora.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));
                            baSubmitAndCutPayment_Ora.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            baSubmitAndCutPayment_Ora.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));

                            btnSave_Ora.IsEnabled = true;
                            btnSave_Ora.Style = this.FindResource("DataGridTitleButtonActivate") as Style;

                            btnVerification_Ora.IsEnabled = true;
                            btnVerification_Ora.Style = this.FindResource("DataGridTitleButtonActivate") as Style;

                            btnSubmit_Ora.IsEnabled = true;
                            btnSubmit_Ora.Style = this.FindResource("DataGridTitleButtonNormal") as Style;

                            btnReset_Ora.IsEnabled = true;
                            btnReset_Ora.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        }

                        break;
                    #endregion
                    // States "3" and "4" collapse controls rather than disabling them. Cases "0"
                    // to "2" set only Fill, Stroke, IsEnabled and Style, so a later call with one
                    // of them does not make these controls visible again.
                    case "3":
                        #region "3":
                        if (Menu_Ora.Visibility == Visibility.Collapsed)
                        {
                            baSaveAndVerification.Visibility = Visibility.Collapsed;
                            babtnVerificationAndSubmit.Visibility = Visibility.Collapsed;
                            baSubmitAndCutPayment.Visibility = Visibility.Collapsed;

                            btnSave.Visibility = Visibility.Collapsed;
                            btnVerification.Visibility = Visibility.Collapsed;
                            btnSubmit.Visibility = Visibility.Collapsed;
                            btnReset.Visibility = Visibility.Collapsed;
                            // In state "3" the plain cut-payment button is enabled. In the _Ora
                            // branch ZeroSubmit_Ora is also collapsed.
                            btnCutPayment.IsEnabled = true;
                        }
                        else
                        {
                            baSaveAndVerification_Ora.Visibility = Visibility.Collapsed;
                            babtnVerificationAndSubmit_Ora.Visibility = Visibility.Collapsed;
                            baSubmitAndCutPayment_Ora.Visibility = Visibility.Collapsed;

                            btnSave_Ora.Visibility = Visibility.Collapsed;
                            btnVerification_Ora.Visibility = Visibility.Collapsed;
                            btnSubmit_Ora.Visibility = Visibility.Collapsed;
                            btnReset_Ora.Visibility = Visibility.Collapsed;
                            ZeroSubmit_Ora.Visibility = Visibility.Collapsed;
                        }
                        break;
                    #endregion
                    // State "4" is the same as "3" except that the plain cut-payment button is
                    // collapsed instead of enabled.
                    case "4":
                        #region "4":
                        if (Menu_Ora.Visibility == Visibility.Collapsed)
                        {
                            baSaveAndVerification.Visibility = Visibility.Collapsed;
                            babtnVerificationAndSubmit.Visibility = Visibility.Collapsed;
                            baSubmitAndCutPayment.Visibility = Visibility.Collapsed;

                            btnSave.Visibility = Visibility.Collapsed;
                            btnVerification.Visibility = Visibility.Collapsed;
                            btnSubmit.Visibility = Visibility.Collapsed;
                            btnReset.Visibility = Visibility.Collapsed;
                            btnCutPayment.Visibility = Visibility.Collapsed;
                        }
                        else
                        {
                            baSaveAndVerification_Ora.Visibility = Visibility.Collapsed;
                            babtnVerificationAndSubmit_Ora.Visibility = Visibility.Collapsed;
                            baSubmitAndCutPayment_Ora.Visibility = Visibility.Collapsed;

                            btnSave_Ora.Visibility = Visibility.Collapsed;
                            btnVerification_Ora.Visibility = Visibility.Collapsed;
                            btnSubmit_Ora.Visibility = Visibility.Collapsed;
                            btnReset_Ora.Visibility = Visibility.Collapsed;
                            ZeroSubmit_Ora.Visibility = Visibility.Collapsed;
                        }
                        break;
                    #endregion
                    // Any other value, null included, leaves every button as it is.
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Runs the checks in a fixed order and returns the first message that is not null, so only
        /// one problem is reported per call. The order is the main-table deduction, then invoice
        /// rows, then reduction nulls, then reduction amounts against tax payable. Any exception is
        /// passed on to the caller.
        /// </summary>
        private NewMessageEntity VerificationForm()
        {
            try
            {
                NewMessageEntity messageEntity = new NewMessageEntity();
                //主表本期准予扣除税额
                NewMessageEntity temp = XFSCommon.CheckZBBQZYKCSE(rdgLiquorZB.DataSource[10].DZSL);
                if (temp != null)
                {
                    return temp;
                }

                //1.1发票开具
                List<LiquorFB1MX2Entity> DataList = rdgLiquorFB1MX2.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList();//当前报表中未删除的列表
                for (int i = 0; i < DataList.Count; i++)
                {
                    #region 验证是否填写
                    // Each row is checked for HM, then KPRQ, then DESLKey. Only the first empty
                    // field of the first failing row is reported, with i + 1 giving a row number
                    // that starts at 1.
                    if (string.IsNullOrEmpty(DataList[i].HM))
                    {
                        return Common.NewMessageShow("11022012", new object[] { (i + 1).ToString() });
                    }
                    if (string.IsNullOrEmpty(DataList[i].KPRQ))
                    {
                        return Common.NewMessageShow("11022013", new object[] { (i + 1).ToString() });
                    }
                    if (string.IsNullOrEmpty(DataList[i].DESLKey))
                    {
                        return Common.NewMessageShow("11022024", new object[] { (i + 1).ToString() });
                    }
                    #endregion
                }

                #region 校验减免数据
                // The null check on the reduction grid runs first, and the amount comparison runs
                // only when that check returns null.
                temp = XFSCommon.CheckNullForJMSBMX(rdgLiquorJMSBMX);
                if (temp != null)
                {
                    return temp;
                }
                // The entity used for the comparison is built from both the reduction grid and the
                // main grid with the NonPetroleumLiquor type, so both grids have to be filled by
                // this point.
                temp = XFSCommon.CompareJMJEWithYNSE(Common.GetPublicXFSEntity(rdgLiquorJMSBMX, rdgLiquorZB, TypeOfXFS.NonPetroleumLiquor), rdgLiquorJMSBMX);
                if (temp != null)
                {
                    return temp;
                }
                #endregion
                // The XXDM "0" entity is returned only after every check above has returned null;
                // any failure returns the message entity from Common.NewMessageShow or XFSCommon
                // instead.
                messageEntity.XXDM = "0";
                return messageEntity;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

    }
}
