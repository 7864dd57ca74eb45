/*
 * Handles zero filing, tax payment and first-time setup for the small-scale VAT report control.
 * Zero filing clears the report, then submits at once when FilingStatus is "2"; otherwise it runs
 * VerificationForm and submits only when the result code is "0". Both payment handlers take the
 * payable amount from the grid cells addressed ("4","23") and ("5","23"). One handler queries the
 * tax service for unpaid vouchers and pays each of them; the other passes the amount to
 * Common.DeclarationZZSForJS. LoadBaseData copies the server's base-data entity into the control's
 * fields and then calls Initialization, which fills the header boxes, the menu and the two
 * parameter maps, and wires the tab handler that shows submit buttons only on the main sheet.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Xml;
using Mibeto.KJPT.Client.Commons;

namespace Mibeto.KJPT.Client.ZZS.UCZZS.SmallVAT
{
    /// <summary>
    /// UCSmallVAT.xaml 的交互逻辑
    /// </summary>
    public partial class UCSmallVATtest : UserControl
    {
        /// <summary>
        /// 一键0申报键
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnZeroSubmit_Click(object sender, RoutedEventArgs e)
        {
            try
            {

                // A No answer ends the handler before anything is cleared; any other result goes
                // on to the reset.
                if ((Mibeto.KJPT.Client.Commons.Common.ShowMesssgeBoxMibeto(Commons.MibetoMessageType.Confirm,
                    "一键0申报是将您本期《增值税纳税申报表》进行空表申报，若本期填写了数据，数据将会清零。您是否进行一键0申报？点击“是”进行一键0申报，点击“否”取消一键0申报。")
                       == Commons.MibetoMessageResult.N))
                {
                    return;
                }

                //加载动态加载窗体
                ldwindow = new Commons.LoadlingWindow("数据正在清零，请稍候。");
                // Topmost keeps the progress window above the report while RestReport clears it.
                // The window is closed right after, so it covers only the reset and not
                // verification or submission.
                ldwindow.Topmost = true;
                ldwindow.Show();

                RestReport();
                ldwindow.Close();
                // strTZLR is the label passed to every Common.ExecuteDataWriteBack call below,
                // including the one in the catch block, so it is set before verification starts.
                // MonthStatus 1 replaces it with the second label.
                strTZLR = "网上申报>纳税申报>小规模增值税>常规申报-提交";
                //如果是智能申报
                if (this.MonthStatus == 1)
                {
                    strTZLR = "网上申报>纳税申报>小规模增值税>智能申报-提交";
                }
                // Returning right after Submit keeps the verification branch below from running.
                if (FilingStatus.Equals("2")) //重报不用验证
                {
                    Submit();
                    return;
                }
                // VerificationForm's result decides the path: null ends the handler with nothing
                // more done, XXDM "0" submits, and any other code blocks the zero filing.
                var entity = VerificationForm();

                if (entity != null)
                {
                    if (entity.XXDM.Equals("0"))
                    {
                        Submit();
                    }
                    else
                    {
                        // For every non-zero code, FilingStatus is reset to "1" and the buttons
                        // are refreshed from it before any message appears. This also happens for
                        // code -999990.
                        FilingStatus = "1";
                        ChangeButtonStatus(FilingStatus);
                        // For XXDM -999990, neither the write-back nor the dialog runs and the
                        // handler simply ends. Any other code is logged as "false" together with
                        // the entity's XXNR text.
                        if (entity != null && entity.XXDM != "-999990")//服务器异常
                        {
                            Common.ExecuteDataWriteBack("数据统计", strTZLR, Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYSH, "false", entity.XXNR);
                            if (Mibeto.KJPT.Client.Commons.Common.ShowMesssgeBoxMibeto(Mibeto.KJPT.Client.Commons.MibetoMessageType.Confirm,
                           "尊敬的纳税人：\n    您的本期增值税无法通过申报系统表内表间校验规则，申报系统无法0申报。点击“详细信息”查看具体信息。",
                           "提示", Mibeto.KJPT.Client.Commons.MibetoMessageButtonType.YesNo, new Mibeto.KJPT.ClientEntity.ButtonMessage { yesMessage = "详细信息", noMessage = "返回修改" })
                      == KJPT.Client.Commons.MibetoMessageResult.Y)
                            {
                                // Only a Y answer opens the detailed error box, which shows XXNR
                                // and passes XXBM along; the other button just closes the prompt.
                                Mibeto.KJPT.Client.Commons.Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Error, entity.XXNR, "校验错误", Commons.MibetoMessageButtonType.Ok, entity.XXBM);
                            }
                            return;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures anywhere in the flow, including inside RestReport and Submit, are
                // logged with the exception message and shown as a system error instead of being
                // propagated.
                Common.ExecuteDataWriteBack("数据统计", strTZLR, Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYSH, "false", ex.Message);
                Mibeto.KJPT.Client.Commons.Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        /// <summary>
        /// Pays the current period's tax directly. It computes the payable amount, asks for
        /// confirmation, looks up the period's unpaid vouchers and sends one payment request per
        /// voucher. Unlike btnCutPayment_Click, it rethrows errors after closing the progress
        /// window.
        /// </summary>
        private void btnCutPaymentOra_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                string shuie = "";
                double hj_1 = 0.0;
                double hj_2 = 0.0;
                if (!string.IsNullOrEmpty(this.rdgM_SMALL_ZZSSBTESTZB.GetCellValue("4", "23"))) hj_1 = Convert.ToDouble(this.rdgM_SMALL_ZZSSBTESTZB.GetCellValue("4", "23"));
                if (!string.IsNullOrEmpty(this.rdgM_SMALL_ZZSSBTESTZB.GetCellValue("5", "23"))) hj_2 = Convert.ToDouble(this.rdgM_SMALL_ZZSSBTESTZB.GetCellValue("5", "23"));

                // Negative totals are dropped rather than netted: with hj_1 = 120.5 and hj_2 = -30
                // the amount is "120.50", not 90.50. Two negatives give "0", and two non-negatives
                // are added, e.g. 100 + 50.256 = "150.26".
                if (hj_1 < 0 && hj_2 < 0)
                {
                    shuie = "0";
                }
                else if (hj_1 >= 0 && hj_2 >= 0)
                {
                    shuie = (hj_1 + hj_2).ToString("N2");
                }
                else if (hj_1 >= 0)
                {
                    shuie = hj_1.ToString("N2");
                }
                else
                {
                    shuie = hj_2.ToString("N2");
                }



                double dShouldPayTax = 0;
                // N2 rounds to two decimals, so dShouldPayTax is the rounded amount. Every branch
                // above sets shuie, so it is never empty here.
                if (!string.IsNullOrEmpty(shuie)) dShouldPayTax = double.Parse(shuie);

                List<string> yzpzhmList = new List<string>();
                // Amounts under 1, such as 0.80 or 0, skip the whole payment flow without any
                // message.
                if (dShouldPayTax >= 1)
                {
                    if ((Mibeto.KJPT.Client.Commons.Common.ShowMesssgeBoxMibeto(Commons.MibetoMessageType.Confirm,
                      "尊敬的纳税人：\n    您本期消费税应缴纳税款" + dShouldPayTax + "元，请确认缴款账户余额足够支付本期应缴纳税款。“立即缴款”和“稍后缴款”\n    点击“立即缴款”按钮完成税款缴纳，点击“稍后缴款”停留在原页面，不执行缴款操作。",
                      "提示", Mibeto.KJPT.Client.Commons.MibetoMessageButtonType.YesNo, new Mibeto.KJPT.ClientEntity.ButtonMessage { yesMessage = "立即缴款", noMessage = "稍后缴款" })
                         == Commons.MibetoMessageResult.Y))
                    {
                        ldwindow = new Mibeto.KJPT.Client.Commons.LoadlingWindow("请稍候，正在缴款...");
                        ldwindow.Topmost = true;
                        ldwindow.Show();

                        // The first request asks the service for payment records dated between
                        // TaxPeriodStart and TaxPeriodEnd, identified by the selected company's
                        // QYSH and QYBZZD_1.
                        string strServerName = "HXZG.ZS.KKXXCX";
                        string strXmlRebuild = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" +
                                              "<taxML comment=\"查询应开票信息请求报文\">" +
                                              "  <business>" +
                                              "       <nsrsbh>" + Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYSH + "</nsrsbh>" +
                                              "       <djxh>" + Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYBZZD_1 + "</djxh>" +
                                              "       <jsrqq>" + TaxPeriodStart.ToString("yyyy-MM-dd") + "</jsrqq>" +
                                              "       <jsrqz>" + TaxPeriodEnd.ToString("yyyy-MM-dd") + "</jsrqz>" +
                                              "  </business>" +
                                              "</taxML>";
                        string strResult = Common.doServiceForNew(strServerName, strXmlRebuild);

                        XmlDocument xmlResult = new XmlDocument();
                        xmlResult.LoadXml(strResult);
                        // If the reply lacks returnMessage or returnCode, SelectSingleNode returns
                        // null and the InnerText access throws into the catch block.
                        string msg = Convert.ToString(xmlResult.SelectSingleNode("taxML/business/returnMessage").InnerText);
                        string code = Convert.ToString(xmlResult.SelectSingleNode("taxML/business/returnCode").InnerText);
                        // Any code other than "100" leaves the voucher list empty, and an empty
                        // list is reported as an error before any payment is sent.
                        if (code.Equals("100"))
                        {
                            string zsxm_dm = null;
                            string yzpzxh = null;
                            string iskk = null;
                            // Each element under kkxx is one record. Its zsxm_dm, yzpzxh and iskk
                            // children are read into the three locals; other children and
                            // non-element nodes are ignored.
                            XmlNode RePorNewsListData = xmlResult.SelectSingleNode("taxML/business/returnData/kkxx");
                            if (RePorNewsListData != null && RePorNewsListData.ChildNodes.Count > 0)
                            {
                                foreach (XmlNode node in RePorNewsListData.ChildNodes)
                                {
                                    if (node.NodeType == XmlNodeType.Element)
                                    {
                                        foreach (XmlNode Child in node.ChildNodes)
                                        {
                                            if (Child.NodeType == XmlNodeType.Element)
                                            {
                                                switch (Child.Name)
                                                {
                                                    case "zsxm_dm":
                                                        zsxm_dm = Child.InnerText;
                                                        break;
                                                    case "yzpzxh":
                                                        yzpzxh = Child.InnerText;
                                                        break;
                                                    case "iskk":
                                                        iskk = Child.InnerText;
                                                        break;
                                                }
                                            }
                                        }
                                        // A record is queued only when zsxm_dm is "10101" and iskk
                                        // is not "Y". A reply whose records all fail this test
                                        // ends with the empty-list message below.
                                        if (zsxm_dm == "10101" && iskk != "Y")
                                        {
                                            yzpzhmList.Add(yzpzxh);
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // A missing or empty kkxx under code "100" ends here with the same
                                // retry message used for an empty list.
                                ldwindow.Close();
                                Mibeto.KJPT.Client.Commons.Common.ShowErrorMesssgeBoxMibeto("暂未查询到缴款信息，请稍候重试。");
                                return;
                            }
                        }
                        // If the code was "100" but no record qualified, the retry message is
                        // shown; otherwise the service's own returnMessage is shown.
                        if (yzpzhmList.Count == 0)
                        {
                            ldwindow.Close();
                            Mibeto.KJPT.Client.Commons.Common.ShowErrorMesssgeBoxMibeto(code.Equals("100") ? "暂未查询到缴款信息，请稍候重试。" : msg);
                            return;
                        }
                        // Vouchers are paid with one request each, in reply order. The first reply
                        // without code "100" stops the loop and shows its message; requests for
                        // earlier vouchers in the loop have already been sent.
                        foreach (string yzpzhm in yzpzhmList)
                        {
                            // The payment request carries QYBZZD_1, the voucher number and BYZD_3,
                            // with zsuuid fixed to the same 10101 used to filter the records.
                            strXmlRebuild = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" +
                                          "<taxML comment=\"纳税人申报缴款请求报文\">" +
                                          "  <business>" +
                                          "       <djxh>" + Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYBZZD_1 + "</djxh>" +
                                          "       <yzpzxh>" + yzpzhm + "</yzpzxh>" +
                                          "       <sfxyh>" + Mibeto.KJPT.Client.Commons.App.SelectedQYXX.BYZD_3 + "</sfxyh>" +
                                          "       <zsuuid>10101</zsuuid>" +
                                          "  </business>" +
                                          "</taxML>";
                            strResult = Mibeto.KJPT.Client.Commons.Common.doServiceForNew("HXZG.ZS.NSRSBKK", strXmlRebuild);

                            xmlResult = new XmlDocument();
                            xmlResult.LoadXml(strResult);
                            msg = xmlResult.SelectSingleNode("taxML/business/returnMessage").InnerText;
                            code = xmlResult.SelectSingleNode("taxML/business/returnCode").InnerText;
                            if (!code.Equals("100"))
                            {
                                this.ldwindow.Close();
                                Mibeto.KJPT.Client.Commons.Common.ShowErrorMesssgeBoxMibeto(msg);
                                return;
                            }
                        }

                        // Success is reported only after every voucher's reply returned "100", and
                        // the direct-payment button is then disabled.
                        Mibeto.KJPT.Client.Commons.Common.ShowMesssgeBoxMibeto("繳款成功！");
                        this.btnCutPayment_Ora.IsEnabled = false;
                        ldwindow.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                // The progress window is closed before the exception is rethrown to the caller,
                // whereas the other handlers here show the error themselves.
                ldwindow.Close();
                throw ex;
            }
        }
        /// <summary>
        /// 缴款按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCutPayment_Click(object sender, RoutedEventArgs e)
        {
            // Computes the same rounded payable amount as btnCutPaymentOra_Click, but hands
            // confirmation and payment to Common.DeclarationZZSForJS with this control, the period
            // bounds and "04". There is no check against 1 here, so smaller amounts are passed on
            // too.
            try
            {
                string shuie = "";
                double hj_1 = 0.0;
                double hj_2 = 0.0;
                if (!string.IsNullOrEmpty(this.rdgM_SMALL_ZZSSBTESTZB.GetCellValue("4", "23"))) hj_1 = Convert.ToDouble(this.rdgM_SMALL_ZZSSBTESTZB.GetCellValue("4", "23"));
                if (!string.IsNullOrEmpty(this.rdgM_SMALL_ZZSSBTESTZB.GetCellValue("5", "23"))) hj_2 = Convert.ToDouble(this.rdgM_SMALL_ZZSSBTESTZB.GetCellValue("5", "23"));

                // Same selection rule as the direct payment: negative totals are ignored instead
                // of subtracted.
                if (hj_1 < 0 && hj_2 < 0)
                {
                    shuie = "0";
                }
                else if (hj_1 >= 0 && hj_2 >= 0)
                {
                    shuie = (hj_1 + hj_2).ToString("N2");
                }
                else if (hj_1 >= 0)
                {
                    shuie = hj_1.ToString("N2");
                }
                else
                {
                    shuie = hj_2.ToString("N2");
                }

                double dShouldPayTax = 0;
                if (!string.IsNullOrEmpty(shuie)) dShouldPayTax = double.Parse(shuie);

                Common.DeclarationZZSForJS(dShouldPayTax, this, TaxPeriodStart, TaxPeriodEnd, "04");
            }
            catch (Exception ex)
            {
                // Errors, including unparsable cell values, are shown as a system error instead of
                // being rethrown.
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 基础数据并赋值
        /// </summary>
        /// <param name="smallReportBaseDataEntity"></param>
        private void LoadBaseData(Mibeto.KJPT.ClientEntity.SmallReportBaseDataEntity smallReportBaseDataEntity)
        {
            // Copies the server's base data into the control's fields. Initialization runs before
            // Control is created, and DeclarationSourceCode is set last.
            try
            {
                //取得填表日期
                this.ReportDate = Convert.ToDateTime(smallReportBaseDataEntity.returnData.tbrq);

                // A category code of "01" clears IsFB1show; any other code, including null or
                // empty, leaves the flag as it was.
                if (!string.IsNullOrEmpty(smallReportBaseDataEntity.returnData.szlbDm) && smallReportBaseDataEntity.returnData.szlbDm == "01")
                {
                    IsFB1show = false;
                }

                TaxCategoryCode = smallReportBaseDataEntity.returnData.szlbDm;
                // dStartTaxMoney comes from zzsqzd for code "01" and from zzsysfwqzd for "02".
                // Other codes keep its previous value, and an empty or non-numeric field makes
                // double.Parse throw.
                if (this.TaxCategoryCode == "01") //增值税
                {
                    this.dStartTaxMoney = double.Parse(smallReportBaseDataEntity.returnData.zzsqzd);
                }
                else if (this.TaxCategoryCode == "02") //营改增
                {
                    this.dStartTaxMoney = double.Parse(smallReportBaseDataEntity.returnData.zzsysfwqzd);
                }

                // Each Y/N flag is true only for exactly "Y"; null, empty, lowercase "y" or "N"
                // all give false.
                CurrentLimitFlag = smallReportBaseDataEntity.returnData.dqdeBz == "Y" ? true : false;

                this.IsXw = smallReportBaseDataEntity.returnData.isXW == "Y" ? true : false;
                this.IsGt = smallReportBaseDataEntity.returnData.isGT == "Y" ? true : false;
                TaxRate = smallReportBaseDataEntity.returnData.zsl;
                SecondaryTaxRate = smallReportBaseDataEntity.returnData.zsl1;
                ServiceInvoiceAmount = smallReportBaseDataEntity.returnData.Ybdgz.fwskptfpje;
                GeneralTaxpayerFlag = smallReportBaseDataEntity.returnData.yqwrdzzsybnsrBz == "Y" ? true : false;
                // The report status is read from App.EnterpriseReportStatusList, keyed first by
                // the selected company's QYSH and then by VoucherTypeCode.
                varReportStatus = Mibeto.KJPT.Client.Commons.App.EnterpriseReportStatusList[Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYSH][VoucherTypeCode];

                Initialization();

                //报表逻辑实例化
                this.Control = new Commons.ControlCommon(this.Resources);
                this.DeclarationSourceCode = "0";  //当前选项卡信息
            }
            catch (Exception ex)
            {
                // Any failure goes to the caller; this method shows no message itself.
                throw ex;
            }
        }

        /// <summary>
        /// 初始化
        /// </summary>
        private void Initialization()
        {
            try
            {
                // Clearing first means a repeated call rebuilds the two menu entries instead of
                // appending duplicates.
                menuList.Clear();
                menuList.Add(new KJPT.ClientEntity.DataGridMenuEntity() { imgPath = "/Images/iDataGrid/iGuideMenu.png", menuName = "报税向导" });
                menuList.Add(new KJPT.ClientEntity.DataGridMenuEntity() { imgPath = "/Images/iDataGrid/iFillingExplanation.png", menuName = "填写说明" });

                lbPullDownMenu.ItemsSource = menuList;


                this.TaxpayerIdBox.Text = Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYSH;
                this.TaxpayerNameBox.Text = Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYMC;
                this.PeriodStartBox.Text = this.TaxPeriodStart.ToString("yyyy年MM月dd日");
                this.PeriodEndBox.Text = this.TaxPeriodEnd.ToString("yyyy年MM月dd日");
                // The filing dates on the main sheet and the attachment both come from the server
                // clock, fetched separately for each box, not from ReportDate.
                this.FilingDateBox.Text = Mibeto.KJPT.Client.Commons.Common.GetServerDataTime().ToString("yyyy年MM月dd日");
                // 付表赋值
                this.AttachmentPeriodStartBox.Text = this.TaxPeriodStart.ToString("yyyy年MM月dd日");
                this.AttachmentPeriodEndBox.Text = this.TaxPeriodEnd.ToString("yyyy年MM月dd日");
                this.AttachmentFilingDateBox.Text = Mibeto.KJPT.Client.Commons.Common.GetServerDataTime().ToString("yyyy年MM月dd日");
                this.AttachmentTaxpayerNameBox.Text = Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYMC;

                // 附表一
                this.DetailPeriodStartBox.Text = this.TaxPeriodStart.ToString("yyyy年MM月dd日");
                this.DetailPeriodEndBox.Text = this.TaxPeriodEnd.ToString("yyyy年MM月dd日");
                this.DetailTaxpayerNameBox.Text = Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYMC;

                // Both parameter maps are cleared before refilling, so they reflect only the
                // latest configuration query.
                InitdicForJS.Clear();
                InitdicForMS.Clear();
                // The query filters by a fixed ZJ_CSLJGL value and QYBZ 1, and each returned row
                // is routed by its SCBYSJ.
                var list = Mibeto.KJPT.Client.Commons.ServerConfigManager.ScreenUS_CSGLJMMX(new Mibeto.KJPT.Client.Server.MibetoService.US_CSGLEntity()
                {
                    ZJ_CSLJGL = "579QWE4981B44D0ASD097785C3544D75",
                    QYBZ = 1
                });
                //取得服务参数--界面
                foreach (var item in list)
                {
                    // Each entry is keyed "SCBM|SCSJ" with the value "BZ|SCMC"; for example, SCBM
                    // A and SCSJ B give the key "A|B". Rows with "3" go into both maps, and values
                    // other than 1, 2 or 3 are skipped.
                    if (item.SCBYSJ.Equals("1"))//界面
                    {
                        InitdicForMS.Add(item.SCBM + "|" + item.SCSJ, item.BZ + "|" + item.SCMC);
                    }
                    else if (item.SCBYSJ.Equals("2"))//接口
                    {
                        InitdicForJS.Add(item.SCBM + "|" + item.SCSJ, item.BZ + "|" + item.SCMC);
                    }
                    else if (item.SCBYSJ.Equals("3")) //都写
                    {
                        InitdicForJS.Add(item.SCBM + "|" + item.SCSJ, item.BZ + "|" + item.SCMC);
                        InitdicForMS.Add(item.SCBM + "|" + item.SCSJ, item.BZ + "|" + item.SCMC);
                    }
                }

                // When MonthStatus is not 1, the tiSmallVATFB tab is selected and all four submit
                // buttons start collapsed. The tab handler is attached to bring them back on the
                // main sheet; with MonthStatus 1, none of this is done here.
                if (MonthStatus != 1)
                {
                    this.tiSmallVATFB.IsSelected = true;
                    this.babtnVerificationAndSubmit.Visibility = Visibility.Collapsed;
                    this.btnSubmit.Visibility = Visibility.Collapsed;
                    this.babtnVerificationAndSubmit_Ora.Visibility = Visibility.Collapsed;
                    this.btnSubmit_Ora.Visibility = Visibility.Collapsed;
                    this.tcSmallVAT.SelectionChanged += new SelectionChangedEventHandler(tcVATReportForGeneral_SelectionChanged);
                }
            }
            catch (Exception ex)
            {
                // Rethrown to LoadBaseData, which passes it on in turn.
                throw ex;
            }
        }

        /// <summary>
        /// 只在主表面板上显示提交按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tcVATReportForGeneral_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // While the filing status is "3" or "4", button visibility is left unchanged on tab
            // switches.
            if (!FilingStatus.Equals("3") && !FilingStatus.Equals("4"))
            {
                // sender is cast with as, so the handler expects to be attached to a TabControl
                // whose selected item is a TabItem.
                TabControl tcControl = sender as TabControl;

                // Header.Equals compares the header object with the string, so only a header equal
                // to "主表" counts as the main sheet; every other tab hides the buttons.
                if ((tcControl.SelectedItem as TabItem).Header.Equals("主表"))
                {
                    // Menu_Ora's visibility picks which pair is toggled, the _Ora pair or the
                    // plain pair; the other pair is left untouched.
                    if (this.Menu_Ora.Visibility == Visibility.Visible)
                    {
                        babtnVerificationAndSubmit_Ora.Visibility = Visibility.Visible;
                        btnSubmit_Ora.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        babtnVerificationAndSubmit.Visibility = Visibility.Visible;
                        btnSubmit.Visibility = Visibility.Visible;
                    }
                }
                else
                {
                    if (this.Menu_Ora.Visibility == Visibility.Visible)
                    {
                        babtnVerificationAndSubmit_Ora.Visibility = Visibility.Collapsed;
                        btnSubmit_Ora.Visibility = Visibility.Collapsed;
                    }
                    else
                    {
                        babtnVerificationAndSubmit.Visibility = Visibility.Collapsed;
                        btnSubmit.Visibility = Visibility.Collapsed;
                    }
                }
            }
        }
    }
}
