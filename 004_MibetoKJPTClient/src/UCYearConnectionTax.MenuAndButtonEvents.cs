/*
 * Handles the menu and toolbar events of the report control. The hover-out and pull-down menu
 * handlers restore a menu item's look and dispatch on its label text to open the filling
 * instructions, print, or export to Excel. The save, verify and submit buttons each call
 * SaveReport first, and verify and submit then call VerificationForm. Each records the resulting
 * fill state in _TBZT and passes it to ChangeButtonStatus, which repaints the progress shapes and
 * enables or hides the buttons. SetReportPanel wires each ReportDataGrid into a panel, and the
 * remaining handlers restrict text input and clear grids when the relationship option changes.
 */
using System;
using System.Linq;

using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

using System.IO;
using System.Windows;
using System.Windows.Media;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Windows.Media.Imaging;
using System.Text.RegularExpressions;
using System.Windows.Controls.Primitives;
using System.Windows.Threading;

using ICSharpCode.SharpZipLib.Zip;

namespace Mibeto.KJPT.Client
{
    public partial class UCYearConnectionTax : UserControl
    {
        #region 鼠标移入(移出)Menu事件

        /// <summary>
        /// Restores a menu item's resting look when the pointer leaves it. The sender must be a
        /// StackPanel holding an Image at index 0 and a Label at index 1; any other shape makes the
        /// cast or the index fail, and the catch shows the system error box instead.
        /// </summary>
        private void MenuItem_MouseLeave(object sender, MouseEventArgs e)
        {
            try
            {
                StackPanel rightMenuItem = sender as StackPanel;
                // The background is reset before the children are checked, so even an item without
                // a label gets its white background back.
                rightMenuItem.Background = new SolidColorBrush(Colors.White);
                Label lab = rightMenuItem.Children[1] as Label;
                Image img = rightMenuItem.Children[0] as Image;

                if (img != null && lab != null)
                {
                    // The icon is picked by the label text, so a label matching none of these
                    // cases keeps its current image; only its text colour is reset below.
                    switch (lab.Content.ToString())
                    {
                        case "报税向导":
                            img.Source = new BitmapImage(new Uri("/Images/iDataGrid/iGuideMenu.png", UriKind.Relative));
                            break;
                        case "填写说明":
                            img.Source = new BitmapImage(new Uri("/Images/iDataGrid/iFillingExplanation.png", UriKind.Relative));
                            break;
                        case "数据导入":
                            img.Source = new BitmapImage(new Uri("/Images/iDataGrid/iDataInput.png", UriKind.Relative));
                            break;
                        case "手工申报":
                            img.Source = new BitmapImage(new Uri("/Images/iDataGrid/iManualFiling.png", UriKind.Relative));
                            break;
                        case "打印报表":
                            img.Source = new BitmapImage(new Uri("/Images/iDataGrid/iPrint.png", UriKind.Relative));
                            break;
                    }
                }

                if (lab != null)
                {
                    lab.Foreground = new SolidColorBrush(Colors.Black);
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// Handles a click on a pull-down menu entry by reading the Label at index 1 of the
        /// StackPanel sender and branching on its text.
        /// </summary>
        private void PullDownMenu_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // The popup is closed before any action runs, so it is already gone when a dialog,
                // document or print starts.
                ppMenu.IsOpen = false;
                StackPanel rightMenuItem = sender as StackPanel;
                Label lab = rightMenuItem.Children[1] as Label;
                switch (lab.Content.ToString())
                {
                    case "报税向导":
                        break;
                    case "填写说明":
                        // The instructions file path is built by plain concatenation onto the
                        // application's base directory and then passed to Process.Start.
                        System.Diagnostics.Process.Start(AppDomain.CurrentDomain.BaseDirectory + "FillingExplanation\\AnnualIncomeTax\\企业年度关联业务往来报告表.DOC");
                        break;
                    case "打印报表":
                        PrintLoading();
                        break;
                    case "导出Excel":
                        // The period start and end come from the status entry for the selected
                        // enterprise's QYSH and this form's PZZLDM. Both dictionary lookups throw
                        // if either key is absent, and that lands in the catch below. The dates
                        // are reformatted as a four-digit year, two-digit month and two-digit day
                        // with Chinese unit markers.
                        string sbssqq = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][this.PZZLDM].SBSSQQ).ToString("yyyy年MM月dd日");
                        string sbssqz = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][this.PZZLDM].SBSSQZ).ToString("yyyy年MM月dd日");

