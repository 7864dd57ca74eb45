/*
 * Part of the VATReportForGeneralTaxpayer user control, this partial class turns a status string
 * from "0" to "4" into the fill and stroke of three shapes and the enabled state, style and
 * visibility of the Save, Verification, Submit, Reset and CutPayment buttons. Codes "0" to "2"
 * move more of the shapes and buttons onto the active colours and style as the code rises. Codes
 * "3" and "4" hide the editing controls instead. It also holds ReportLoadingFromNationalTaxBureau,
 * which hands back a new empty dictionary, and both methods pass any exception straight back to
 * their caller.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Markup;
using System.Windows.Media;
using System.Windows.Media.Animation;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Microsoft.Practices.Prism.ViewModel;
using System.Windows.Threading;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.Exceptions;

using Microsoft.Reporting.WinForms;
using System.Linq.Expressions;

namespace Mibeto.KJPT.Client
{
    /// <summary>
    /// VATReport.xaml 的交互逻辑
    /// </summary>
    public partial class VATReportForGeneralTaxpayer : UserControl
    {
        #region 按钮状态
       /// <summary>
        /// 改变按钮状态
       /// </summary>
       /// <param name="TBZT">申报状态</param>
        private void ChangeButtonStatus(string TBZT)
        {
            // Any exception thrown here is caught and thrown again, so the caller sees it
            // unchanged in type. One example is FindResource failing on a missing resource key.
            try
            {
                // TBZT is matched as an exact string. Any other value, including null, falls to
                // default and leaves every control as it was.
                switch (TBZT)
                {
                    // "0" gives all three shapes the #FFE4E4E4 fill and #FFC7C7C7 stroke. It
                    // enables Save, Verification, Submit and Reset with the normal style and
                    // disables CutPayment.
                    case "0":
                        //初始化样式
                        baSaveAndVerification.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                        baSaveAndVerification.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                        babtnVerificationAndSubmit.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                        babtnVerificationAndSubmit.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                        baSubmitAndCutPayment.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                        baSubmitAndCutPayment.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));

                        // Cases "0" to "2" set only IsEnabled and Style, never Visibility. After
                        // "3" or "4" has hidden these buttons, a later call with "0" to "2" leaves
                        // them hidden.
                        btnSave.IsEnabled = true;
                        btnSave.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        btnVerification.IsEnabled = true;
                        btnVerification.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        btnSubmit.IsEnabled = true;
                        btnSubmit.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                      

                        btnReset.IsEnabled = true;
                        btnReset.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        // No case sets CutPayment's Style; only its IsEnabled or Visibility
                        // changes.
                        btnCutPayment.IsEnabled = false;


                        break;
                    // "1" differs from "0" only in two ways: the first shape gets the #FF76B2EE
                    // fill and #FF63A5E8 stroke, and btnSave gets the activate style.
                    case "1":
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
                        break;
                    // "2" also moves the second shape and btnVerification to that look. Going from
                    // "0" to "2", each step switches one more shape and button to active, while
                    // the third shape and btnSubmit stay normal throughout.
                    case "2":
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
                        break;
                    // "3" hides the three shapes and the four editing buttons. It enables
                    // CutPayment, the only button this case leaves usable.
                    case "3":
                        baSaveAndVerification.Visibility = Visibility.Hidden;
                        babtnVerificationAndSubmit.Visibility = Visibility.Hidden;
                        baSubmitAndCutPayment.Visibility = Visibility.Hidden;

                        btnSave.Visibility = Visibility.Hidden;
                        btnVerification.Visibility = Visibility.Hidden;
                        btnSubmit.Visibility = Visibility.Hidden;


                        btnReset.Visibility = Visibility.Hidden;
                        btnCutPayment.IsEnabled = true;
                        break;
                    // "4" hides CutPayment as well. Nothing in this method sets any Visibility
                    // back to Visible.
                    case "4":
                        baSaveAndVerification.Visibility = Visibility.Hidden;
                        babtnVerificationAndSubmit.Visibility = Visibility.Hidden;
                        baSubmitAndCutPayment.Visibility = Visibility.Hidden;

                        btnSave.Visibility = Visibility.Hidden;
                        btnVerification.Visibility = Visibility.Hidden;
                        btnSubmit.Visibility = Visibility.Hidden;


                        btnReset.Visibility = Visibility.Hidden;
                        btnCutPayment.Visibility = Visibility.Hidden;
                        break;
                    // Unmatched codes change nothing.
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

        #region 数据保存
        /// <summary>
        /// 国税报表打开
        /// </summary>
        private Dictionary<string, object> ReportLoadingFromNationalTaxBureau(string SZLBDM, Dictionary<string, UC_SB_BBMBEntity> dTemplate)
        {
            // The catch rethrows, so callers get any exception as it was raised.
            try
            {
                // A new dictionary is created on every call and returned with no entries, so each
                // caller receives its own empty instance.
                Dictionary<string, object> dAllTemps = new Dictionary<string, object>();
                return dAllTemps;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        
    }
}
