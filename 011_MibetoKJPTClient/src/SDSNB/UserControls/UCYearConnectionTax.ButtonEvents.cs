/*
 * Runs the button and input handlers of a report form control that saves, checks, submits, resets
 * and pays a tax report. The submit, verify and zero-declaration paths each run VerificationForm,
 * which returns "0" on success and error text otherwise. A pass leads to Submit, or to a report
 * status passed to ChangeButtonStatus. SetReportPanel places generic report grids in a panel and
 * routes their events back to this control. Other handlers limit text box input, clear rows when
 * the link choice changes, and run one-click payment. That payment first queries vouchers from an
 * XML service and then sends one payment request per voucher, sharing ldwindow, the period dates
 * and App.SelectedQYXX.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Markup;
using System.Windows.Threading;
using System.Xml;

namespace Mibeto.KJPT.Client.SDSNB.UserControls
{
    /// <summary>
    /// UCYearConnectionTax.xaml 的交互逻辑
    /// </summary>
    public partial class UCYearConnectionTax : UserControl, IComponentConnector, IStyleConnector
    {
        //调用底层逻辑
        #region 按钮事件

        /// <summary>
        /// 提交
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSubmit_Click(object sender, RoutedEventArgs e)
        {
            // Any exception from saving, checking or submitting is shown in the system error box
            // instead of leaving the click handler.
            try
            {
                // Nothing is saved or submitted unless the user answers Yes to the confirmation.
                if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.Question, "是否要提交本表单？") == MibetoMessageResult.Yes)
                {
                    // The form is saved before it is checked, so VerificationForm works on saved
                    // data. The save counts as a success only when SaveReport returns a non-null,
                    // non-empty string.
                    if (!string.IsNullOrEmpty(SaveReport()))
                    {
                        var str = VerificationForm();
                        // VerificationForm returns "0" when every rule passes. Any other string is
                        // the error text shown to the user below.
                        if (str.Equals("0"))
                        {
                            // Submit is reached only after both the save and the check succeed.
                            Submit();
                        }
                        else
                        {
                            // A failed check sets status "1", the same value the verify button
                            // sets on failure. Both paths therefore leave the buttons in the same
                            // state.
                            reportStatus = "1";
                            ChangeButtonStatus(reportStatus);
                            Common.ShowMesssgeBoxMibeto(MibetoMessageType.Information, str, "校验错误");
                        }
                    }
                    else
                    {
                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, "申报过程中保存失败。");
                    }
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 校验
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnVerification_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Uses the same save-then-check order as submit, but asks no confirmation and
                // never submits.
                if (!string.IsNullOrEmpty(SaveReport()))
                {
                    var str = VerificationForm();
                    if (str.Equals("0"))
                    {

                        // Status "2" is set only here, after a passing check. ChangeButtonStatus
                        // then updates the buttons for it.
                        reportStatus = "2";
                        ChangeButtonStatus(reportStatus);
                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.Success, "校验通过，请单击提交按钮将报表提交到国税局。");
                    }
                    else
                    {

                        // A failed check resets the status to "1" even if an earlier check had set
                        // "2", so the buttons reflect the latest result.
                        reportStatus = "1";
                        ChangeButtonStatus(reportStatus);
                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.Information, str, "校验错误");
                    }
                }
                else
                {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, "校验过程中保存失败。");
                }

            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 立即缴款
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCutPayment_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // All payment work is done by Common.SkipCutPayment. It receives this control, the
                // report period dates and the fixed code "03".
                Common.SkipCutPayment(this, periodStartDate, periodEndDate, "03");
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        ///重置报表按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReset_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // ResetForm runs only after the user confirms that filled-in data will be cleared.
                if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.Question, "重置报表会清空已填写的报表数据，是否确认重置报表？") == MibetoMessageResult.Yes)
                {
                    ResetForm();
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        #endregion

        /// <summary>
        /// DataGrid初始化
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="panel"></param>
        /// <param name="rowNumber">DataGrid在panel的第几行</param>
        /// <param name="reportDataGrid">已建好的DataGrid对象</param>
        private void SetReportPanel<T>(Grid panel, int rowNumber, ReportDataGrid<T> reportDataGrid)
        {
            try
            {
                // The row is set before the grid is added, so it appears in row rowNumber of the
                // panel.
                Grid.SetRow(reportDataGrid, rowNumber);
                panel.Children.Add(reportDataGrid);

                // The grid's cell-change, double-click and row add/delete events go to this
                // control's handlers. Because the method is generic, grids of any row type T are
                // wired the same way.
                reportDataGrid.CellValueChange += new ReportDataGrid<T>.CellValueChangeHandler(CellValueChange);
                reportDataGrid.CellMouseDoubleClick += new ReportDataGrid<T>.CellMouseDoubleClickHandler(CellMouseDoubleClick);
                reportDataGrid.DeleteOrAddRow += new ReportDataGrid<T>.DeleteOrAddRowHandler(DeleteOrAddRow);
                // FormTheInitialization is set to false only after the three handlers are
                // attached.
                reportDataGrid.FormTheInitialization = false;

                // Registers the grid under its own Name in this control's name scope so it can be
                // found by name later. WPF rejects a name that is already registered, and that
                // exception is passed on to the caller.
                RegisterName(reportDataGrid.Name, reportDataGrid);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void tb_BTZWGQYJBXX_NSNDQ_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            try
            {
                // The pattern matches any run of non-digits. If the typed text contains one, the
                // input is marked handled and dropped, so "7" is accepted while "a" or "-" is
                // rejected.
                Regex re = new Regex("[^0-9]+");
                e.Handled = re.IsMatch(e.Text);
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }


        private void tb_BTZWGQYJBXX_NSNDZ_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            try
            {
                // Applies the same digits-only rule to the second year box.
                Regex re = new Regex("[^0-9]+");
                e.Handled = re.IsMatch(e.Text);
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        /// <summary>
        /// 比例输入超出范围时清空
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnProportionTextChanged(object sender, TextChangedEventArgs e)
        {
            try
            {
                // Empty or all-space text is skipped, so a box just cleared below does not reach
                // the conversion.
                if (!string.IsNullOrEmpty(EnterpriseAdjustmentRatioBox.Text.Trim()))
                {
                    // The trimmed text is converted to float and cleared when it is 9999.999999 or
                    // more. For example "10000" is cleared and "12.5" is kept. Text that is not a
                    // number makes Convert throw, and the catch shows it as a system error.
                    if (Convert.ToSingle(EnterpriseAdjustmentRatioBox.Text.Trim()) >= (9999.999999))
                    {
                        e.Handled = true;
                        // Setting Text to "" raises TextChanged again. That second call stops at
                        // the empty check above.
                        EnterpriseAdjustmentRatioBox.Text = "";
                        return;
                    }
                    e.Handled = false;
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        private void tb_BTZWGQYJBXX_DRMBHL_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
        }


        /// <summary>
        /// 关联关系修改时，将之前关联关系 所有行次申报表SB_NDGLYWWL009
        /// 核心行次具体在SB_NDGLYWWL002MX
        /// 数据都设置为null
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Every change below happens only after the user confirms that report data will be
                // reset.
                if (Common.ShowConfirmMesssgeBoxMibeto("请确认是否修改关联关系？是，则报表数据将被重置！") == MibetoMessageResult.Yes)
                {
                    // IsChecked is a nullable bool, so IsUnitPaymentFiled may be true, false or
                    // null.
                    IsUnitPaymentFiled = LinkedRadioButton.IsChecked;

                    // Only true shows the prepayment tab. False and null both collapse it and
                    // clear the data below.
                    if (IsUnitPaymentFiled == true && true)//有
                        PrepaymentTab.Visibility = Visibility.Visible;
                    else
                    {
                        PrepaymentTab.Visibility = Visibility.Collapsed;
                        // Every row of the main grid has its three amounts set to null and its
                        // flag set to false.
                        foreach (var item in this.ReportGrid009.DataSource)//SB_NDGLYWWL009规则
                        {
                            item.BNDXJWZFKXJE = null;
                            item.XJWGLQYZFKXJE = null;
                            item.YKJQYSDSJE = null;
                            item.SFXSSSXDYH = false;
                        }
                        // Total rows have only the three amounts cleared. There is no flag to
                        // reset on them.
                        foreach (var item in this.ReportGrid009Total.DataSource)
                        {
                            item.BNDXJWZFKXJE = null;
                            item.XJWGLQYZFKXJE = null;
                            item.YKJQYSDSJE = null;
                        }

                        // Only rows not marked Deleted are visited. Each pass clears the values
                        // and deletes the grid's first row.
                        foreach (var item in this.ReportGrid009Qz.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Deleted))
                        {
                            item.BNDXJWZFKXJE = null;
                            item.XJWGLQYZFKXJE = null;
                            item.YKJQYSDSJE = null;
                            item.SFXSSSXDYH = false;
                            this.ReportGrid009Qz.DeleteRow(0);
                        }

                    }
                    // Runs on both branches, so the detail grid's formulas are recomputed from the
                    // data as it stands after the change.
                    this.ReportGrid002Detail.RepeatComputationalFormula();
                }

            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 一键0申报(不办理退抵税)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnZeroSubmit_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Only a No answer cancels. Any other result goes on to clear and declare the
                // form.
                if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.Question, "一键0申报是将您本期《企业所得税年度纳税申报表》进行空表申报，若本期填写了数据，数据将会清零。您是否进行一键0申报？点击“是”进行一键0申报，点击“否”取消一键0申报。") == MibetoMessageResult.No)
                {
                    return;
                }
                // The loading window is shown on top while RestReport runs and is closed before
                // the check starts.
                ldwindow = new LoadlingWindow("数据正在清零，请稍候。");
                ldwindow.Topmost = true;
                ldwindow.Show();
                // RestReport clears the report. Unlike the submit button, no SaveReport call comes
                // before VerificationForm here.
                RestReport();
                ldwindow.Close();
                // Uses the same "0" result rule as the submit and verify buttons.
                var str = VerificationForm();
                if (str.Equals("0"))
                {
                    Submit();
                }
                else
                {
                    reportStatus = "1";
                    ChangeButtonStatus(reportStatus);
                    // Answering Yes on the "details" button shows the full error text. The other
                    // button returns with the status already set to "1".
                    if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.Question, "尊敬的纳税人：\n    您的本期增值税无法通过申报系统表内表间校验规则，申报系统无法0申报。点击“详细信息”查看具体信息。", "提示", MibetoMessageButtonType.YesNo, new ButtonMessage { yesMessage = "详细信息", noMessage = "返回修改" }) == MibetoMessageResult.Yes)
                    {
                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.Information, str, "校验错误");
                    }
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }


        // 一键缴款
        private void btnCutPaymentOra_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Collects the voucher numbers from the query response that still need payment.
                var erroyzszxh = new List<string>();
                // Becomes true if any payment request returns a code other than "100".
                bool payFailed = false;

                // Payment is offered only when DeductedAmount is at least 1. Below that, the click
                // does nothing and shows no message.
                if (DeductedAmount >= 1)
                {
                    if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.Question, "尊敬的纳税人：\n"
                        + "    您本期消费税应缴纳税款" + DeductedAmount + "元，请确认缴款账户余额足够支付本期应缴纳税款。“立即缴款”和“稍后缴款”\n"
                        + "    点击“立即缴款”按钮完成税款缴纳，点击“稍后缴款”停留在原页面，不执行缴款操作。", "提示", MibetoMessageButtonType.YesNo, new ButtonMessage() { yesMessage = "立即缴款", noMessage = "稍后缴款" }) == MibetoMessageResult.Yes)
                    {
                        ldwindow = new LoadlingWindow("请稍候，正在缴款...");
                        ldwindow.Topmost = true;
                        ldwindow.Show();

                        #region 开具税票信息查詢(HXZG.ZS.KKXXCX)
                        // Builds the query body by joining strings with the taxpayer fields of
                        // App.SelectedQYXX and the period dates in yyyy-MM-dd form.
                        string body = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + "<taxML comment=\"查询应开票信息请求报文\">" +
                            "  <business>" +
                            "       <nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" +
                            "       <djxh>" + App.SelectedQYXX.QYBZZD_1 + "</djxh>" +
                            "       <jsrqq>" + periodStartDate.ToString("yyyy-MM-dd") + "</jsrqq>" +
                            "       <jsrqz>" + periodEndDate.ToString("yyyy-MM-dd") + "</jsrqz>" +
                            "  </business>" + "</taxML>";
                        // Common.doServiceForNew sends the body under the given service code and
                        // returns the response as XML text.
                        string codeData = Common.doServiceForNew("HXZG.ZS.KKXXCX", body);


                        XmlDocument docSubmit = new XmlDocument();
                        // With XmlResolver set to null, the parser resolves no external resources
                        // referenced by the response.
                        docSubmit.XmlResolver = null;
                        docSubmit.LoadXml(codeData);
                        // If returnMessage or returnCode is missing, SelectSingleNode returns null
                        // and reading InnerText throws. The outer catch then handles it.
                        string message = Convert.ToString(docSubmit.SelectSingleNode("taxML/business/returnMessage").InnerText);
                        string returnCode = Convert.ToString(docSubmit.SelectSingleNode("taxML/business/returnCode").InnerText);

                        // Only return code "100" goes on to read the entries. Any other code shows
                        // returnMessage and stops.
                        if (returnCode.Equals("100"))
                        {
                            string zsuuid = null;
                            string zspzsphm = null;
                            string iskk = null;
                            XmlNode nodeKKXX = docSubmit.SelectSingleNode("taxML/business/returnData/kkxx");

                            // A missing or empty kkxx element stops the flow before any payment
                            // request is sent.
                            if (nodeKKXX != null && nodeKKXX.ChildNodes.Count > 0)
                            {
                                foreach (XmlNode item in nodeKKXX.ChildNodes)
                                {
                                    // Non-element children such as whitespace or comments are
                                    // skipped, both here and in the inner loop.
                                    if (item.NodeType == XmlNodeType.Element)
                                    {
                                        zsuuid = null;
                                        zspzsphm = null;
                                        iskk = null;
                                        foreach (XmlNode itemnkkxx in item.ChildNodes)
                                        {
                                            if (itemnkkxx.NodeType == XmlNodeType.Element)
                                            {
                                                switch (itemnkkxx.Name)
                                                {
                                                    // zsxm_dm is read into zsuuid, and yzpzxh into
                                                    // zspzsphm, which is the number queued below.
                                                    case "zsxm_dm":
                                                        zsuuid = itemnkkxx.InnerText;
                                                        break;
                                                    case "yzpzxh":
                                                        zspzsphm = itemnkkxx.InnerText;
                                                        break;
                                                    case "iskk":
                                                        iskk = itemnkkxx.InnerText;
                                                        break;
                                                    default:
                                                        break;
                                                }
                                            }
                                        }
                                        // One kkxx entry is read at a time. The values are reset
                                        // for each entry, so an entry missing one of the three
                                        // fields leaves that value null. A voucher is queued only
                                        // when the collection item code is 10104 and iskk is not
                                        // "Y".
                                        if (zsuuid == "10104" && iskk != "Y")
                                        {
                                            erroyzszxh.Add(zspzsphm);
                                        }
                                    }
                                }
                            }
                            else 
                            {
                                ldwindow.Close();
                                Common.ShowErrorMesssgeBoxMibeto("暂未查询到缴款信息，请稍候重试。");
                                return;  
                            }
                        }
                        else
                        {
                            ldwindow.Close();
                            Common.ShowErrorMesssgeBoxMibeto(message);
                            return;
                        }
                        #endregion

                        #region 纳税人申报缴款（HXZG.ZS.NSRSBKK）
                        if (erroyzszxh.Count == 0)
                        {
                            ldwindow.Close();
                            Common.ShowErrorMesssgeBoxMibeto("暂未查询到缴款信息，请稍候重试。");
                            return;
                        }
                        // One payment request is sent for each queued voucher number. If none were
                        // queued, the user is told to retry and nothing is sent.
                        foreach (string itempz in erroyzszxh)
                        {
                            // Each request carries the same QYBZZD_1 and BYZD_3 fields, the
                            // current voucher number and the fixed value 10104.
                            string body2 = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>"
                                     + "<taxML comment=\"纳税人申报缴款请求报文\">"
                                     + "  <business>"
                                     + "       <djxh>" + App.SelectedQYXX.QYBZZD_1 + "</djxh>"
                                     + "       <yzpzxh>" + itempz + "</yzpzxh>"
                                     + "       <sfxyh>" + App.SelectedQYXX.BYZD_3 + "</sfxyh>"
                                     + "       <zsuuid>10104</zsuuid>"
                                     + "  </business>"
                                     + "</taxML>";
                            string codeData2 = Common.doServiceForNew("HXZG.ZS.NSRSBKK", body2);

                            XmlDocument docSubmit2 = new XmlDocument();
                            docSubmit2.XmlResolver = null;
                            docSubmit2.LoadXml(codeData2);
                            string message2 = Convert.ToString(docSubmit2.SelectSingleNode("taxML/business/returnMessage").InnerText);
                            string returnCode2 = Convert.ToString(docSubmit2.SelectSingleNode("taxML/business/returnCode").InnerText);
                            // A failed request shows its own returnMessage and sets payFailed. The
                            // loop still goes on to the remaining vouchers.
                            if (!returnCode2.Equals("100"))
                            {
                                ldwindow.Close();
                                Common.ShowErrorMesssgeBoxMibeto(message2);
                                payFailed = true;
                            }
                        }
                        // The success message is shown only when every request in the loop
                        // returned "100".
                        if (!payFailed)
                        {
                            Common.ShowMesssgeBoxMibeto("繳款成功！");
                            // After a run with no failed payment, the payment button is disabled
                            // for this screen.
                            btnCutPayment_Ora.IsEnabled = false;
                        }
                        ldwindow.Close();    
                        #endregion


                    }
                }
            }
            catch (Exception ex)
            {
                // The loading window is closed before the error is shown, so it does not stay
                // open on top after a failed query or payment.
                ldwindow.Close();
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
    }
}