                        // Only the period end date goes into the suggested file name.
                        string SavePath = Common.ExcelGetSavePath("中华人民共和国企业年度关联业务往来报告表（截止" + sbssqz + "）");

                        // A null path means no destination was chosen, so nothing is written and
                        // no success message appears.
                        if (SavePath != null)
                        {
                            ExportExcel(SavePath, sbssqq, sbssqz);
                            Common.ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, "导出Excel成功。", messageTitle: "温馨提示", messageButtonType: MibetoMessageButtonType.OK, buttonMessage: new ButtonMessage() { okMessage = "知道了" });
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        #endregion

        /// <summary>
        /// 根据接口返回的填报状态改变按钮图标与属性
        /// </summary>
        /// <param name="TBZT"></param>
        private void ChangeButtonStatus(string TBZT)
        {
            try
            {
                // Each state paints the three progress shapes (baSaveAndVerification,
                // babtnVerificationAndSubmit, baSubmitAndCutPayment) grey #FFE4E4E4 or blue
                // #FF76B2EE and sets the buttons. "0" leaves all three grey; "1" turns the first
                // blue and marks Save active; "2" turns the first two blue and marks Save and
                // Verify active. Any other string matches no case and changes nothing.
                switch (TBZT)
                {
                    case "0":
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
                        // In states "0" to "2" the payment button stays disabled; only state "3"
                        // enables it.
                        this.btnCutPayment.IsEnabled = false;
                        break;
                    case "1":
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
                        break;

                    case "2":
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
                        break;
                    case "3":
                        // States "3" and "4" collapse the shapes and the edit buttons. The "0" to
                        // "2" branches set only brushes, styles and IsEnabled, never Visibility,
                        // so after "3" or "4" these controls stay collapsed until something else
                        // shows them.
                        this.baSaveAndVerification.Visibility = Visibility.Collapsed;
                        this.babtnVerificationAndSubmit.Visibility = Visibility.Collapsed;
                        this.baSubmitAndCutPayment.Visibility = Visibility.Collapsed;
                        this.btnSave.Visibility = Visibility.Collapsed;
                        this.btnVerification.Visibility = Visibility.Collapsed;
                        this.btnSubmit.Visibility = Visibility.Collapsed;
                        this.btnReset.Visibility = Visibility.Collapsed;
                        this.btnCutPayment.IsEnabled = true;
                        break;

                    // State "4" differs from "3" only in also collapsing the payment button.
                    case "4":
                        this.baSaveAndVerification.Visibility = Visibility.Collapsed;
                        this.babtnVerificationAndSubmit.Visibility = Visibility.Collapsed;
                        this.baSubmitAndCutPayment.Visibility = Visibility.Collapsed;
                        this.btnSave.Visibility = Visibility.Collapsed;
                        this.btnVerification.Visibility = Visibility.Collapsed;
                        this.btnSubmit.Visibility = Visibility.Collapsed;
                        this.btnReset.Visibility = Visibility.Collapsed;
                        this.btnCutPayment.Visibility = Visibility.Collapsed;
                        break;
                }
            }
            catch (Exception ex)
            {
                // Exceptions pass up to the calling handler, whose catch shows the error box.
                throw ex;
            }
        }

        #region 保存，申报，校验，切换到银联缴费，重置

        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // SaveReport's result is treated only as empty or not: any non-empty string counts
                // as a successful save.
                string IfSave = SaveReport();

