/*
 * Loads the branch-office annual income tax report on the UI thread, sets the action buttons to
 * match the report's filing status, and checks branch allocation ratios before the report moves
 * on. LoadReportFunc gets the base data and templates first, then marshals all drawing onto the
 * dispatcher. Inside that block it calls Initialization, then DrawReport, then ReportShow, then
 * ChangeButtonStatus, then WriteReportBasicData. It also copies several figures into summaryGrid
 * and recalculates branchListGrid when its tab is shown. ChangeButtonStatus and VerificationForm
 * depend only on control state and the grid data source, so they can be called again after a save
 * or a check.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Linq;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server;

namespace Mibeto.KJPT.Client.SDSNB.UserControls
{
    /// <summary>
    /// UCAnnualIncomeTaxFZJG.xaml 的交互逻辑
    /// </summary>
    public partial class UCAnnualIncomeTaxFZJG : UserControl
    {

        #region 加载报表数据
        /// <summary>
        /// 加载报表数据
        /// </summary>
        private void LoadReportFunc()
        {
            //报表基础数据(字段相关数据)
            AnnualIncomeTaxFZJGBaseDataEntity AnnualIncomeTaxFZJGBaseDataEntities =
            GetReportBaseData.GetAnnualIncomeTaxFZJGBaseData(App.SelectedQYXX.QYSH,
                  Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH]["BDA0610570"].SBSSQQ),
                  Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH]["BDA0610570"].SBSSQZ));

            // Everything below runs only when the base-data call returns code "100". Any other
            // code leaves the control undrawn and shows no message.
            if (AnnualIncomeTaxFZJGBaseDataEntities.returnCode.Equals("100"))
            {
                // A zjgSbzt of "01" blocks loading: the user is told to file the head-office
                // return first, and no grid is drawn.
                if (AnnualIncomeTaxFZJGBaseDataEntities.zjgSbzt == "01")
                {
                    Dispatcher.Invoke(new Action(() =>
                    {
                        Common.ShowMesssgeBoxMibeto("总机构未申报，请先申报总机构！");
                        return;
                    }));
                    // The return inside the lambda above only ends that delegate, so this second
                    // return is what stops LoadReportFunc itself.
                    return;
                }
                //查询模板数据
                List<UC_SB_BBMBEntity> ListBBMB = new UC_SB_SDSNBBBMBBLL().ScreenUC_SB_BBMB(new UC_SB_BBMBEntity { MBLB = "AnnualIncomeFZJGTax" });

                //转换模板数据
                Dictionary<string, UC_SB_BBMBEntity> dTemplate = new Dictionary<string, UC_SB_BBMBEntity>();
                // Template names (MBMC) become dictionary keys. When two templates share a name,
                // the first one in ListBBMB wins and later ones are skipped. A null list leaves
                // dTemplate empty, and it is still passed to DrawReport.
                if (ListBBMB != null)
                {
                    foreach (var item in ListBBMB)
                    {
                        if (!dTemplate.ContainsKey(item.MBMC))
                        {
                            dTemplate.Add(item.MBMC, item);
                        }
                    }
                }

                // This is declared outside the dispatcher lambda so the lambda can assign it. It
                // stays null if DrawReport returns null, and in that case ReportShow is skipped.
                Dictionary<string, object> reportDictionary = null;

                //画报表
                Dispatcher.Invoke(new Action(() =>
                {
                    #region 数据保存所用参数

                    // PZZL3 is passed unchanged to DrawReport as its last argument.
                    string PZZL3 = "01";
                    // The period is read again here under the reportCode key, not the fixed key
                    // used for the base-data request above. The result goes into the
                    // TaxPeriodStart and TaxPeriodEnd members, which later code can read.
                    TaxPeriodStart = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][reportCode].SBSSQQ);
                    TaxPeriodEnd = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][reportCode].SBSSQZ);
                    string NSRSBH = App.SelectedQYXX.QYSH;
                    this.lbQYSDS_YJD_A_2014_NSRSBH.Content = NSRSBH;
                    string NSRMC = App.SelectedQYXX.QYMC;
                    this.lbQYSDS_YJD_A_2014_NSRMC.Content = NSRMC;
                    #endregion

                    // Initialization runs before DrawReport, and IsInitialize is cleared only
                    // after ChangeButtonStatus. Code that checks IsInitialize therefore sees the
                    // load as still in progress while cells are being filled.
                    Initialization();
                    // reportStatus and branchCode are reset before every draw and passed by ref.
                    // Whatever DrawReport leaves in reportStatus then drives ChangeButtonStatus
                    // below; if DrawReport does not change it, the buttons get the "0" (not filed)
                    // layout.
                    reportStatus = "0";
                    branchCode = null;
                    reportDictionary = DrawReport(ref reportStatus, ref branchCode, TaxPeriodStart, TaxPeriodEnd, NSRSBH, dTemplate, PZZL3);
                    List<string> lstQYSDSNB_ZB_YJD_A_2014_Header = new List<string>();
                    //绑定报表数据
                    if (reportDictionary != null)
                    {
                        // The header list starts empty, goes to ReportShow, and is then passed by
                        // ref to WriteReportBasicData, so both calls work on the same list.
                        ReportShow(reportDictionary, lstQYSDSNB_ZB_YJD_A_2014_Header);
                    }

                    //更改按钮样式
                    ChangeButtonStatus(reportStatus);

                    //完成初始化
                    IsInitialize = false;

                    //添加报表中的基础数据
                    WriteReportBasicData(reportDictionary, AnnualIncomeTaxFZJGBaseDataEntities, ref lstQYSDSNB_ZB_YJD_A_2014_Header);

                    //本期应分摊税额
                    summaryGrid.SetCellValue(AnnualIncomeTaxFZJGBaseDataEntities.fpsdse, "5", "34", false, false);
                    // Both base-data amounts, fpsdse and fzjgftsdse, are written straight into
                    // summaryGrid row "5", in cells "34" and "31", overwriting whatever DrawReport
                    // or WriteReportBasicData put there.
                    summaryGrid.SetCellValue(AnnualIncomeTaxFZJGBaseDataEntities.fzjgftsdse, "5", "31", false, false);

                    #region 填充分配表第6行和第7行数据
                    // Rows "6" and "7", column "0" of the branch grid are copied into summary row
                    // "4", cells "33" and "34". Each copy happens only when the source cell is
                    // non-empty, so a blank source leaves the target unchanged.
                    if (!string.IsNullOrEmpty(branchListGrid.GetCellValue("6", "0", false)))
                    {
                        // Only this copy passes the extra "N6" argument to SetCellValue; the row-7
                        // copy uses the default.
                        summaryGrid.SetCellValue(branchListGrid.GetCellValue("6", "0", false), "4", "33", false, false, "N6");
                    }
                    if (!string.IsNullOrEmpty(branchListGrid.GetCellValue("7", "0", false)))
                    {
                        summaryGrid.SetCellValue(branchListGrid.GetCellValue("7", "0", false), "4", "34", false, false);
                    }
                    #endregion

                    // The branch grid's formulas are recalculated only when its detail tab is
                    // visible. If the tab is hidden, the grid keeps the values it had after
                    // loading.
                    if (tiIncomeTaxAllocationTable2014MX.Visibility == Visibility.Visible)
                    {
                        branchListGrid.RepeatComputationalFormulaGLBB();
                    }
                    // Writes back a statistics record for this enterprise after the report has
                    // been drawn.
                    Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>财务报表年报>打开", App.SelectedQYXX.QYSH, "true", null);
                }));

            }
        }
        #endregion

        #region 修改按钮显示状态
        /// <summary>
        /// 修改按钮显示状态
        /// </summary>
        private void ChangeButtonStatus(string TBZT)
        {
            // A null status leaves every button exactly as it is.
            if (TBZT == null)
            {
                return;
            }
            try
            {
                // Statuses "0" to "4" are handled in the same way. If Menu_Ora is collapsed, the
                // plain controls are styled; otherwise the _Ora controls are. The other set is not
                // touched. Any other status string changes nothing.
                switch (TBZT)
                {
                    case "0": //未填报
                        // For "0", all three step indicators get the grey fill and stroke, and
                        // save, check, submit and reset are enabled with the normal style. Only
                        // the plain set disables btnCutPayment; the _Ora branch has no payment
                        // button to change.
                        if (Menu_Ora.Visibility == Visibility.Collapsed)
                        {
                            baSaveAndVerification.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            baSaveAndVerification.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                            babtnVerificationAndSubmit.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            babtnVerificationAndSubmit.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                            baSubmitAndCutPayment.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            baSubmitAndCutPayment.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));

                            btnSave.IsEnabled = true;
                            btnSave.Style = FindResource("DataGridTitleButtonNormal") as Style;
                            btnVerification.IsEnabled = true;
                            btnVerification.Style = FindResource("DataGridTitleButtonNormal") as Style;
                            btnSubmit.IsEnabled = true;
                            btnSubmit.Style = FindResource("DataGridTitleButtonNormal") as Style;
                            btnReset.IsEnabled = true;
                            btnReset.Style = FindResource("DataGridTitleButtonNormal") as Style;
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
                            btnSave_Ora.Style = FindResource("DataGridTitleButtonNormal") as Style;
                            btnVerification_Ora.IsEnabled = true;
                            btnVerification_Ora.Style = FindResource("DataGridTitleButtonNormal") as Style;
                            btnSubmit_Ora.IsEnabled = true;
                            btnSubmit_Ora.Style = FindResource("DataGridTitleButtonNormal") as Style;
                            btnReset_Ora.IsEnabled = true;
                            btnReset_Ora.Style = FindResource("DataGridTitleButtonNormal") as Style;
                        }
                        break;
                    // "1" matches "0" except that the first step indicator turns blue and the save
                    // button gets the activated style.
                    case "1": //已保存
                        if (Menu_Ora.Visibility == Visibility.Collapsed)
                        {
                            baSaveAndVerification.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                            baSaveAndVerification.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));
                            babtnVerificationAndSubmit.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            babtnVerificationAndSubmit.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                            baSubmitAndCutPayment.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            baSubmitAndCutPayment.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));

                            btnSave.IsEnabled = true;
                            btnSave.Style = FindResource("DataGridTitleButtonActivate") as Style;
                            btnVerification.IsEnabled = true;
                            btnVerification.Style = FindResource("DataGridTitleButtonNormal") as Style;
                            btnSubmit.IsEnabled = true;
                            btnSubmit.Style = FindResource("DataGridTitleButtonNormal") as Style;
                            btnReset.IsEnabled = true;
                            btnReset.Style = FindResource("DataGridTitleButtonNormal") as Style;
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
                            btnSave_Ora.Style = FindResource("DataGridTitleButtonActivate") as Style;
                            btnVerification_Ora.IsEnabled = true;
                            btnVerification_Ora.Style = FindResource("DataGridTitleButtonNormal") as Style;
                            btnSubmit_Ora.IsEnabled = true;
                            btnSubmit_Ora.Style = FindResource("DataGridTitleButtonNormal") as Style;
                            btnReset_Ora.IsEnabled = true;
                            btnReset_Ora.Style = FindResource("DataGridTitleButtonNormal") as Style;
                        }
                        break;
                    // "2" goes one step further than "1": the first two indicators are blue, and
                    // both save and check use the activated style. Submit stays normal.
                    case "2": //已校验
                        if (Menu_Ora.Visibility == Visibility.Collapsed)
                        {
                            baSaveAndVerification.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                            baSaveAndVerification.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));
                            babtnVerificationAndSubmit.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                            babtnVerificationAndSubmit.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));
                            baSubmitAndCutPayment.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            baSubmitAndCutPayment.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));

                            btnSave.IsEnabled = true;
                            btnSave.Style = FindResource("DataGridTitleButtonActivate") as Style;
                            btnVerification.IsEnabled = true;
                            btnVerification.Style = FindResource("DataGridTitleButtonActivate") as Style;
                            btnSubmit.IsEnabled = true;
                            btnSubmit.Style = FindResource("DataGridTitleButtonNormal") as Style;
                            btnReset.IsEnabled = true;
                            btnReset.Style = FindResource("DataGridTitleButtonNormal") as Style;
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
                            btnSave_Ora.Style = FindResource("DataGridTitleButtonActivate") as Style;
                            btnVerification_Ora.IsEnabled = true;
                            btnVerification_Ora.Style = FindResource("DataGridTitleButtonActivate") as Style;
                            btnSubmit_Ora.IsEnabled = true;
                            btnSubmit_Ora.Style = FindResource("DataGridTitleButtonNormal") as Style;
                            btnReset_Ora.IsEnabled = true;
                            btnReset_Ora.Style = FindResource("DataGridTitleButtonNormal") as Style;
                        }
                        break;
                    // For "3", the indicators and the editing buttons are hidden instead of
                    // restyled. Cases "0" to "2" only set fill, style and IsEnabled, never
                    // Visibility, so a later call with a lower status does not bring back controls
                    // hidden here.
                    case "3": //已申报
                        if (Menu_Ora.Visibility == Visibility.Collapsed)
                        {
                            baSaveAndVerification.Visibility = Visibility.Collapsed;
                            babtnVerificationAndSubmit.Visibility = Visibility.Collapsed;
                            baSubmitAndCutPayment.Visibility = Visibility.Collapsed;
                            btnSave.Visibility = Visibility.Collapsed;
                            btnVerification.Visibility = Visibility.Collapsed;
                            btnSubmit.Visibility = Visibility.Collapsed;
                            btnReset.Visibility = Visibility.Collapsed;
                            // Only after filing does the plain set enable btnCutPayment; every
                            // earlier status disables it.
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
                            // The _Ora set also hides its zero-filing button once the report is
                            // filed.
                            ZeroSubmit_Ora.Visibility = Visibility.Collapsed;
                        }
                        break;
                    // "4" hides the same controls as "3" and, in the plain set, also hides
                    // btnCutPayment instead of enabling it.
                    case "4": //已缴款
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
                    // Unknown status values fall through with no change to any control.
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 校验
        /// <summary>
        /// 校验
        /// </summary>
        private string VerificationForm()
        {
            try
            {
                //分支机构所得税分配表
                if (branchListGrid.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Deleted).ToList().Count > 0)
                {
                    // The check returns "0" when it passes, or a Chinese message starting with the
                    // rule-violation prefix. If the grid has no rows other than deleted ones, the
                    // whole block is skipped and the result is "0".
                    decimal fpblTotal = 0;
                    // Rows marked Deleted are left out both here and in the Count test above, so a
                    // ratio the user removed no longer counts toward the total.
                    var entity_LSE_A104000 = branchListGrid.DataSource
                    .Where(p => p.BES != BaseEntity.BaseEntityState.Deleted).ToList();
                    for (int i = 0; i < entity_LSE_A104000.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(entity_LSE_A104000[i].FPBL))
                        {
                            // Each single ratio must be at most 1; the first row above that stops
                            // the check with its own message. Only this upper bound is tested, so
                            // a negative ratio is accepted and lowers the total.
                            if (Convert.ToDouble(entity_LSE_A104000[i].FPBL) > 1)
                            {
                                return "不符合规则：" + System.Environment.NewLine + "《分支机构所得税分配表》中的“分配比例”数据不能大于1。";
                            }
                            // Each ratio is parsed as a double and then converted to decimal
                            // before it is added, so the total is kept in decimal.
                            fpblTotal += Convert.ToDecimal(Convert.ToDouble(entity_LSE_A104000[i].FPBL));
                        }
                    }

                    // The total must also be at most 1. Example: ratios 0.6 and 0.5 each pass the
                    // row check, but the total 1.1 fails here. Ratios 0.4 and 0.6 total exactly 1
                    // and pass.
                    if (fpblTotal > 1)
                    {
                        return "不符合规则：" + System.Environment.NewLine + "《分支机构所得税分配表》中的“分配比例”合计数据不能大于1。";
                    }
                }

                // "0" is the pass value callers receive; any other string is a message to show to
                // the user.
                return "0";
            }
            catch (Exception ex)
            {
                throw ex;

            }

        }
        #endregion
    }
}
