/*
 * Handles the buttons, the "more" menu and the grid edit events of the cigarette wholesale report.
 * Save, verify and submit each call SaveReport first and go on only when it returns a number.
 * Verify and submit then require VerificationForm to return XXDM "0", and submit also asks for
 * confirmation showing GetYbtse before calling Submit. _TBZT and ChangeButtonStatus follow the
 * results: "0" after any edit, row change or import; "1" after a save or a failed check; "2" after
 * a passed check. The Oracle payment button finds unpaid vouchers through "HXZG.ZS.KKXXCX" and
 * pays each one through "HXZG.ZS.NSRSBKK". Save and submit outcomes are also reported through
 * ExecuteDataWriteBack.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;
using NPOI.SS.UserModel;
using BaseEntity = Mibeto.KJPT.ClientEntity.BaseEntity;

namespace Mibeto.KJPT.Client.XFS.ConsumptionTaxUCs
{
    /// <summary>
    /// 卷烟批发申报表的按钮、菜单与单元格事件（同 UCXQC；缴款金额为税款计算的本期应补（退）税额）
    /// </summary>
    public partial class UCCigarette : UserControl
    {
        /// <summary>
        /// 保存
        /// </summary>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // A non-empty document number means the save succeeded.
                if (!string.IsNullOrEmpty(SaveReport()))
                {
                    _TBZT = "1";
                    ChangeButtonStatus(_TBZT);
                    Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>消费税>保存", App.SelectedQYXX.QYSH, "true", null);
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.INFORMATION, "保存成功。");
                }
                else
                {
                    // A failed save sets the status back to "0", so the buttons show the report as
                    // unsaved.
                    _TBZT = "0";
                    ChangeButtonStatus(_TBZT);
                    Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>消费税>保存", App.SelectedQYXX.QYSH, "false", "保存失败");
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.INFORMATION, "保存失败。");
                }
            }
            catch (Exception ex)
            {
                // An exception is reported as a failed save with its message, and _TBZT is left as
                // it was.
                Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>消费税>保存", App.SelectedQYXX.QYSH, "false", ex.Message);
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 校验（先保存）
        /// </summary>
        private void btnVerification_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Verification runs only after a successful save.
                if (!string.IsNullOrEmpty(SaveReport()))
                {
                    NewMessageEntity messageEntity = VerificationForm();
                    // XXDM "0" means every check passed; any other value shows XXNR with XXBM as
                    // the error.
                    if (messageEntity.XXDM.Equals("0"))
                    {
                        _TBZT = "2";
                        ChangeButtonStatus(_TBZT);
                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.INFORMATION, "校验通过，请单击提交按钮将报表提交到国税局。");
                    }
                    else
                    {
                        _TBZT = "1";
                        ChangeButtonStatus(_TBZT);
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.ERROR, messageEntity.XXNR, "校验错误", MibetoMessageButtonType.OK, messageEntity.XXBM);
                    }
                }
                else
                {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.WARNING, "校验过程中保存失败。");
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 提交（先保存、校验，再确认应补（退）税额）
        /// </summary>
        private void btnSubmit_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Submit follows the same save-then-verify order as the verify button.
                if (!string.IsNullOrEmpty(SaveReport()))
                {
                    NewMessageEntity messageEntity = VerificationForm();
                    if (messageEntity.XXDM.Equals("0"))
                    {
                        // The confirmation shows the amount with two decimals, for example 1234.5
                        // → "1234.50". Choosing "否" leaves _TBZT unchanged.
                        if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.QUESTION, ReportCommon.YHSumbitInfomation(GetYbtse().ToString("0.00")), "提示", MibetoMessageButtonType.YESNO, new ButtonMessage() { yesMessage = "是", noMessage = "否" }) == MibetoMessageResult.YES)
                        {
                            Submit();
                        }
                    }
                    else
                    {
                        _TBZT = "1";
                        ChangeButtonStatus(_TBZT);
                        // A failed check during submit is logged as a failed submission with the
                        // check message.
                        Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>消费税>提交", App.SelectedQYXX.QYSH, "false", messageEntity.XXNR);
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.ERROR, messageEntity.XXNR, "校验错误", MibetoMessageButtonType.OK, messageEntity.XXBM);
                    }
                }
                else
                {
                    // A failed save stops the submission before verification runs.
                    Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>消费税>提交", App.SelectedQYXX.QYSH, "false", "申报过程中保存失败。");
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.WARNING, "申报过程中保存失败。");
                }
            }
            catch (Exception ex)
            {
                Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>消费税>提交", App.SelectedQYXX.QYSH, "false", ex.Message);
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 缴款
        /// </summary>
        private void btnCutPayment_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The amount is taken from GetYbtse; "03" and the two notices are the same
                // arguments the submit path passes after success.
                Common.DeclarationAndCutPaymentMessage(GetYbtse(), this, SSKSRQ, SSJSRQ, "03", "尊敬的纳税人，您本期已申报成功，请在【缴款管理】模块发起缴款并查询缴款结果。", "尊敬的纳税人，您本期已申报成功，根据税总【2012】第25号公告，本期应缴纳税款≤1元，不会产生缴款信息。", "我要缴款", "暂不缴款");
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// Oracle缴款
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCutPaymentOra_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // listPZXH collects the voucher numbers that still need payment; it is filled from
                // the query result below.
                List<string> listPZXH = new List<string>();

                // The payment dialog appears only when the tax due (税款计算 row 3, 本期应补（退）税额) is
                // at least 1. Below that, the click does nothing and gives no message.
                if (GetYbtse() >= 1)
                {
                    // The prompt shows GetYbtse with default double formatting, not the "0.00"
                    // used on submit.
                    if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.Question, "尊敬的纳税人：\n    您本期消费税应缴纳税款" + GetYbtse() + "元，请确认缴款账户余额足够支付本期应缴纳税款。“立即缴款”和“稍后缴款”\n    点击“立即缴款”按钮完成税款缴纳，点击“稍后缴款”停留在原页面，不执行缴款操作。", "提示", MibetoMessageButtonType.YesNo, new ButtonMessage { yesMessage = "立即缴款", noMessage = "稍后缴款" }) == MibetoMessageResult.Yes)
                    {
                        //获取PZXH
                        string xmlData = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><taxML comment=\"查询应开票信息请求报文\">  <business>       <nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>       <djxh>" + App.SelectedQYXX.QYBZZD_1 + "</djxh>       <jsrqq>" + SSKSRQ.ToString("yyyy-MM-dd") + "</jsrqq>       <jsrqz>" + SSJSRQ.ToString("yyyy-MM-dd") + "</jsrqz>  </business></taxML>";
                        // The voucher query covers the enterprise's tax ID, registration number
                        // and the report period.
                        string result = Common.doServiceForNew("HXZG.ZS.KKXXCX", xmlData);
                        System.Xml.XmlDocument servercontext = new System.Xml.XmlDocument();
                        servercontext.LoadXml(result);

                        //正文
                        String returnMessage = Convert.ToString(servercontext.SelectSingleNode("taxML/business/returnMessage").InnerText);
                        //调用状态码
                        String returnCode = Convert.ToString(servercontext.SelectSingleNode("taxML/business/returnCode").InnerText);
                        // Only "100" continues; any other code shows returnMessage and returns
                        // before the loading window is created.
                        if (returnCode.Equals("100"))
                        {
                            ldwindow = new LoadlingWindow("请稍候，正在缴款...");
                            ldwindow.Topmost = true;
                            ldwindow.Show();
                            string zsxmdm1 = null;
                            string yzpzxh1 = null;
                            string iskk1 = null;

                            //调用成功
                            System.Xml.XmlNode kkxx = servercontext.SelectSingleNode("taxML/business/returnData/kkxx");
                            // A missing or empty kkxx node means nothing was found to pay.
                            if (kkxx != null && kkxx.ChildNodes.Count > 0)
                            {
                                // Each element under kkxx is one voucher; its zsxm_dm, yzpzxh and
                                // iskk children are read by name.
                                foreach (System.Xml.XmlNode kkxx1 in kkxx.ChildNodes)
                                {
                                    if (kkxx1.NodeType == System.Xml.XmlNodeType.Element)
                                    {
                                        foreach (System.Xml.XmlNode data in kkxx1.ChildNodes)
                                        {
                                            if (data.NodeType == System.Xml.XmlNodeType.Element)
                                            {
                                                switch (data.Name)
                                                {
                                                    case "zsxm_dm":
                                                        zsxmdm1 = data.InnerText;
                                                        break;
                                                    case "yzpzxh":
                                                        yzpzxh1 = data.InnerText;
                                                        break;
                                                    case "iskk":
                                                        iskk1 = data.InnerText;
                                                        break;
                                                }
                                            }
                                        }
                                        // A voucher is kept only when its zsxm_dm is "10102" and
                                        // iskk is not "Y".
                                        if (zsxmdm1 == "10102" && iskk1 != "Y")
                                        {
                                            listPZXH.Add(yzpzxh1);
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // The window is closed before returning, because it was opened
                                // above.
                                ldwindow.Close();
                                Common.ShowErrorMesssgeBoxMibeto("暂未查询到缴款信息，请稍候重试。");
                                return;
                            }
                        }
                        else
                        {
                            Common.ShowErrorMesssgeBoxMibeto(returnMessage);
                            return;
                        }

                        // The query can return vouchers yet none that pass the filter; that case
                        // gets the same "nothing found" message.
                        if (listPZXH.Count == 0)
                        {
                            ldwindow.Close();
                            Common.ShowErrorMesssgeBoxMibeto("暂未查询到缴款信息，请稍候重试。");
                            return;
                        }
                        // Vouchers are paid one at a time. The first code other than "100" closes
                        // the window, shows the message and returns, so the remaining vouchers are
                        // not sent.
                        foreach (string sign in listPZXH)
                        {
                            xmlData = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><taxML comment=\"纳税人申报缴款请求报文\">  <business>       <djxh>" + App.SelectedQYXX.QYBZZD_1 + "</djxh>       <yzpzxh>" + sign + "</yzpzxh>       <sfxyh>" + App.SelectedQYXX.BYZD_3 + "</sfxyh>       <zsuuid>10102</zsuuid>  </business></taxML>";
                            result = Common.doServiceForNew("HXZG.ZS.NSRSBKK", xmlData);
                            servercontext = new System.Xml.XmlDocument();
                            servercontext.LoadXml(result);

                            //正文
                            returnMessage = servercontext.SelectSingleNode("taxML/business/returnMessage").InnerText;
                            //调用状态码
                            returnCode = servercontext.SelectSingleNode("taxML/business/returnCode").InnerText;
                            if (!returnCode.Equals("100"))
                            {
                                ldwindow.Close();
                                Common.ShowErrorMesssgeBoxMibeto(returnMessage);
                                return;
                            }
                        }
                        // This point is reached only when every listed voucher returned "100".
                        Common.ShowMesssgeBoxMibeto("繳款成功！");
                        // The payment button is disabled only after every voucher has returned
                        // "100".
                        btnCutPayment_Ora.IsEnabled = false;
                        ldwindow.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                // ldwindow is closed only if one exists.
                if (ldwindow != null)
                {
                    ldwindow.Close();
                }
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 重置报表：删去本期未提交的报表，重新加载
        /// </summary>
        private void btnReset_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The report is cleared only after the user confirms.
                if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.Question, "重置报表会清空已填写的报表数据，是否确认重置报表？") == MibetoMessageResult.Yes)
                {
                    RestReport();
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 一键零申报：清空本期报表，校验通过后确认提交（同 UCXQC）
        /// </summary>
        private void BtnZeroSubmit_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Only "No" cancels; any other result goes on to clear the report.
                if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.Question, "一键0申报是将您本期《消费税纳税申报表》进行空表申报，若本期填写了数据，数据将会清零。您是否进行一键0申报？点击“是”进行一键0申报，点击“否”取消一键0申报。") == MibetoMessageResult.No)
                {
                    return;
                }
                ldwindow = new LoadlingWindow("数据正在清零，请稍候。");
                ldwindow.Topmost = true;
                ldwindow.Show();
                // The report is cleared before any check, so the zero declaration verifies and
                // saves the emptied grids.
                RestReport();
                ldwindow.Close();
                // If the main grid is not loaded after the reset, the method returns without
                // checking or saving.
                if (rdgCigaretteZBMX1 == null)
                {
                    return;
                }
                // Here verification runs before the save, the reverse of the submit button; a
                // failed save after a passed check stops with a warning.
                NewMessageEntity nm = VerificationForm();
                if (nm.XXDM.Equals("0"))
                {
                    if (string.IsNullOrEmpty(SaveReport()))
                    {
                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.WARNING, "申报过程中保存失败。");
                        return;
                    }
                    if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.Question, ReportCommon.YHSumbitInfomation(GetYbtse().ToString("0.00")), "提示", MibetoMessageButtonType.YesNo, new ButtonMessage { yesMessage = "是", noMessage = "否" }) == MibetoMessageResult.Yes)
                    {
                        Submit();
                    }
                }
                else
                {
                    _TBZT = "1";
                    ChangeButtonStatus(_TBZT);
                    Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>消费税>提交", App.SelectedQYXX.QYSH, "false", nm.XXNR);
                    Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Error, nm.XXNR, "校验错误", MibetoMessageButtonType.OK, nm.XXBM);
                }
            }
            catch (Exception ex)
            {
                Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>消费税>提交", App.SelectedQYXX.QYSH, "false", ex.Message);
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 导出Excel
        /// </summary>
        private void btnOutPut_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The suggested file name contains the period dates, for example
                // "…（2024年01月01日至2024年03月31日）". An empty path returns without exporting.
                string strSavePath = Common.ExcelGetSavePath("卷烟批发环节消费税纳税申报表（" + SSKSRQ.ToString("yyyy年MM月dd日") + "至" + SSJSRQ.ToString("yyyy年MM月dd日") + "）");
                if (string.IsNullOrEmpty(strSavePath))
                {
                    return;
                }
                ExportExcelIncomeTaxJYPF_2015(strSavePath);
                Common.ShowMesssgeBoxMibeto(MibetoMessageType.Empty, "导出Excel成功。", "温馨提示", MibetoMessageButtonType.OK, new ButtonMessage { okMessage = "知道了" });
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 打印
        /// </summary>
        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                PrintLoading();
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 更多：打开填写说明、模板下载、导入Excel 的菜单
        /// </summary>
        private void btnMenu_Click(object sender, RoutedEventArgs e)
        {
            // The popup is anchored to the button that was clicked.
            ppMenu.PlacementTarget = sender as UIElement;
            ppMenu.IsOpen = true;
        }

        /// <summary>
        /// 菜单：导入按卷烟批发的导入（ReportInPutClass.ReportInPutXFS_JYPF，读本界面导出的两页）
        /// </summary>
        private void lbPullDownMenu_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Resetting SelectedItem to null two lines below raises SelectionChanged again. That
            // second call returns here, and the reset also lets the same menu item be picked again
            // later.
            DataGridMenuEntity menu = lbPullDownMenu.SelectedItem as DataGridMenuEntity;
            if (menu == null)
            {
                return;
            }
            lbPullDownMenu.SelectedItem = null;
            ppMenu.IsOpen = false;
            try
            {
                switch (menu.menuName)
                {
                    case "填写说明":
                        // The explanation document is opened through the shell from the
                        // FillingExplanation folder under the application base directory.
                        System.Diagnostics.Process.Start(AppDomain.CurrentDomain.BaseDirectory + "FillingExplanation\\ConsumptionTax\\烟类消费税纳税申报表.DOC");
                        break;
                    case "模板下载":
                        ReportInPutClass.TemplateFileDownLoad(this.PZZLDM);
                        break;
                    case "导入Excel":
                        // The import does nothing until dicReport has been set.
                        if (dicReport == null)
                        {
                            return;
                        }
                        // ReportInPut reads this node's workbook from the path it is given
                        Microsoft.Win32.OpenFileDialog ofd = new Microsoft.Win32.OpenFileDialog() { Filter = "Excel|*.xls;*.xlsx" };
                        if (ofd.ShowDialog() != true)
                        {
                            return;
                        }
                        ReportInPutClass.ReportInPut(this.Name, dicReport, ofd.FileName);
                        // Both main-table grids recompute their formulas so that derived cells
                        // match the imported values.
                        rdgCigaretteZBMX1.RepeatComputationalFormulaGLBB();
                        rdgCigaretteZBMX2.RepeatComputationalFormulaGLBB();
                        // Imported data is not saved yet, so the status goes back to "0".
                        _TBZT = "0";
                        ChangeButtonStatus(_TBZT);
                        Common.ShowMesssgeBoxMibeto("导入成功！");
                        break;
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 输入变更：报表改过即回到未保存
        /// </summary>
        public bool? CellValueChange(object sender, EventArgs e)
        {
            try
            {
                // Any cell edit puts the report back to unsaved; the method always returns null.
                _TBZT = "0";
                ChangeButtonStatus("0");
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
            return null;
        }

        /// <summary>
        /// 附表一增删行：报表改过即回到未保存
        /// </summary>
        private bool? reportDataGrid_DeleteOrAddRow(string reportname, string deleteoradd)
        {
            try
            {
                // Adding or deleting a schedule-1 row has the same effect as a cell edit and also
                // returns null.
                _TBZT = "0";
                ChangeButtonStatus("0");
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
            return null;
        }
    }
}
