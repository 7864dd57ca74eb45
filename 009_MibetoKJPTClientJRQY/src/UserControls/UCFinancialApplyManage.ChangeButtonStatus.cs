/*
 * Sets the look of the save, verify, submit and reset buttons and two shapes,
 * baSaveAndVerification and babtnVerificationAndSubmit, from a status code string. Codes 0, 1 and
 * 2 show all six controls and mark how far the record has gone through colors and button styles.
 * Codes 3 and 4 collapse all six. The controls and the two style keys it looks up must exist in
 * this control's markup or resources.
 */
using System;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientBLL;
using NPOI.HSSF.UserModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Mibeto.KJPT.Client.JRQY.Windows;
using Microsoft.Win32;
using NPOI.HSSF.Util;

namespace Mibeto.KJPT.Client.JRQY.UserControls
{
	/// <summary>
	/// UCFinancialApplyManage.xaml 的交互逻辑
	/// </summary>
	public partial class UCFinancialApplyManage : UserControl
	{
	    /// <summary>
	    /// 改变按钮状态
	    /// </summary>
	    private void ChangeButtonStatus(string TBZT)
	    {
	        // An exception from ReportHelper.ToColor or FindResource passes through the catch to
	        // the caller.
	        try
	        {

                // Cases match by exact string comparison. Null, an empty string or any other code
                // matches no case and leaves every control as it was.
                switch (TBZT)
	            {
	                // Status 0 gives both shapes the #FFE4E4E4 fill and #FFC7C7C7 stroke, and all
	                // four buttons get the normal style, so no step is shown as done.
	                case "0"://保存状态
	                    {

                            baSaveAndVerification.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            baSaveAndVerification.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));


                            babtnVerificationAndSubmit.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            babtnVerificationAndSubmit.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));

                            // All four buttons stay enabled in states 0 to 2; only their style
                            // changes from state to state.
                            btnSave.IsEnabled = true;
	                        // FindResource searches up the resource tree and throws if the key is
	                        // not found. If the resource it finds is not a Style, the as cast
	                        // gives null, which clears the button's style.
	                        btnSave.Style = FindResource("DataGridTitleButtonNormal") as Style;

	                        btnVerification.IsEnabled = true;
	                        btnVerification.Style = FindResource("DataGridTitleButtonNormal") as Style;

	                        btnSubmit.IsEnabled = true;
	                        btnSubmit.Style = FindResource("DataGridTitleButtonNormal") as Style;

	                        btnReset.IsEnabled = true;
	                        btnReset.Style = FindResource("DataGridTitleButtonNormal") as Style;




	                        // Visibility is set back to Visible here because states 3 and 4
	                        // collapse these controls, and a later call may bring the same control
	                        // back to an editable state.
	                        baSaveAndVerification.Visibility = Visibility.Visible;
                            babtnVerificationAndSubmit.Visibility = Visibility.Visible;

                            this.btnSave.Visibility = Visibility.Visible;
	                        this.btnVerification.Visibility = Visibility.Visible;
	                        this.btnSubmit.Visibility = Visibility.Visible;
	                        this.btnReset.Visibility = Visibility.Visible;
	                        break;
	                    }
	                // Status 1 moves only the first shape to the #FF76B2EE fill and #FF63A5E8
	                // stroke, and btnSave to the activate style. The second shape and the other
	                // three buttons look the same as in status 0.
	                case "1"://已保存

