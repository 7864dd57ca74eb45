/*
 * Submits the small-scale VAT return on this control. It saves the form, validates it, works out a
 * payable total from two grid cells and asks the user to confirm, skipping the prompt on a
 * resubmission. It then builds the request XML and sends it to one of two service codes, chosen by
 * IsUpdateReport. The reply's returnCode decides the outcome: "100" records the filing, relabels
 * the guide tree, locks the inputs and starts payment handling. Any other code records the
 * returned message and shows it as an error. Several instance fields carry state across calls:
 * IsSubmitAgain, IsUpdateReport, FilingStatus, ldwindow and MonthStatus.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using System.Xml;

namespace Mibeto.KJPT.Client.ZZS.UCZZS.SmallVAT
{
    public partial class UCSmallVATtest : UserControl
    {
        #region 新界限方法
        /// <summary>
        /// 提交方法
        /// </summary>
        /// <param name="isShowMessage">提交成功后是否显示提示信息，默认为true,当选择智能申报时为false</param>
        private void Submit_2(bool isShowMessage = true)
        {
            try
            {
                // Submission goes on only when SaveSmallReport returns a non-empty string; an
                // empty or null result ends the method with no message.
                if (!string.IsNullOrEmpty(SaveSmallReport()))
                {
                    var messageEntity = VerificationForm();
                    // A null result from VerificationForm also stops here silently, before any
                    // prompt or service call.
                    if (messageEntity != null)
                    {
                        string totalPayReason = "";
                        double 本月三栏式应缴纳的增值税额 = 0;
                        double 本月可抵扣三栏式进项税额 = 0;
                        if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTZB.GetCellValue("4", "23", false)))
                        {
                            本月三栏式应缴纳的增值税额 = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTZB.GetCellValue("4", "23", false));
                        }
                        if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTZB.GetCellValue("5", "23", false)))
                        {
                            本月可抵扣三栏式进项税额 = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTZB.GetCellValue("5", "23", false));
                        }
                        // The total shown to the user follows these rules. If both amounts are
                        // negative it is "0". If both are non-negative it is their sum. If only
                        // one is non-negative, it is that one alone. Example: 120.5 and -30 give
                        // "120.50"; 1000 and 234.5 give "1,234.50" in cultures that group
                        // thousands.
                        if (本月三栏式应缴纳的增值税额 < 0 && 本月可抵扣三栏式进项税额 < 0)
                        {
                            totalPayReason = "0";
                        }
                        else if (本月三栏式应缴纳的增值税额 >= 0 && 本月可抵扣三栏式进项税额 >= 0)
                        {
                            totalPayReason = (本月三栏式应缴纳的增值税额 + 本月可抵扣三栏式进项税额).ToString("N2");
                        }
                        else if (本月三栏式应缴纳的增值税额 >= 0)
                        {
                            totalPayReason = (本月三栏式应缴纳的增值税额).ToString("N2");
                        }
                        else
                        {
                            totalPayReason = (本月可抵扣三栏式进项税额).ToString("N2");
                        }

                        // Defaults to Yes so a resubmission passes the check below without showing
                        // the confirmation box.
                        var msgResult = MibetoMessageResult.Yes;
                        if (!IsSubmitAgain)
                            msgResult = Common.ShowMesssgeBoxMibeto(MibetoMessageType.Info, ReportCommon.YHSumbitInfomation(totalPayReason), "提示", MibetoMessageButtonType.YseNo, new ButtonMessage() { yesMessage = "是", noMessage = "否" });

                        if (msgResult == MibetoMessageResult.Yes || IsSubmitAgain)
                        {
                            // The loading window is created here only on the resubmission path.
                            if (IsSubmitAgain)
                            {
                                ldwindow = new LoadlingWindow("请稍候，正在将您的数据报送至税务系统……");
                                ldwindow.Topmost = true;
                                ldwindow.Show();
                            }

                            // The request XML is built once and sent unchanged to whichever
                            // service is chosen below.
                            string InputXML = JointSubmitXML();
                            string OutputXML = "";

                            #region 拆分缴款
                            DateTime cftbDateStart = DateTime.Now;
                            DateTime cftbDateEnd = DateTime.Now;
                            //缴款查询列表
                            List<PaymentEntity> varViewPaymentList = new List<PaymentEntity>();

                            // For a correction, payments are queried over a window of roughly a
                            // year before the call. The list and the window bounds are kept for
                            // ReportUpdatePaymentInfo after a successful submit. For a new return
                            // the list stays empty.
                            if (IsUpdateReport)
                            {
                                DateTime dtServerTime = Common.GetServerDataTime();
                                // Example with server time in May: the start is 1 May of the
                                // previous year. The end is that date plus one month minus one day
                                // (31 May of the previous year), moved forward one year to 31 May
                                // of the current year.
                                cftbDateStart = new DateTime(dtServerTime.Year, dtServerTime.Month, 1).AddYears(-1);
                                cftbDateEnd = cftbDateStart.AddMonths(1).AddDays(-1).AddYears(1);
                                varViewPaymentList = Common.BatchPaymentQuery(App.SelectedQYXX.QYSH, App.SelectedQYXX.QYBZZD_1, cftbDateStart.ToString("yyyy-MM-dd"), cftbDateEnd.ToString("yyyy-MM-dd"));

                                Common.TaxRelatedInformation(App.SelectedQYXX.QYBZZD_1, CommonInfo.PZXH);
                            }
                            #endregion
                            // New returns use "HXZG.ZZS.XGMSB"; corrections use
                            // "HXZG.ZZS.XGMSBGZSB".
                            if (!IsUpdateReport)
                                OutputXML = Common.doServiceForNew("HXZG.ZZS.XGMSB", InputXML);
                            else
                                OutputXML = Common.doServiceForNew("HXZG.ZZS.XGMSBGZSB", InputXML);

                            XmlDocument outputXmlDoc = new XmlDocument();
                            // Malformed reply text makes LoadXml throw. A missing node makes
                            // SelectSingleNode return null, so reading InnerText throws. Both
                            // cases go to the outer catch.
                            outputXmlDoc.LoadXml(OutputXML);
                            string returnCode = outputXmlDoc.SelectSingleNode("taxML/business/returnCode").InnerText;
                            string returnMessage = "";
                            if (returnCode.Equals("100"))
                            {
                                returnMessage = outputXmlDoc.SelectSingleNode("taxML/business/returnMessage").InnerText;
                            }
                            else
                            {
                                returnMessage = outputXmlDoc.SelectSingleNode("taxML/business/returnMessage").InnerText;
                            }
                            // Only "100" counts as success; every other code takes the failure
                            // branch.
                            if (returnCode.Equals("100"))
                            {
                                // Clearing the flag makes the next submission ask for confirmation
                                // again.
                                IsSubmitAgain = false;

                                ServerConfigManager.MibetoUserRecord("提交", "成功");
                                // Writes back the filing status and a success statistic ("true")
                                // for the current enterprise.
                                Common.ExecuteDataWriteBack("ZZSSBZTWriteBack", App.SelectedQYXX.QYSH, "BDA0610611");
                                Common.ExecuteDataWriteBack("数据统计", strTZLR, App.SelectedQYXX.QYSH, "true");

                                // "3" is set on success and "2" on failure; ChangeButtonStatus
                                // adjusts the buttons from this value.
                                FilingStatus = "3";
                                ChangeButtonStatus(FilingStatus);
                                // Records the filing with SBZT = 2. The key comes from the voucher
                                // type and tax period, and the saving user and server time are
                                // stored with it.
                                ServerConfigManager.UpdateSB_SBJLB(new SB_SBJLBEntity()
                                {
                                    ZJ = OperationNodeCode,
                                    CZWDBH = OperationNodeCode,
                                    F_SBZB_ZJ = Common.GetApplyReportKey(VoucherTypeCode, TaxPeriodStart, TaxPeriodEnd),
                                    NSRDZDAH = App.SelectedQYXX.QYBZZD_1,
                                    NSRSBH = App.SelectedQYXX.QYSH,
                                    NSRMC = App.SelectedQYXX.QYMC,
                                    PZZLDM = VoucherTypeCode,
                                    SBLBDM = VoucherTypeCode,
                                    SSSQQ = TaxPeriodStart,
                                    SSSQZ = TaxPeriodEnd,
                                    SBZT = 2,
                                    BCR = App.loginResultEntity.YHGLGUID,
                                    BCSJ = Common.GetServerDataTime(),
                                });

                                varReportStatus.SBZT_MC = "已申报";
                                // Reaches the guide tree through the parent chain TabItem, then
                                // TabControl, then Grid. If the control is hosted any other way,
                                // an `as` cast yields null and the next .Parent access throws.
                                var GuideTreeView = (((this.Parent as TabItem).Parent as TabControl).Parent as Grid).FindName("GuideTreeView") as TreeView;

                                // Relabels both guide nodes for this voucher type as already
                                // filed.
                                Common.SetTreeNodeTextByID(GuideTreeView, "F71AFE80700F1D68E040007Fsmall010", "已申报", VoucherTypeCode);
                                Common.SetTreeNodeTextByID(GuideTreeView, "F71AFE80700F1D68E040012121003022", "已申报", VoucherTypeCode);

                                ldwindow.Close();

                                // Disables the report grids and every entry control below so the
                                // filed figures can no longer be edited.
                                gM_SMALL_ZZSSBZB.IsEnabled = false;
                                gM_SMALL_ZZSSBFB.IsEnabled = false;
                                gM_SMALL_ZZSSBJMSMX.IsEnabled = false;

                                // The total is parsed back from the text built earlier. Both the
                                // formatting and double.Parse use the current culture, so group
                                // separators round-trip. The value is rounded to two decimals, and
                                // "0" parses to 0.
                                double ss = 0;
                                if (!string.IsNullOrEmpty(totalPayReason))
                                {
                                    ss = double.Parse(totalPayReason);
                                }

                                CBHZ_XSYSHW3.IsEnabled = false;
                                txtHZXSYSHW_KJPTFPXSE.IsEnabled = false;
                                txtHZXSYSHW_DKZPXSE.IsEnabled = false;
                                txtHZXSYSHW_QTXSE.IsEnabled = false;
                                CBHZ_XSSYGDGDZC3.IsEnabled = false;
                                txtHZXSSYGDGDZC_KJPTFPXSE3.IsEnabled = false;
                                txtHZXSSYGDGDZC_QTXSE3.IsEnabled = false;
                                CBHZ_FWBDCWXZC3.IsEnabled = false;
                                txtHZFWBDCWXZC_KJPTFPXSE3.IsEnabled = false;
                                txtHZFWBDCWXZC_ZKHDKZPXSE3.IsEnabled = false;
                                txtHZFWBDCWXZC_QTXSE3.IsEnabled = false;
                                CBHZ_FWBDCWXZC5.IsEnabled = false;
                                txtHZFWBDCWXZC_KJPTFPXSE5.IsEnabled = false;
                                txtHZFWBDCWXZC_ZKHDKZPXSE5.IsEnabled = false;
                                txtHZFWBDCWXZC_QTXSE5.IsEnabled = false;
                                CBHZ_XSMSFW.IsEnabled = false;
                                txtHZXSMSHW.IsEnabled = false;
                                CBHZ_TGMSFW3.IsEnabled = false;
                                txtHZTGMSFW3.IsEnabled = false;
                                CBHZ_TGMSFW5.IsEnabled = false;
                                txtHZTGMSFW5.IsEnabled = false;
                                CBHZ_XSCKHW.IsEnabled = false;
                                txtHZTGCKHW_KJTPFPXSE.IsEnabled = false;
                                txtHZTGCKHW_QTXSE.IsEnabled = false;
                                CBHZ_TGCKFW.IsEnabled = false;
                                txtTGCKFW_KJTPFPXSE.IsEnabled = false;
                                txtHZTGCKFW_QTXSE.IsEnabled = false;
                                CBHZ_TGCKFW5.IsEnabled = false;
                                txtTGCKFW_KJTPFPXSE5.IsEnabled = false;
                                txtHZTGCKFW_QTXSE5.IsEnabled = false;
                                CBHZ_ZSLCEKCXM3.IsEnabled = false;
                                txtZSLCEKCXM3_KCQQBHSSR.IsEnabled = false;
                                txtZSLCEKCXM3_QCYE.IsEnabled = false;
                                txtZSLCEKCXM3_BQFSE.IsEnabled = false;
                                txtZSLCEKCXM3_BQKCE.IsEnabled = false;
                                CBHZ_ZSLCEKCXM5.IsEnabled = false;
                                txtZSLCEKCXM5_KCQQBHSSR.IsEnabled = false;
                                txtZSLCEKCXM5_QCYE.IsEnabled = false;
                                txtZSLCEKCXM5_BQFSE.IsEnabled = false;
                                txtZSLCEKCXM5_BQKCE.IsEnabled = false;

                                ldwindow.Close();
                                // MonthStatus 1 is the smart-filing path. After filing, its
                                // confirm, new and submit buttons are hidden, and the reset and
                                // cut-payment buttons are shown.
                                if (MonthStatus == 1)
                                {
                                    btnZNSBSure.Visibility = Visibility.Collapsed;
                                    btnZNSBNew.Visibility = Visibility.Collapsed;
                                    btZNSBReset.Visibility = Visibility.Visible;
                                    btnZNSBSubmit.Visibility = Visibility.Collapsed;
                                    btnZNSBCutPayment.Visibility = Visibility.Visible;
                                }

                                // When Menu_Ora is visible, DeclarationZZSForJS runs whatever the
                                // value of isShowMessage.
                                if (Menu_Ora.Visibility == Visibility.Visible)
                                {
                                    // The cut-payment button is enabled only for totals above 1;
                                    // 1.00 or less leaves it unchanged.
                                    if (ss > 1)
                                        btnCutPayment_Ora.IsEnabled = true;

                                    Common.DeclarationZZSForJS(ss, this, TaxPeriodStart, TaxPeriodEnd, "04");
                                }
                                else
                                {
                                    // Corrections pass the payments queried before submission, and
                                    // their date window, to ReportUpdatePaymentInfo. New returns
                                    // call DeclarationZZSForJS only when isShowMessage is true.
                                    if (IsUpdateReport)
                                    {
                                        Common.ReportUpdatePaymentInfo(ss, 0, 0, 0, varViewPaymentList, cftbDateStart, cftbDateEnd, this, App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][VoucherTypeCode].ZSXM_DM, VoucherTypeCode);
                                    }
                                    else
                                    {
                                        if (isShowMessage)
                                            Common.DeclarationZZSForJS(ss, this, TaxPeriodStart, TaxPeriodEnd, "04");
                                    }

                                    // Logs which submit button started the filing, based on
                                    // MonthStatus.
                                    if (MonthStatus == 1)
                                        Common.WriteData("点击智能申报提交按钮");
                                    else
                                        Common.WriteData("点击普通申报提交按钮");
                                }
                            }
                            else//提交失败
                            {
                                // The reply message uses "|" as a separator, which is turned into
                                // line breaks for the user record, the failure statistic and the
                                // error box.
                                IsSubmitAgain = false;
                                ServerConfigManager.MibetoUserRecord("提交", returnMessage.Replace("|", Environment.NewLine));

                                ldwindow.Close();
                                FilingStatus = "2";
                                ChangeButtonStatus(FilingStatus);
                                ldwindow.Close();
                                Common.ExecuteDataWriteBack("数据统计", strTZLR, App.SelectedQYXX.QYSH, "false", returnMessage.Replace("|", Environment.NewLine));

                                Common.ShowMesssgeBoxMibeto(MibetoMessageType.Err, returnMessage.Replace("|", Environment.NewLine));
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception is logged under "提交", the loading window is closed and the
                // exception is rethrown to the caller.
                ServerConfigManager.MibetoUserRecord("提交", ex.Message);
                ldwindow.Close();
                throw ex;
            }
        }
        #endregion
    }
}
