/*
 * Maps a status code string to the look and availability of three step shapes and five buttons on
 * the income tax control. The one method writes straight to named elements of the partial class
 * and keeps no state of its own. What the screen shows is therefore whatever the last call with a
 * recognized code set. Codes "0" to "2" recolor and restyle the elements, while "3" and "4" hide
 * them.
 */
using Mibeto.KJPT.Client.BLL.Services;

using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;
using System.Windows.Media;

namespace Mibeto.KJPT.Client.UserControls.InComeTax
{
    public partial class UCIncomeTaxA : UserControl
    {
        /// <summary>
        /// 改变按钮的状态及颜色
        /// </summary>
        private void ChangeButtonStatus(string TBZT)
        {
            try
            {
                // The match is an exact, case-sensitive string comparison. A null TBZT matches no
                // case and falls to default, which leaves every element as it was.
                switch (TBZT)
                {
                    // Code "0" gives all three shapes the same first fill and stroke pair, enables
                    // the four edit buttons in the normal style and disables btnCutPayment. No
                    // Visibility is set here, so elements collapsed by an earlier "3" or "4" call
                    // stay hidden.
                    case "0":
                        // Each assignment builds a new brush from the hex string through
                        // ReportHelper.ToColor, so each shape gets its own brush instance.
                        baSaveAndVerification.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                        baSaveAndVerification.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                        babtnVerificationAndSubmit.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                        babtnVerificationAndSubmit.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                        baSubmitAndCutPayment.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                        baSubmitAndCutPayment.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));

                        btnSave.IsEnabled = true;
                        // FindResource throws if the key is not found. If the resource found is
                        // not a Style, the as cast leaves Style set to null.
                        btnSave.Style = FindResource("DataGridTitleButtonNormal") as Style;
                        btnVerification.IsEnabled = true;
                        btnVerification.Style = FindResource("DataGridTitleButtonNormal") as Style;
                        btnSubmit.IsEnabled = true;
                        btnSubmit.Style = FindResource("DataGridTitleButtonNormal") as Style;
                        btnReset.IsEnabled = true;
                        btnReset.Style = FindResource("DataGridTitleButtonNormal") as Style;
                        btnCutPayment.IsEnabled = false;
                        break;
                    // Code "1" differs from "0" only in two places: baSaveAndVerification takes
                    // the second color pair and btnSave switches to the Activate style.
                    case "1":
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
                        break;
                    // Code "2" goes one step past "1": babtnVerificationAndSubmit also takes the
                    // second pair and btnVerification the Activate style. baSubmitAndCutPayment
                    // and btnSubmit keep their unmarked look in every case.
                    case "2":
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
                        break;
                    // Code "3" collapses the three shapes and the four edit buttons and enables
                    // btnCutPayment. It does not set the Visibility of btnCutPayment, and it
                    // leaves fills, strokes and styles as they were.
                    case "3":
                        baSaveAndVerification.Visibility = Visibility.Collapsed;
                        babtnVerificationAndSubmit.Visibility = Visibility.Collapsed;
                        baSubmitAndCutPayment.Visibility = Visibility.Collapsed;

                        btnSave.Visibility = Visibility.Collapsed;
                        btnVerification.Visibility = Visibility.Collapsed;
                        btnSubmit.Visibility = Visibility.Collapsed;
                        btnReset.Visibility = Visibility.Collapsed;
                        btnCutPayment.IsEnabled = true;
                        break;
                    // Code "4" also collapses btnCutPayment but leaves its IsEnabled as a previous
                    // call set it.
                    case "4":
                        baSaveAndVerification.Visibility = Visibility.Collapsed;
                        babtnVerificationAndSubmit.Visibility = Visibility.Collapsed;
                        baSubmitAndCutPayment.Visibility = Visibility.Collapsed;

                        btnSave.Visibility = Visibility.Collapsed;
                        btnVerification.Visibility = Visibility.Collapsed;
                        btnSubmit.Visibility = Visibility.Collapsed;
                        btnReset.Visibility = Visibility.Collapsed;
                        btnCutPayment.Visibility = Visibility.Collapsed;
                        break;
                    // Any other code changes nothing.
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
    }
}
