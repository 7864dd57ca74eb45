/*
 * Sets how the save, verify, submit and reset buttons and the two connector shapes between them
 * look, according to a status code string. Codes "0", "1" and "2" show and enable all four
 * buttons. As the code rises, more connectors switch from the #FFE4E4E4/#FFC7C7C7 brush pair to
 * the #FF76B2EE/#FF63A5E8 pair, and more buttons switch from the Normal style to the Activate
 * style. Codes "3" and "4" collapse every control, and any other code changes nothing.
 */
using System;
using System.Windows;
using System.Windows.Controls;

using Mibeto.KJPT.Client.UIHelper;
using Xceed.Wpf.DataGrid;
using Xceed.Wpf.Toolkit;
using Mibeto.KJPT.ClientDAL.LocalService;
using Mibeto.KJPT.ClientEntity.LocalEntity;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.Client.Common;
using ThoughtWorks.QRCode.Codec;
using ThoughtWorks.QRCode.Codec.Data;

namespace Mibeto.KJPT.Client
{
    /// <summary>
    /// UCFinancialApplyManage.xaml 的交互逻辑
    /// </summary>
    public partial class UCFinancialApplyManage : UserControl
    {
        /// <summary>
        /// TBZT is matched by exact string comparison, so " 1" or 1 written as "01" matches no
        /// case. A null string also matches none and falls to default. The method returns nothing;
        /// its result is the state left on the controls, and a later call overwrites only the
        /// properties its own case sets.
        /// </summary>
        private void ChangeButtonStatus(string TBZT)
        {
            try
            {
                // Cases "0" to "2" set every fill, stroke, enabled flag, style and visibility. A
                // call with one of them therefore fully restores the controls after "3" or "4" has
                // hidden them.
                switch (TBZT)
                {
                    case "0":
                        // Case "0": both connectors get the first brush pair and every button gets
                        // the Normal style.
                        baSaveAndVerification.Fill=new System.Windows.Media.SolidColorBrush(     ReportHelper.ToColor("#FFE4E4E4"));
                        baSaveAndVerification.Stroke = new System.Windows.Media.SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                        babtnVerificationAndSubmit.Fill=new System.Windows.Media.SolidColorBrush(     ReportHelper.ToColor("#FFE4E4E4"));
                        babtnVerificationAndSubmit.Stroke = new System.Windows.Media.SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                        btnSave.IsEnabled = true;
                        // FindResource searches this control, its ancestors and the application
                        // resources. It throws if the key is found nowhere. The "as Style" cast
                        // gives null when the resource is not a Style, and that null clears the
                        // button's style.
                        btnSave.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        btnVerification.IsEnabled  = true;
                        btnVerification.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        btnSubmit.IsEnabled = true;
                        btnSubmit.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        btnReset.IsEnabled = true;
                        btnReset.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        // Visibility is set explicitly here because an earlier "3" or "4" call may
                        // have left these controls collapsed.
                        baSaveAndVerification.Visibility = System.Windows.Visibility.Visible;
                        babtnVerificationAndSubmit.Visibility = System.Windows.Visibility.Visible;
                        btnSave.Visibility = System.Windows.Visibility.Visible;
                        btnVerification.Visibility = System.Windows.Visibility.Visible;
                        btnSubmit.Visibility = System.Windows.Visibility.Visible;
                        btnReset.Visibility = System.Windows.Visibility.Visible;
                        break;
                    case "1":
                        // Case "1": only the first connector switches to the second brush pair,
                        // and only Save gets the Activate style. The second connector and the
                        // other buttons stay as in case "0".
                        baSaveAndVerification.Fill=new System.Windows.Media.SolidColorBrush(     ReportHelper.ToColor("#FF76B2EE"));
                        baSaveAndVerification.Stroke = new System.Windows.Media.SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));
                        babtnVerificationAndSubmit.Fill=new System.Windows.Media.SolidColorBrush(     ReportHelper.ToColor("#FFE4E4E4"));
                        babtnVerificationAndSubmit.Stroke = new System.Windows.Media.SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                        btnSave.IsEnabled = true;
                        btnSave.Style = this.FindResource("DataGridTitleButtonActivate") as Style;
                        btnVerification.IsEnabled = true;
                        btnVerification.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        btnSubmit.IsEnabled = true;
                        btnSubmit.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        btnReset.IsEnabled = true;
                        btnReset.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        baSaveAndVerification.Visibility = System.Windows.Visibility.Visible;
                        babtnVerificationAndSubmit.Visibility = System.Windows.Visibility.Visible;
                        btnSave.Visibility = System.Windows.Visibility.Visible;
                        btnVerification.Visibility = System.Windows.Visibility.Visible;
                        btnSubmit.Visibility = System.Windows.Visibility.Visible;
                        btnReset.Visibility = System.Windows.Visibility.Visible;
                        break;
                    case "2":
                        // Case "2": both connectors use the second brush pair, and Save and
                        // Verification get the Activate style. Submit and Reset keep the Normal
                        // style.
                        baSaveAndVerification.Fill=new System.Windows.Media.SolidColorBrush(     ReportHelper.ToColor("#FF76B2EE"));
                        baSaveAndVerification.Stroke = new System.Windows.Media.SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));
                        babtnVerificationAndSubmit.Fill=new System.Windows.Media.SolidColorBrush(     ReportHelper.ToColor("#FF76B2EE"));
                        babtnVerificationAndSubmit.Stroke = new System.Windows.Media.SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));
                        btnSave.IsEnabled = true;
                        btnSave.Style = this.FindResource("DataGridTitleButtonActivate") as Style;
                        btnVerification.IsEnabled = true;
                        btnVerification.Style = this.FindResource("DataGridTitleButtonActivate") as Style;
                        btnSubmit.IsEnabled = true;
                        btnSubmit.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        btnReset.IsEnabled = true;
                        btnReset.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        baSaveAndVerification.Visibility = System.Windows.Visibility.Visible;
                        babtnVerificationAndSubmit.Visibility = System.Windows.Visibility.Visible;
                        btnSave.Visibility = System.Windows.Visibility.Visible;
                        btnVerification.Visibility = System.Windows.Visibility.Visible;
                        btnSubmit.Visibility = System.Windows.Visibility.Visible;
                        btnReset.Visibility = System.Windows.Visibility.Visible;
                        break;
                    case "3":
                        // Case "3" changes only visibility. The brushes, styles and enabled flags
                        // from the previous call stay on the hidden controls until a "0" to "2"
                        // call resets them.
                        baSaveAndVerification.Visibility = System.Windows.Visibility.Collapsed;
                        babtnVerificationAndSubmit.Visibility = System.Windows.Visibility.Collapsed;
                        btnSave.Visibility = System.Windows.Visibility.Collapsed;
                        btnVerification.Visibility = System.Windows.Visibility.Collapsed;
                        btnSubmit.Visibility = System.Windows.Visibility.Collapsed;
                        btnReset.Visibility = System.Windows.Visibility.Collapsed;
                        break;
                    // Case "4" does exactly the same as case "3".
                    case "4":
                        baSaveAndVerification.Visibility = System.Windows.Visibility.Collapsed;
                        babtnVerificationAndSubmit.Visibility = System.Windows.Visibility.Collapsed;
                        btnSave.Visibility = System.Windows.Visibility.Collapsed;
                        btnVerification.Visibility = System.Windows.Visibility.Collapsed;
                        btnSubmit.Visibility = System.Windows.Visibility.Collapsed;
                        btnReset.Visibility = System.Windows.Visibility.Collapsed;
                        break;
                    // An unknown code, including null or an empty string, leaves all six controls
                    // as they were.
                    default:
                        break;
                }

            }
            catch (Exception ex)
            {
                // Any failure, such as a missing resource key, goes on to the caller. Properties
                // set before the failing line keep their new values, so the controls can be left
                // partly updated.
                throw ex;
            }
        }
    }
}
