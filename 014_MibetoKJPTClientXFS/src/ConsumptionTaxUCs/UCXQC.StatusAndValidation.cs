/*
 * Sets the look and enabled state of a form's workflow buttons from a status code, and checks the
 * form's data before it is saved or sent on. ChangeButtonStatus first picks one of two button
 * sets: the plain controls when Menu_Ora is collapsed, or the "_Ora" controls otherwise. It then
 * shades the three step shapes, switches button styles between "DataGridTitleButtonNormal" and
 * "DataGridTitleButtonActivate", or hides the buttons. VerificationForm runs three checks in a
 * fixed order and returns the first failure message. If all checks pass it returns an entity whose
 * XXDM is "0".
 */
namespace Mibeto.KJPT.Client.XFS.ConsumptionTaxUCs
{
    #region 引用空间
    using Mibeto.KJPT.Client.Commons;
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media;
    #endregion
    public partial class UCXQC : UserControl
    {
        #region 页面更改按钮状态
        /// <summary>
        /// TBZT is compared as a string, so only "0" through "4" have any effect. The method
        /// changes only control properties. It reads no other state apart from Menu_Ora.Visibility.
        /// </summary>
        private void ChangeButtonStatus(string TBZT)
        {
            try
            {
                // A null TBZT matches no case and falls to default, just like an unknown code, so
                // every control keeps its current state.
                switch (TBZT)
                {
                    // Code "0" resets all three step shapes to the "#FFE4E4E4" fill with the
                    // "#FFC7C7C7" stroke. It enables every button with the Normal style, so no
                    // step is marked as done.
                    case "0":
                        // Only Collapsed selects the plain controls. Both Visible and Hidden take
                        // the else branch and change only the "_Ora" controls. The set that is not
                        // selected is left as it is.
                        if (Menu_Ora.Visibility == System.Windows.Visibility.Collapsed)
                        {
                            // ReportHelper.ToColor turns each ARGB hex string into a colour. A new
                            // SolidColorBrush is created for every Fill and Stroke on each call.
                            this.baSaveAndVerification.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            this.baSaveAndVerification.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                            this.babtnVerificationAndSubmit.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            this.babtnVerificationAndSubmit.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                            this.baSubmitAndCutPayment.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            this.baSubmitAndCutPayment.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                            // In this branch Save, Verification, Submit and Reset are always
                            // enabled for codes "0" to "2". Only the style differs, and it shows
                            // which steps have been reached.
                            this.btnSave.IsEnabled = true;
                            this.btnSave.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                            this.btnVerification.IsEnabled = true;
                            this.btnVerification.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                            this.btnSubmit.IsEnabled = true;
                            this.btnSubmit.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                            this.btnReset.IsEnabled = true;
                            this.btnReset.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                            // For codes "0" to "2" the cut-payment button stays disabled in the
                            // plain set. Code "3" is the only code that enables it.
                            this.btnCutPayment.IsEnabled = false;
                        }
                        else
                        {
                            // The "_Ora" branch of code "0" mirrors the plain branch shape for
                            // shape and button for button. It has no cut-payment line.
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
                    // Code "1" fills only the first step shape with "#FF76B2EE" and "#FF63A5E8".
                    // The other two shapes keep the "#FFE4E4E4"/"#FFC7C7C7" pair.
                    case "1":
                        if (Menu_Ora.Visibility == System.Windows.Visibility.Collapsed)
                        {
                            this.baSaveAndVerification.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                            this.baSaveAndVerification.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));
                            this.babtnVerificationAndSubmit.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            this.babtnVerificationAndSubmit.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                            this.baSubmitAndCutPayment.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            this.baSubmitAndCutPayment.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                            this.btnSave.IsEnabled = true;
                            // Under code "1" only Save gets the Activate style. Verification,
                            // Submit and Reset stay Normal.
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
                    // Code "2" extends code "1" by one step. Both the first and the second step
                    // shapes get the "#FF76B2EE"/"#FF63A5E8" pair, and only the third stays at the
                    // "#FFE4E4E4"/"#FFC7C7C7" pair.
                    case "2":
                        if (Menu_Ora.Visibility == System.Windows.Visibility.Collapsed)
                        {
                            this.baSaveAndVerification.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                            this.baSaveAndVerification.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));
                            this.babtnVerificationAndSubmit.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                            this.babtnVerificationAndSubmit.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));
                            this.baSubmitAndCutPayment.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            this.baSubmitAndCutPayment.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                            this.btnSave.IsEnabled = true;
                            this.btnSave.Style = this.FindResource("DataGridTitleButtonActivate") as Style;
                            this.btnVerification.IsEnabled = true;
                            // Save and Verification are now both Activate. This mirrors the two
                            // coloured shapes above it, while Submit and Reset stay Normal.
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
                    // Code "3" does not restyle anything. It hides the step shapes and the four
                    // action buttons instead.
                    case "3":
                        if (Menu_Ora.Visibility == System.Windows.Visibility.Collapsed)
                        {
                            // Hidden keeps each element's layout space, so the toolbar does not
                            // reflow. Codes "0" to "2" never set Visibility, so anything hidden
                            // here stays hidden if a later call passes "0", "1" or "2".
                            this.baSaveAndVerification.Visibility = System.Windows.Visibility.Hidden;
                            this.babtnVerificationAndSubmit.Visibility = System.Windows.Visibility.Hidden;
                            this.baSubmitAndCutPayment.Visibility = System.Windows.Visibility.Hidden;
                            this.btnSave.Visibility = System.Windows.Visibility.Hidden;
                            this.btnVerification.Visibility = System.Windows.Visibility.Hidden;
                            this.btnSubmit.Visibility = System.Windows.Visibility.Hidden;
                            this.btnReset.Visibility = System.Windows.Visibility.Hidden;
                            // The plain set is enabled here and not shown. If it was hidden
                            // earlier by code "4", this line does not make it visible again.
                            this.btnCutPayment.IsEnabled = true;
                        }
                        else
                        {
                            // In the "_Ora" set, code "3" also hides ZeroSubmit_Ora. It makes no
                            // change to any cut-payment control.
                            this.baSaveAndVerification_Ora.Visibility = System.Windows.Visibility.Hidden;
                            this.babtnVerificationAndSubmit_Ora.Visibility = System.Windows.Visibility.Hidden;
                            this.baSubmitAndCutPayment_Ora.Visibility = System.Windows.Visibility.Hidden;
                            this.btnSave_Ora.Visibility = System.Windows.Visibility.Hidden;
                            this.btnVerification_Ora.Visibility = System.Windows.Visibility.Hidden;
                            this.btnSubmit_Ora.Visibility = System.Windows.Visibility.Hidden;
                            this.btnReset_Ora.Visibility = System.Windows.Visibility.Hidden;
                            this.ZeroSubmit_Ora.Visibility = System.Windows.Visibility.Hidden;
                            this.ZeroSubmit_Ora.Visibility = System.Windows.Visibility.Hidden;
                        }
                        break;
                    // Code "4" hides the same controls as code "3". The difference is in the plain
                    // set, where btnCutPayment is hidden instead of enabled.
                    case "4":
                        if (Menu_Ora.Visibility == System.Windows.Visibility.Collapsed)
                        {
                            this.baSaveAndVerification.Visibility = System.Windows.Visibility.Hidden;
                            this.babtnVerificationAndSubmit.Visibility = System.Windows.Visibility.Hidden;
                            this.baSubmitAndCutPayment.Visibility = System.Windows.Visibility.Hidden;
                            this.btnSave.Visibility = System.Windows.Visibility.Hidden;
                            this.btnVerification.Visibility = System.Windows.Visibility.Hidden;
                            this.btnSubmit.Visibility = System.Windows.Visibility.Hidden;
                            this.btnReset.Visibility = System.Windows.Visibility.Hidden;
                            // After this line no action button of the plain set is visible.
                            // Nothing in this method can show them again.
                            this.btnCutPayment.Visibility = System.Windows.Visibility.Hidden;
                        }
                        else
                        {
                            this.baSaveAndVerification_Ora.Visibility = System.Windows.Visibility.Hidden;
                            this.babtnVerificationAndSubmit_Ora.Visibility = System.Windows.Visibility.Hidden;
                            this.baSubmitAndCutPayment_Ora.Visibility = System.Windows.Visibility.Hidden;
                            this.btnSave_Ora.Visibility = System.Windows.Visibility.Hidden;
                            this.btnVerification_Ora.Visibility = System.Windows.Visibility.Hidden;
                            this.btnSubmit_Ora.Visibility = System.Windows.Visibility.Hidden;
                            this.btnReset_Ora.Visibility = System.Windows.Visibility.Hidden;
                            this.ZeroSubmit_Ora.Visibility = System.Windows.Visibility.Hidden;
                            this.ZeroSubmit_Ora.Visibility = System.Windows.Visibility.Hidden;
                        }
                        break;
                    // Every other code, null included, ends here with no change.
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                // Any exception from resource lookup or the colour conversion is passed on to the
                // caller. Because of the try/catch, controls set before the failure keep their new
                // values.
                throw ex;
            }
        }
        #endregion
        #region 校验
        /// <summary>
        /// 校验
        /// </summary>
        /// <returns></returns>
        private NewMessageEntity VerificationForm()
        {
            try
            {
                NewMessageEntity messageEntity = new NewMessageEntity();
                // Only row index 9 of rdgXQCZB is read, and only its DESL text. No other row of
                // that grid is checked here.
                string JLSL = rdgXQCZB.DataSource[9].DESL;
                if (!string.IsNullOrEmpty(JLSL))
                {
                    // double.Parse uses the current culture, so text that is not a number throws
                    // and goes to the caller through the catch. Rounding to 2 decimals happens
                    // before the sign test. For example, "-0.004" rounds to -0.0, which is not
                    // below 0, so it passes. "-0.01" stays -0.01 and fails.
                    double jlsl = System.Math.Round(double.Parse(JLSL), 2);
                    if (jlsl < 0)
                    {
                        // A negative rounded value ends validation at once with the message for
                        // code "11022203". The two grid checks below are skipped.
                        return Common.NewMessageShow("11022203");
                    }
                }
                // An empty or null DESL skips the sign test entirely, and the checks go on to the
                // rdgXQCJMSBMX grid. A non-null result from CheckNullForJMSBMX counts as a failure
                // and is returned unchanged.
                NewMessageEntity checkEntity = XFSCommon.CheckNullForJMSBMX(rdgXQCJMSBMX);
                if (checkEntity != null) return checkEntity;
                // Common.GetPublicXFSEntity builds one entity from both grids, tagged with
                // TypeOfXFS.XQC. CompareJMJEWithYNSE checks it against rdgXQCJMSBMX. It runs only
                // after the null check has passed, so a grid with empty cells is reported as empty
                // first.
                checkEntity = XFSCommon.CompareJMJEWithYNSE(Common.GetPublicXFSEntity(rdgXQCJMSBMX, rdgXQCZB, TypeOfXFS.XQC), rdgXQCJMSBMX);
                if (checkEntity != null) return checkEntity;
                // The object created at the top is returned only here. Its XXDM of "0" marks a
                // pass, while each failure returns an entity produced by one of the helpers.
                messageEntity.XXDM = "0";
                return messageEntity;
            }
            catch (Exception ex)
            {
                // Parse failures, and exceptions thrown by the helpers or by the index access, all
                // come out of this method as exceptions and not as a message entity.
                throw ex;
            }
        } 
        #endregion
    }
}
