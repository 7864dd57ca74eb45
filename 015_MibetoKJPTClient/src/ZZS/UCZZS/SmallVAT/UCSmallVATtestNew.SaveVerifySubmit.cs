/*
 * Saves, checks and submits the small-scale VAT return to the tax service, then updates the client
 * to match the service's reply. It saves first, then runs the form check. It works out the amount
 * due from row 23 of the main grid, asks the user to confirm unless this is a resubmission, and
 * sends the report XML under one of two service codes. A normal filing uses one code and a
 * corrected filing (IsUpdateReport) uses the other. A return code of "100" marks the report as
 * filed, records it on the server, locks the inputs and starts the payment flow. Any other code
 * records the failure and shows the returned message. IsSubmitAgain, FillStatus and the shared
 * loading window ldwindow carry state across calls.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Xml;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientEntity.WorkSpace;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;


namespace Mibeto.KJPT.Client.ZZS.UCZZS.SmallVAT
{
    public partial class UCSmallVATtestNew : UserControl
    {
        #region 提交函数
        /// <summary>
        /// 提交
        /// </summary>
        /// <param name="isShowMessage"></param>
        private void SubmitSmallReport(bool isShowMessage = true)
        {
            // Any exception is logged under "提交" with its message, closes the loading window and
            // is thrown again to the caller, so a failed submit never leaves the page silently
            // half-updated.
            try
            {
                //保存
                if (!string.IsNullOrEmpty(SaveSmallReport()))
                {
                    //校验
                    NewMessageEntity mgVerication = VerificationForm();
                    // A null result from VerificationForm means the check failed and stops the
                    // submit; any non-null entity counts as passed.
                    if (mgVerication != null)
                    {
                        String message = "";
                        double cellValue23_1 = 0;
                        double cellValue23_2 = 0;

                        if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTZB.GetCellValue("4", "23", false)))
                        {
                            cellValue23_1 = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTZB.GetCellValue("4", "23", false));
                        }
                        if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTZB.GetCellValue("5", "23", false)))
                        {
                            cellValue23_2 = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTZB.GetCellValue("5", "23", false));
                        }

                        // Negative amounts are dropped from the total. For example, 120.5 and -30
                        // give "120.50", 1000 and 234.5 give the N2 text of 1234.5, and two
                        // negative values give "0".
                        if (cellValue23_1 < 0 && cellValue23_2 < 0)
                        {
                            message = "0";
                        }
                        else if (cellValue23_1 >= 0 && cellValue23_2 >= 0)
                        {
                            message = (cellValue23_1 + cellValue23_2).ToString("N2");
                        }
                        else if (cellValue23_1 >= 0)
                        {
                            message = cellValue23_1.ToString("N2");
                        }
                        else
                        {
                            message = cellValue23_2.ToString("N2");
                        }



                        // The result defaults to No, so on a resubmission the dialog is skipped
                        // and the IsSubmitAgain test alone lets the submit through.
                        MibetoMessageResult cmrslt = MibetoMessageResult.No;
                        if (!IsSubmitAgain)
                        {
                            cmrslt = Common.ShowMesssgeBoxMibeto(MibetoMessageType.Question, ReportCommon.YHSumbitInfomation(message), "提示", MibetoMessageButtonType.YesNo, new ButtonMessage { yesMessage = "是", noMessage = "否" });
                        }
                        if (cmrslt == MibetoMessageResult.Yes || IsSubmitAgain)
                        {
                            // The loading window is created here only for a resubmission;
                            // otherwise the later Close calls act on whatever window ldwindow
                            // already holds.
                            if (IsSubmitAgain)
                            {
                                ldwindow = new LoadlingWindow("请稍候，正在将您的数据报送至税务系统……") { Topmost = true };
                                ldwindow.Show();
                            }

                            string xmlStr = JointSubmitXML();
                            string result = "";

                            // Both dates stay at the current local time unless this is a corrected
                            // filing, and they are used again only in the corrected-filing payment
                            // call.
                            DateTime kssj = DateTime.Now;
                            DateTime jzsj = DateTime.Now;

                            List<PaymentEntity> paymentList = new List<PaymentEntity>();
                            if (IsUpdateReport)
                            {
                                DateTime serverTime = Common.GetServerDataTime();

                                // The window starts on the first day of the server's current month
                                // one year back and ends a month later minus a day, plus a year.
                                // For example, a server time in mid-March of year Y gives 1 March
                                // of Y-1 through 31 March of Y.
                                kssj = new DateTime(serverTime.Year, serverTime.Month, 1).AddYears(-1);

                                jzsj = kssj.AddMonths(1).AddDays(-1).AddYears(1);

                                // The payments found for that window are kept for
                                // ReportUpdatePaymentInfo after a successful corrected submit.
                                paymentList = Common.BatchPaymentQuery(App.SelectedQYXX.QYSH, App.SelectedQYXX.QYBZZD_1, kssj.ToString("yyyy-MM-dd"), jzsj.ToString("yyyy-MM-dd"));
                                Common.TaxRelatedInformation(App.SelectedQYXX.QYBZZD_1, CommonInfo.PZXH);

                            }

                            // A normal filing and a corrected filing go to different service
                            // codes, but both send the same XML.
                            if (!IsUpdateReport)
                            {
                                result = Common.doServiceForNew("HXZG.ZZS.XGMSB", xmlStr);
                            }
                            else
                            {
                                result = Common.doServiceForNew("HXZG.ZZS.XGMSBGZSB", xmlStr);
                            }
                            // LoadXml throws on a reply that is not XML, and a missing
                            // taxML/business node makes SelectSingleNode return null so InnerText
                            // throws; both land in the catch block.
                            XmlDocument responseDocument = new XmlDocument();
                            responseDocument.LoadXml(result);
                            string returnCode = responseDocument.SelectSingleNode("taxML/business/returnCode").InnerText;
                            string preturnMessage = "";
                            if (returnCode.Equals("100"))
                                preturnMessage = responseDocument.SelectSingleNode("taxML/business/returnMessage").InnerText;
                            else
                                preturnMessage = responseDocument.SelectSingleNode("taxML/business/returnMessage").InnerText;
                            // "100" is the only code treated as success; every other code takes
                            // the failure branch below.
                            if (returnCode.Equals("100"))
                            {
                                // Clearing the flag makes the next submit ask for confirmation
                                // again.
                                IsSubmitAgain = false;
                                ServerConfigManager.MibetoUserRecord("提交", "成功", null, null);
                                Common.ExecuteDataWriteBack("ZZSSBZTWriteBack", App.SelectedQYXX.QYSH, "BDA0610611", null, null);

                                // The statistics write-back passes "true" here, while the failure
                                // branch passes "false" together with the service message.
                                Common.ExecuteDataWriteBack("数据统计", strTZLR, App.SelectedQYXX.QYSH, "true", null);

                                // Status "3" marks the report as filed and status "2" marks a
                                // failed submit; ChangeButtonStatus sets the toolbar from this
                                // value.
                                FillStatus = "3";
                                ChangeButtonStatus(FillStatus);

                                // The filing record is stored with SBZT 2 and ApplyKey as both its
                                // key and CZWDBH. Its parent key comes from the taxpayer number,
                                // tax category and period bounds.
                                ServerConfigManager.UpdateSB_SBJLB(new SB_SBJLBEntity
                                {
                                    ZJ = ApplyKey,
                                    CZWDBH = ApplyKey,
                                    F_SBZB_ZJ = Common.GetApplyKey(App.SelectedQYXX.QYSH, TaxCategoryCode, PeriodStartDate, PeriodEndDate),
                                    NSRDZDAH = App.SelectedQYXX.QYBZZD_1,
                                    NSRSBH = App.SelectedQYXX.QYSH,
                                    NSRMC = App.SelectedQYXX.QYMC,
                                    PZZLDM = TaxCategoryCode,
                                    SBLBDM = TaxCategoryCode,
                                    SSSQQ = PeriodStartDate,
                                    SSSQZ = PeriodEndDate,
                                    SBZT = 2,
                                    BCR = App.loginResultEntity.YHGLGUID,
                                    BCSJ = Common.GetServerDataTime(),
                                });

                                //增加到前台对象中，避免导出刷新时错误
                                varReportStatus.SBZT_MC = "已申报";
                                // The tree is found by walking up through TabItem, TabControl and
                                // Grid; if the control is hosted any other way, an "as" cast gives
                                // null and the next Parent access throws.
                                TreeView tv = (((this.Parent as TabItem).Parent as TabControl).Parent as Grid).FindName("GuideTreeView") as TreeView;
                                Common.SetTreeNodeTextByID(tv, "F71AFE80700F1D68E040007Fsmall010", "已申报", TaxCategoryCode);
                                Common.SetTreeNodeTextByID(tv, "F71AFE80700F1D68E040012121003022", "已申报", TaxCategoryCode);


                                // The form is locked only after the server records and tree labels
                                // are updated, so a failure in those steps leaves it editable.
                                ldwindow.Close();

                                //退出编辑状态
                                gM_SMALL_ZZSSBZB.IsEnabled = false;
                                gM_SMALL_ZZSSBFB.IsEnabled = false;
                                gM_SMALL_ZZSSBJMSMX.IsEnabled = false;
                                // The amount due is parsed back from the formatted text in the
                                // same culture, so gd matches the confirmed figure rounded to two
                                // decimals.
                                double gd = 0;
                                if (!string.IsNullOrEmpty(message))
                                {
                                    gd = Double.Parse(message);
                                }
                                //填报界面
                                CheckSalesInvoicedGoods3.IsEnabled = false;
                                SalesGoodsInvoiceAmount.IsEnabled = false;
                                SalesGoodsDeductionAmount.IsEnabled = false;
                                SalesGoodsOtherAmount.IsEnabled = false;
                                CheckSalesFixedAssets3.IsEnabled = false;
                                FixedAssetInvoiceAmount3.IsEnabled = false;
                                FixedAssetOtherAmount3.IsEnabled = false;
                                CheckServiceRealEstate3.IsEnabled = false;
                                RealEstateInvoiceAmount3.IsEnabled = false;
                                RealEstateDeductionAmount3.IsEnabled = false;
                                RealEstateOtherAmount3.IsEnabled = false;
                                CheckServiceRealEstate5.IsEnabled = false;
                                RealEstateInvoiceAmount5.IsEnabled = false;
                                RealEstateDeductionAmount5.IsEnabled = false;
                                RealEstateOtherAmount5.IsEnabled = false;
                                CheckSalesExemptService.IsEnabled = false;
                                SalesExemptGoodsAmount.IsEnabled = false;
                                CheckTransferExemptService3.IsEnabled = false;
                                TransferExemptServiceAmount3.IsEnabled = false;
                                CheckTransferExemptService5.IsEnabled = false;
                                TransferExemptServiceAmount5.IsEnabled = false;
                                CheckSalesExportGoods.IsEnabled = false;
                                TransferExportGoodsInvoiceAmount.IsEnabled = false;
                                TransferExportGoodsOtherAmount.IsEnabled = false;
                                CheckTransferExportService.IsEnabled = false;
                                TransferExportServiceInvoiceAmount.IsEnabled = false;
                                TransferExportServiceOtherAmount.IsEnabled = false;
                                CheckTransferExportService5.IsEnabled = false;
                                TransferExportServiceInvoiceAmount5.IsEnabled = false;
                                TransferExportServiceOtherAmount5.IsEnabled = false;
                                CheckDeductibleBalanceItem3.IsEnabled = false;
                                DeductibleItemPriorPeriodAmount3.IsEnabled = false;
                                DeductibleItemOpeningBalance3.IsEnabled = false;
                                DeductibleItemCurrentAmount3.IsEnabled = false;
                                DeductibleItemCurrentDeductedAmount3.IsEnabled = false;
                                CheckDeductibleBalanceItem5.IsEnabled = false;
                                DeductibleItemPriorPeriodAmount5.IsEnabled = false;
                                DeductibleItemOpeningBalance5.IsEnabled = false;
                                DeductibleItemCurrentAmount5.IsEnabled = false;
                                DeductibleItemCurrentDeductedAmount5.IsEnabled = false;
                                ldwindow.Close();

                                // Page status 1 hides the confirm, new and submit buttons, and
                                // shows reset and payment deduction in their place.
                                if (pageStatus == 1)
                                {
                                    btnZNSBSure.Visibility = Visibility.Collapsed;
                                    btnZNSBNew.Visibility = Visibility.Collapsed;
                                    btZNSBReset.Visibility = Visibility.Visible;
                                    btnZNSBSubmit.Visibility = Visibility.Collapsed;
                                    btnZNSBCutPayment.Visibility = Visibility.Visible;
                                }
                                // When Menu_Ora is visible, the payment flow always runs, and the
                                // payment button is enabled only when more than 1 is due.
                                if (Menu_Ora.Visibility == Visibility.Visible)
                                {
                                    if (gd > 1)
                                    {
                                        btnCutPayment_Ora.IsEnabled = true;
                                    }
                                    Common.DeclarationZZSForJS(gd, this, PeriodStartDate, PeriodEndDate, "04");
                                }
                                else
                                {
                                    // A corrected filing goes to the payment-update path with the
                                    // earlier payment query. A normal filing opens the payment
                                    // flow only when isShowMessage is true.
                                    if (IsUpdateReport)
                                    {
                                        Common.ReportUpdatePaymentInfo(gd, 0, 0, 0, paymentList, kssj, jzsj, this, App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][TaxCategoryCode].ZSXM_DM, TaxCategoryCode);
                                    }
                                    else if (isShowMessage)
                                    {
                                        Common.DeclarationZZSForJS(gd, this, PeriodStartDate, PeriodEndDate, "04");
                                    }
                                    // The log entry tells apart a submit from the smart filing
                                    // page (pageStatus 1) and one from the ordinary page.
                                    if (pageStatus == 1)
                                    {
                                        Common.WriteData("点击智能申报提交按钮");
                                    }
                                    else
                                    {
                                        Common.WriteData("点击普通申报提交按钮");
                                    }
                                }
                            }
                            else
                            {
                                // On failure the flag is also cleared, so a retry through this
                                // method asks the user again.
                                IsSubmitAgain = false;

                                // The service separates message parts with "|", which are turned
                                // into line breaks for the log, the statistics write-back and the
                                // error box.
                                ServerConfigManager.MibetoUserRecord("提交", preturnMessage.Replace("|", Environment.NewLine), null, null);
                                ldwindow.Close();
                                FillStatus = "2";
                                ChangeButtonStatus(FillStatus);
                                ldwindow.Close();
                                Common.ExecuteDataWriteBack("数据统计", strTZLR, App.SelectedQYXX.QYSH, "false", preturnMessage.Replace("|", Environment.NewLine));
                                Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, preturnMessage.Replace("|", Environment.NewLine));
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ServerConfigManager.MibetoUserRecord("提交", ex.Message, null, null);
                ldwindow.Close();
                throw ex;
            }
        }
        #endregion
    }
}
