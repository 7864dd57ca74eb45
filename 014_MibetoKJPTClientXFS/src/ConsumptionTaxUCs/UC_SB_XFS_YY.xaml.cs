/*
 * Loads a consumption-tax declaration into this control, sets its toolbar to match the report's
 * fill state, and runs local checks before saving or submitting. LoadReportFunc reads the
 * reporting period for the selected enterprise from App.EnterpriseReportStatusList and fetches
 * base data and templates. It then switches to the control's dispatcher to clear the form, draw
 * and show the report, and call ChangeButtonStatus with the _TBZT value that DrawReport can change
 * by ref. ChangeButtonStatus maps a state code from "0" to "4" onto one of two control sets,
 * chosen by whether Menu_Ora is collapsed. VerificationForm cross-checks the grids against
 * consumptionTaxBaseDataEntity, so LoadReportFunc must have filled that field first.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Client.Commons;
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Controls;
using Microsoft.Win32;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientBLL;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Interop;

namespace Mibeto.KJPT.Client.XFS.ConsumptionTaxUCs
{
    public partial class UCSmokeApply : UserControl
    {
        /// <summary>
        /// 读入报表
        /// </summary>
        private void LoadReportFunc()
        {
            // The status entry is keyed first by the selected enterprise's QYSH and then by
            // PZZLDM; a missing key throws KeyNotFoundException before anything is fetched, and
            // Convert.ToDateTime throws if the stored text is not a date.
            this.SSKSRQ = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].SBSSQQ);
            this.SSJSRQ = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].SBSSQZ);

            //查询基础数据
            consumptionTaxBaseDataEntity = GetReportBaseData.GetConsumptionTaxBaseData(App.SelectedQYXX.QYSH, SSKSRQ, SSJSRQ, MibetoConstumptionTaxType.YC);
            //报表读取成功.
            if (consumptionTaxBaseDataEntity.returnCode.Equals("100"))
            {
                // The result is stored in consumptionTaxBaseDataEntity before the return code is
                // checked, so a failed result stays in that field; only code "100" continues, and
                // any other code ends the method with no message and no change to the grids.
                dZSPMXX = consumptionTaxBaseDataEntity.dZSPMXX;

                // Templates are filtered by MBLB "ConsumptionTax" and indexed by MBMC, and the
                // index is handed to DrawReport as a name-keyed lookup.
                List<UC_SB_BBMBEntity> lTemplate = new UC_SB_XFSBBMBBLL().ScreenUC_SB_BBMB(new UC_SB_BBMBEntity { MBLB = "ConsumptionTax" });
                Dictionary<string, UC_SB_BBMBEntity> dTemplate = new Dictionary<string, UC_SB_BBMBEntity>();
                // A null template list leaves dTemplate empty rather than null, so DrawReport
                // always receives a dictionary.
                if (lTemplate != null)
                {
                    foreach (UC_SB_BBMBEntity langs in lTemplate)
                    {
                        // On duplicate MBMC values the first template in list order is kept and
                        // later ones are skipped, which avoids the exception Dictionary.Add would
                        // throw; two entries both named A keep only the first.
                        if (!dTemplate.ContainsKey(langs.MBMC))
                        {
                            dTemplate.Add(langs.MBMC, langs);
                        }
                    }
                }
                // Declared outside the lambda so that DrawReport's result, assigned on the
                // dispatcher thread, can be used inside the same delegate.
                Dictionary<string, object> reportDictionary = null;


                // Dispatcher.Invoke runs the delegate on the control's dispatcher thread and
                // blocks the caller until it finishes, so every control access below happens
                // there, while the fetches above ran on the calling thread.
                this.Dispatcher.Invoke(new Action(() =>
                {
                    // The status entry is read again inside the delegate, so bbzt and
                    // varReportStatus reflect the list as it stands when the UI update runs.
                    string bbzt = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].SBZT_DM;
                    string qysh = App.SelectedQYXX.QYSH;
                    this.varReportStatus = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM];
                    //清空所有数据
                    Initialization();
                    // Initialization runs first, and then _TBZT is reset to "0" and _CZWDBH to
                    // null, so DrawReport starts from a known state; DrawReport may overwrite both
                    // through ref.
                    _TBZT = "0";
                    _CZWDBH = null;
                    //读报表数据
                    reportDictionary = DrawReport(ref _TBZT, ref _CZWDBH, SSKSRQ, SSJSRQ, qysh, dTemplate, bbzt);
                    //写特有数据
                    List<string> lostReverseList = new List<string>();
                    // lostReverseList starts empty and is passed by ref, so WriteReportBasicData
                    // can fill or replace it before ReportShow receives it together with the
                    // report dictionary.
                    WriteReportBasicData(reportDictionary, consumptionTaxBaseDataEntity, ref lostReverseList);

                    //展现DataGrid
                    if (reportDictionary != null) { ReportShow(reportDictionary, lostReverseList); }

                    // Runs after the report has been drawn and shown, and before the button state
                    // and tooltips are applied.
                    SetReportAvailableRowOrColumn();

                    // The FB3 tab stays visible only when the period ends in December; a period
                    // ending on 31 March gives Month 3 and collapses it. This branch only
                    // collapses the tab and never sets it back to Visible.
                    if (SSJSRQ.Month != 12)
                    {
                        this.tiSedanSmokeFB3.Visibility = Visibility.Collapsed;
                    }

                    // Uses _TBZT as DrawReport left it, so the toolbar reflects the loaded
                    // report's state rather than the "0" set before drawing.
                    ChangeButtonStatus(_TBZT);

                    SetJMMXBToolTip();
                    //统计
                    Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>消费税>打开", App.SelectedQYXX.QYSH, "true");
                }));
            }
        }


        /// <summary>
        /// State "0" gives all three step shapes the base color pair and all buttons the normal
        /// style. "1" highlights the save step and btnSave, and "2" also highlights the
        /// verification step and btnVerification. "3" and "4" collapse the controls. Any other code
        /// matches no case and changes nothing.
        /// </summary>
        private void ChangeButtonStatus(string TBZT)
        {
            try
            {
                // Cases "0" to "2" set only Fill, Stroke, IsEnabled and Style, never Visibility,
                // so controls collapsed by "3" or "4" stay collapsed if a lower code is applied
                // later.
                switch (TBZT)
                {
                    // 申报状态
                    case "0":
                        // Each call touches only one control set, chosen by Menu_Ora's visibility
                        // at the time of the call: the plain set when it is collapsed, the _Ora
                        // set otherwise.
                        if (Menu_Ora.Visibility == Visibility.Collapsed)
                        {
                            this.baSaveAndVerification.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            this.baSaveAndVerification.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                            this.babtnVerificationAndSubmit.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            this.babtnVerificationAndSubmit.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                            this.baSubmitAndCutPayment.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            this.baSubmitAndCutPayment.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));

                            this.btnSave.IsEnabled = true;
                            this.btnSave.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                            this.btnVerification.IsEnabled = true;
                            this.btnVerification.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                            this.btnSubmit.IsEnabled = true;
                            this.btnSubmit.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                            this.btnReset.IsEnabled = true;
                            this.btnReset.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                            // btnCutPayment exists only in the plain set; it is disabled in states
                            // "0" to "2" and enabled only in state "3".
                            this.btnCutPayment.IsEnabled = false;
                        }
                        else
                        {
                            this.baSaveAndVerification_Ora.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            this.baSaveAndVerification_Ora.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                            this.babtnVerificationAndSubmit_Ora.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            this.babtnVerificationAndSubmit_Ora.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                            this.baSubmitAndCutPayment_Ora.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            this.baSubmitAndCutPayment_Ora.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));

                            this.btnSave_Ora.IsEnabled = true;
                            this.btnSave_Ora.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                            this.btnVerification_Ora.IsEnabled = true;
                            this.btnVerification_Ora.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                            this.btnSubmit_Ora.IsEnabled = true;
                            this.btnSubmit_Ora.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                            this.btnReset_Ora.IsEnabled = true;
                            this.btnReset_Ora.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        }
                        break;
                    //保存状态
                    case "1":
                        if (Menu_Ora.Visibility == Visibility.Collapsed)
                        {
                            // State "1": only the first step shape switches to the highlight pair
                            // and only btnSave gets the activate style; the other two shapes keep
                            // the base pair.
                            this.baSaveAndVerification.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                            this.baSaveAndVerification.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));
                            this.babtnVerificationAndSubmit.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            this.babtnVerificationAndSubmit.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                            this.baSubmitAndCutPayment.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            this.baSubmitAndCutPayment.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));

                            this.btnSave.IsEnabled = true;
                            this.btnSave.Style = this.FindResource("DataGridTitleButtonActivate") as Style;
                            this.btnVerification.IsEnabled = true;
                            this.btnVerification.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                            this.btnSubmit.IsEnabled = true;
                            this.btnSubmit.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                            this.btnReset.IsEnabled = true;
                            this.btnReset.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                            this.btnCutPayment.IsEnabled = false;
                        }
                        else
                        {
                            this.baSaveAndVerification_Ora.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                            this.baSaveAndVerification_Ora.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));
                            this.babtnVerificationAndSubmit_Ora.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            this.babtnVerificationAndSubmit_Ora.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                            this.baSubmitAndCutPayment_Ora.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            this.baSubmitAndCutPayment_Ora.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));

                            this.btnSave_Ora.IsEnabled = true;
                            this.btnSave_Ora.Style = this.FindResource("DataGridTitleButtonActivate") as Style;
                            this.btnVerification_Ora.IsEnabled = true;
                            this.btnVerification_Ora.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                            this.btnSubmit_Ora.IsEnabled = true;
                            this.btnSubmit_Ora.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                            this.btnReset_Ora.IsEnabled = true;
                            this.btnReset_Ora.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        }
                        break;
                    //校验状态
                    case "2":
                        if (Menu_Ora.Visibility == Visibility.Collapsed)
                        {
                            // State "2" extends state "1": the first two step shapes and both the
                            // save and verification buttons are highlighted, while the submit step
                            // keeps the base pair.
                            this.baSaveAndVerification.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                            this.baSaveAndVerification.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));
                            this.babtnVerificationAndSubmit.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                            this.babtnVerificationAndSubmit.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));
                            this.baSubmitAndCutPayment.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            this.baSubmitAndCutPayment.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));


                            this.btnSave.IsEnabled = true;
                            this.btnSave.Style = this.FindResource("DataGridTitleButtonActivate") as Style;
                            this.btnVerification.IsEnabled = true;
                            this.btnVerification.Style = this.FindResource("DataGridTitleButtonActivate") as Style;
                            this.btnSubmit.IsEnabled = true;
                            this.btnSubmit.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                            this.btnReset.IsEnabled = true;
                            this.btnReset.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                            this.btnCutPayment.IsEnabled = false;
                        }
                        else
                        {
                            this.baSaveAndVerification_Ora.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                            this.baSaveAndVerification_Ora.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));
                            this.babtnVerificationAndSubmit_Ora.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                            this.babtnVerificationAndSubmit_Ora.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));
                            this.baSubmitAndCutPayment_Ora.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            this.baSubmitAndCutPayment_Ora.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));


                            this.btnSave_Ora.IsEnabled = true;
                            this.btnSave_Ora.Style = this.FindResource("DataGridTitleButtonActivate") as Style;
                            this.btnVerification_Ora.IsEnabled = true;
                            this.btnVerification_Ora.Style = this.FindResource("DataGridTitleButtonActivate") as Style;
                            this.btnSubmit_Ora.IsEnabled = true;
                            this.btnSubmit_Ora.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                            this.btnReset_Ora.IsEnabled = true;
                            this.btnReset_Ora.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        }
                        break;
                    //申报状态
                    case "3":
                        // State "3" hides the step shapes and the save, verify, submit and reset
                        // buttons; in the plain set it leaves btnCutPayment enabled as the only
                        // action.
                        if (Menu_Ora.Visibility == Visibility.Collapsed)
                        {
                            // 页面按钮全部不可用
                            this.baSaveAndVerification.Visibility = Visibility.Collapsed;
                            this.babtnVerificationAndSubmit.Visibility = Visibility.Collapsed;
                            this.baSubmitAndCutPayment.Visibility = Visibility.Collapsed;

                            this.btnSave.Visibility = Visibility.Collapsed;
                            this.btnVerification.Visibility = Visibility.Collapsed;
                            this.btnSubmit.Visibility = Visibility.Collapsed;
                            this.btnReset.Visibility = Visibility.Collapsed;
                            this.btnCutPayment.IsEnabled = true;
                        }
                        else
                        {
                            // 页面按钮全部不可用
                            this.baSaveAndVerification_Ora.Visibility = Visibility.Collapsed;
                            this.babtnVerificationAndSubmit_Ora.Visibility = Visibility.Collapsed;
                            this.baSubmitAndCutPayment_Ora.Visibility = Visibility.Collapsed;

                            this.btnSave_Ora.Visibility = Visibility.Collapsed;
                            this.btnVerification_Ora.Visibility = Visibility.Collapsed;
                            this.btnSubmit_Ora.Visibility = Visibility.Collapsed;
                            this.btnReset_Ora.Visibility = Visibility.Collapsed;
                            // The _Ora set has no cut-payment button, but ZeroSubmit_Ora is hidden
                            // along with the other controls.
                            this.ZeroSubmit_Ora.Visibility = Visibility.Collapsed;
                        }
                        break;
                    //扣款
                    case "4":
                        if (Menu_Ora.Visibility == Visibility.Collapsed)
                        {
                            // 页面按钮全部不可用
                            this.baSaveAndVerification.Visibility = Visibility.Collapsed;
                            this.babtnVerificationAndSubmit.Visibility = Visibility.Collapsed;
                            this.baSubmitAndCutPayment.Visibility = Visibility.Collapsed;

                            this.btnSave.Visibility = Visibility.Collapsed;
                            this.btnVerification.Visibility = Visibility.Collapsed;
                            this.btnSubmit.Visibility = Visibility.Collapsed;
                            this.btnReset.Visibility = Visibility.Collapsed;
                            // In the plain set, state "4" differs from "3" only in also hiding
                            // btnCutPayment; the _Ora branch is the same as in "3".
                            this.btnCutPayment.Visibility = Visibility.Collapsed;
                        }
                        else
                        {
                            // 页面按钮全部不可用
                            this.baSaveAndVerification_Ora.Visibility = Visibility.Collapsed;
                            this.babtnVerificationAndSubmit_Ora.Visibility = Visibility.Collapsed;
                            this.baSubmitAndCutPayment_Ora.Visibility = Visibility.Collapsed;

                            this.btnSave_Ora.Visibility = Visibility.Collapsed;
                            this.btnVerification_Ora.Visibility = Visibility.Collapsed;
                            this.btnSubmit_Ora.Visibility = Visibility.Collapsed;
                            this.btnReset_Ora.Visibility = Visibility.Collapsed;
                            this.ZeroSubmit_Ora.Visibility = Visibility.Collapsed;
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        ///  数据本地有效性验证
        /// </summary>
        private NewMessageEntity VerificationForm()
        {
            // Checks run in a fixed order and the first failing check returns its message. A
            // double.Parse on non-numeric text throws, and the exception is rethrown to the
            // caller.
            try
            {
                // This entity is returned only when every check passes; a failure returns the
                // entity built by Common or XFSCommon instead.
                NewMessageEntity newEntity = new NewMessageEntity();



                //（1）请与本期的消费税纳税申报表第二行“当期准予扣除数量”的含税销售额数据一致。

                string smokeJSJE = this.rdgSedanSmokeZB.DataSource[8].DESL;
                // Row index 8 of the main grid: an empty DESL is skipped, and a negative value
                // stops validation with message 11022201, so the FB1 corrections below do not run
                // in that case.
                if (!string.IsNullOrEmpty(smokeJSJE))
                {
                    if (double.Parse(smokeJSJE) < 0)
                    {
                        return Common.NewMessageShow("11022201");
                        // rdgSedanSmokeZB.SedanSmokeZBEntity.JSJE[8]小于0
                    }
                }

                // （2）本表第5行“应税烟丝期初库存外购烟丝已纳税款”经计算=【本月烟丝消费税纳税申报表第31行“当期准予抵减的外购消费品已纳消费税额”】，
                double ylfb1_HQ = 0;
                // A missing base value counts as 0, so an empty base value and an empty grid cell
                // compare as equal and raise no notice.
                if (!string.IsNullOrEmpty(consumptionTaxBaseDataEntity.ylfb1_dqzykcqckcwtjgysynsk))
                {
                    ylfb1_HQ = Math.Round(double.Parse(consumptionTaxBaseDataEntity.ylfb1_dqzykcqckcwtjgysynsk), 2);
                }
                double ylfb1_HC = 0;
                if (!string.IsNullOrEmpty(rdgSedanSmokeFB1.DataSource[1].JE))
                {
                    ylfb1_HC = Math.Round(double.Parse(rdgSedanSmokeFB1.DataSource[1].JE), 2);
                }

                // A mismatch is not a failure. After the notice, row 1's JE is overwritten with
                // the base value and checking continues. For example, base 123.456 rounds to
                // 123.46, and a cell holding "123.45" differs, so the box shows both numbers and
                // the cell becomes "123.46".
                if (Math.Round(ylfb1_HQ, 2) != Math.Round(ylfb1_HC, 2))
                {
                    // 请与本月的《消费税纳税申报表（卷烟）》“当期准予抵减的外购消费品已纳消费税额”的数据一致
                    NewMessageEntity messageShow = Common.NewMessageShow("11022205", Math.Round(ylfb1_HC, 2).ToString("N2"), Math.Round(ylfb1_HQ, 2).ToString("N2"));
                    Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.TxTs, messageShow.XXNR, "提示", MibetoMessageButtonType.One, new ButtonMessage { yesMessage = "确认" }, messageShow.XXBM);
                    // N2 formatting adds group separators, so 1234.5 becomes "1,234.50" in a
                    // culture that uses commas. double.Parse accepts thousands separators by
                    // default, so this text parses back on the next check.
                    rdgSedanSmokeFB1.DataSource[1].JE = ylfb1_HQ.ToString("N2");
                }

                // The second cross-check follows the same rule as the first, pairing the base
                // value ylfb1_dqzykcqckcwgysj with row 6 of FB1 and using message 11022210.
                double ylfb1_liHQ = 0;
                if (!string.IsNullOrEmpty(consumptionTaxBaseDataEntity.ylfb1_dqzykcqckcwgysj))
                {
                    ylfb1_liHQ = Math.Round(double.Parse(consumptionTaxBaseDataEntity.ylfb1_dqzykcqckcwgysj), 2);
                }

                double ylfb1_liHC = 0;
                if (!string.IsNullOrEmpty(rdgSedanSmokeFB1.DataSource[6].JE))
                {
                    ylfb1_liHC = Math.Round(double.Parse(rdgSedanSmokeFB1.DataSource[6].JE), 2);
                }

                if (Math.Round(ylfb1_liHQ, 2) != Math.Round(ylfb1_liHC, 2))
                {
                    //、请与本月的《消费税纳税申报表（卷烟）》“当期准予抵减的外购消费品已纳消费税额”的数据一致
                    NewMessageEntity messageShow = Common.NewMessageShow("11022210", Math.Round(ylfb1_liHC, 2).ToString("N2"), Math.Round(ylfb1_liHQ, 2).ToString("N2"));
                    Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.TxTs, messageShow.XXNR, "提示", MibetoMessageButtonType.One, new ButtonMessage { yesMessage = "确认" }, messageShow.XXBM);
                    // These corrections change the grid's data source even when a later check
                    // fails, so a failed validation can still leave rows 1 and 6 of FB1 changed.
                    rdgSedanSmokeFB1.DataSource[6].JE = ylfb1_liHQ.ToString("N2");
                }

                int rowNumber = 1;
                foreach (var tmlist in rdgSedanSmokeFB3.DataSource)
                {
                    if (tmlist.BES != BaseEntity.BaseEntityState.Deleted)
                    {
                        rowNumber++;
                    }
                }


                //判断减免明细表是否填写正确
                //1.如果减免性质全部为空则不提示
                //2.如果为减免性质代码除“00”的所有情况下
                //    2.1减免税税种全部为空，则提示:您输入的减免性质代码与免税税种不匹配，请重新输入。
                //    2.2减免税种全不为空，

                NewMessageEntity New_Entity = XFSCommon.CheckNullForJMSBMX(rdgSmokeJMSBMX);
                // The relief detail grid is checked for empty fields before the amount comparison,
                // and a non-null result is returned at once, so the comparison below runs only on
                // a grid that passed this check.
                if (New_Entity != null)
                {
                    return New_Entity;
                }

                // The comparison uses an entity built from both the relief detail grid and the
                // main grid with TypeOfXFS.YL; a non-null result is returned as the failure.
                NewMessageEntity New_Entity1 = XFSCommon.CompareJMJEWithYNSE(Common.GetPublicXFSEntity(rdgSmokeJMSBMX, rdgSedanSmokeZB, TypeOfXFS.YL), rdgSmokeJMSBMX);
                if (New_Entity1 != null)
                {
                    return New_Entity1;
                }

                // XXDM "0" tells the caller that every local check passed.
                newEntity.XXDM = "0";
                return newEntity;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }
}
