/*
 * Handles the buttons, cell edits and tab switches of a four-sheet consumption tax return, and
 * builds and places the report grids it shows. DrawReport picks a data source for the period: the
 * local store first, then the server, then a blank form. It also sets the shared _TBZT and _CZWDBH
 * status by reference. ReportShow then places each grid through SetReportPanel, which adds it as
 * its panel's last child and registers its name; the reset handler depends on that when it removes
 * and reloads the grids. Cell edits and row changes drop _TBZT to "0", and the Oracle payment
 * handler queries pending vouchers and pays them one by one.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Microsoft.Win32;
using NPOI.HSSF.Util;
using NPOI.SS.UserModel;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;

namespace Mibeto.KJPT.Client.XFS.ConsumptionTaxUCs
{
    /// <summary>
    /// UCXQC.xaml 的交互逻辑
    /// </summary>
    public partial class UCXQC : UserControl
    {
        /// <summary>
        /// 缴款
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCutPayment_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Common.DeclarationAndCutPaymentMessage(Convert.ToDouble(rdgXQCZB.GetCellValue("2", "14", false)), this, SSKSRQ, SSJSRQ, "03", "尊敬的纳税人，您本期已申报成功，请在【缴款管理】模块发起缴款并查询缴款结果。", "尊敬的纳税人，您本期已申报成功，根据税总【2012】第25号公告，本期应缴纳税款≤1元，不会产生缴款信息。", "我要缴款", "暂不缴款");
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        ///重置报表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReset_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Nothing is deleted unless the user answers Yes; any other answer leaves the
                // report untouched.
                if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.Question, "重置报表会清空已填写的报表数据，是否确认重置报表？") == MibetoMessageResult.Yes)
                {
                    // Both deletions use one ApplyKey built from the taxpayer ID, PZZLDM and the
                    // period end. The server record is deleted before the local one, so if the
                    // server call throws, the local delete, the grid removal and the reload are
                    // all skipped.
                    using (MibetoServiceClient server = Common.GenerateMibetoServiceClient())
                    {
                        String ApplyKey = Common.GetApplyKey(App.SelectedQYXX.QYSH, PZZLDM, SSJSRQ);
                        server.DeleteConsumptionTaxReportForLittleCar(App.loginResultEntity.userEntity, ApplyKey);
                        new UC_XFSDeleteReportBLL().DeleteConsumptionTaxReport(ApplyKey);
                    }
                    // Each panel's last child is removed because SetReportPanel appended the grid
                    // last. The names are unregistered first so the reload can register the same
                    // names again, which WPF rejects while a name is still registered.
                    UnregisterName(rdgXQCZB.Name); gXQCZB.Children.RemoveAt(gXQCZB.Children.Count - 1);
                    UnregisterName(rdgXQCFB1.Name); gXQCFB1.Children.RemoveAt(gXQCFB1.Children.Count - 1);
                    UnregisterName(rdgXQCFB2.Name); gXQCFB2.Children.RemoveAt(gXQCFB2.Children.Count - 1);
                    UnregisterName(rdgXQCJMSBMX.Name); gXQCJMSBMX.Children.RemoveAt(gXQCJMSBMX.Children.Count - 1);
                    // Status is cleared to "0" with no CZWDBH, the same state DrawReport sets when
                    // no saved data exists anywhere.
                    _TBZT = "0";
                    _CZWDBH = null;
                    // The reload goes through the loading worker's DoWork and RunWorkerCompleted
                    // handlers on a fresh BackgroundWorker, so this handler returns to the UI at
                    // once.
                    BackgroundWorker bk = new BackgroundWorker();
                    bk.DoWork += new DoWorkEventHandler(ReportLoadingWorker_DoWork);
                    bk.RunWorkerCompleted += new RunWorkerCompletedEventHandler(ReportLoadingWorker_RunWorkerCompleted);
                    bk.RunWorkerAsync();
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 一键零申报
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnZeroSubmit_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Only an explicit No cancels; every other answer carries on to the clearing.
                if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.Question, "一键0申报是将您本期《消费税纳税申报表》进行空表申报，若本期填写了数据，数据将会清零。您是否进行一键0申报？点击“是”进行一键0申报，点击“否”取消一键0申报。") == MibetoMessageResult.No)
                {
                    return;
                }
                //loading开始
                ldwindow = new LoadlingWindow("数据正在清零，请稍候。");
                ldwindow.Topmost = true;
                ldwindow.Show();
                RestReport();
                ldwindow.Close();
                //loading结束
                NewMessageEntity nm = VerificationForm();
                if (nm.XXDM.Equals("0"))
                {
                    // The DESL of the main sheet's row at index 14 supplies the text the
                    // submission prompt is built from; Submit runs only on Yes.
                    string strTip = rdgXQCZB.DataSource[14].DESL;
                    if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.Question, ReportCommon.YHSumbitInfomation(strTip), "提示", MibetoMessageButtonType.YesNo, new ButtonMessage { yesMessage = "是", noMessage = "否" }) == MibetoMessageResult.Yes)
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
                // Exceptions are logged to the same statistics path with "false" before the error
                // box, so failures outside validation are recorded too.
                Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>消费税>提交", App.SelectedQYXX.QYSH, "false", ex.Message);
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
                // Collects the yzpzxh values of entries still to be paid; each one becomes a
                // separate payment request below.
                List<string> listPZXH = new List<string>();

                // Amounts below 1 end the handler silently; for example, 0.80 shows nothing. An
                // amount of 125.50 shows a prompt quoting 125.5, because the double is
                // concatenated with default formatting.
                if (Convert.ToDouble(rdgXQCZB.GetCellValue("2", "14", false)) >= 1)
                {
                    if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.Question, "尊敬的纳税人：\n    您本期消费税应缴纳税款" + Convert.ToDouble(rdgXQCZB.GetCellValue("2", "14", false)) + "元，请确认缴款账户余额足够支付本期应缴纳税款。“立即缴款”和“稍后缴款”\n    点击“立即缴款”按钮完成税款缴纳，点击“稍后缴款”停留在原页面，不执行缴款操作。", "提示", MibetoMessageButtonType.YesNo, new ButtonMessage { yesMessage = "立即缴款", noMessage = "稍后缴款" }) == MibetoMessageResult.Yes)
                    {
                        //获取PZXH
                        string xmlData = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><taxML comment=\"查询应开票信息请求报文\">  <business>       <nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>       <djxh>" + App.SelectedQYXX.QYBZZD_1 + "</djxh>       <jsrqq>" + SSKSRQ.ToString("yyyy-MM-dd") + "</jsrqq>       <jsrqz>" + SSJSRQ.ToString("yyyy-MM-dd") + "</jsrqz>  </business></taxML>";
                        // The first call queries pending payment data for the djxh held in
                        // QYBZZD_1 across the period dates formatted as yyyy-MM-dd. If the reply
                        // lacks a returnMessage or returnCode node, SelectSingleNode gives null,
                        // .InnerText throws and the catch shows a system error.
                        string result = Common.doServiceForNew("HXZG.ZS.KKXXCX", xmlData);
                        System.Xml.XmlDocument servercontext = new System.Xml.XmlDocument();
                        servercontext.LoadXml(result);

                        //正文
                        String returnMessage = Convert.ToString(servercontext.SelectSingleNode("taxML/business/returnMessage").InnerText);
                        //调用状态码
                        String returnCode = Convert.ToString(servercontext.SelectSingleNode("taxML/business/returnCode").InnerText);
                        // Only returnCode "100" continues; any other code shows the server's
                        // returnMessage and returns before the loading window is opened.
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
                            // Each element child of kkxx is one entry, and its element children
                            // are matched by name; only zsxm_dm, yzpzxh and iskk are read, and
                            // other tags are ignored.
                            if (kkxx != null && kkxx.ChildNodes.Count > 0)
                            {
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
                                        // An entry is queued when zsxm_dm is exactly "10102" and
                                        // iskk is anything but "Y". For example, (10102, A1, N) is
                                        // queued, but (10102, A2, Y) is not.
                                        if (zsxmdm1 == "10102" && iskk1 != "Y")
                                        {
                                            listPZXH.Add(yzpzxh1);
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // An absent or empty kkxx node closes the loading window and tells
                                // the user to retry later.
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

                        // The list can still be empty when every entry is already paid or has
                        // another zsxm_dm; that is reported the same way as no data.
                        if (listPZXH.Count == 0)
                        {
                            ldwindow.Close();
                            Common.ShowErrorMesssgeBoxMibeto("暂未查询到缴款信息，请稍候重试。");
                            return;
                        }
                        // Vouchers are paid one request at a time, each carrying the djxh, the
                        // voucher number, the sfxyh value from BYZD_3 and a fixed zsuuid. The
                        // first reply other than "100" closes the window, shows its message and
                        // stops. Vouchers already paid earlier in this loop stay paid, and the
                        // button stays enabled.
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
                if (ldwindow != null)
                {
                    ldwindow.Close();
                }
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
                // The suggested file name embeds the period start and end in yyyy年MM月dd日 form; an
                // empty or null path returns without exporting.
                string strSavePath = Common.ExcelGetSavePath("消费税小汽车纳税申报表（" + SSKSRQ.ToString("yyyy年MM月dd日") + "至" + SSJSRQ.ToString("yyyy年MM月dd日") + "）");
                if (string.IsNullOrEmpty(strSavePath))
                {
                    return;
                }
                // The success box follows only if the export returns without throwing.
                ExportExcelIncomeTaxXQC(strSavePath);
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
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Printing is left entirely to PrintLoading; only its exceptions are handled here.
                PrintLoading();
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 输入变更事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <returns></returns>
        public bool? CellValueChange(object sender, EventArgs e)
        {
            try
            {
                // Every edit on any grid drops _TBZT to "0" and refreshes the buttons with that
                // status before anything else happens.
                _TBZT = "0";
                ChangeButtonStatus("0");
                TextBox txb = sender as TextBox;
                ComboBox cbx = sender as ComboBox;
                // Only ComboBox senders are forwarded, together with the detail grid and dZSPMXX;
                // text box and check box edits end after the status reset.
                if (cbx != null)
                {
                    XFSCommon.CellValueChange(sender, rdgXQCJMSBMX, dZSPMXX);
                }
                CheckBox chk = sender as CheckBox;
                // Null is returned on both paths, so callers never get true or false from this
                // handler.
                return null;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                return null;
            }
        }

        /// <summary>
        /// 双击单元格编辑
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <returns></returns>
        public bool? CellMouseDoubleClick(object sender, EventArgs e)
        {
            try
            {
                // Only a true result refreshes the buttons; false and null change nothing. Unlike
                // an edit, a double-click leaves _TBZT untouched.
                bool? Posible = XFSCommon.CellMouseDoubleClick(sender, e, rdgXQCJMSBMX);
                if (Posible ?? false)
                {
                    ChangeButtonStatus("0");
                }
                return null;

            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                return null;
            }
        }

        /// <summary>
        /// 添加删除行
        /// </summary>
        /// <param name="reportname"></param>
        /// <param name="deleteoradd"></param>
        /// <returns></returns>
        private bool? reportDataGrid_DeleteOrAddRow(string reportname, string deleteoradd)
        {
            try
            {
                // reportname is not consulted. After the status reset, deleteoradd is passed on
                // with the detail grid and dZSPMXX, and null is returned whether or not the change
                // succeeds.
                _TBZT = "0";
                ChangeButtonStatus("0");
                XFSCommon.reportDataGrid_DeleteOrAddRow(deleteoradd, rdgXQCJMSBMX, dZSPMXX);
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
            return null;

        }

        /// <summary>
        /// 界面初始化
        /// </summary>
        private void Initialization()
        {
            try
            {
                // Clearing first keeps repeated initialisation from stacking duplicate menu
                // entries; the four items then become the pull-down menu's source.
                menuList.Clear();
                menuList.Add(new DataGridMenuEntity { imgPath = "/Images/iDataGrid/iGuideMenu.png", menuName = "报税向导" });
                menuList.Add(new DataGridMenuEntity { imgPath = "/Images/iDataGrid/iFillingExplanation.png", menuName = "填写说明" });
                menuList.Add(new DataGridMenuEntity { imgPath = "/Images/iDataGrid/iExport.png", menuName = "模板下载" });
                menuList.Add(new DataGridMenuEntity { imgPath = "/Images/iDataGrid/iDataInput.png", menuName = "导入Excel" });
                lbPullDownMenu.ItemsSource = menuList;

                // The fill date comes from the server clock rather than the local machine. It is
                // shown on all four sheets in the same yyyy年MM月dd日 form as the period.
                DateTime serdt = Common.GetServerDataTime();  //服务器当前日期；
                TBRQ = serdt;

                lbXQC_ZB_SKSSQ.Content = SSKSRQ.ToString("yyyy年MM月dd日") + "至" + SSJSRQ.ToString("yyyy年MM月dd日");
                lbXQC_FB1_SKSSQ.Content = SSKSRQ.ToString("yyyy年MM月dd日") + "至" + SSJSRQ.ToString("yyyy年MM月dd日");
                lbXQC_FB2_SKSSQ.Content = SSKSRQ.ToString("yyyy年MM月dd日") + "至" + SSJSRQ.ToString("yyyy年MM月dd日");
                lbXQC_ZB_NSRSBH.Content = App.SelectedQYXX.QYSH;
                lbXQC_FB1_NSRSBH.Content = App.SelectedQYXX.QYSH;
                lbXQC_FB2_NSRSBH.Content = App.SelectedQYXX.QYSH;
                lbXQC_ZB_NSRMC.Content = App.SelectedQYXX.QYMC;
                lbXQC_FB1_NSRMC.Content = App.SelectedQYXX.QYMC;
                lbXQC_FB2_NSRMC.Content = App.SelectedQYXX.QYMC;
                lbXQC_ZB_TBRQ.Content = TBRQ.ToString("yyyy年MM月dd日");
                lbXQC_FB1_TBRQ.Content = TBRQ.ToString("yyyy年MM月dd日");
                lbXQC_FB2_TBRQ.Content = TBRQ.ToString("yyyy年MM月dd日");

                lbXQC_JMSBMX_SKSSQ.Content = SSKSRQ.ToString("yyyy年MM月dd日") + "至" + SSJSRQ.ToString("yyyy年MM月dd日");
                lbXQC_JMSBMX_NSRMC.Content = App.SelectedQYXX.QYMC;
                lbXQC_JMSBMX_NSRSBH.Content = App.SelectedQYXX.QYSH;
                lbXQC_JMSBMX_TBRQ.Content = TBRQ.ToString("yyyy年MM月dd日");

                // The tab handler, which controls submit button visibility, is attached only after
                // every label is filled.
                tcConsumptionTaxXQC.SelectionChanged += new SelectionChangedEventHandler(tcConsumptionTaxXQC_SelectionChanged);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void tcConsumptionTaxXQC_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // With _TBZT "3" the handler does nothing, so visibility stays as last set. Otherwise
            // the four submit buttons are visible only on the tab whose header equals the given
            // text, and collapsed on every other tab.
            if (!_TBZT.Equals("3"))
            {
                TabControl tc = sender as TabControl;
                if ((tc.SelectedItem as TabItem).Header.Equals("消费税纳税申报表"))
                {
                    babtnVerificationAndSubmit.Visibility = Visibility.Visible;
                    btnSubmit.Visibility = Visibility.Visible;
                    babtnVerificationAndSubmit_Ora.Visibility = Visibility.Visible;
                    btnSubmit_Ora.Visibility = Visibility.Visible;
                }
                else
                {
                    babtnVerificationAndSubmit.Visibility = Visibility.Collapsed;
                    btnSubmit.Visibility = Visibility.Collapsed;
                    babtnVerificationAndSubmit_Ora.Visibility = Visibility.Collapsed;
                    btnSubmit_Ora.Visibility = Visibility.Collapsed;
                }
            }
        }

        /// <summary>
        /// Returns the grids keyed by name and writes the status pair through ref. Only SBZTBM "01"
        /// loads anything; any other value returns an empty dictionary and leaves TBZT and CZWDBH
        /// unchanged.
        /// </summary>
        private Dictionary<string, object> DrawReport(ref string TBZT, ref string CZWDBH, DateTime SSKSRQ, DateTime SSJSRQ, string QYSH, Dictionary<string, UC_SB_BBMBEntity> dTemplate, string SBZTBM)
        {
            try
            {
                Dictionary<string, object> reportDictionary = new Dictionary<string, object>();
                switch (SBZTBM)
                {
                    case "01":
                        //查询税务数据
                        String reportQueryXQC = Common.GetApplyKey(App.SelectedQYXX.QYSH, App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].PZZL_DM, this.SSJSRQ);
                        UC_SB_SBZBEntity sbzbXQCEntity = new UC_SB_SBZBBLL().QueryUC_SB_SBZBByGUID(reportQueryXQC);
                        // The local store is tried first. When its main record exists but has no
                        // detail record, the result is an empty dictionary with no server
                        // fallback.
                        if (null != sbzbXQCEntity)
                        {
                            UC_SB_XFS_BTEntity bfssbsjEntity = new UC_SB_XFS_BTBLL().QueryUC_SB_XFS_BTByGUID(sbzbXQCEntity.ZJ);
                            if (null != bfssbsjEntity)
                            {
                                // A stored status of "0" becomes "1", and any other value is
                                // copied; for example, stored "0" gives "1" and stored "3" gives
                                // "3". CZWDBH takes F_SQZB_ZJ.
                                if (bfssbsjEntity.TBZT.Equals("0"))
                                {
                                    TBZT = "1";
                                }
                                else
                                {
                                    TBZT = bfssbsjEntity.TBZT;
                                }
                                CZWDBH = bfssbsjEntity.F_SQZB_ZJ;

                                //生成报表并赋值
                                reportDictionary = ReportLoadingFromAccess(false, dTemplate);
                            }
                        }
                        else
                        {
                            //查询税务数据
                            SB_SBZBEntity sbzbXQCEntityOra = ServerConfigManager.QuerySB_SBZBByGUID(reportQueryXQC);
                            // The server lookup uses the same key and the same rules. A server
                            // main record without detail also yields an empty dictionary and
                            // leaves the status unchanged.
                            if (null != sbzbXQCEntityOra)
                            {
                                SB_XFS_BTEntity bfssbsjEntityOra = ServerConfigManager.QuerySB_XFS_BTByGUID(sbzbXQCEntityOra.ZJ);
                                if (null != bfssbsjEntityOra)
                                {
                                    if (bfssbsjEntityOra.TBZT.Equals("0"))
                                    {
                                        TBZT = "1";
                                    }
                                    else
                                    {
                                        TBZT = bfssbsjEntityOra.TBZT;
                                    }
                                    CZWDBH = bfssbsjEntityOra.F_SQZB_ZJ;
                                    //生成报表并赋值
                                    reportDictionary = ReportLoadingFromOracle(false, dTemplate);
                                }
                            }
                            else
                            {
                                // With no record in either place, the status is reset to "0" and
                                // blank forms are built from the templates.
                                TBZT = "0";
                                CZWDBH = null;
                                reportDictionary = ReportLoadingFromNull(false, dTemplate);
                            }
                            break;
                        }
                        break;
                    default:
                        break;
                }
                return reportDictionary;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 报表加载
        /// </summary>
        /// <param name="reportDictionary"></param>
        /// <param name="formulaCellNames"></param>
        private void ReportShow(Dictionary<string, object> reportDictionary, List<string> formulaCellNames)
        {
            try
            {
                // All four keys must be present: an empty dictionary from DrawReport makes this
                // first lookup throw KeyNotFoundException. A value of another type becomes null
                // through the as cast.
                rdgXQCZB = reportDictionary["XQCZB"] as ReportDataGrid<SedanCarZBEntity>;
                SetReportPanel<SedanCarZBEntity>(gXQCZB, 1, rdgXQCZB);
                rdgXQCFB1 = reportDictionary["XQCFB1"] as ReportDataGrid<SedanCarFB1Entity>;
                SetReportPanel<SedanCarFB1Entity>(gXQCFB1, 1, rdgXQCFB1);
                rdgXQCFB2 = reportDictionary["XQCFB2"] as ReportDataGrid<SedanCarFB2Entity>;
                SetReportPanel<SedanCarFB2Entity>(gXQCFB2, 1, rdgXQCFB2);
                rdgXQCJMSBMX = reportDictionary[JMSBMXModelName] as ReportDataGrid<LiquorJMSBMXEntity>;
                SetReportPanel<LiquorJMSBMXEntity>(gXQCJMSBMX, 1, rdgXQCJMSBMX);
                // Tooltips are applied to the detail grid only after it has been placed.
                XFSCommon.SetTooltipForFXSJMBBBefApply(rdgXQCJMSBMX);

                // Formulas run on the main sheet using formulaCellNames, only once all four grids
                // are in place; dicReport is replaced only if every earlier step succeeded.
                rdgXQCZB.PerformFormula(formulaCellNames);
                dicReport = reportDictionary;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 将报表contro添加到Panel中
        /// </summary>
        private void SetReportPanel<T>(Grid panel, int rowNumber, ReportDataGrid<T> reportDataGrid)
        {
            try
            {
                // Appending makes the grid its panel's last child, which the reset handler relies
                // on when it removes Children[Count - 1].
                Grid.SetRow(reportDataGrid, rowNumber);
                panel.Children.Add(reportDataGrid);
                reportDataGrid.CellValueChange += new ReportDataGrid<T>.CellValueChangeHandler(CellValueChange);
                // The double-click and add/delete row handlers go only to the grid whose Name
                // equals JMSBMXModelName; the other sheets get just the value-change handler.
                if (reportDataGrid.Name == JMSBMXModelName)
                {
                    reportDataGrid.CellMouseDoubleClick += new ReportDataGrid<T>.CellMouseDoubleClickHandler(CellMouseDoubleClick);
                    reportDataGrid.DeleteOrAddRow += new ReportDataGrid<T>.DeleteOrAddRowHandler(reportDataGrid_DeleteOrAddRow);
                }
                reportDataGrid.FormTheInitialization = false;
                // Registration makes the grid findable by name in this control's scope.
                // Registering a name that already exists throws, which is why reset unregisters
                // before reloading.
                RegisterName(reportDataGrid.Name, reportDataGrid);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 报表无数据时加载，为了显示报表最初的状态
        /// </summary>
        /// <param name="IsReadOnly"></param>
        /// <returns></returns>
        private Dictionary<string, object> ReportLoadingFromNull(bool IsReadOnly, Dictionary<string, UC_SB_BBMBEntity> dTemplate)
        {
            try
            {
                // The shared ReportHelper.dLoadingReports is cleared before generation, so entries
                // from an earlier load do not remain in it.
                ReportHelper.dLoadingReports.Clear();
                Dictionary<string, object> reportDictionary = new Dictionary<string, object>();
                //小汽车消费税纳税申报表主表
                ReportDataGrid<SedanCarZBEntity> rdgXQCZB = ReportHelper.GenerateForm<SedanCarZBEntity>("SedanCarZB", "rgXQCZB", dTemplate["SedanCarZB"].MBNR, IsReadOnly);
                reportDictionary.Add("XQCZB", rdgXQCZB);
                //小汽车消费税纳税申报表附表1
                ReportDataGrid<SedanCarFB1Entity> rdgXQCFB1 = ReportHelper.GenerateForm<SedanCarFB1Entity>("SedanCarFB1", "rgXQCFB1", dTemplate["SedanCarFB1"].MBNR, IsReadOnly);
                reportDictionary.Add("XQCFB1", rdgXQCFB1);
                //小汽车消费税纳税申报表附表2
                ReportDataGrid<SedanCarFB2Entity> rdgXQCFB2 = ReportHelper.GenerateForm<SedanCarFB2Entity>("SedanCarFB2", "rgXQCFB2", dTemplate["SedanCarFB2"].MBNR, IsReadOnly);
                reportDictionary.Add("XQCFB2", rdgXQCFB2);
                //消费税减免税明细
                List<LiquorJMSBMXEntity> JMSJMXRows = XFSCommon.InitXFSJMSBMXDataGrid(dZSPMXX);
                ReportDataGrid<LiquorJMSBMXEntity> rdgXQCJMSBMX = ReportHelper.GenerateForm<LiquorJMSBMXEntity>(JMSBMXModelName, JMSBMXModelName, dTemplate[JMSBMXModelName].MBNR, JMSJMXRows, IsReadOnly);
                reportDictionary.Add(JMSBMXModelName, rdgXQCJMSBMX);

                return reportDictionary;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
