/*
 * Drives the report page's workflow display from a status code and supplies a loading hook for
 * bureau data. ChangeButtonStatus maps a TBZT string to the fill and stroke of three connector
 * shapes and to the enabled flag, style and visibility of the Save, Verification, Submit, Reset
 * and CutPayment buttons. Each step already reached is painted with the highlighted colour pair.
 * ReportLoadingFromNationalTaxBureau returns a dictionary keyed by string, which as written is a
 * new empty one on every call. Both methods catch any exception and throw it again to their
 * caller.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Mibeto.KJPT.ClientBLL.ReportBLL;
using Mibeto.KJPT.ClientEntity;
using FabTab.Windows;
using Mibeto.KJPT.Client.UserReportOperation;
using Mibeto.KJPT.Exceptions;

namespace Mibeto.KJPT.Client.UserControls.VATReportForGeneralTaxpayerUCs
{
    /// <summary>
    /// VATReportForGeneralTaxpayer_201604_.xaml 的交互逻辑
    /// </summary>
    public partial class VATReportForGeneralTaxpayer_201604_ : System.Windows.Controls.UserControl
    {
        #region 状态处理
        /// <summary>
        /// 更改按钮背景颜色及激活状态
        /// </summary>
        private void ChangeButtonStatus(string TBZT)
        {
            try
            {
                // The status is compared as an exact string, so "0" to "4" are the only recognised
                // values, and null or any other text falls to default without an exception.
                switch (TBZT)
                {
                    //0：保存前状态
                    case "0":
                        // Before saving, all three connectors share the grey fill and stroke pair,
                        // showing that no workflow step is completed yet.
                        baSaveAndVerification.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                        baSaveAndVerification.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                        babtnVerificationAndSubmit.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                        babtnVerificationAndSubmit.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                        baSubmitAndCutPayment.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                        baSubmitAndCutPayment.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));

                        // Cases 0 to 2 set IsEnabled and Style but never Visibility, so buttons
                        // stay visible or hidden as an earlier call left them.
                        btnSave.IsEnabled = true;
                        btnSave.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        btnVerification.IsEnabled = true;
                        btnVerification.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        btnSubmit.IsEnabled = true;
                        btnSubmit.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        btnReset.IsEnabled = true;
                        btnReset.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        // CutPayment stays disabled in every state before submission, and case 3
                        // is the only case that enables it.
                        btnCutPayment.IsEnabled = false;
                        break;
                    //1：已保存未审核的状态
                    case "1":
                        // Once saved, the first connector switches to the highlighted pair while
                        // the other two stay grey, and each later state lights one more connector.
                        baSaveAndVerification.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                        baSaveAndVerification.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));

                        babtnVerificationAndSubmit.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                        babtnVerificationAndSubmit.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                        baSubmitAndCutPayment.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                        baSubmitAndCutPayment.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));

                        btnSave.IsEnabled = true;
                        // FindResource searches this control and its ancestors and throws if the
                        // key is missing. The as cast gives a null Style if the resource is not a
                        // Style.
                        btnSave.Style = this.FindResource("DataGridTitleButtonActivate") as Style;

                        btnVerification.IsEnabled = true;
                        btnVerification.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        btnSubmit.IsEnabled = true;
                        btnSubmit.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        btnReset.IsEnabled = true;
                        btnReset.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        btnCutPayment.IsEnabled = false;
                        break;
                    //2：已审核未提交的状态
                    case "2":
                        // For "2", the first two connectors get the "#FF76B2EE"/"#FF63A5E8" pair
                        // and the third keeps "#FFE4E4E4"/"#FFC7C7C7". Save and Verification take
                        // the Activate style, Submit and Reset keep Normal, and CutPayment stays
                        // disabled.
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
                    //3：已提交未完结的状态
                    case "3":
                        // After submission the editing controls are hidden rather than disabled;
                        // Visibility.Hidden keeps their space in the layout but they can no longer
                        // be seen or clicked.
                        baSaveAndVerification.Visibility = Visibility.Hidden;
                        babtnVerificationAndSubmit.Visibility = Visibility.Hidden;
                        baSubmitAndCutPayment.Visibility = Visibility.Hidden;
                        btnSave.Visibility = Visibility.Hidden;
                        btnVerification.Visibility = Visibility.Hidden;
                        btnSubmit.Visibility = Visibility.Hidden;
                        btnReset.Visibility = Visibility.Hidden;
                        // CutPayment is not hidden here and is turned on, so it is the only action
                        // of this group left to the user.
                        btnCutPayment.IsEnabled = true;
                        break;
                    //4：已完结或已汇算清缴未提交的状态
                    case "4":
                        baSaveAndVerification.Visibility = Visibility.Hidden;
                        babtnVerificationAndSubmit.Visibility = Visibility.Hidden;
                        baSubmitAndCutPayment.Visibility = Visibility.Hidden;

                        btnSave.Visibility = Visibility.Hidden;
                        btnVerification.Visibility = Visibility.Hidden;
                        btnSubmit.Visibility = Visibility.Hidden;
                        btnReset.Visibility = Visibility.Hidden;
                        // Unlike case 3, CutPayment is hidden too, so no button of this group
                        // remains visible.
                        btnCutPayment.Visibility = Visibility.Hidden;
                        break;
                    // Any unrecognised value leaves every shape and button exactly as it was.
                    default:
                        break;
                }
                
            }
            catch (Exception err)
            {
                // The exception goes back to the caller, so a failed resource lookup surfaces
                // wherever ChangeButtonStatus was called.
                throw err;
            }
        }

        #endregion

        #region 与后台联机页面处理的方法
        /// <summary>
        /// 与后台联机获取相关报表数据
        /// </summary>
        private Dictionary<string, object> ReportLoadingFromNationalTaxBureau(string SZLBDM, Dictionary<string, UC_SB_BBMBEntity> dTemplate)
        {
            try
            {
                // Values are typed as object so a caller can store mixed data under each string
                // key, but nothing is added before the return.
                Dictionary<string, object> dWithDataTemplate = new Dictionary<string, object>();

                // A fresh instance is returned on each call, so the caller always receives zero
                // entries and can add to it without affecting other calls.
                return dWithDataTemplate;
            }
            catch (Exception err)
            {
                throw err;
            }
        }
        #endregion
    }
}