                if (!String.IsNullOrEmpty(IfSave))
                {
                    // A successful save sets the state to "1" even when the form was already at
                    // "2", so the verify shape goes grey again until the next verification.
                    this._TBZT = "1";
                    ChangeButtonStatus(_TBZT);
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, "保存成功。");
                }
                else
                {
                    // On failure the state drops to "0", which greys all the progress shapes.
                    this._TBZT = "0";
                    ChangeButtonStatus(_TBZT);
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, "保存失败。");
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        private void btnSubmit_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Nothing happens unless the user answers YES. The form is then saved again before
                // verification, so the check runs on what was just stored.
                if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.ConfirmMessage, "是否要提交本表单？") == MibetoMessageResult.YES)
                {
                    string IfSave = SaveReport();
                    if (!String.IsNullOrEmpty(IfSave))
                    {
                        string IfSuccess = this.VerificationForm();
                        // VerificationForm returns "0" on success and otherwise the error text,
                        // which the message box below shows as it is.
                        if (IfSuccess.Equals("0"))
                        {
                            //调用接口
                            this.Submit();
                        }
                        else
                        {
                            // A failed check leaves the form at state "1", saved but not verified.
                            this._TBZT = "1";
                            ChangeButtonStatus(_TBZT);
                            Common.ShowMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, IfSuccess, "校验错误", MibetoMessageButtonType.OK);
                        }
                    }
                    else
                    {
                        // If saving fails, both verification and submission are skipped.
                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.ErrorMessage, "申报过程中保存失败。");
                    }
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        private void btnVerification_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Verification follows the same save-then-check order as submission but stops
                // after the check.
                string IfSave = SaveReport();
                if (!String.IsNullOrEmpty(IfSave))
                {
                    string IfSuccess = this.VerificationForm();
                    if (IfSuccess.Equals("0"))
                    {
                        // Passing sets state "2", which lights the second progress shape and marks
                        // Verify active; submission itself is left to the submit button.
                        this._TBZT = "2";
                        ChangeButtonStatus(_TBZT);
                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, "校验通过，请单击提交按钮将报表提交到国税局。");
                    }
                    else
                    {
                        this._TBZT = "1";
                        ChangeButtonStatus(_TBZT);
                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, IfSuccess, "校验错误", MibetoMessageButtonType.OK);
                    }
                }
                else
                {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.ErrorMessage, "校验过程中保存失败。");
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }

        }

        private void btnCutPayment_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The form and its period start and end dates (SSKSRQ, SSJSRQ) are handed to
                // Common.SkipCutPayment together with the code "03".
                Common.SkipCutPayment(this, this.SSKSRQ, this.SSJSRQ, "03");
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        private void btnReset_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // ResetForm runs only after a YES; any other answer leaves the data untouched.
                if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.ConfirmMessage, "重置报表会清空已填写的报表数据，是否确认重置报表？") == MibetoMessageResult.YES)
                {
                    this.ResetForm();
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        #endregion

        #region 表格、文本框、下拉框的初始化设置及控制

        /// <summary>
        /// Adds a ReportDataGrid of any row type T to the given row of a Grid panel. It connects
        /// the grid's three events to this control's CellValueChange, CellMouseDoubleClick and
        /// DeleteOrAddRow handlers.
        /// </summary>
        private void SetReportPanel<T>(Grid panel, int rowNumber, ReportDataGrid<T> reportDataGrid)
        {
            try
            {
                Grid.SetRow(reportDataGrid, rowNumber);
                panel.Children.Add(reportDataGrid);

                reportDataGrid.CellValueChange += new ReportDataGrid<T>.CellValueChangeHandler(CellValueChange);
                reportDataGrid.CellMouseDoubleClick += new ReportDataGrid<T>.CellMouseDoubleClickHandler(CellMouseDoubleClick);
                reportDataGrid.DeleteOrAddRow += new ReportDataGrid<T>.DeleteOrAddRowHandler(DeleteOrAddRow);

                // FormTheInitialization is cleared only after the grid has been placed and wired.
                reportDataGrid.FormTheInitialization = false;

                // Registering the grid's name in this control's namescope lets it be found by name
                // later. WPF's RegisterName throws if the name is already registered, so each grid
                // needs a unique name and must be passed here only once, which also keeps its
                // handlers from being attached twice.
                this.RegisterName(reportDataGrid.Name, reportDataGrid);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 表（主）
        /// </summary>
        private void tb_BTZWGQYJBXX_NSNDQ_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            try
            {
                // The pattern matches one or more characters that are not ASCII digits. A match
                // sets Handled, which stops the typed text from reaching the box: typing "7"
                // passes, while "a", "-" or "." is dropped.
                Regex re = new Regex("[^0-9]+");
                e.Handled = re.IsMatch(e.Text);
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 表（主）
        /// </summary>
        private void tb_BTZWGQYJBXX_NSNDZ_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            try
            {
                // This is the same digit-only filter as the start-year box above.
                Regex re = new Regex("[^0-9]+");
                e.Handled = re.IsMatch(e.Text);
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 表（主）
        /// </summary>
        private void tb_qycqgljsdzqxtzyqydqyxtzdbl_TextChanged(object sender, TextChangedEventArgs e)
        {
            try
            {
                // Empty or whitespace-only text is accepted without parsing. This also covers the
                // second TextChanged raised when the box is cleared below.
                if (!String.IsNullOrEmpty(tb_qycqgljsdzqxtzyqydqyxtzdbl.Text.Trim()))
                {
                    // The text is parsed as a float and compared with 9999.999999: "10000" reaches
                    // the limit and the box is emptied, while "9999.5" is kept. Text that is not a
                    // number makes Convert.ToSingle throw, and the catch shows the system error
                    // box without clearing the box.
                    if (Convert.ToSingle(tb_qycqgljsdzqxtzyqydqyxtzdbl.Text.Trim()) >= 9999.999999)
                    {
                        e.Handled = true;
                        tb_qycqgljsdzqxtzyqydqyxtzdbl.Text = "";
                        return;
                    }
                    else
                    {
                        e.Handled = false;
                    }
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 表（附二 前五）
        /// </summary>
        private void tb_BTZWGQYJBXX_DRMBHL_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
        }

        #endregion

        #region 修改关联关系

        /// <summary>
        /// Applies a change to the relationship option after confirmation. The radio button's
        /// nullable IsChecked is copied into ISDWZFKXQK. Only true shows the tiM_SB_NDGLYWWL009
        /// tab; false or null hides it and clears the amounts in its three grids.
        /// </summary>
        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (Common.ShowConfirmMesssgeBoxMibeto("请确认是否修改关联关系？是，则报表数据将被重置！") == MibetoMessageResult.YES)
                {
                    ISDWZFKXQK = this.rb_ISDWZFKXQK.IsChecked;

                    if (ISDWZFKXQK == true && (bool)ISDWZFKXQK == true)
                    {
                        this.tiM_SB_NDGLYWWL009.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        this.tiM_SB_NDGLYWWL009.Visibility = Visibility.Collapsed;

                        //清空数据
                        foreach (M_SB_NDGLYWWL009Entity item in this.rdgM_SB_NDGLYWWL009.DataSource)
                        {
                            // Amounts are set to null rather than zero, and the SFXSSSXDYH flag is
                            // reset to false.
                            item.BNDXJWZFKXJE = null;
                            item.XJWGLQYZFKXJE = null;
                            item.YKJQYSDSJE = null;
                            item.SFXSSSXDYH = false;
                        }

                        //清空数据
                        foreach (M_SB_NDGLYWWL009HJEntity item in this.rdgM_SB_NDGLYWWL009HJ.DataSource)
                        {
                            // The total rows have no SFXSSSXDYH flag, so only their three amounts
                            // are cleared.
                            item.BNDXJWZFKXJE = null;
                            item.XJWGLQYZFKXJE = null;
                            item.YKJQYSDSJE = null;
                        }

                        //清空数据并删除行
                        foreach (M_SB_NDGLYWWL009QZEntity item in this.rdgM_SB_NDGLYWWL009QZ.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Create).ToList())
                        {
                            // Rows in the Create state are skipped. Every other row has its values
                            // cleared, and then that row is removed from the grid. DeleteRow takes
                            // the row's place among the rows shown, which leaves out deleted rows.
                            item.BNDXJWZFKXJE = null;
                            item.XJWGLQYZFKXJE = null;
                            item.YKJQYSDSJE = null;
                            item.SFXSSSXDYH = false;

                            // The loop walks a ToList copy, so DeleteRow changing DataSource does
                            // not disturb the enumeration. The index is recomputed on every pass.
                            // For example, with DataSource A (Create), B, C (Delete), D, the rows
                            // shown are A, B and D, so B is passed index 1.
                            this.rdgM_SB_NDGLYWWL009QZ.DeleteRow(this.rdgM_SB_NDGLYWWL009QZ.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList().IndexOf(item));
                        }
                    }

                    // The formulas of rdgM_SB_NDGLYWWL002MX are recomputed on both branches, after
                    // any clearing above.
                    this.rdgM_SB_NDGLYWWL002MX.RepeatComputationalFormula();
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        #endregion
    }
}
