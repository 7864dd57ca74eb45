/*
 * Sets the look, enabled state and visibility of this report control's toolbar from a report
 * status code. The toolbar has three connector shapes (baSaveAndVerification,
 * babtnVerificationAndSubmit, baSubmitAndCutPayment) and the save, verification, submit, reset and
 * cut-payment buttons. There are two parallel sets of these controls, and the Menu_Ora visibility
 * at the time of the call picks which set one call updates; the other set is left as it was. Codes
 * "0" to "2" recolour connectors and restyle buttons step by step, while "3" and "4" hide them. A
 * second method takes a tax type code and a template map and returns a new empty report
 * dictionary.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Commons;

namespace Mibeto.KJPT.Client.Vat.GeneralReport
{
    /// <summary>
    /// VatReportControl.xaml 的交互逻辑
    /// </summary>
    public partial class VatReportControl : UserControl
    {
        #region 按钮状态设定
        /// <summary>
        /// 保存button,验证button提交button的状态
        /// </summary>
        /// <param name="TBZT">报表状态编号</param>
        private void ChangeButtonStatus(String TBZT)
        {
            try
            {
                // The status is compared as an exact string, so only "0" to "4" do anything. Any
                // other value, such as "01", " 1" or null, matches no case, and the method returns
                // with every control unchanged.
                switch (TBZT)
                {
                    // Status 0 puts the whole toolbar back to its base look: all three connectors
                    // get the #FFE4E4E4 fill with the #FFC7C7C7 stroke, and the save,
                    // verification, submit and reset buttons are enabled with the Normal style.
                    // Cases 0 to 2 never set Visibility, so controls hidden by an earlier call
                    // with "3" or "4" stay hidden after this one.
                    case "0"://录入状态
                        // Only Collapsed selects the plain control set. Visible and Hidden both
                        // send the call to the _Ora set. If Menu_Ora is hidden rather than
                        // collapsed, the _Ora controls are the ones updated.
                        if (this.Menu_Ora.Visibility == Visibility.Collapsed)
                        {
                            //保存验证
                            this.baSaveAndVerification.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            // Each call builds new brushes from the ARGB hex strings through
                            // ReportHelper.ToColor. Fill and Stroke are set as a pair, so a
                            // connector never shows a fill from one status with a stroke from
                            // another.
                            this.baSaveAndVerification.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                            //验证申报
                            this.babtnVerificationAndSubmit.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            this.babtnVerificationAndSubmit.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                            //申报扣款
                            this.baSubmitAndCutPayment.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            this.baSubmitAndCutPayment.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));

                            //保存
                            this.btnSave.IsEnabled = true;
                            // FindResource looks up the key from this control through its parent
                            // resources up to the application, and it throws if the key is not
                            // found. The "as Style" cast gives null when the resource is not a
                            // Style, and assigning null drops the button's explicit style.
                            this.btnSave.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                            //验证
                            this.btnVerification.IsEnabled = true;
                            this.btnVerification.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                            //申报
                            this.btnSubmit.IsEnabled = true;
                            this.btnSubmit.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                            //作废
                            this.btnReset.IsEnabled = true;
                            this.btnReset.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                            //扣款
                            this.btnCutPayment.IsEnabled = false;
                        }
                        else
                        {
                            //保存验证
                            this.baSaveAndVerification_Ora.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            // The _Ora branch sets the same colour pairs and styles as the plain
                            // branch for this status, but applies them to the _Ora controls.
                            this.baSaveAndVerification_Ora.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                            //验证申报
                            this.babtnVerificationAndSubmit_Ora.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            this.babtnVerificationAndSubmit_Ora.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                            //申报扣款
                            this.baSubmitAndCutPayment_Ora.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            this.baSubmitAndCutPayment_Ora.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));

                            //保存
                            this.btnSave_Ora.IsEnabled = true;
                            this.btnSave_Ora.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                            //验证
                            this.btnVerification_Ora.IsEnabled = true;
                            this.btnVerification_Ora.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                            //申报
                            this.btnSubmit_Ora.IsEnabled = true;
                            this.btnSubmit_Ora.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                            //作废
                            this.btnReset_Ora.IsEnabled = true;
                            this.btnReset_Ora.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        }

                        break;
                    // Status 1 differs from status 0 in two places. The first connector takes the
                    // #FF76B2EE fill with the #FF63A5E8 stroke, and btnSave takes the Activate
                    // style. Example: a call with "0" and then with "1" changes just those two,
                    // while verification, submit and reset keep the Normal style.
                    case "1"://验证通过
                        if (this.Menu_Ora.Visibility == Visibility.Collapsed)
                        {
                            //保存验证
                            this.baSaveAndVerification.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                            this.baSaveAndVerification.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));
                            //验证申报
                            this.babtnVerificationAndSubmit.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            this.babtnVerificationAndSubmit.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                            //申报扣款
                            this.baSubmitAndCutPayment.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            this.baSubmitAndCutPayment.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));

                            //保存
                            this.btnSave.IsEnabled = true;
                            // The Activate style marks the save step. The button stays enabled, so
                            // the user can still click it in this state.
                            this.btnSave.Style = this.FindResource("DataGridTitleButtonActivate") as Style;
                            //验证
                            this.btnVerification.IsEnabled = true;
                            this.btnVerification.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                            //申报
                            this.btnSubmit.IsEnabled = true;
                            this.btnSubmit.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                            //作废
                            this.btnReset.IsEnabled = true;
                            this.btnReset.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                            //扣款
                            this.btnCutPayment.IsEnabled = false;
                        }
                        else
                        {
                            //保存验证
                            this.baSaveAndVerification_Ora.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                            this.baSaveAndVerification_Ora.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));
                            //验证申报
                            this.babtnVerificationAndSubmit_Ora.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            this.babtnVerificationAndSubmit_Ora.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                            //申报扣款
                            this.baSubmitAndCutPayment_Ora.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            this.baSubmitAndCutPayment_Ora.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));

                            //保存
                            this.btnSave_Ora.IsEnabled = true;
                            this.btnSave_Ora.Style = this.FindResource("DataGridTitleButtonActivate") as Style;
                            //验证
                            this.btnVerification_Ora.IsEnabled = true;
                            this.btnVerification_Ora.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                            //申报
                            this.btnSubmit_Ora.IsEnabled = true;
                            this.btnSubmit_Ora.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                            //作废
                            this.btnReset_Ora.IsEnabled = true;
                            this.btnReset_Ora.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        }
                        break;
                    // Status 2 gives the second pair of colours to the first two connectors and
                    // the Activate style to save and verification. The last connector and the
                    // submit and reset buttons keep the base look. This case does not set
                    // btnCutPayment at all, so it keeps the IsEnabled value from the previous
                    // call, for example false after a call with "0" or "1".
                    case "2"://报表申报成功
                        if (this.Menu_Ora.Visibility == Visibility.Collapsed)
                        {
                            //保存验证
                            this.baSaveAndVerification.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                            this.baSaveAndVerification.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));
                            //验证申报
                            this.babtnVerificationAndSubmit.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                            this.babtnVerificationAndSubmit.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));
                            //申报扣款
                            this.baSubmitAndCutPayment.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            this.baSubmitAndCutPayment.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));

                            //保存
                            this.btnSave.IsEnabled = true;
                            this.btnSave.Style = this.FindResource("DataGridTitleButtonActivate") as Style;
                            //验证
                            this.btnVerification.IsEnabled = true;
                            // With this line, save and verification are both shown as Activate.
                            // This is the only status where more than one button gets that style.
                            this.btnVerification.Style = this.FindResource("DataGridTitleButtonActivate") as Style;
                            //申报
                            this.btnSubmit.IsEnabled = true;
                            this.btnSubmit.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                            //作废
                            this.btnReset.IsEnabled = true;
                            this.btnReset.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        }
                        else
                        {
                            //保存验证
                            this.baSaveAndVerification_Ora.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                            this.baSaveAndVerification_Ora.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));
                            //验证申报
                            this.babtnVerificationAndSubmit_Ora.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                            this.babtnVerificationAndSubmit_Ora.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));
                            //申报扣款
                            this.baSubmitAndCutPayment_Ora.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            this.baSubmitAndCutPayment_Ora.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));

                            //保存
                            this.btnSave_Ora.IsEnabled = true;
                            this.btnSave_Ora.Style = this.FindResource("DataGridTitleButtonActivate") as Style;
                            //验证
                            this.btnVerification_Ora.IsEnabled = true;
                            this.btnVerification_Ora.Style = this.FindResource("DataGridTitleButtonActivate") as Style;
                            //申报
                            this.btnSubmit_Ora.IsEnabled = true;
                            this.btnSubmit_Ora.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                            //作废
                            this.btnReset_Ora.IsEnabled = true;
                            this.btnReset_Ora.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        }

                        break;
                    // Status 3 hides the connectors and the four main buttons. Hidden keeps their
                    // layout space, so the surrounding controls do not move, and hidden elements
                    // take no mouse input. IsEnabled and styles are not touched, and btnCutPayment
                    // is not changed in either branch.
                    case "3":
                        if (this.Menu_Ora.Visibility == Visibility.Collapsed)
                        {
                            this.baSaveAndVerification.Visibility = Visibility.Hidden;
                            this.babtnVerificationAndSubmit.Visibility = Visibility.Hidden;
                            this.baSubmitAndCutPayment.Visibility = Visibility.Hidden;

                            // Since IsEnabled is left as it was, a later change to Visibility
                            // shows each button with the enabled state and style it had before it
                            // was hidden.
                            this.btnSave.Visibility = Visibility.Hidden;
                            this.btnVerification.Visibility = Visibility.Hidden;
                            this.btnSubmit.Visibility = Visibility.Hidden;
                            this.btnReset.Visibility = Visibility.Hidden;
                        }
                        else
                        {
                            this.baSaveAndVerification_Ora.Visibility = Visibility.Hidden;
                            this.babtnVerificationAndSubmit_Ora.Visibility = Visibility.Hidden;
                            this.baSubmitAndCutPayment_Ora.Visibility = Visibility.Hidden;

                            this.btnSave_Ora.Visibility = Visibility.Hidden;
                            this.btnVerification_Ora.Visibility = Visibility.Hidden;
                            this.btnSubmit_Ora.Visibility = Visibility.Hidden;
                            this.btnReset_Ora.Visibility = Visibility.Hidden;
                        }
                        break;
                    // Status 4 hides the same controls as status 3. In the plain branch it also
                    // hides btnCutPayment.
                    case "4":
                        if (this.Menu_Ora.Visibility == Visibility.Collapsed)
                        {
                            this.baSaveAndVerification.Visibility = Visibility.Hidden;
                            this.babtnVerificationAndSubmit.Visibility = Visibility.Hidden;
                            this.baSubmitAndCutPayment.Visibility = Visibility.Hidden;

                            this.btnSave.Visibility = Visibility.Hidden;
                            this.btnVerification.Visibility = Visibility.Hidden;
                            this.btnSubmit.Visibility = Visibility.Hidden;
                            this.btnReset.Visibility = Visibility.Hidden;
                            // This is the one place in the method that changes btnCutPayment's
                            // visibility, and only when Menu_Ora is collapsed.
                            this.btnCutPayment.Visibility = Visibility.Hidden;
                        }
                        else
                        {
                            // In the _Ora branch, status 4 hides the same seven controls as status
                            // 3.
                            this.baSaveAndVerification_Ora.Visibility = Visibility.Hidden;
                            this.babtnVerificationAndSubmit_Ora.Visibility = Visibility.Hidden;
                            this.baSubmitAndCutPayment_Ora.Visibility = Visibility.Hidden;

                            this.btnSave_Ora.Visibility = Visibility.Hidden;
                            this.btnVerification_Ora.Visibility = Visibility.Hidden;
                            this.btnSubmit_Ora.Visibility = Visibility.Hidden;
                            this.btnReset_Ora.Visibility = Visibility.Hidden;
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        /// <summary>
        /// 加载报表信息,当前返回空结果
        /// </summary>
        /// <param name="SZLBDM">税种类型代码</param>
        /// <param name="dTemplate">报表模板信息</param>
        /// <returns></returns>
        private Dictionary<string, object> ReportLoadingFromNationalTaxBureau(string SZLBDM, Dictionary<string, UC_SB_BBMBEntity> dTemplate)
        {
            try
            {
                // A new dictionary is created on each call, so no two callers share or change the
                // same instance. The result is empty, not null, so callers can enumerate it or
                // call ContainsKey on it directly.
                Dictionary<string, object> dReport = new Dictionary<string, object>();
                return dReport;
            }
            catch (Exception ex) {
                throw ex;
            }
        }
    }
}
