/*
 * Drives zero-filing, tax payment and setup for the small-scale VAT report control. Zero-filing
 * clears the report through RestReport. It then submits when FillStatus is "2" or VerificationForm
 * returns XXDM "0"; otherwise it sets fill status "1" and reports the errors. Both payment
 * handlers derive one amount from cells ("4","23") and ("5","23") of rdgM_SMALL_ZZSSBTESTZB. One
 * passes that amount to Common.DeclarationZZSForJS, and the other queries the tax service and pays
 * each qualifying voucher. LoadBaseData stores server base data and then calls Initialization,
 * which fills the headers and lookups and, outside pageStatus 1, wires tab switching to show or
 * hide the submit buttons.
 */
namespace Mibeto.KJPT.Client.ZZS.UCZZS.SmallVAT
{
    using Mibeto.KJPT.Client.Commons;
    using Mibeto.KJPT.Client.Server.MibetoService;
    using Mibeto.KJPT.ClientEntity;
    using Microsoft.Expression.Controls;
    using Microsoft.Expression.Shapes;
    using System;
    using System.Collections.Generic;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Xml;

    public partial class UCSmallVATtestNew : UserControl
    {
        /// <summary>
        /// 一键0申报方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnZeroSubmit_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Answering No ends the handler before anything is cleared; any other result goes
                // on to clear and submit.
                if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.Information, "一键0申报是将您本期《增值税纳税申报表》进行空表申报，若本期填写了数据，数据将会清零。您是否进行一键0申报？点击“是”进行一键0申报，点击“否”取消一键0申报。") == MibetoMessageResult.No)

                {
                    return;
                }

                // Topmost keeps the loading window above the control while RestReport clears the
                // data; the window is closed before any validation or submit step runs.
                ldwindow = new LoadlingWindow("数据正在清零，请稍候。");
                ldwindow.Topmost = true;
                ldwindow.Show();
                RestReport();
                ldwindow.Close();
                // strTZLR labels the write-back record, using the regular path by default and the
                // smart path when pageStatus is 1. The catch block also writes strTZLR back, so an
                // exception thrown before this assignment reports whatever value the field already
                // held.
                strTZLR = "网上申报>纳税申报>小规模增值税>常规申报-提交";
                if (pageStatus == 1)
                {
                    strTZLR = "网上申报>纳税申报>小规模增值税>智能申报-提交";
                }


                // FillStatus "2" skips form validation and submits the cleared report directly.
                if (FillStatus.Equals("2"))
                {
                    Submit();
                    return;
                }

                // A null result from VerificationForm ends the handler without submitting and
                // without any message from here.
                NewMessageEntity nMessage = VerificationForm();
                if (nMessage == null)
                {
                    return;
                }

                // XXDM "0" is the only code that leads to Submit on this path.
                if (nMessage.XXDM.Equals("0"))
                {
                    Submit();
                    return;
                }
                else
                {
                    // Any other code sets FillStatus to "1" and refreshes the buttons through
                    // ChangeButtonStatus before errors are reported.
                    FillStatus = "1";
                    ChangeButtonStatus(FillStatus);
                    // When XXDM is "-999990", nothing is written back or shown, and the handler
                    // ends with the status already changed to "1".
                    if (nMessage != null && nMessage.XXDM != "-999990")
                    {
                        // The failure is recorded with "false" and the validation text XXNR. The
                        // detail box, keyed by XXBM, opens only when the user picks the Yes button
                        // labelled 详细信息.
                        Common.ExecuteDataWriteBack("数据统计", strTZLR, App.SelectedQYXX.QYSH, "false", nMessage.XXNR);
                        string str = "尊敬的纳税人：\n    您的本期增值税无法通过申报系统表内表间校验规则，申报系统无法0申报。点击“详细信息”查看具体信息。";

                        if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.Information, str, "提示", MibetoMessageButtonType.YesNo,new ButtonMessage() { yesMessage = "详细信息",noMessage = "返回修改"}) == MibetoMessageResult.Yes)
                        {
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Error, nMessage.XXNR, "校验错误", MibetoMessageButtonType.Ok, nMessage.XXBM);
                        }

                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions from RestReport, validation or Submit are logged with strTZLR and
                // shown in the system error box rather than rethrown.
                Common.ExecuteDataWriteBack("数据统计", strTZLR, App.SelectedQYXX.QYSH, "false", ex.Message);
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// Pays outstanding amounts directly. After confirmation it queries the period's payment
        /// records, collects the qualifying voucher numbers and sends one payment request per
        /// voucher, stopping at the first failure.
        /// </summary>
        private void btnCutPaymentOra_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                string fHMoney = "";
                double VARIFICATIONMONEY = 0;
                double VARIFICATIONMONEY1 = 0;
                if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTZB.GetCellValue("4", "23", false)))
                {
                    VARIFICATIONMONEY = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTZB.GetCellValue("4", "23", false));
                }
                if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTZB.GetCellValue("5", "23", false)))
                {
                    VARIFICATIONMONEY1 = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTZB.GetCellValue("5", "23", false));
                }
                // Negative cells are dropped from the sum. If both are negative the result is 0;
                // if both are non-negative it is their sum; otherwise only the non-negative one
                // counts. Example: 120.5 and -30 give "120.50".
                if (VARIFICATIONMONEY < 0 && VARIFICATIONMONEY1 < 0)
                {
                    fHMoney = "0";
                }
                else if (VARIFICATIONMONEY >= 0 && VARIFICATIONMONEY1 >= 0)
                {
                    // N2 rounds to two decimals and adds group separators, so 1234.5 becomes
                    // "1,234.50", which the later Double.Parse reads back under the same culture.
                    fHMoney = (VARIFICATIONMONEY + VARIFICATIONMONEY1).ToString("N2");
                }
                else if (VARIFICATIONMONEY >= 0)
                {
                    fHMoney = VARIFICATIONMONEY.ToString("N2");
                }
                else
                {
                    fHMoney = VARIFICATIONMONEY1.ToString("N2");
                }

                double money = 0.00;

                if (!string.IsNullOrEmpty(fHMoney))
                {
                    money = Double.Parse(fHMoney);
                }

                List<string> strYhpzxhs = new List<string>();

                // Amounts below 1, including the 0 from two negative cells, skip payment entirely
                // and show nothing.
                if (money >= double.Parse("1"))
                {
                    // The loading window opens only after the user chooses 立即缴款 (Yes); choosing
                    // 稍后缴款 ends the handler with no service call.
                    if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.Information, "尊敬的纳税人：\n    您本期消费税应缴纳税款" + money + "元，请确认缴款账户余额足够支付本期应缴纳税款。" + "“立即缴款”和“稍后缴款”\n    点击“立即缴款”按钮完成税款缴纳，点击“稍后缴款”停留在原页面" + "，不执行缴款操作。", "提示", MibetoMessageButtonType.YesNo, new ButtonMessage() { yesMessage = "立即缴款", noMessage = "稍后缴款" }) == MibetoMessageResult.Yes)
                    {
                        ldwindow = new LoadlingWindow("请稍候，正在缴款...");
                        ldwindow.Topmost = true;
                        ldwindow.Show();

                        // The query sends taxpayer id QYSH, QYBZZD_1 as djxh, and the period
                        // bounds formatted as yyyy-MM-dd to HXZG.ZS.KKXXCX.
                        string sendXml = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" +
                                        "<taxML comment=\"查询应开票信息请求报文\">" +
                                    "  <business> " +
                                    "      <nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" +
                                    "      <djxh>" + App.SelectedQYXX.QYBZZD_1 + "</djxh>" +
                                    "      <jsrqq>" + PeriodStartDate.ToString("yyyy-MM-dd") + "</jsrqq>" +
                                    "      <jsrqz>" + PeriodEndDate.ToString("yyyy-MM-dd") + "</jsrqz>" +
                                    "  </business>" +
                                    "</taxML>";

                        string strSendXml = Common.doServiceForNew("HXZG.ZS.KKXXCX", sendXml);
                        XmlDocument docXml = new XmlDocument();

                        // If returnMessage or returnCode is absent, reading InnerText throws. The
                        // catch block then closes the loading window and rethrows.
                        docXml.LoadXml(strSendXml);
                        string sMessage = System.Convert.ToString(docXml.SelectSingleNode("taxML/business/returnMessage").InnerText);
                        string sReturnCode = System.Convert.ToString(docXml.SelectSingleNode("taxML/business/returnCode").InnerText);
                        // These hold the values read from the kkxx child currently being scanned.
                        string zsxmdm = null;
                        string iskk = null;
                        string yzpzxh = null;

                        // Any return code other than "100" closes the loading window and shows
                        // the service's message without sending any payment.
                        if (sReturnCode.Equals("100"))
                        {
                            XmlNode _firstNode = docXml.SelectSingleNode("taxML/business/returnData/kkxx");
                            // A missing or empty kkxx list is reported as no payment information,
                            // and the handler ends.
                            if (_firstNode != null && _firstNode.ChildNodes.Count > 0)
                            {
                                // Each element child of kkxx is one record. Its element children
                                // are matched by name, while other names and non-element nodes
                                // such as whitespace or comments are ignored.
                                foreach (XmlNode _childNode1 in _firstNode.ChildNodes)//遍历/business/returnData/kkxx
                                {
                                    if (_childNode1.NodeType == XmlNodeType.Element)
                                    {
                                        foreach (XmlNode _childNode2 in _childNode1.ChildNodes)
                                        {
                                            if (_childNode2.NodeType == XmlNodeType.Element)
                                            {
                                                switch (_childNode2.Name)
                                                {
                                                    case "zsxm_dm":
                                                        zsxmdm = _childNode2.InnerText;
                                                        break;
                                                    case "iskk":
                                                        iskk = _childNode2.InnerText;
                                                        break;
                                                    case "yzpzxh":
                                                        yzpzxh = _childNode2.InnerText;
                                                        break;
                                                    default:
                                                        break;
                                                }
                                            }
                                        }
                                        // Only records with zsxm_dm "10101" whose iskk is not "Y"
                                        // are queued; a null iskk also passes this test.
                                        if (zsxmdm == "10101" && iskk != "Y")
                                        {
                                            strYhpzxhs.Add(yzpzxh);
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
                            Common.ShowErrorMesssgeBoxMibeto(sMessage);
                            return;
                        }
                        // Each queued yzpzxh is paid with its own HXZG.ZS.NSRSBKK request carrying
                        // QYBZZD_1, BYZD_3 as sfxyh, and the fixed zsuuid "10101". The first reply
                        // other than "100" closes the loading window, shows its message and stops
                        // the loop, so vouchers earlier in the list have already been sent. If no
                        // record qualified, nothing is sent and the success path follows.
                        foreach (string yhpzxh in strYhpzxhs)
                        {
                            sendXml = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" +
                                       "<taxML comment=\"纳税人申报缴款请求报文\">" +
                                    "  <business> " +
                                    "      <djxh>" + App.SelectedQYXX.QYBZZD_1 + "</djxh>" +
                                    "      <yzpzxh>" + yhpzxh + "</yzpzxh>" +
                                    "      <sfxyh>" + App.SelectedQYXX.BYZD_3 + "</sfxyh>" +
                                    "      <zsuuid>" + "10101" + "</zsuuid>" +
                                    "  </business>" +
                                    "</taxML>";

                            strSendXml = Common.doServiceForNew("HXZG.ZS.NSRSBKK", sendXml);
                            docXml = new XmlDocument();
                            docXml.LoadXml(strSendXml);
                            sMessage = docXml.SelectSingleNode("taxML/business/returnMessage").InnerText;
                            sReturnCode = docXml.SelectSingleNode("taxML/business/returnCode").InnerText;
                            if (!sReturnCode.Equals("100"))
                            {
                                ldwindow.Close();
                                Common.ShowErrorMesssgeBoxMibeto(sMessage);
                                return;
                            }
                        }

                        // After all requests succeed, btnCutPayment_Ora is disabled and the
                        // loading window is closed.
                        Common.ShowMesssgeBoxMibeto("繳款成功！");
                        btnCutPayment_Ora.IsEnabled = false;
                        ldwindow.Close();
                    }
                }

            }
            catch (Exception ex)
            {
                // The loading window is closed before the exception is rethrown to the caller.
                ldwindow.Close();
                throw ex;
            }
        }

       /// <summary>
       /// Derives the payable amount the same way as the direct-payment handler and passes it, the
       /// period bounds and the code "04" to Common.DeclarationZZSForJS. Any error is shown in the
       /// system error box instead of propagating.
       /// </summary>
       private void btnCutPayment_Click(object sender, RoutedEventArgs e)
       {
           try
           {
               string fHMoney = "";
               double VARIFICATIONMONEY = 0;
               double VARIFICATIONMONEY1 = 0;
               if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTZB.GetCellValue("4", "23", false)))
               {
                   VARIFICATIONMONEY = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTZB.GetCellValue("4", "23", false));
               }
               if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTZB.GetCellValue("5", "23", false)))
               {
                   VARIFICATIONMONEY1 = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTZB.GetCellValue("5", "23", false));
               }
               // Negative cells are excluded: cells holding 80 and 20 give 100.00, while -5 and 20
               // give 20.00.
               if (VARIFICATIONMONEY < 0 && VARIFICATIONMONEY1 < 0)
               {
                   fHMoney = "0";
               }
               else if (VARIFICATIONMONEY >= 0 && VARIFICATIONMONEY1 >= 0)
               {
                   fHMoney = (VARIFICATIONMONEY + VARIFICATIONMONEY1).ToString("N2");
               }
               else if (VARIFICATIONMONEY >= 0)
               {
                   fHMoney = VARIFICATIONMONEY.ToString("N2");
               }
               else
               {
                   fHMoney = VARIFICATIONMONEY1.ToString("N2");
               }

               double money = 0.00;

               if (!string.IsNullOrEmpty(fHMoney))
               {
                   money = Double.Parse(fHMoney);
               }

               Common.DeclarationZZSForJS(money, this, PeriodStartDate, PeriodEndDate, "04");

           }
           catch (Exception ex)
           {
               Common.ShowSystemErrorMesssgeBoxMibeto(ex);
           }
       }

        /// <summary>
        /// 获取页面配置信息小规模份主表和分表公用
        /// </summary>
        /// <param name="smallReportBaseDataEntity"></param>
        private void LoadBaseData(SmallReportBaseDataEntity smallReportBaseDataEntity)
        {
            try
            {

                // tbrq must parse as a date; a format error reaches the caller through the
                // rethrow.
                FilingDate = Convert.ToDateTime(smallReportBaseDataEntity.returnData.tbrq);

                // szlbDm "01" hides the first sub-table by setting IsFB1show to false; other codes
                // leave IsFB1show as it was.
                if (!string.IsNullOrEmpty(smallReportBaseDataEntity.returnData.szlbDm) && smallReportBaseDataEntity.returnData.szlbDm == "01")
                {
                    IsFB1show = false;
                }

                CategoryCode = smallReportBaseDataEntity.returnData.szlbDm;
                // dStartTaxMoney comes from zzsqzd for code "01" and from zzsysfwqzd for "02"; any
                // other code leaves the previous value in place.
                if (CategoryCode == "01")
                {
                    dStartTaxMoney = double.Parse(smallReportBaseDataEntity.returnData.zzsqzd);
                }
                else if (CategoryCode == "02")
                {
                    dStartTaxMoney = double.Parse(smallReportBaseDataEntity.returnData.zzsysfwqzd);
                }

                // Each Y/N flag is true only for the exact string "Y"; null, lowercase or any
                // other text gives false.
                IsCurrentLimitFlag = smallReportBaseDataEntity.returnData.dqdeBz == "Y" ? true : false;
                IsMicroEnterprise = smallReportBaseDataEntity.returnData.isXW == "Y" ? true : false;
                IsGtFlag = smallReportBaseDataEntity.returnData.isGT == "Y" ? true : false;
                TaxRate = smallReportBaseDataEntity.returnData.zsl;
                SecondaryTaxRate = smallReportBaseDataEntity.returnData.zsl1;
                ServiceInvoiceAmount = smallReportBaseDataEntity.returnData.Ybdgz.fwskptfpje;

                IsVatGeneralTaxpayerFlag = smallReportBaseDataEntity.returnData.yqwrdzzsybnsrBz == "Y" ? true : false;
                // The report status is looked up first by the taxpayer's QYSH and then by
                // TaxCategoryCode.
                varReportStatus = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][TaxCategoryCode];
                // Initialization runs only after all the fields above are set. ControlCommon is
                // then built from the control's Resources, and ButtonState "0" is the last step.
                Initialization();
                Control = new ControlCommon(Resources);

                ButtonState = "0";
            }
            catch (Exception ex)
            {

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
                // 报税向导、填写说明
                menuList.Clear();
                menuList.Add(new DataGridMenuEntity() { imgPath = "/Images/iDataGrid/iGuideMenu.png", menuName = "报税向导" });
                menuList.Add(new DataGridMenuEntity() { imgPath = "/Images/iDataGrid/iFillingExplanation.png", menuName = "填写说明" });
                lbPullDownMenu.ItemsSource = menuList;

                // The header boxes of the main table, the fb sub-table and the mx table all show
                // the same taxpayer and period. Filing dates come from Common.GetServerDataTime
                // rather than the local clock.
                taxpayerIdBox.Text = App.SelectedQYXX.QYSH;
                taxpayerNameBox.Text = App.SelectedQYXX.QYMC;
                TaxPeriodStartTextBox.Text = this.PeriodStartDate.ToString("yyyy年MM月dd日");
                TaxPeriodEndTextBox.Text = this.PeriodEndDate.ToString("yyyy年MM月dd日");
                FillDateTextBox.Text = Common.GetServerDataTime().ToString("yyyy年MM月dd日");
                fbPeriodStartBox.Text = this.PeriodStartDate.ToString("yyyy年MM月dd日");
                fbPeriodEndBox.Text = this.PeriodEndDate.ToString("yyyy年MM月dd日");
                fbFilingDateBox.Text = Common.GetServerDataTime().ToString("yyyy年MM月dd日");
                fbTaxpayerNameBox.Text = App.SelectedQYXX.QYMC;
                mxPeriodStartBox.Text = this.PeriodStartDate.ToString("yyyy年MM月dd日");
                mxPeriodEndBox.Text = this.PeriodEndDate.ToString("yyyy年MM月dd日");
                mxTaxpayerNameBox.Text = App.SelectedQYXX.QYMC;
                // Both lookups are emptied before they are refilled from the configuration list.
                InitdicForJS.Clear();
                InitdicForMS.Clear();
                // Configuration rows are filtered by the fixed ZJ_CSLJGL key and QYBZ 1.
                List<US_CSGLEntity> uS_CSGLEntities = ServerConfigManager.ScreenUS_CSGLJMMX(new US_CSGLEntity() {ZJ_CSLJGL = "579QWE4981B44D0ASD097785C3544D75",QYBZ = 1});
               
                // SCBYSJ routes each row: "1" goes to InitdicForMS, "2" to InitdicForJS, "3" to
                // both, and any other value is dropped. Keys are SCBM|SCSJ and values are BZ|SCMC,
                // so SCBM "A" with SCSJ "5" gives the key "A|5".
                foreach (var item in uS_CSGLEntities)
                {
                    if (item.SCBYSJ.Equals("1"))
                    {
                        InitdicForMS.Add(item.SCBM+"|"+item.SCSJ,item.BZ+"|"+item.SCMC);
                    }
                    else if(item.SCBYSJ.Equals("2"))
                    {
                        InitdicForJS.Add(item.SCBM + "|" + item.SCSJ, item.BZ + "|" + item.SCMC);
                    }
                    else if (item.SCBYSJ.Equals("3"))
                    {
                        InitdicForJS.Add(item.SCBM + "|" + item.SCSJ, item.BZ + "|" + item.SCMC);
                        InitdicForMS.Add(item.SCBM + "|" + item.SCSJ, item.BZ + "|" + item.SCMC);
                    }
                }

                // Outside pageStatus 1, the fb tab is selected first and all four verify/submit
                // buttons start collapsed. The SelectionChanged handler then shows them when the
                // main table is chosen.
                if (pageStatus != 1)
                {
                    tiSmallVATFB.IsSelected = true;

                    babtnVerificationAndSubmit.Visibility = Visibility.Collapsed;
                    btnSubmit.Visibility = Visibility.Collapsed;

                    babtnVerificationAndSubmit_Ora.Visibility = Visibility.Collapsed;
                    btnSubmit_Ora.Visibility = Visibility.Collapsed;

                    tcSmallVAT.SelectionChanged+=new SelectionChangedEventHandler(tcVATReportForGeneral_SelectionChanged);
                }
               

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 选项卡切换时，校验按钮显示事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tcVATReportForGeneral_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // FillStatus "3" freezes button visibility whichever tab is selected.
            if (FillStatus.Equals("3"))
            {
                return;
            }

            var tcTab = sender as TabControl;


            // Tabs are told apart by header text: only the 主表 header shows the buttons, and any
            // other tab hides them.
            if (((System.Windows.Controls.HeaderedContentControl)(((System.Windows.Controls.TabControl)(tcTab)).SelectedItem)).Header.Equals("主表"))
            {
                // Menu_Ora's visibility decides whether the _Ora button pair or the plain pair is
                // switched; the other pair is left untouched.
                if (Menu_Ora.Visibility == Visibility.Visible)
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
                if (Menu_Ora.Visibility == Visibility.Visible)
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