                        {
                            baSaveAndVerification.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                            baSaveAndVerification.Stroke = new SolidColorBrush(
                                ReportHelper.ToColor("#FF63A5E8"));


                            babtnVerificationAndSubmit.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            babtnVerificationAndSubmit.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));

                            btnSave.IsEnabled = true;
	                        btnSave.Style = FindResource("DataGridTitleButtonActivate") as Style;

                            btnVerification.IsEnabled = true;
	                        btnVerification.Style = FindResource("DataGridTitleButtonNormal") as Style;

	                        btnSubmit.IsEnabled = true;
	                        btnSubmit.Style = FindResource("DataGridTitleButtonNormal") as Style;

                            btnReset.IsEnabled = true;
	                        btnReset.Style = FindResource("DataGridTitleButtonNormal") as Style;




	                        baSaveAndVerification.Visibility = Visibility.Visible;
                            babtnVerificationAndSubmit.Visibility = Visibility.Visible;

                            this.btnSave.Visibility = Visibility.Visible;
	                        this.btnVerification.Visibility = Visibility.Visible;
	                        this.btnSubmit.Visibility = Visibility.Visible;
	                        this.btnReset.Visibility = Visibility.Visible;
	                        break;
	                    }
	                // Status 2 highlights both shapes, and both btnSave and btnVerification take
	                // the activate style. btnSubmit and btnReset keep the normal style.
	                case "2"://已校验
                        {

                            baSaveAndVerification.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                            baSaveAndVerification.Stroke = new SolidColorBrush(
                                ReportHelper.ToColor("#FF63A5E8"));


                            babtnVerificationAndSubmit.Fill =new SolidColorBrush( ReportHelper.ToColor("#FF76B2EE"));
                            babtnVerificationAndSubmit.Stroke = new SolidColorBrush(
                                ReportHelper.ToColor("#FF63A5E8"));

                            btnSave.IsEnabled = true;
	                        btnSave.Style = FindResource("DataGridTitleButtonActivate") as Style;

                            btnVerification.IsEnabled = true;
	                        btnVerification.Style = FindResource("DataGridTitleButtonActivate") as Style;

	                        btnSubmit.IsEnabled = true;
	                        btnSubmit.Style = FindResource("DataGridTitleButtonNormal") as Style;

                            btnReset.IsEnabled = true;
	                        btnReset.Style = FindResource("DataGridTitleButtonNormal") as Style;




	                        baSaveAndVerification.Visibility = Visibility.Visible;
                            babtnVerificationAndSubmit.Visibility = Visibility.Visible;

                            this.btnSave.Visibility = Visibility.Visible;
	                        this.btnVerification.Visibility = Visibility.Visible;
	                        this.btnSubmit.Visibility = Visibility.Visible;
	                        this.btnReset.Visibility = Visibility.Visible;
	                        break;

	                    }
	                // Status 3 hides all six controls without touching fills, styles or IsEnabled.
	                // Those keep whatever the last call with 0, 1 or 2 set, and they are only
	                // redrawn when a later call passes one of those codes.
	                case "3"://已提交
                    {
                        baSaveAndVerification.Visibility = Visibility.Collapsed;
                        babtnVerificationAndSubmit.Visibility = Visibility.Collapsed;

                        this.btnSave.Visibility = Visibility.Collapsed;
                        this.btnVerification.Visibility = Visibility.Collapsed;
	                    this.btnSubmit.Visibility = Visibility.Collapsed;
	                    this.btnReset.Visibility = Visibility.Collapsed;
	                    break;

	                    }
	                // Status 4 collapses the same six controls as status 3, so the two codes look
	                // the same on screen.
	                case "4"://已审批
	                    {
                        baSaveAndVerification.Visibility = Visibility.Collapsed;
                        babtnVerificationAndSubmit.Visibility = Visibility.Collapsed;

                        this.btnSave.Visibility = Visibility.Collapsed;
                        this.btnVerification.Visibility = Visibility.Collapsed;
	                    this.btnSubmit.Visibility = Visibility.Collapsed;
	                    this.btnReset.Visibility = Visibility.Collapsed;
	                    break;

	                    }

	            }



            }
	        catch (Exception e)
	        {
	            // Nothing is rolled back before the rethrow. For example, if
	            // "DataGridTitleButtonActivate" is missing in state 1, the first shape has already
	            // been recolored and btnSave enabled when the lookup fails, and its style stays as
	            // it was.
	            throw e;
	        }
	    }
	}
}
