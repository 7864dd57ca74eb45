/*
 * Drives the look of a row of four buttons (btnSave, btnVerification, btnSubmit, btnReset) and the
 * two shapes between them from a single status string. ChangeButtonStatus picks one of five cases.
 * Codes "0" to "2" fully repaint and show everything, marking more steps with the second colour
 * pair and the "DataGridTitleButtonActivate" style as the code rises. Codes "3" and "4" only
 * collapse all six elements. It reads no data of its own, so callers must pass the current status
 * each time it changes.
 */
using Mibeto.KJPT.Client.Commons;
using Microsoft.Expression.Shapes;
using NPOI.HSSF.Record;
using System;
using System.ServiceModel.Description;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Markup;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.ServiceModel;
using Mibeto.KJPT.ClientEntity;
namespace Mibeto.KJPT.Client.JRQY.UserControls
{
    /// <summary>
    /// UCFinancialApplyManage_NB.xaml 的交互逻辑
    /// </summary>
    public partial class UCFinancialApplyManage_NB : UserControl
    {
        /// <summary>
        /// 重置按钮样式
        /// </summary>
        /// <param name="TBZT"></param>
        private void ChangeButtonStatus(string TBZT)
        {
            try
            {
                // The match is ordinal on the exact string, so a null, an empty string or a code
                // such as " 1" falls through to default and leaves every element as it was.
                switch (TBZT)
                {
                    // Each of cases "0" to "2" sets fill, stroke, IsEnabled, Style and Visibility
                    // for all six elements, so any of them fully undoes an earlier "3" or "4" and
                    // never depends on the previous state.
                    case "0":
                        // Every assignment creates a new SolidColorBrush, so the two shapes never
                        // share a brush instance, either within one call or across calls.
                        this.baSaveAndVerification.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                        this.baSaveAndVerification.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));

                        this.babtnVerificationAndSubmit.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                        this.babtnVerificationAndSubmit.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));

                        // All four buttons are enabled in every repainting case and nothing in
                        // this method disables them, so a button disabled elsewhere is re-enabled
                        // by any call with "0" to "2".
                        this.btnSave.IsEnabled = true;
                        // FindResource searches this control's resources, then its ancestors' and
                        // then the application's, and throws if the key is missing; the as cast
                        // yields null if the key holds something other than a Style.
                        this.btnSave.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        this.btnVerification.IsEnabled = true;
                        this.btnVerification.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        this.btnSubmit.IsEnabled = true;
                        this.btnSubmit.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        this.btnReset.IsEnabled = true;
                        this.btnReset.Style = this.FindResource("DataGridTitleButtonNormal") as Style;

                        this.baSaveAndVerification.Visibility = Visibility.Visible;
                        this.babtnVerificationAndSubmit.Visibility = Visibility.Visible;
                        this.btnSave.Visibility = Visibility.Visible;
                        this.btnVerification.Visibility = Visibility.Visible;
                        this.btnSubmit.Visibility = Visibility.Visible;
                        this.btnReset.Visibility = Visibility.Visible;
                        break;
                    case "1":
                        // Compared with "0", only the first shape switches to the
                        // #FF76B2EE/#FF63A5E8 pair and only btnSave takes the Activate style.
                        this.baSaveAndVerification.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                        this.baSaveAndVerification.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));

                        this.babtnVerificationAndSubmit.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                        this.babtnVerificationAndSubmit.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));

                        this.btnSave.IsEnabled = true;
                        this.btnSave.Style = this.FindResource("DataGridTitleButtonActivate") as Style;
                        this.btnVerification.IsEnabled = true;
                        this.btnVerification.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        this.btnSubmit.IsEnabled = true;
                        this.btnSubmit.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        this.btnReset.IsEnabled = true;
                        this.btnReset.Style = this.FindResource("DataGridTitleButtonNormal") as Style;


                        this.baSaveAndVerification.Visibility = Visibility.Visible;
                        this.babtnVerificationAndSubmit.Visibility = Visibility.Visible;
                        this.btnSave.Visibility = Visibility.Visible;
                        this.btnVerification.Visibility = Visibility.Visible;
                        this.btnSubmit.Visibility = Visibility.Visible;
                        this.btnReset.Visibility = Visibility.Visible;
                        break;
                    // Here both shapes use the #FF76B2EE/#FF63A5E8 pair and both btnSave and
                    // btnVerification are activated; btnSubmit and btnReset keep the Normal style
                    // in every repainting case.
                    case "2":
                        this.baSaveAndVerification.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                        this.baSaveAndVerification.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));

                        this.babtnVerificationAndSubmit.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                        this.babtnVerificationAndSubmit.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));

                        this.btnSave.IsEnabled = true;
                        this.btnSave.Style = this.FindResource("DataGridTitleButtonActivate") as Style;
                        this.btnVerification.IsEnabled = true;
                        this.btnVerification.Style = this.FindResource("DataGridTitleButtonActivate") as Style;
                        this.btnSubmit.IsEnabled = true;
                        this.btnSubmit.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        this.btnReset.IsEnabled = true;
                        this.btnReset.Style = this.FindResource("DataGridTitleButtonNormal") as Style;

                        this.baSaveAndVerification.Visibility = Visibility.Visible;
                        this.babtnVerificationAndSubmit.Visibility = Visibility.Visible;
                        this.btnSave.Visibility = Visibility.Visible;
                        this.btnVerification.Visibility = Visibility.Visible;
                        this.btnSubmit.Visibility = Visibility.Visible;
                        this.btnReset.Visibility = Visibility.Visible;
                        break;
                    // Collapsing removes the elements from layout as well as hiding them; fills,
                    // styles and IsEnabled keep the values from the last repainting call until a
                    // later call with "0" to "2" replaces them.
                    case "3":
                        this.baSaveAndVerification.Visibility = Visibility.Collapsed;
                        this.babtnVerificationAndSubmit.Visibility = Visibility.Collapsed;
                        this.btnSave.Visibility = Visibility.Collapsed;
                        this.btnVerification.Visibility = Visibility.Collapsed;
                        this.btnSubmit.Visibility = Visibility.Collapsed;
                        this.btnReset.Visibility = Visibility.Collapsed;
                        break;
                    // Identical to "3": both codes hide the whole button row.
                    case "4":
                        this.baSaveAndVerification.Visibility = Visibility.Collapsed;
                        this.babtnVerificationAndSubmit.Visibility = Visibility.Collapsed;
                        this.btnSave.Visibility = Visibility.Collapsed;
                        this.btnVerification.Visibility = Visibility.Collapsed;
                        this.btnSubmit.Visibility = Visibility.Collapsed;
                        this.btnReset.Visibility = Visibility.Collapsed;
                        break;
                    // Unknown codes are ignored rather than reported, which keeps the previous
                    // layout on screen.
                    default:
                        break;
                }
            }
            catch (Exception err)
            {
                // The exception is rethrown with its original type, so failures such as a missing
                // style resource reach the caller of ChangeButtonStatus.
                throw err;
            }
        }
    }
}
