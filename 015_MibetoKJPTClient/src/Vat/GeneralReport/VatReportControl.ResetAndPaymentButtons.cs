/*
 * Handles three button clicks on the VAT report control: resetting the report, a one-click zero
 * filing, and paying the tax due. Reset deletes the saved report on the server and locally,
 * removes the detail grids added to each container, clears its state and reloads on a
 * BackgroundWorker. Zero filing blanks the report through RestReport, then either submits through
 * SubToCatis or reports validation errors, and skips validation when FillStatus is "2". Payment
 * asks a tax service for pending debit vouchers as XML and debits each one in turn. Reset and zero
 * filing share FillStatus and ReportKey, and zero filing and payment share the ldwindow loading
 * window field.
 */
namespace Mibeto.KJPT.Client.Vat.GeneralReport
{
  using Mibeto.KJPT.ClientBLL;
  using Mibeto.KJPT.Client.Commons;
  using Mibeto.KJPT.Client.Server.MibetoService;
  using Mibeto.KJPT.ClientEntity;
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Windows;
  using System.Windows.Controls;
  using System.Xml;

  public partial class VatReportControl : System.Windows.Controls.UserControl
  {
    /// <summary>
    /// 报表重置
    /// </summary>
    private void btnReset_Click(object sender, System.Windows.RoutedEventArgs e)
    {
      // Any exception during reset lands in the catch and is shown as a system error, including a
      // failed service call or period text that is not a date. Steps that already finished are not
      // rolled back.
      try
      {
        // Only an explicit Yes proceeds; any other answer leaves the report untouched.
        if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.YesNo, "重置报表会清空已填写的报表数据，是否确认重置报表？") == MibetoMessageResult.Yes)
        {
          //用户操作记录
          ServerConfigManager.MibetoUserRecord("重置->" + str_ZZS_PZZLDM, "数据重置", null, null);

          // The service client is disposed when this block ends, so every server delete has to run
          // inside it.
          using (MibetoServiceClient methodclient = Common.GenerateMibetoServiceClient())
          {
            //删除主表
            String key = Common.GetApplyReportKey(str_ZZS_PZZLDM, Convert.ToDateTime(PeriodStartTextBox.Text), Convert.ToDateTime(PeriodEndTextBox.Text));
            // The key is built from str_ZZS_PZZLDM and the period start and end text.
            // Convert.ToDateTime throws on text it cannot parse, and that happens before anything
            // is deleted. The server delete here and the local delete on the next line use the
            // same key, so both copies go together.
            methodclient.DeleteVATGeneralTaxpayerReport(App.loginResultEntity.userEntity, key);
            new UC_VATDeleteReportBLL().DeleteVATGeneralTaxpayerReport(key);
            // This delete uses Common.YBJBZJ as its identifier rather than the report key.
            methodclient.DeleteSB_JBYB(App.loginResultEntity.userEntity, Common.YBJBZJ);

            if (IsUpdateReport)
            {
              ReportKey = null;
            }
          }
          #region 清除控件集合
          //控件归零
          ////主表
          this.UnregisterName(rdgVATScheduleMaster.Name);
          // Each container is expected to hold its named grid as its last child. The name is
          // unregistered first, then RemoveAt(Count - 1) drops whatever child is last. On an empty
          // container Count - 1 is -1, RemoveAt throws, and the reset ends in the catch.
          gVATScheduleMaster.Children.RemoveAt(gVATScheduleMaster.Children.Count - 1);
          //附表1
          this.UnregisterName(rdgVATSchedule1.Name);
          gAttachedTable1.Children.RemoveAt(gAttachedTable1.Children.Count - 1);
          //附表二
          this.UnregisterName(rdgVATSchedule2_MX4.Name);
          // Four grids share this container, so they are removed from the end in the order MX4,
          // MX3, MX2, MX1. Each RemoveAt takes whichever child is last at that moment, so the
          // unregistered name matches the removed child only if the children sit in the order MX1
          // to MX4.
          gAttachedTable2.Children.RemoveAt(gAttachedTable2.Children.Count - 1);
          this.UnregisterName(rdgVATSchedule2_MX3.Name);
          gAttachedTable2.Children.RemoveAt(gAttachedTable2.Children.Count - 1);
          this.UnregisterName(rdgVATSchedule2_MX2.Name);
          gAttachedTable2.Children.RemoveAt(gAttachedTable2.Children.Count - 1);
          this.UnregisterName(rdgVATSchedule2_MX1.Name);
          gAttachedTable2.Children.RemoveAt(gAttachedTable2.Children.Count - 1);
          //附表三
          this.UnregisterName(rdgVATSchedule3.Name);
          gAttachedTable3.Children.RemoveAt(gAttachedTable3.Children.Count - 1);
          //附表四
          this.UnregisterName(rdgVATSchedule4.Name);
          gAttachedTable4.Children.RemoveAt(gAttachedTable4.Children.Count - 1);
          //附表五
          this.UnregisterName(rdgVATFB5.Name);
          gAttachedTable5.Children.RemoveAt(gAttachedTable5.Children.Count - 1);
          //固定资产
          this.UnregisterName(rdgVATFixedAssets.Name);
          gVATFixedAssets.Children.RemoveAt(gVATFixedAssets.Children.Count - 1);
          //应税服务扣除项目
          this.UnregisterName(rdgVATTaxableDeduction_MX3.Name);
          // The same last-child rule applies to these three grids: MX3 goes first, so it must be
          // the last child.
          gVATTaxableDeduction.Children.RemoveAt(gVATTaxableDeduction.Children.Count - 1);
          this.UnregisterName(rdgVATTaxableDeduction_MX2.Name);
          gVATTaxableDeduction.Children.RemoveAt(gVATTaxableDeduction.Children.Count - 1);
          this.UnregisterName(rdgVATTaxableDeduction_MX1.Name);
          gVATTaxableDeduction.Children.RemoveAt(gVATTaxableDeduction.Children.Count - 1);
          //交通运输费用扣除项目
          this.UnregisterName(rdgVATTransportInvoiceDeduction.Name);
          gVATTransportInvoiceDeduction.Children.RemoveAt(gVATTransportInvoiceDeduction.Children.Count - 1);
          //海关缴款代开
          this.UnregisterName(rdgVATTheCustomsDutyOn.Name);
          gVATTheCustomsDutyOn.Children.RemoveAt(gVATTheCustomsDutyOn.Children.Count - 1);
          //成品油销售购买
          this.UnregisterName(rdgVATRefinedOilSalesToSave.Name);
          gVATRefinedOilSalesToSave.Children.RemoveAt(gVATRefinedOilSalesToSave.Children.Count - 1);
          //成品油消费明细统计
          this.UnregisterName(rdgVATProductSalesStatistics.Name);
          gVATProductSalesStatistics.Children.RemoveAt(gVATProductSalesStatistics.Children.Count - 1);

          //减计免税申报表
          this.UnregisterName(reductionDetailGrid.Name);
          // Three grids share gdVATDerateItem. Each unregister and remove pair takes the current
          // last child, so the named grid and the removed child match only if the children sit in
          // the reverse of this order.
          gdVATDerateItem.Children.RemoveAt(gdVATDerateItem.Children.Count - 1);
          this.UnregisterName(exemptionDetailGrid.Name);
          gdVATDerateItem.Children.RemoveAt(gdVATDerateItem.Children.Count - 1);
          this.UnregisterName(rdgVATJSMSSBB_MX3.Name);
          gdVATDerateItem.Children.RemoveAt(gdVATDerateItem.Children.Count - 1);

          /// 电信企业

          this.UnregisterName(rdgVATDXQYFZJG_MX1.Name);
          gVATDXQYFZJGHZNSXX.Children.RemoveAt(gVATDXQYFZJGHZNSXX.Children.Count - 1);
          this.UnregisterName(rdgVATDXQYFZJG_MX2.Name);
          gVATDXQYFZJGHZNSXX.Children.RemoveAt(gVATDXQYFZJGHZNSXX.Children.Count - 1);
          // Besides its two grids, this section has plain input fields. They are cleared in place,
          // not removed.
          txtZJG_NSRMC.Text = "";
          txtZJG_FDDBRMC.Text = "";
          txtZJG_YYDZ.Text = "";
          txtZJG_LXDH.Text = "";
          cmbKHYH.Text = "";
          // SelectedValuePath is cleared as well as Text, so the bank combo has no value mapping
          // until it is set again.
          cmbKHYH.SelectedValuePath = "";
          txtZJG_YHZH.Text = "";

          this.UnregisterName(rdgVATHZNSQY_FZJGXX.Name);
          gVATHZNSQYFPB.Children.RemoveAt(gVATHZNSQYFPB.Children.Count - 1);
          this.UnregisterName(generalTaxInfoGrid.Name);
          gVATHZNSQYFPB.Children.RemoveAt(gVATHZNSQYFPB.Children.Count - 1);
          this.UnregisterName(rdgVATBQDKJXSEJGMXB.Name);
          gVATBQDKJXSEJGMXB.Children.RemoveAt(gVATBQDKJXSEJGMXB.Children.Count - 1);
          this.UnregisterName(rdgVATTLJSJJNSSBB.Name);
          gVATTLJSJJNSSBB.Children.RemoveAt(gVATTLJSJJNSSBB.Children.Count - 1);
          this.UnregisterName(differenceDetailGrid.Name);
          gVATYGZSFFXCSMXB.Children.RemoveAt(gVATYGZSFFXCSMXB.Children.Count - 1);

          //邮政企业
          this.UnregisterName(gridPostalDetail1.Name);
          gdVATYZQYFZJGZZSHZNSXXCDD.Children.RemoveAt(gdVATYZQYFZJGZZSHZNSXXCDD.Children.Count - 1);
          this.UnregisterName(gridPostalDetail2.Name);
          gdVATYZQYFZJGZZSHZNSXXCDD.Children.RemoveAt(gdVATYZQYFZJGZZSHZNSXXCDD.Children.Count - 1);

          //航空运输企业
          this.UnregisterName(rdgVATHZTYCDD_MX1.Name);
          gdVATHZNQYTYCDD.Children.RemoveAt(gdVATHZNQYTYCDD.Children.Count - 1);
          this.UnregisterName(rdgVATHZTYCDD_MX2.Name);
          gdVATHZNQYTYCDD.Children.RemoveAt(gdVATHZNQYTYCDD.Children.Count - 1);
          this.UnregisterName(rdgVATHKQY_XXCDD_MX1.Name);
          gdVATHKYSQYFZJGCDD.Children.RemoveAt(gdVATHKYSQYFZJGCDD.Children.Count - 1);
          this.UnregisterName(rdgVATHKQY_XXCDD_MX2.Name);
          gdVATHKYSQYFZJGCDD.Children.RemoveAt(gdVATHKYSQYFZJGCDD.Children.Count - 1);
          this.UnregisterName(gridRailwayDetail1.Name);
          gdVATTLYSQYFZJGZZSHZNXXCDD.Children.RemoveAt(gdVATTLYSQYFZJGZZSHZNXXCDD.Children.Count - 1);
          this.UnregisterName(gridRailwayDetail2.Name);
          gdVATTLYSQYFZJGZZSHZNXXCDD.Children.RemoveAt(gdVATTLYSQYFZJGZZSHZNXXCDD.Children.Count - 1);

          //电力企业
          this.UnregisterName(rdgVATDLQY_CDD_MX1.Name);
          gdVATDLQYZZSXXSEHJXSECDD.Children.RemoveAt(gdVATDLQYZZSXXSEHJXSECDD.Children.Count - 1);
          this.UnregisterName(rdgVATDLQY_CDD_MX2.Name);
          gdVATDLQYZZSXXSEHJXSECDD.Children.RemoveAt(gdVATDLQYZZSXXSEHJXSECDD.Children.Count - 1);
          this.UnregisterName(rdgVATDLQY_CDD_MX3.Name);
          gdVATDLQYZZSXXSEHJXSECDD.Children.RemoveAt(gdVATDLQYZZSXXSEHJXSECDD.Children.Count - 1);

          /// 纳税人农产品
          this.UnregisterName(rdgYBNSR_NCPFB1.Name);
          // Each agricultural-product grid has its own container, so each removal touches a
          // different collection.
          gdVATNCPFB1Item.Children.RemoveAt(gdVATNCPFB1Item.Children.Count - 1);
          this.UnregisterName(rdgYBNSR_NCPFB2.Name);
          gdVATNCPFB2Item.Children.RemoveAt(gdVATNCPFB2Item.Children.Count - 1);
          this.UnregisterName(rdgYBNSR_NCPFB3.Name);
          gdVATNCPFB3Item.Children.RemoveAt(gdVATNCPFB3Item.Children.Count - 1);
          this.UnregisterName(rdgYBNSR_NCPFB4.Name);
          gdVATNCPFB4Item.Children.RemoveAt(gdVATNCPFB4Item.Children.Count - 1);

          this.UnregisterName(rdgYBNSR_NCPFB5.Name);
          gdVATNCPFB5Item.Children.RemoveAt(gdVATNCPFB5Item.Children.Count - 1);

          #endregion

          //变量重置
          FillStatus = "0";
          //删除当前正在操作的报表编号
          ReportKey = null;

          // A new worker is created for each reset. ReportLoadingWorker_DoWork runs off the UI
          // thread, and ReportLoadingWorker_RunWorkerCompleted is raised when it finishes.
          BackgroundWorker ReportLoadingWorker = new BackgroundWorker();
          ReportLoadingWorker.DoWork += new DoWorkEventHandler(ReportLoadingWorker_DoWork);
          ReportLoadingWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(ReportLoadingWorker_RunWorkerCompleted);
          ReportLoadingWorker.RunWorkerAsync();
        }
      }
      catch (Exception ex)
      {
        Common.ShowSystemErrorMesssgeBoxMibeto(ex);
      }
    }

    /// <summary>
    /// 一键0报提交事件
    /// </summary>
    private void BtnZeroSubmit_Click(object sender, RoutedEventArgs e)
    {
      try
      {
        // Unlike reset, this check lets the flow continue for any answer except No.
        if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.YesNo, "一键0申报是将您本期《增值税纳税申请表》进行空表申报，若本期填写了数据，数据将会清零。您是否进行一键0申报？点击“是”进行一键0申报，点击“否”取消一键0申报。") == MibetoMessageResult.No)
        {
          return;
        }

        // ldwindow is a field shared with the payment handler. RestReport runs synchronously on
        // the UI thread while the window is shown, and the window closes right after.
        ldwindow = new LoadlingWindow("请稍候，正在归零数据……");
        ldwindow.Topmost = true;
        ldwindow.Show();

        RestReport();

        ldwindow.Close();

        // A taxpayer in the tutoring period ("Y") is told to file by hand. The attempt is written
        // back as a failed statistic and nothing is submitted.
        if (isTutoringPeriod == "Y")
        {
          string XXNR = "　　您属于辅导期一般纳税人，根据成都市国家税务局要求请使用网上申报系统生成手工申报文件到办税大厅办理增值税申报，谢谢您的合作！";
          //判断是否辅导期
          Common.ShowMesssgeBoxMibeto(MibetoMessageType.OK, XXNR, "温馨提示", MibetoMessageButtonType.OkCancel, new ButtonMessage { okMessage = "知道了" });


          Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>一般纳税人增值税>常规申报-提交", App.SelectedQYXX.QYSH, "false", XXNR);
          return;
        }

        // FillStatus "2" submits straight away and skips VerificationForm.
        if (FillStatus.Equals("2"))
        {
          SubToCatis();
        }
        else
        {


          // XXDM "0" from VerificationForm means the form passed, and the report is submitted. A
          // null result skips both branches, so nothing happens.
          NewMessageEntity nme = VerificationForm();


          if (nme != null)
          {
            if (nme.XXDM.Equals("0"))
            {
              SubToCatis();
            }
            else
            {

              // Any other code sets FillStatus to "1" and refreshes the buttons before the handler
              // decides whether to show the errors.
              FillStatus = "1";
              ChangeButtonStatus(FillStatus);

              // XXDM "-999990" skips both the write-back and the error dialog. Every other failing
              // code records "校验错误" and offers the XXNR text in a detail box, with XXBM passed
              // along.
              if (nme != null && nme.XXDM != "-999990")
              {
                Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>一般纳税人增值税>常规申报-提交", App.SelectedQYXX.QYSH, "false", "校验错误。");
                if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.YesNo, "尊敬的纳税人：\n" + "    您的本期增值税无法通过申报系统表内表间校验规则，申报系统无法0申报。点击“详细信息”查看具体信息。", "提示", MibetoMessageButtonType.YesNo, new ButtonMessage { yesMessage = "详细信息", noMessage = "返回修改" }) == MibetoMessageResult.Yes)
                {
                  Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Information, nme.XXNR, "校验错误", MibetoMessageButtonType.OkCancel, nme.XXBM);
                }
                return;
              }
            }
          }


        }

      }
      catch (Exception ex)
      {
        // The exception message is written back as a failed submit before the error box is shown.
        Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>一般纳税人增值税>常规申报-提交", App.SelectedQYXX.QYSH, "false", ex.Message);
        Common.ShowSystemErrorMesssgeBoxMibeto(ex);
      }

    }

    #region 消费税辅助申报2部分逻辑

    #region 卷烟部分

    private void btnCutPaymentOra_Click(object sender, RoutedEventArgs e)
    {
      try
      {
        double cxzmje = Convert.ToDouble(string.IsNullOrEmpty(rdgVATScheduleMaster.DataSource[33].OrdinaryMTD) ? "0" : rdgVATScheduleMaster.DataSource[33].OrdinaryMTD);
        double hszmje = Convert.ToDouble(string.IsNullOrEmpty(rdgVATScheduleMaster.DataSource[33].IsTheBackMTD) ? "0" : rdgVATScheduleMaster.DataSource[33].IsTheBackMTD);
        double total = cxzmje + hszmje;
        List<String> yzpzxhlist = new List<string>();
        // A total under 1, such as 0.5, ends the handler with no prompt and no service call.
        if (total >= 1)
        {
          // Only "立即缴款" (Yes) starts payment; "稍后缴款" leaves the page as it is.
          if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.YesNo, "尊敬的纳税人：\n" + "    您本期消费税应缴纳税款" + total + "元，请确认缴款账户余额足够支付本期应缴纳税款。" + "“立即缴款”和“稍后缴款”\n" + "    点击“立即缴款”按钮完成税款缴纳，点击“稍后缴款”停留在原页面，不执行缴款操作。", "提示", MibetoMessageButtonType.YesNo, new ButtonMessage { yesMessage = "立即缴款", noMessage = "稍后缴款" }) == MibetoMessageResult.Yes)
          {
            ldwindow = new LoadlingWindow("请稍候，正在缴款...");
            ldwindow.Topmost = true;
            ldwindow.Show();
            //1.查询缴款信息
            String requesltBody = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><taxML comment=\"查询应开票信息请求报文\">" +
                                              "  <business>" +
                                              "       <nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" +
                                              "       <djxh>" + App.SelectedQYXX.QYBZZD_1 + "</djxh>" +
                                              "       <jsrqq>" + taxPeriodStart.ToString("yyyy-MM-dd") + "</jsrqq>" +
                                              "       <jsrqz>" + taxPeriodEnd.ToString("yyyy-MM-dd") + "</jsrqz>" +
                                              "  </business>" +
                                          "</taxML>";
            // The query sends the taxpayer number, QYBZZD_1 as djxh, and the period bounds in
            // yyyy-MM-dd form. Its XML response is parsed below.
            string result = Common.doServiceForNew("HXZG.ZS.KKXXCX", requesltBody);
            XmlDocument xmldoc = new XmlDocument();
            // With XmlResolver set to null, LoadXml does not fetch any external entity or DTD that
            // the response refers to.
            xmldoc.XmlResolver = null;
            xmldoc.LoadXml(result);
            // SelectSingleNode returns null when a node is missing, and InnerText then throws. The
            // catch block closes the loading window and shows the error.
            string returnMessage = Convert.ToString(xmldoc.SelectSingleNode("taxML/business/returnMessage").InnerText);
            string returnCode = Convert.ToString(xmldoc.SelectSingleNode("taxML/business/returnCode").InnerText);
            // Only code "100" reads the debit list. Any other code leaves the list empty, and the
            // flow then stops with the returned message.
            if (returnCode.Equals("100"))
            {
              String zsxm_dm = null;
              String yzpzxh = null;
              String iskk = null;
              // Only the first kkxx node is read. Each element child of it is one debit record,
              // whose own element children supply its fields by name.
              XmlNode returnData = xmldoc.SelectSingleNode("taxML/business/returnData/kkxx");
              if (returnData != null && returnData.ChildNodes.Count > 0)
              {
                foreach (XmlNode kkxxnode in returnData.ChildNodes)
                {
                  if (kkxxnode.NodeType == XmlNodeType.Element)
                  {
                    foreach (XmlNode item in kkxxnode.ChildNodes)
                    {
                      if (item.NodeType == XmlNodeType.Element)
                      {
                        switch (item.Name)
                        {
                          case "zsxm_dm":
                            zsxm_dm = item.InnerText;
                            break;
                          case "yzpzxh":
                            yzpzxh = item.InnerText;
                            break;
                          case "iskk":
                            iskk = item.InnerText;
                            break;
                        }
                      }
                    }
                    // A record qualifies when zsxm_dm is "10101" and iskk is anything but "Y",
                    // including absent. Example: records (10101, A, N), (10101, B, Y) and (10102,
                    // C, N) give the list [A].
                    if (zsxm_dm == "10101" && iskk != "Y")
                    {
                      yzpzxhlist.Add(yzpzxh);
                    }
                  }
                }
              }
              else
              {
                // A success code with no records at all shows the retry message and stops the
                // handler.
                ldwindow.Close();
                Common.ShowErrorMesssgeBoxMibeto("暂未查询到缴款信息，请稍候重试。");
                return;
              }
            }

            // An empty list covers two cases. Code "100" with no qualifying record shows the retry
            // message, and any other code shows the service's own returnMessage.
            if (yzpzxhlist.Count == 0)
            {
              ldwindow.Close();
              Common.ShowErrorMesssgeBoxMibeto(returnCode.Equals("100") ? "暂未查询到缴款信息，请稍候重试。" : returnMessage);
              return;
            }

            // The debitFailed flag lets the loop go through every voucher before the handler
            // decides whether to report success.
            bool debitFailed = false;
            foreach (String item in yzpzxhlist)
            {
              //2.请求缴款
              requesltBody = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><taxML comment=\"纳税人申报缴款请求报文\">" +
                                                           "  <business>" +
                                                           "       <djxh>" + App.SelectedQYXX.QYBZZD_1 + "</djxh>" +
                                                           "       <yzpzxh>" + item + "</yzpzxh>" +
                                                           "       <sfxyh>" + App.SelectedQYXX.BYZD_3 + "</sfxyh>" +
                                                           "       <zsuuid>10101</zsuuid>" +      //卷烟消费税
                                                           "  </business>" +
                                                       "</taxML>";

              // Each voucher gets its own request carrying djxh, its yzpzxh, BYZD_3 as sfxyh and
              // the fixed zsuuid 10101. A fresh XmlDocument parses each response.
              result = Common.doServiceForNew("HXZG.ZS.NSRSBKK", requesltBody);
              xmldoc = new System.Xml.XmlDocument();
              xmldoc.XmlResolver = null;
              xmldoc.LoadXml(result);
              returnMessage = xmldoc.SelectSingleNode("taxML/business/returnMessage").InnerText;
              returnCode = xmldoc.SelectSingleNode("taxML/business/returnCode").InnerText;
              // A failed debit shows that response's message and sets the flag. The loop still
              // sends the remaining vouchers.
              if (!returnCode.Equals("100"))
              {
                ldwindow.Close();
                Common.ShowErrorMesssgeBoxMibeto(returnMessage);
                debitFailed = true;
              }
            }
            // After any failed debit the success message is skipped and the payment button stays
            // enabled.
            if (debitFailed)
            {
              return;
            }
            //提示缴款成功
            Common.ShowMesssgeBoxMibeto("繳款成功！");

            // The payment button is disabled once every debit has succeeded, which stops a second
            // click from debiting again.
            btnCutPayment_Ora.IsEnabled = false;
            ldwindow.Close();
          }
        }
      }
      catch (Exception ex)
      {
        ldwindow.Close();//隐藏 loading提示框
        Common.ShowSystemErrorMesssgeBoxMibeto(ex);

      }
    }

    #endregion


    #endregion



  }
}
