/*
 * Sets up a WPF VAT return screen and files the return. Initialization fills the menu and the
 * header text boxes from the selected enterprise and the tax period, and loads two lookup
 * dictionaries from server configuration. GetVaule pulls grid objects from the shared
 * CommonSmallHelper.FinanceInitData.SML. Submit saves, verifies, asks for confirmation, sends the
 * return and reads the XML reply. The string reportStatus ("0" to "4") drives ChangeButtonStatus
 * and the tab SelectionChanged handler, while pageStatus 1 switches some buttons. UpdateSBZT
 * stores a status record with the same fields that a successful Submit writes.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.ZZS.CommonHelp;

using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Reflection.Emit;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Resources;
using DataGridMenuEntity = Mibeto.KJPT.ClientEntity.DataGridMenuEntity;
using Mibeto.KJPT.Client.Server.MibetoService;
using System.Xml;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Windows.Interop;
using System.Windows.Media.TextFormatting;
using Mibeto.KJPT.Client.Server.OfflineServer;
using Mibeto.KJPT.Client.BLL;
using Mibeto.KJPT.Client.ZZS.CommonHelp.Model;

namespace Mibeto.KJPT.Client.ZZS.UCZZS.SmallVAT
{
    /// <summary>
    /// Test.xaml 的交互逻辑
    /// </summary>
    public partial class Test : UserControl
    { 
        /// <summary>
        /// Prepares the screen in one pass: menu entries, header text on the main form and on the
        /// FB and MX tabs, the InitdicForJS and InitdicForMS dictionaries, and the starting tab
        /// when pageStatus is not 1.
        /// </summary>
        private void Initialization()
        {
            try
            {
                // The list is cleared before the three entries are added, so calling this again
                // still leaves exactly three menu items bound to lbPullDownMenu.
                menuList.Clear();
                {
                    menuList.Add(
                        new DataGridMenuEntity()
                        {
                            imgPath = "/Images/iDataGrid/iGuideMenu.png",
                            menuName = "报税向导"
                        });
                    menuList.Add(
                        new DataGridMenuEntity()
                        {
                            imgPath = "/Images/iDataGrid/iFillingExplanation.png",
                            menuName = "填写说明"
                        });
                    menuList.Add(
                        new DataGridMenuEntity()
                        {
                            imgPath = "/Images/iDataGrid/iDataInput.png",
                            menuName = "数据导入"
                        });
                    lbPullDownMenu.ItemsSource = menuList;
                }

                // Each tab shows its own copy of the taxpayer and the period, so the same values
                // are written to several text boxes. All dates use the pattern yyyy年MM月dd日.
                tbSH.Text = App.SelectedQYXX.QYSH; //纳税人识别号
                tbNSRXM.Text = App.SelectedQYXX.QYMC;//纳税人名称
                tbSSKSSJ.Text = TaxPeriodStartDate.ToString("yyyy年MM月dd日");  //所属期 日期间
                tbSSJSSJ.Text = TaxPeriodEndDate.ToString("yyyy年MM月dd日");
                // The filing date comes from the server clock rather than the local clock. It is
                // fetched separately here and again for the FB copy below.
                tbTBSJ.Text = Common.GetServerDataTime().ToString("yyyy年MM月dd日");  //填报日期
                tbSSKSSJFB.Text = TaxPeriodStartDate.ToString("yyyy年MM月dd日");  //所属期 日期间
                tbSSJSSJFB.Text = TaxPeriodEndDate.ToString("yyyy年MM月dd日");
                tbTBSJFB.Text = Common.GetServerDataTime().ToString("yyyy年MM月dd日");                         
                tbNSRXMFB.Text= App.SelectedQYXX.QYMC;//附表纳税人名称
                tbSSKSSJMX.Text = TaxPeriodStartDate.ToString("yyyy年MM月dd日");  //所属期 日期间
                tbSSJSSJMX.Text = TaxPeriodEndDate.ToString("yyyy年MM月dd日");
                tbNSRXMMX.Text = App.SelectedQYXX.QYMC;//减免税明细中纳税人名称
                //完善界面本期弹出初始化
                InitdicForJS.Clear();
                // Both dictionaries are emptied before refilling, because Dictionary.Add throws
                // ArgumentException if a key is already present.
                InitdicForMS.Clear();
                // Only configuration rows matching this fixed ZJ_CSLJGL value and QYBZ = 1 are
                // returned.
                List<US_CSGLEntity> configList = ServerConfigManager.ScreenUS_CSGLJMMX(new US_CSGLEntity()
                {
                    ZJ_CSLJGL = "579QWE4981B44D0ASD097785C3544D75",
                    QYBZ = 1
                });
                // Each row is routed by SCBYSJ: "1" goes to InitdicForMS only, "2" to InitdicForJS
                // only, "3" to both, and any other value is skipped. The key is SCBM|SCSJ and the
                // value is BZ|SCMC; for example, SCBM "A" with SCSJ "B" gives the key "A|B". Two
                // rows with the same key in one dictionary throw, which ends initialization before
                // the tab setup below. A null SCBYSJ throws NullReferenceException.
                foreach (var tycs in configList)
                {
                    if (tycs.SCBYSJ.Equals("1"))
                    {
                        InitdicForMS.Add(tycs.SCBM + "|" + tycs.SCSJ, tycs.BZ + "|" + tycs.SCMC);
                    }
                    else if (tycs.SCBYSJ.Equals("2"))
                    {
                        InitdicForJS.Add(tycs.SCBM + "|" + tycs.SCSJ, tycs.BZ + "|" + tycs.SCMC);
                    }
                    else if (tycs.SCBYSJ.Equals("3"))
                    {
                        InitdicForJS.Add(tycs.SCBM + "|" + tycs.SCSJ, tycs.BZ + "|" + tycs.SCMC);
                        InitdicForMS.Add(tycs.SCBM + "|" + tycs.SCSJ, tycs.BZ + "|" + tycs.SCMC);
                    }
                }

                // Outside pageStatus 1, the screen opens on the FB tab. The main-form submit
                // buttons are hidden to match, since they belong to the 主表 tab.
                if (pageStatus != 1)
                {
                    tiSmallVATFB.IsSelected = true;
                    //隐藏主表按钮
                    babtnVerificationAndSubmit.Visibility = Visibility.Collapsed;
                    btnSubmit.Visibility = Visibility.Collapsed;
                    // The handler is attached only in this branch, so in pageStatus 1 switching
                    // tabs never changes these two buttons.
                    this.tcSmallVAT.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this.tcVATReportForGeneral_SelectionChanged);
                }
            }
            catch (Exception ex)
            {
                // Any failure above is passed on to the caller.
                throw ex;
            }
        }
        /// <summary>
        /// Shows the verify/submit bar and the submit button only while the 主表 tab is selected.
        /// SelectionChanged bubbles from nested selectors such as combo boxes inside a tab, so this
        /// also runs for those. It always re-reads the TabControl's current item, which gives the
        /// same result.
        /// </summary>
        private void tcVATReportForGeneral_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {   
            // Once the return is filed ("3") or paid ("4"), tab changes no longer touch these
            // buttons, so the hidden state set by ChangeButtonStatus is kept.
            if (!reportStatus.Equals("3") && !reportStatus.Equals("4"))
            { 

                // sender is the TabControl, because the handler is attached only to tcSmallVAT.
                System.Windows.Controls.TabControl tc = sender as System.Windows.Controls.TabControl;
                // The selected item must be a HeaderedContentControl such as a TabItem; otherwise
                // the cast throws. object.Equals matches only a string header with exactly this
                // text.
                if (((HeaderedContentControl)(tc.SelectedItem)).Header.Equals("主表"))
                {
                    babtnVerificationAndSubmit.Visibility = Visibility.Visible;
                    btnSubmit.Visibility = Visibility.Visible; 
                }
                else
                {
                    babtnVerificationAndSubmit.Visibility = Visibility.Collapsed;
                    btnSubmit.Visibility = Visibility.Collapsed;
                }
            } 
        }
        /// <summary>
        /// 更改按钮样式
        /// </summary>
        /// <param name="TBZT">0.未保存 1.已保存 2.已校验 3.已申报 4.已扣款</param>
        private void ChangeButtonStatus(string TBZT)
        {
            try
            {
                switch (TBZT)
                {
                    // Cases "0" to "2" set only IsEnabled and Style, never Visibility. Controls
                    // already collapsed by "3" or "4" therefore stay hidden. Cut-payment is
                    // disabled in all three.
                    case "0":
                        baSaveAndVerification.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                        baSaveAndVerification.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                        babtnVerificationAndSubmit.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                        babtnVerificationAndSubmit.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                        baSubmitAndCutPayment.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                        baSubmitAndCutPayment.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));

                        btnSave.IsEnabled = true;
                        // FindResource searches up the element tree and then the application
                        // resources, and throws if the key is missing. The as Style cast yields
                        // null if the resource is not a Style.
                        btnSave.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        btnVerification.IsEnabled = true;
                        btnVerification.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        btnSubmit.IsEnabled = true;
                        btnSubmit.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        btnReset.IsEnabled = true;
                        btnReset.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        btnCutPayment.IsEnabled = false;
                        break;
                    case "1":
                        baSaveAndVerification.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                        baSaveAndVerification.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));
                        babtnVerificationAndSubmit.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                        babtnVerificationAndSubmit.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                        baSubmitAndCutPayment.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                        baSubmitAndCutPayment.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));

                        btnSave.IsEnabled = true;
                        btnSave.Style = this.FindResource("DataGridTitleButtonActivate") as Style;
                        btnVerification.IsEnabled = true;
                        btnVerification.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        btnSubmit.IsEnabled = true;
                        btnSubmit.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        btnReset.IsEnabled = true;
                        btnReset.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        btnCutPayment.IsEnabled = false;
                        break;
                    case "2":
                        baSaveAndVerification.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                        baSaveAndVerification.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));
                        babtnVerificationAndSubmit.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                        babtnVerificationAndSubmit.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));
                        baSubmitAndCutPayment.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                        baSubmitAndCutPayment.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));

                        btnSave.IsEnabled = true;
                        btnSave.Style = this.FindResource("DataGridTitleButtonActivate") as Style;
                        btnVerification.IsEnabled = true;
                        btnVerification.Style = this.FindResource("DataGridTitleButtonActivate") as Style;
                        btnSubmit.IsEnabled = true;
                        btnSubmit.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        btnReset.IsEnabled = true;
                        btnReset.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        btnCutPayment.IsEnabled = false;
                        break;
                    // After filing, all step bars and edit buttons are collapsed. "3" is the only
                    // status that enables cut-payment.
                    case "3":
                        baSaveAndVerification.Visibility = Visibility.Collapsed;
                        babtnVerificationAndSubmit.Visibility = Visibility.Collapsed;
                        baSubmitAndCutPayment.Visibility = Visibility.Collapsed;
                        btnSave.Visibility = Visibility.Collapsed;
                        btnVerification.Visibility = Visibility.Collapsed;
                        btnSubmit.Visibility = Visibility.Collapsed;
                        btnReset.Visibility = Visibility.Collapsed;
                        btnCutPayment.IsEnabled = true;
                        break;
                    // After payment, cut-payment is hidden as well, so no action button is left.
                    case "4":
                        baSaveAndVerification.Visibility = Visibility.Collapsed;
                        babtnVerificationAndSubmit.Visibility = Visibility.Collapsed;
                        baSubmitAndCutPayment.Visibility = Visibility.Collapsed;
                        btnSave.Visibility = Visibility.Collapsed;
                        btnVerification.Visibility = Visibility.Collapsed;
                        btnSubmit.Visibility = Visibility.Collapsed;
                        btnReset.Visibility = Visibility.Collapsed;
                        btnCutPayment.Visibility = Visibility.Collapsed;
                        break;
                }


                // In pageStatus 1, Reset is hidden after every call, whatever TBZT was.
                if (pageStatus == 1)
                {
                    btnReset.Visibility = Visibility.Collapsed;
                }
            }
            catch (Exception ex)
            {
                // Exceptions, for example from a missing style resource, are passed to the caller.
                throw ex;
            }
        }
        /// <summary>
        /// Copies grid objects from CommonSmallHelper.FinanceInitData.SML into this control's
        /// fields. A null source leaves the field's previous value in place.
        /// </summary>
        private void GetVaule()
        {
            try
            {
                if (CommonHelp.CommonSmallHelper.FinanceInitData.SML.rdgM_SMALL_ZZSSBTESTZB != null)
                {
                    rdgM_SMALL_ZZSSBTESTZB = CommonHelp.CommonSmallHelper.FinanceInitData.SML.rdgM_SMALL_ZZSSBTESTZB;
                }
                if (CommonHelp.CommonSmallHelper.FinanceInitData.SML.rdgM_SMALL_ZZSSBTESTFB1_JS3 != null)
                {
                    rdgM_SMALL_ZZSSBTESTFB1_JS3 = CommonHelp.CommonSmallHelper.FinanceInitData.SML.rdgM_SMALL_ZZSSBTESTFB1_JS3;
                }
                if (CommonHelp.CommonSmallHelper.FinanceInitData.SML.rdgM_SMALL_ZZSSBTESTFB1_JS5 != null)
                {
                    rdgM_SMALL_ZZSSBTESTFB1_JS5 = CommonHelp.CommonSmallHelper.FinanceInitData.SML.rdgM_SMALL_ZZSSBTESTFB1_JS5;
                }
                if (CommonHelp.CommonSmallHelper.FinanceInitData.SML.rdgM_SMALL_ZZSSBTESTFB1_KC3 != null)
                {
                    rdgM_SMALL_ZZSSBTESTFB1_KC3 = CommonHelp.CommonSmallHelper.FinanceInitData.SML.rdgM_SMALL_ZZSSBTESTFB1_KC3;
                }
                if (CommonHelp.CommonSmallHelper.FinanceInitData.SML.rdgM_SMALL_ZZSSBTESTFB1_KC5 != null)
                {
                    rdgM_SMALL_ZZSSBTESTFB1_KC5 = CommonHelp.CommonSmallHelper.FinanceInitData.SML.rdgM_SMALL_ZZSSBTESTFB1_KC5;
                }
                // The source and target names differ from here on: JSXM feeds deductionItemGrid,
                // MSXMMX2 feeds exemptionTaxGridB, and MSXMMX1 feeds exemptionItemGrid.
                if (CommonHelp.CommonSmallHelper.FinanceInitData.SML.rdgM_SMALL_ZZSSBTESTJMSBMXB_JSXM != null)
                {
                    deductionItemGrid = CommonHelp.CommonSmallHelper.FinanceInitData.SML.rdgM_SMALL_ZZSSBTESTJMSBMXB_JSXM;
                }
                if (CommonHelp.CommonSmallHelper.FinanceInitData.SML.rdgM_SMALL_ZZSSBJMSBMXB_MSXMMX2 != null)
                {
                    exemptionTaxGridB = CommonHelp.CommonSmallHelper.FinanceInitData.SML.rdgM_SMALL_ZZSSBJMSBMXB_MSXMMX2;
                }
                if (CommonHelp.CommonSmallHelper.FinanceInitData.SML.rdgM_SMALL_ZZSSBJMSBMXB_MSXMMX1 != null)
                {
                    exemptionItemGrid = CommonHelp.CommonSmallHelper.FinanceInitData.SML.rdgM_SMALL_ZZSSBJMSBMXB_MSXMMX1;
                }


            }
            catch (Exception ex)
            {

                // Errors while reading the shared data are passed to the caller.
                throw ex;
            }
        }
        /// <summary>
        /// Files the return. It continues only if SaveSmallReport returns a non-empty string and
        /// VerificationForm returns non-null, so every filing saves and verifies first. It then
        /// computes the amount shown in the confirmation, sends the return and handles the reply
        /// code. If the user answers No, nothing is sent and the status is unchanged.
        /// </summary>
        private void Submit()
        {
            try
            {
                //校验 每次申报都得再次校验
                if (!string.IsNullOrEmpty(SaveSmallReport()))
                {
                    // Only null stops the flow here. The returned entity is not inspected further.
                    NewMessageEntity passCode = CommonSmallHelper.VerificationForm();
                    if (passCode !=null)
                    {
                        string strSBSJ = "";//申报数据
                        double dsfyjse = 0;
                        double dzrfyjse = 0;
                        if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTZB.GetCellValue("4", "23")))
                        {
                            dsfyjse = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTZB.GetCellValue("4", "23"));
                        }
                        if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTZB.GetCellValue("5", "23")))
                        {
                            dzrfyjse = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTZB.GetCellValue("5", "23"));
                        }
                        // A negative amount contributes nothing. For example, 120.5 and -3 give
                        // "120.50", -1 and -2 give "0", and 100 and 50.25 give "150.25". N2
                        // formats with the current culture's group separator, so 1234.5 becomes
                        // "1,234.50" under a culture like en-US.
                        if (dsfyjse < 0 && dzrfyjse < 0)
                        {
                            strSBSJ = "0";
                        }
                        else if (dsfyjse >= 0 && dzrfyjse >= 0)
                        {
                            strSBSJ = (dsfyjse + dzrfyjse).ToString("N2");
                        }
                        else if (dsfyjse >= 0)
                        {
                            strSBSJ = dsfyjse.ToString("N2");
                        }
                        else
                        {
                            strSBSJ = dzrfyjse.ToString("N2");
                        }

                        //确认提交消息

                        if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.YesNoSelect, ReportCommon.YHSumbitInfomation(strSBSJ), "提示", MibetoMessageButtonType.YesNo, new ButtonMessage { yesMessage = "是", noMessage = "否" }) == MibetoMessageResult.Yes)
                        {
                            // The Topmost loading window stays up while GetSubmit runs. Every exit
                            // path closes it: the success branch, the failure branch and the
                            // catch.
                            ldwindow = new LoadlingWindow("请稍候，正在将您的数据报送至税务系统……");
                            ldwindow.Topmost = true;
                            ldwindow.Show();

                            // The reply is an XML string. Its taxML/business nodes carry the
                            // result code and message.
                            string result = CommonSmallHelper.GetSubmit();
                            XmlDocument xmlDoc = new XmlDocument();
                            // With XmlResolver set to null, LoadXml does not fetch external DTDs
                            // or entities referenced by the reply.
                            xmlDoc.XmlResolver = null;
                            xmlDoc.LoadXml(result);
                            // If the node is missing, SelectSingleNode returns null and InnerText
                            // throws. The catch then closes the loading window and rethrows.
                            string code = xmlDoc.SelectSingleNode("taxML/business/returnCode").InnerText;
                            string msg = "";
                            // The message is read from the same node whatever the code is.
                            if (code.Equals("100"))
                            {
                                msg = xmlDoc.SelectSingleNode("taxML/business/returnMessage").InnerText;
                            }
                            else
                            {
                                msg = xmlDoc.SelectSingleNode("taxML/business/returnMessage").InnerText;
                            }
                            // "100" is the only success code. Any other value goes to the failure
                            // branch.
                            if (code.Equals("100"))
                            {
                                //申报通过
                                reportStatus = "3";
                                // With status "3", the edit controls are hidden and cut-payment is
                                // enabled before anything else is updated.
                                ChangeButtonStatus(reportStatus);
                                // The stored record gets SBZT 2 here even though reportStatus is
                                // "3". F_SBZB_ZJ comes from GetApplyKey on the tax number,
                                // reliefNatureCode and the period end. The field set matches
                                // UpdateSBZT.
                                ServerConfigManager.UpdateSB_SBJLB(new SB_SBJLBEntity()
                                {
                                    ZJ = OperatorSiteCode,
                                    CZWDBH = OperatorSiteCode,
                                    F_SBZB_ZJ = Common.GetApplyKey(App.SelectedQYXX.QYSH, reliefNatureCode, TaxPeriodEndDate),
                                    NSRDZDAH = App.SelectedQYXX.QYBZZD_1,
                                    NSRSBH = App.SelectedQYXX.QYSH,
                                    NSRMC = App.SelectedQYXX.QYMC,
                                    PZZLDM = reliefNatureCode,
                                    SBLBDM = reliefNatureCode,
                                    SSSQQ = TaxPeriodStartDate,
                                    SSSQZ = TaxPeriodEndDate,
                                    SBZT = 2,
                                    BCR = App.loginResultEntity.YHGLGUID,
                                    BCSJ = Common.GetServerDataTime()
                                });

                                // Updates the displayed status name to 已申报.
                                varReportStatus.SBZT_MC = "已申报";
                                // Finds the tree by walking the parents TabItem → TabControl →
                                // Grid. If the control is hosted differently, an as cast gives
                                // null and the next access throws, after the record above has
                                // already been saved.
                                TreeView guideTreeView = (((this.Parent as TabItem).Parent as TabControl).Parent as Grid).FindName("GuideTreeView") as TreeView;
                                // Both guide-tree nodes are relabelled 已申报 for the current
                                // reliefNatureCode.
                                Common.SetTreeNodeTextByID(guideTreeView, "F71AFE80700F1D68E040007M01003022", "已申报", reliefNatureCode);
                                Common.SetTreeNodeTextByID(guideTreeView, "F71AFE80700F1D68E040012121003022", "已申报", reliefNatureCode);
                                ldwindow.Close();
                                //界面设计改成不可编辑
                                gM_SMALL_ZZSSBZB.IsEnabled = false;
                                gM_SMALL_ZZSSBFB.IsEnabled = false;
                                gM_SMALL_ZZSSBJMSMX.IsEnabled = false;

                                // selsum re-parses the displayed amount. Every branch above sets
                                // strSBSJ, and double.Parse accepts the group separators N2 added
                                // under the same culture, so "1,234.50" gives 1234.5.
                                double selsum = 0;
                                if (!string.IsNullOrEmpty(strSBSJ))
                                {
                                    selsum = double.Parse(strSBSJ);
                                }

                                // Every sales, lease, service, export and relief-deduction input
                                // is locked, so the filed figures cannot be edited on screen.
                                GoodsSalesCheckBox.IsEnabled = false;
                                GoodsSalesInvoicedBox.IsEnabled = false;
                                GoodsSalesSpecialInvoiceBox.IsEnabled = false;
                                GoodsSalesOtherBox.IsEnabled = false;
                                FixedAssetSalesCheckBox.IsEnabled = false;
                                FixedAssetSalesInvoicedBox.IsEnabled = false;
                                FixedAssetSalesOtherBox.IsEnabled = false;
                                RealEstateLeaseCheckBox3.IsEnabled = false;
                                RealEstateLeaseInvoicedBox3.IsEnabled = false;
                                RealEstateLeaseDeductedBox3.IsEnabled = false;
                                RealEstateLeaseOtherBox3.IsEnabled = false;
                                RealEstateLeaseCheckBox5.IsEnabled = false;
                                RealEstateLeaseInvoicedBox5.IsEnabled = false;
                                RealEstateLeaseDeductedBox5.IsEnabled = false;
                                RealEstateLeaseOtherBox5.IsEnabled = false;
                                ServiceSalesCheckBox.IsEnabled = false;
                                ServiceSalesBox.IsEnabled = false;
                                ServiceTransferCheckBox3.IsEnabled = false;
                                ServiceTransferBox3.IsEnabled = false;
                                ServiceTransferCheckBox5.IsEnabled = false;
                                ServiceTransferBox5.IsEnabled = false;
                                ExportGoodsCheckBox.IsEnabled = false;
                                ExportGoodsInvoicedBox.IsEnabled = false;
                                ExportGoodsOtherBox.IsEnabled = false;
                                ExportServiceCheckBox.IsEnabled = false;
                                ExportServiceInvoicedBox.IsEnabled = false;
                                ExportServiceOtherBox.IsEnabled = false;
                                ExportServiceCheckBox5.IsEnabled = false;
                                ExportServiceInvoicedBox5.IsEnabled = false;
                                ExportServiceOtherBox5.IsEnabled = false;
                                ReliefDeductionCheckBox3.IsEnabled = false;
                                ReliefDeductionPriorBox3.IsEnabled = false;
                                ReliefDeductionOpeningBalanceBox3.IsEnabled = false;
                                ReliefDeductionCurrentBox3.IsEnabled = false;
                                ReliefDeductionRemainingBox3.IsEnabled = false;
                                ReliefDeductionCheckBox5.IsEnabled = false;
                                ReliefDeductionPriorBox5.IsEnabled = false;
                                ReliefDeductionOpeningBalanceBox5.IsEnabled = false;
                                ReliefDeductionCurrentBox5.IsEnabled = false;
                                ReliefDeductionRemainingBox5.IsEnabled = false;
                                ldwindow.Close();


                                #region 增值税智能申报
                                // In pageStatus 1, the confirm, new and submit buttons are hidden,
                                // and reset and cut-payment are shown.
                                if (pageStatus == 1)
                                {
                                    btnZNSBSure.Visibility = Visibility.Collapsed;
                                    btnZNSBNew.Visibility = Visibility.Collapsed;
                                    btZNSBReset.Visibility = Visibility.Visible;
                                    btnZNSBSubmit.Visibility = Visibility.Collapsed;
                                    btnZNSBCutPayment.Visibility = Visibility.Visible;
                                }

                                #endregion
                                // Passes the combined amount, the period and the code "04" on,
                                // after the screen has been locked.
                                Common.DeclarationZZSForJS(selsum, this, TaxPeriodStartDate, TaxPeriodEndDate, "04");
                                //记录日志信息
                                if (pageStatus == 1)
                                {
                                    // The log entry records which submit button led here, chosen
                                    // by pageStatus.
                                    Common.WriteData("点击智能申报提交按钮");
                                }
                                else
                                {
                                    Common.WriteData("点击普通申报提交按钮");
                                }
                            }
                            else
                            {
                                // Failure branch: the local status and the shared
                                // FinanceInitData.TBZT both drop to "2", so the bars show saved
                                // and verified but not filed.
                                ldwindow.Close();
                                //申报失败
                                reportStatus = "2";
                                CommonSmallHelper.FinanceInitData.TBZT = "2";
                                ChangeButtonStatus(reportStatus);

                                ldwindow.Close();
                                // The server message may hold several parts joined by "|", and
                                // each part is shown on its own line. For example, "A|B" appears
                                // as two lines.
                                Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, msg.Replace("|", Environment.NewLine));
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The loading window is closed before rethrowing, so a failure after Show does not
                // leave it on screen.
                ldwindow.Close();
                throw ex;
            }
        }
        /// <summary>
        /// 税款缴纳修改申报表状态
        /// </summary>
        /// <param name="sbzt"></param>
        private void UpdateSBZT(short sbzt)
        {
            // Writes the same declaration record as a successful Submit, with the status taken
            // from sbzt. ZJ and CZWDBH both take OperatorSiteCode, and BCSJ uses server time.
            ServerConfigManager.UpdateSB_SBJLB(new SB_SBJLBEntity()
            {
                ZJ = OperatorSiteCode,
                CZWDBH = OperatorSiteCode,
                F_SBZB_ZJ = Common.GetApplyKey(App.SelectedQYXX.QYSH, reliefNatureCode, TaxPeriodEndDate),
                NSRDZDAH = App.SelectedQYXX.QYBZZD_1,
                NSRSBH = App.SelectedQYXX.QYSH,
                NSRMC = App.SelectedQYXX.QYMC,
                PZZLDM = reliefNatureCode,
                SBLBDM = reliefNatureCode,
                SSSQQ = TaxPeriodStartDate,
                SSSQZ = TaxPeriodEndDate,
                SBZT = sbzt,
                BCR = App.loginResultEntity.YHGLGUID,
                BCSJ = Common.GetServerDataTime()
            });
        }
    }
}
