/*
 * Handles the toolbar actions of the income-tax A-form control and loads its saved report data.
 * Reset and one-click zero filing both clear the report. Reset deletes the saved record on the
 * server and locally, removes and unregisters the added grids, then reloads the template on a
 * BackgroundWorker. Zero filing clears, saves, validates and can go on to Submit. Payment uses
 * either a shared helper or, in the Oracle mode, an XML service that lists outstanding levy
 * records and pays each one. The handlers share the fill state _TBZT and the amount ykkse: zero
 * filing and DrawReport set them, and the edit handler and the payment handlers read or reset
 * them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Xml;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using System.Windows.Threading;
using BaseEntity = Mibeto.KJPT.ClientEntity.BaseEntity;

namespace Mibeto.KJPT.Client.SDSJB.UserControls
{
    public partial class UCIncomeTaxA : UserControl
    {

        #region 按钮事件

        /// <summary>
        /// 重置报表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReset_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Only a Yes answer proceeds; any other dialog result leaves the report and its
                // saved data untouched.
                if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.Warning, "重置报表会清空已填写的报表数据，是否确认重置报表？") == MibetoMessageResult.Yes)
                {
                    // The apply key combines the company tax number, the voucher type code and the
                    // period end. It is the same key DrawReport looks up, so both deletes target
                    // the record that a later load would read.
                    using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                    {
                        //生成报表申报主键
                        string APPLYKEY = Common.GetApplyKey(App.SelectedQYXX.QYSH, this.str_SDSA_PZZLDM, SSJSRQ);

                        // 删除报表申报信息
                        client.DeleteCorporateIncomeTaxAReport(App.loginResultEntity.userEntity, APPLYKEY);
                        // The server record is deleted before the local one. If the service call
                        // throws, the local copy stays and the catch below shows the exception
                        // text.
                        new UC_SDSJBDeleteReportBLL().DeleteCorporateIncomeTaxAReport(APPLYKEY);
                    }
                    IsReset = true;
                    //微利企业单选框重置
                    NOTXXWLQY.IsChecked = false;
                    ISXXWLQY.IsChecked = false;
                    bdISxw.Visibility = Visibility.Collapsed;

                    //重置企业所得税分支机构分配表Grid
                    this.UnregisterName(rdgIncomeTaxA_FB1.Name);
                    // UnregisterName frees the name in this control's name scope, because WPF
                    // RegisterName throws on a name that is already registered. RemoveAt then
                    // drops the container's last child, which is where this grid is expected to
                    // be.
                    gIncomeTaxA_FB1.Children.RemoveAt(gIncomeTaxA_FB1.Children.Count - 1);
                    this.UnregisterName(rdgIncomeTaxA_FB2.Name);
                    gIncomeTaxA_FB2.Children.RemoveAt(gIncomeTaxA_FB2.Children.Count - 1);
                    this.UnregisterName(rdgIncomeTaxA_FB3.Name);
                    gIncomeTaxA_FB3.Children.RemoveAt(gIncomeTaxA_FB3.Children.Count - 1);

                    // gIncomeTaxA_FZJGFPBMX holds two of these grids, so the last child is removed
                    // twice. The removal is by position, not by identity, so the number of
                    // removals must match the grids that were added to it.
                    this.UnregisterName(rdgIncomeTaxA_FZJGFPBMX1.Name);
                    gIncomeTaxA_FZJGFPBMX.Children.RemoveAt(gIncomeTaxA_FZJGFPBMX.Children.Count - 1);
                    this.UnregisterName(rdgIncomeTaxA_FZJGFPBMX2.Name);
                    gIncomeTaxA_FZJGFPBMX.Children.RemoveAt(gIncomeTaxA_FZJGFPBMX.Children.Count - 1);
                    this.UnregisterName(rdgIncomeTaxA_ZB.Name);
                    gIncomeTaxA_ZB.Children.RemoveAt(gIncomeTaxA_ZB.Children.Count - 1);

                    // The four detail grids are likewise taken from the end of gdJMQYCGWGQYBGB. If
                    // a container held fewer children, Count - 1 would reach -1, RemoveAt would
                    // throw, and the catch below would report it.
                    this.UnregisterName(rdgJMQYCGWGQYXXBGB_MX1.Name);
                    gdJMQYCGWGQYBGB.Children.RemoveAt(gdJMQYCGWGQYBGB.Children.Count - 1);
                    this.UnregisterName(rdgJMQYCGWGQYXXBGB_MX2.Name);
                    gdJMQYCGWGQYBGB.Children.RemoveAt(gdJMQYCGWGQYBGB.Children.Count - 1);
                    this.UnregisterName(rdgJMQYCGWGQYXXBGB_MX3.Name);
                    gdJMQYCGWGQYBGB.Children.RemoveAt(gdJMQYCGWGQYBGB.Children.Count - 1);
                    this.UnregisterName(rdgJMQYCGWGQYXXBGB_MX4.Name);
                    gdJMQYCGWGQYBGB.Children.RemoveAt(gdJMQYCGWGQYBGB.Children.Count - 1);

                    // "0" is also the state DrawReport gives when nothing is saved and the state
                    // ChangeButtonStatusClick gives after an edit. A null CZWDBH matches that same
                    // no-saved-data case.
                    _TBZT = "0";
                    _CZWDBH = null;
                    //加载模板显示
                    BackgroundWorker reportLoadingWorker = new BackgroundWorker();
                    // DoWork runs on a thread-pool thread, and RunWorkerCompleted is raised on the
                    // UI thread that started the worker, so this handler returns before the reload
                    // finishes.
                    reportLoadingWorker.DoWork += new DoWorkEventHandler(ReportLoadingWorker_DoWork);
                    reportLoadingWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(ReportLoadingWorker_RunWorkerCompleted);
                    reportLoadingWorker.RunWorkerAsync();
                }
            }
            catch (Exception ex)
            {
                // The full exception text, stack trace included, is shown here rather than the
                // system-error dialog the other handlers use.
                Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, ex.ToString());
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
                // ykkse is read as it stands on this control, for example after
                // BtnZeroSubmit_Click has set it. The helper receives both prompt texts, the two
                // button captions and "04" unchanged.
                Common.DeclarationAndCutPaymentMessage(ykkse, this, SSKSRQ, SSJSRQ, "04",
                    "尊敬的纳税人，您本期已申报成功，请在【缴款管理】模块发起缴款并查询缴款结果。", "尊敬的纳税人，您本期已申报成功，根据税总【2012】第25号公告，本期应缴纳税款≤1元，不会产生缴款信息。", "我要缴款", "暂不缴款");
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 导出Excel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOutPut_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                //获取另存储路径，失败直接返回（默认文件名）
                string strExcelFilePath = Common.ExcelGetSavePath("所得税季报A类（" + tbSKSSQ_ZB.Text + "）");
                //获取另储存路径
                if (!string.IsNullOrEmpty(strExcelFilePath))
                {
                    //导出EXCEL报表
                    ExportExcelIncomeTaxA(strExcelFilePath);
                    // The success prompt appears only if ExportExcelIncomeTaxA returns without
                    // throwing; a throw goes to the system-error dialog instead.
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Info, "导出Excel成功。", "温馨提示", MibetoMessageButtonType.Default, new ButtonMessage() { okMessage = "知道了" });
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 打印事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                //下载打印控件
                PrintLoading();
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 一键0申报
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnZeroSubmit_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Only an explicit No cancels; any other result of the question dialog goes on to
                // clear and save.
                if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.Question, "一键0申报是将您本期《企业所得税月（季）度预缴纳税申报表》进行空表申报，若本期填写了数据，数据将会清零。" +
                    "您是否进行一键0申报？点击“是”进行一键0申报，点击“否”取消一键0申报。") == MibetoMessageResult.No) return;

                //重置报表
                ldwindow = new LoadlingWindow("数据正在清零，请稍候。");
                // Topmost keeps the loading window above the control while RestReport runs
                // directly on this thread. The window is closed before saving starts.
                ldwindow.Topmost = true;
                ldwindow.Show();
                RestReport();
                ldwindow.Close();

                //保存数据
                string SaveResult = SaveReport();
                if (!string.IsNullOrEmpty(SaveResult))
                {
                    if (SaveResult.Equals("SuccessNoSave"))
                    {
                        return;
                    }
                    else
                    {
                        NewMessageEntity newMessageEntity = new NewMessageEntity();
                        // A state of "2" skips VerificationForm and counts as passed by setting
                        // XXDM to "0". Other states run the validation, and a null result from it
                        // ends the handler with no message.
                        if (_TBZT.Equals("2"))
                        {
                            newMessageEntity.XXDM = "0";
                        }
                        else
                        {
                            newMessageEntity = VerificationForm();
                        }

                        if (newMessageEntity == null) return;

                        // XXDM "0" is the passing code; any other value takes the
                        // validation-failure branch below.
                        if (newMessageEntity.XXDM.Equals("0"))
                        {
                            #region 赋值应缴款信息代码
                            //根据应缴方式代码赋值要开的款额
                            switch (YJFSDM)
                            {
                                case "10":
                                    ykkse = Convert.ToDouble(rdgIncomeTaxA_ZB.GetCellValue("5", "14"));
                                    break;
                                case "20":
                                    ykkse = Convert.ToDouble(rdgIncomeTaxA_ZB.GetCellValue("4", "23"));
                                    break;
                                case "30":
                                    ykkse = Convert.ToDouble(rdgIncomeTaxA_ZB.GetCellValue("4", "25"));
                                    break;
                            }

                            //不是分支机构且为跨地区经营汇总纳税企业
                            if (!IsFZJG && IsKDQSSZYQY)
                            {
                                double sdse = Convert.ToDouble(rdgIncomeTaxA_ZB.GetCellValue("4", "27"));
                                double zfxsqye1 = Convert.ToDouble(rdgIncomeTaxA_ZB.GetCellValue("4", "28"));
                                ykkse = Math.Round(sdse + zfxsqye1, 2);
                                ykkse = Convert.ToDouble(rdgIncomeTaxA_ZB.GetCellValue("4", "29"));
                            }

                            //是分支机构且为跨地区经营汇总纳税企业
                            if (IsFZJG && IsKDQSSZYQY)
                            {
                                ykkse = Convert.ToDouble(rdgIncomeTaxA_ZB.GetCellValue("4", "32"));
                            }
                            #endregion

                            // 消息提示:申报成功，是否进行缴款操作？
                            if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.Warning, ReportCommon.YHSumbitInfomation(ykkse.ToString()), "提示", MibetoMessageButtonType.YesNo,
                                new ButtonMessage() { yesMessage = "是", noMessage = "否" }) == MibetoMessageResult.Yes)
                            {
                                Submit();
                            }
                        }
                        else
                        {
                            //校验未通过，设置提交状态为未提交
                            _TBZT = "1";
                            ChangeButtonStatus(_TBZT);
                            // The failed check is logged through ExecuteDataWriteBack with "false"
                            // before the dialog opens, so it is recorded whichever button the user
                            // picks.
                            Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>所得税月季报>提交",
                                App.SelectedQYXX.QYSH, "false", "校验错误");
                            if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.Warning,
                                "尊敬的纳税人：\n    您的本期增值税无法通过申报系统表内表间校验规则，申报系统无法0申报。点击“详细信息”查看具体信息。",
                                "提示", MibetoMessageButtonType.YesNo, new ButtonMessage() { yesMessage = "详细信息", noMessage = "返回修改" }) == MibetoMessageResult.Yes)
                            {
                                // The validation result's XXNR text and XXBM value are handed to
                                // the detailed dialog as they are.
                                Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Detailed,
                                    newMessageEntity.XXNR, "校验错误", MibetoMessageButtonType.Default, newMessageEntity.XXBM);
                            }
                        }
                    }
                }
                else
                {
                    // A save failure is logged with the same statistics path as validation and
                    // exception failures, each with "false" as the outcome.
                    Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>所得税月季报>提交", App.SelectedQYXX.QYSH, "false", "申报过程中保存失败。");
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, "申报过程中保存失败。");
                }
            }
            catch (Exception ex)
            {
                // The log receives only ex.Message, while the dialog receives the whole exception.
                Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>所得税月季报>提交", App.SelectedQYXX.QYSH, "false", ex.Message);
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        #endregion

        #region 立即缴款（Oracle模式）
        /// <summary>
        /// 立即缴款（Oracle模式）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCutPaymentOra_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Collects the voucher serials still to be paid; it is filled only from the query
                // reply below.
                List<string> YZPZXH = new List<string>();
                // An amount below 1 does nothing at all, with no message.
                if (ykkse >= 1)
                {
                    if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.Warning, "尊敬的纳税人：\n    您本期消费税应缴纳税款" + ykkse + "元，请确认缴款账户余额足够支付本期应缴纳税款。“立即缴款”和“稍后缴款”\n    点击“立即缴款”按钮完成税款缴纳，点击“稍后缴款”停留在原页面，不执行缴款操作。", "提示", MibetoMessageButtonType.YesNo, new ButtonMessage() { yesMessage = "立即缴款", noMessage = "稍后缴款" }) == MibetoMessageResult.Yes)
                    {

                        ldwindow = new LoadlingWindow("请稍候，正在缴款...");
                        ldwindow.Topmost = true;
                        ldwindow.Show();

                        //获取应开票信息
                        string str_picc_xml = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" +
                                     "<taxML comment=\"查询应开票信息请求报文\">" +
                                     "  <business>" +
                                     "       <nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" +
                                     "       <djxh>" + App.SelectedQYXX.QYBZZD_1 + "</djxh>" +
                                     "       <jsrqq>" + SSKSRQ.ToString("yyyy-MM-dd") + "</jsrqq>" +
                                     "       <jsrqz>" + SSJSRQ.ToString("yyyy-MM-dd") + "</jsrqz>" +
                                     "  </business>" +
                                     "</taxML>";
                        // The reply must contain taxML/business/returnMessage and returnCode. If
                        // either node is missing, SelectSingleNode returns null, reading InnerText
                        // throws, and the catch takes over.
                        string resxml1 = Common.doServiceForNew("HXZG.ZS.KKXXCX", str_picc_xml);
                        XmlDocument xmldoc = new XmlDocument();
                        xmldoc.LoadXml(resxml1);
                        string returnMessage = Convert.ToString(xmldoc.SelectSingleNode("taxML/business/returnMessage").InnerText);
                        string returnCode = Convert.ToString(xmldoc.SelectSingleNode("taxML/business/returnCode").InnerText);
                        // Only returnCode "100" goes on; any other code closes the loading window
                        // and shows the service's returnMessage.
                        if (returnCode.Equals("100"))
                        {
                            string return_ZSXM_DM = null;
                            string return_YZPZXH = null;
                            string return_ISKK = null;
                            // Each element child of kkxx is one record. Its element children
                            // zsxm_dm, yzpzxh and iskk are picked out by name, and any other child
                            // is ignored.
                            XmlNode YZPZXH_ISKK = xmldoc.SelectSingleNode("taxML/business/returnData/kkxx");
                            if (YZPZXH_ISKK != null && YZPZXH_ISKK.ChildNodes.Count > 0)
                            {
                                {
                                    foreach (XmlNode node in YZPZXH_ISKK.ChildNodes)
                                    {
                                        if (node.NodeType == XmlNodeType.Element)
                                        {
                                            foreach (XmlNode child_node in node.ChildNodes)
                                            {
                                                if (child_node.NodeType == XmlNodeType.Element)
                                                {
                                                    switch (child_node.Name)
                                                    {
                                                        case "zsxm_dm"://平台征收项目代码
                                                            return_ZSXM_DM = child_node.InnerText;
                                                            break;
                                                        case "yzpzxh":
                                                            return_YZPZXH = child_node.InnerText;
                                                            break;
                                                        case "iskk":
                                                            return_ISKK = child_node.InnerText;
                                                            break;
                                                    }
                                                }
                                            }
                                            //企业所得税10104
                                            if (return_ZSXM_DM == "10104" && return_ISKK != "Y")
                                            {
                                                // A record is queued when its project code is
                                                // "10104" and iskk is anything other than "Y",
                                                // including when no iskk was read.
                                                YZPZXH.Add(return_YZPZXH);
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // An absent or empty kkxx is treated as nothing found yet, and the
                                // user is asked to retry later.
                                ldwindow.Close();
                                Common.ShowErrorMesssgeBoxMibeto("暂未查询到缴款信息，请稍候重试。");
                                return;
                            }
                        }
                        else
                        {
                            ldwindow.Close();
                            Common.ShowErrorMesssgeBoxMibeto(returnMessage);
                            return;
                        }
                        // Each queued serial is paid with its own HXZG.ZS.NSRSBKK call, in list
                        // order. The first reply other than "100" stops the loop, so serials
                        // before it have already been sent. With an empty list the loop is skipped
                        // and the success message still appears.
                        foreach (string xh in YZPZXH)
                        {

                            //无异议缴款接口
                            string str_nsrsbkk_xml = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" +
                     "<taxML comment=\"纳税人申报缴款请求报文\">" +
                     "  <business>" +
                     "       <djxh>" + App.SelectedQYXX.QYBZZD_1 + "</djxh>" +
                     "       <yzpzxh>" + xh + "</yzpzxh>" +
                     "       <sfxyh>" + App.SelectedQYXX.BYZD_3 + "</sfxyh>" +
                    "       <zsuuid>10104</zsuuid>" +
                     "  </business>" +
                     "</taxML>";
                            string resxml = Common.doServiceForNew("HXZG.ZS.NSRSBKK", str_nsrsbkk_xml);
                            // Each payment reply is parsed into a fresh XmlDocument, while
                            // returnMessage and returnCode reuse the outer variables.
                            xmldoc = new XmlDocument();

                            xmldoc.LoadXml(resxml);
                            returnMessage = xmldoc.SelectSingleNode("taxML/business/returnMessage").InnerText;
                            returnCode = xmldoc.SelectSingleNode("taxML/business/returnCode").InnerText;
                            if (!returnCode.Equals("100"))
                            {
                                ldwindow.Close();
                                Common.ShowErrorMesssgeBoxMibeto(returnMessage);
                                return;
                            }
                        }
                        Common.ShowMesssgeBoxMibeto("繳款成功！");
                        // The button stays enabled after any failure, so the user can try again.
                        // It is disabled only once every call has returned "100".
                        btnCutPayment_Ora.IsEnabled = false;
                        ldwindow.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                // The loading window is topmost, so it is closed before the error is shown to keep
                // it from covering the error.
                ldwindow.Close();
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        #endregion

        /// <summary>
        /// 设置附表I要显示的值
        /// </summary>
        private void SetFb1Value()
        {
            try
            {
                // For a branch office whose detail tab is visible, GetSum("", "1") runs before the
                // rows are read.
                if (IsFZJG && tiIncomeTaxAllocationTable2014MX.Visibility == Visibility.Visible)
                {
                    GetSum("", "1");
                }
                // Rows marked delete are left out, so they count toward neither the ratio total
                // nor the shares. ToList never returns null, so list is always usable below.
                List<IncomeTaxAllocationTable2014MX2Entity> list =
                    rdgIncomeTaxA_FZJGFPBMX2.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.delete).ToList();
                double fpblHJFZ = 0;//分摊比例总和
                double fpsdseHJFZ = 0;//分配所得税额总和
                // The tax to split comes from cell ("5","0") of the first detail grid.
                // double.Parse throws on an empty or non-numeric value, and that exception reaches
                // the caller.
                double sdse = double.Parse(rdgIncomeTaxA_FZJGFPBMX1.GetCellValue("5", "0"));

                double fpblsum;
                if (list != null && list.Count > 0)
                {
                    foreach (IncomeTaxAllocationTable2014MX2Entity info in list)
                    {
                        fpblsum = 0;
                        // An empty ratio counts as 0 and gives that row a share of 0.00.
                        if (!string.IsNullOrEmpty(info.FPBL))
                        {
                            fpblsum = double.Parse(info.FPBL);
                        }
                        fpblHJFZ += fpblsum;
                        // Each share is ratio × tax formatted with N2, so large amounts carry
                        // group separators. The commas are stripped before the share is added to
                        // the total.
                        info.FPSDSE = (fpblsum * sdse).ToString("N2");
                        if (!string.IsNullOrEmpty(info.FPSDSE))
                        {
                            fpsdseHJFZ += double.Parse(info.FPSDSE.Replace(",", ""));
                        }
                    }
                }
                {
                    // The N10 comparison also accepts a sum that differs from 1 only by
                    // floating-point rounding beyond ten decimals. An empty list gives 0 and takes
                    // the else branch.
                    if (fpblHJFZ == 1 || fpblHJFZ.ToString("N10") == "1.0000000000")
                    {
                        // Example: a tax of 1000.00 with ratios 0.3333333333, 0.3333333333 and
                        // 0.3333333334 gives three shares of 333.33, totalling 999.99. The last
                        // row with a nonzero ratio is recomputed as 1000.00 − (999.99 − 333.33) =
                        // 333.34, so the shares add up exactly to the tax.
                        var item = list.FindLast(p => !string.IsNullOrEmpty(p.FPBL) && p.FPBL != "0.0000000000");
                        double ssjfpsdhj = list.Sum(p => string.IsNullOrEmpty(p.FPSDSE) ? 0 : double.Parse(p.FPSDSE.Replace(",", "")));

                        //分摊比例总和为1时，存在最后一条有分摊比例的记录则重新计算其分摊的所得税额
                        if (item != null && !string.IsNullOrEmpty(item.FPSDSE))
                        {
                            ssjfpsdhj = ssjfpsdhj - double.Parse(item.FPSDSE.Replace(",", ""));
                            item.FPSDSE = Math.Round(sdse - ssjfpsdhj, 2).ToString("N2");//计算最后一条记录分摊的所得税额
                        }

                        // After that adjustment the row shares sum to the tax, so the footer shows
                        // sdse itself as the share total.
                        rdgIncomeTaxA_FZJGFPBMX2.SetFooterCellValue("6", "0", fpblHJFZ.ToString("N10"));
                        rdgIncomeTaxA_FZJGFPBMX2.SetFooterCellValue("9", "0", sdse.ToString("N2"));
                    }
                    else
                    {
                        // When the ratios do not add up to 1, no row is adjusted and the footer
                        // shows the sum of the rounded shares as it is.
                        rdgIncomeTaxA_FZJGFPBMX2.SetFooterCellValue("6", "0", fpblHJFZ.ToString("N10"));
                        rdgIncomeTaxA_FZJGFPBMX2.SetFooterCellValue("9", "0", fpsdseHJFZ.ToString("N2"));
                    }
                }
            }
            catch (Exception)
            {
                // throw; rethrows with the original stack trace, so callers deal with any failure.
                throw;
            }
        }

        /// <summary>
        /// 数据改变，修改提交状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ChangeButtonStatusClick(object sender, TextChangedEventArgs e)
        {
            // While IsLoadingOver is false, text changes leave the state alone. After that, any
            // change sets the state back to "0" and refreshes the buttons.
            if (IsLoadingOver)
            {
                _TBZT = "0";
                ChangeButtonStatus(_TBZT);
            }
        }

        #region 报表表头、报表主体内容

        /// <summary>
        /// 从服务器、本地数据库查询数据（含控件加载）
        /// </summary>
        /// <param name="TBZT">填表状态</param>
        /// <param name="CZWDBH">查账往定编号</param>
        private Dictionary<string, object> DrawReport(ref string TBZT, ref string CZWDBH, DateTime SSKSRQ, DateTime SSJSRQ, string QYSH, Dictionary<string, UC_SB_BBMBEntity> dTemplate, string SBZTBM)
        {
            try
            {
                // 正表报表信息
                Dictionary<string, object> dReportData = new Dictionary<string, object>();
                // Only SBZTBM "01" is handled. Any other value returns an empty dictionary and
                // leaves TBZT and CZWDBH as they were passed in.
                switch (SBZTBM)
                {
                    // The apply key is built from the company tax number, the voucher type code
                    // and the field this.SSJSRQ.
                    case "01":
                        // 生成报表申报主键
                        string strApplyKey = Common.GetApplyKey(App.SelectedQYXX.QYSH, this.str_SDSA_PZZLDM, this.SSJSRQ);

                        //本地数据库对象
                        UC_SB_SBZBEntity UC_SB_SBZB = new UC_SB_SBZBBLL().QueryUC_SB_SBZBByGUID(strApplyKey);

                        //在本地数据库中存在
                        if (UC_SB_SBZB != null)
                        {
                            // The local main record is found by the apply key, and its ZJ then
                            // finds the A-form body. When the main record exists but the body does
                            // not, nothing is set, the server is not consulted, and the empty
                            // dictionary is returned.
                            UC_SB_QYSDS_YJD_A_2014_BTEntity UC_SB_QYSDS_YJD_A_2014_BT = new UC_SB_QYSDS_YJD_A_2014_BTBLL().QueryUC_SB_QYSDS_YJD_A_2014_BTByGUID(UC_SB_SBZB.ZJ);
                            //表体对象不为空
                            if (UC_SB_QYSDS_YJD_A_2014_BT != null)
                            {
                                // A stored state of "0" is loaded as "1"; any other stored state
                                // is kept as it is.
                                if (UC_SB_QYSDS_YJD_A_2014_BT.TBZT.Equals("0")) TBZT = "1"; else TBZT = UC_SB_QYSDS_YJD_A_2014_BT.TBZT;
                                CZWDBH = UC_SB_QYSDS_YJD_A_2014_BT.CZWDBH;
                                txtQYSDS_FZJGSDSFPB_2014_NSRMC.Text = UC_SB_QYSDS_YJD_A_2014_BT.ZJGMC;

                                // The local flag is compared as the string "1", while the server
                                // path below compares the number 1. Any other value checks
                                // NOTXXWLQY instead.
                                if (UC_SB_QYSDS_YJD_A_2014_BT.ISXXWLQY == "1")
                                    ISXXWLQY.IsChecked = true;
                                else
                                    NOTXXWLQY.IsChecked = true;

                                //保存用户输入值，重置报表时用
                                if (UC_SB_QYSDS_YJD_A_2014_BT.CYRS != null)
                                {
                                    // CYRS and ZCZE are copied only when they are not null, so a
                                    // null value leaves strings from an earlier load in place.
                                    strSaveUserInputcyrs = UC_SB_QYSDS_YJD_A_2014_BT.CYRS.ToString();
                                }
                                if (UC_SB_QYSDS_YJD_A_2014_BT.ZCZE != null)
                                {
                                    strSaveUserInputzcze = UC_SB_QYSDS_YJD_A_2014_BT.ZCZE.ToString();
                                }

                                //从本地数据库获取已保存的正表数据
                                dReportData = ReportLoadingFromAccess(false, dTemplate);
                            }
                        }
                        else
                        {
                            //从服务器获取已保存的正表数据
                            SB_SBZBEntity SB_SBZBEntity = ServerConfigManager.QuerySB_SBZBByGUID(strApplyKey);
                            // The server is queried only when no local main record exists.
                            if (SB_SBZBEntity != null)
                            {
                                SB_QYSDS_YJD_A_2014_BTEntity SB_QYSDS_YJD_A_2014_BT = QuerySB_QYSDS_YJD_A_2014_BTByGUID(SB_SBZBEntity.ZJ);

                                if (SB_QYSDS_YJD_A_2014_BT != null)
                                {
                                    // The server path applies the same state mapping as the local
                                    // one: "0" becomes "1".
                                    if (SB_QYSDS_YJD_A_2014_BT.TBZT.Equals("0")) TBZT = "1";
                                    else TBZT = SB_QYSDS_YJD_A_2014_BT.TBZT;
                                    CZWDBH = SB_QYSDS_YJD_A_2014_BT.CZWDBH;
                                    txtQYSDS_FZJGSDSFPB_2014_NSRMC.Text = SB_QYSDS_YJD_A_2014_BT.ZJGMC;

                                    if (SB_QYSDS_YJD_A_2014_BT.ISXXWLQY == 1)
                                        ISXXWLQY.IsChecked = true;
                                    else
                                        NOTXXWLQY.IsChecked = true;

                                    if (SB_QYSDS_YJD_A_2014_BT.CYRS != null)
                                    {
                                        strSaveUserInputcyrs = SB_QYSDS_YJD_A_2014_BT.CYRS.ToString();
                                    }
                                    if (SB_QYSDS_YJD_A_2014_BT.ZCZE != null)
                                    {
                                        strSaveUserInputzcze = SB_QYSDS_YJD_A_2014_BT.ZCZE.ToString();
                                    }

                                    // The server path calls its loader with the same false flag
                                    // and template as the local path does.
                                    dReportData = ReportLoadingFromOracle(false, dTemplate);
                                }
                                else
                                {
                                    // A server main record without a body is treated like no saved
                                    // data: the state becomes "0", CZWDBH becomes null, and
                                    // ReportLoadingFromNull builds the data.
                                    TBZT = "0";
                                    CZWDBH = null;
                                    dReportData = ReportLoadingFromNull(false, dTemplate);
                                }

                            }
                            else
                            {
                                // With no server main record either, the same no-saved-data
                                // defaults apply.
                                TBZT = "0";
                                CZWDBH = null;
                                dReportData = ReportLoadingFromNull(false, dTemplate);
                            }
                        }
                        break;
                }
                // DrawReport also writes to a text box and radio buttons directly, so under WPF it
                // must run on the thread that owns those controls.
                return dReportData;
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion
    }
}
