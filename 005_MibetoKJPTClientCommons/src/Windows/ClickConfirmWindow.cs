/*
 * Shows the prompt that follows a successful declaration and sends the user on to payment or to
 * the additional tax declaration. The first constructor stores the period bounds, the zzs and xfs
 * amounts and the report control in m_ParameterList, then picks the tip text and button layout
 * from those amounts. The second constructor takes a ready dictionary and a type instead. Clicking
 * the link text opens the additional declaration, either in a browser through AdditionalTax or
 * through messages passed to SendMessageToTax. AdditionalTax first calls GetYBTSE, which reads the
 * declared report's detail XML and overwrites the blank zzs or xfs entry before the URL is built
 * from the dictionary.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Diagnostics;
using Mibeto.KJPT.Client.Server;
using System.ServiceModel;
using Interop.PTALib;
using System.Xml;
using Microsoft.Expression.Drawing;
using CSharpDevelopmentTool;
using Mibeto.KJPT.ClientEntity;
using Microsoft.Win32;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;

namespace Mibeto.KJPT.Client.Commons.Windows
{
    public partial class ClickConfirmWindow : Window
    {
        /// <summary>
        /// Stays 0 when the first constructor is used; txtClick_MouseLeftButtonUp returns at once
        /// for any other value, so a window built by the second constructor with a non-zero type
        /// has an inert link.
        /// </summary>
        private int m_Type;
        /// <summary>
        /// Shared state read by every handler, under the keys zsxmdm, UserControl, ssqqQ, ssqqZ,
        /// zzs, mdtse and xfs. The second constructor replaces this instance with the caller's
        /// dictionary, which must hold the same keys for any handler it reaches.
        /// </summary>
        private Dictionary<string, object> m_ParameterList = new Dictionary<string, object>();

        /// <summary>
        /// ssqq and ssqz must parse as dates, because Convert.ToDateTime throws otherwise. pzzldm
        /// only matters when zzs is above 1, and isSBGZ overrides the tip at the end.
        /// </summary>
        public ClickConfirmWindow(string ssqq, string ssqz, string zzs, string xfs, string zsxmdm, UserControl reportUserControl, bool isSBGZ = false, string pzzldm = "")
        {
            InitializeComponent();
            this.impContent.Source = Common.ImageSourceBing("tstb3.png");
            this.m_ParameterList.Add("zsxmdm", zsxmdm);
            this.m_ParameterList.Add("UserControl", reportUserControl);
            // Both period bounds are normalised to yyyy-MM-dd text, so the later filtering, URL
            // parameters and Convert.ToDateTime calls all see one format.
            this.m_ParameterList.Add("ssqqQ", Convert.ToDateTime(ssqq).ToString("yyyy-MM-dd"));
            this.m_ParameterList.Add("ssqqZ", Convert.ToDateTime(ssqz).ToString("yyyy-MM-dd"));
            // Null amounts are stored as empty strings, so AdditionalTax can call ToString and
            // test them with IsNullOrWhiteSpace.
            this.m_ParameterList.Add("zzs", zzs == null ? "" : zzs);
            // A fixed value that is only forwarded as the mdtse URL parameter; nothing in this
            // window changes it.
            this.m_ParameterList.Add("mdtse", "300");
            this.m_ParameterList.Add("xfs", xfs == null ? "" : xfs);

            // Set when the amount due exceeds 1. It renames the OK button and shows the payment
            // button.
            Boolean isShowJk = false;
            #region  提示框显示文字
            if (!string.IsNullOrWhiteSpace(zzs))
            {
                // Example: zzs "0.8" gives 0.8 ≤ 1, so the no-payment tip is shown and isShowJk
                // stays false. zzs "1.5" takes the else branch and shows the payment button.
                if (Convert.ToDouble(zzs) <= 1)
                {
                    txtTip.Text = "尊敬的纳税人，您本期已申报成功，根据税总【2012】第25号公告，本期应缴纳税款≤1元，不会产生缴款信息。 完成本属期增值税、消费税申报后，请立即完成";
                }
                else
                {
                    if (pzzldm == "BDA0610611") //委托代征税款申报表
                    {
                        DateTime dt = Common.GetServerDataTime();
                        // Payment records are queried from the period start to three months after
                        // the server's current time, so the range follows the server clock rather
                        // than the local one.
                        List<PaymentEntity> entityList = Common.BatchPaymentQuery(App.SelectedQYXX.QYSH, App.SelectedQYXX.QYBZZD_1, Convert.ToDateTime(ssqq).ToString("yyyy-MM-dd"), dt.AddMonths(3).ToString("yyyy-MM-dd"));
                        
                        if (entityList != null && entityList.Count > 0)
                        {
                          // Keeps only records with the same pzzl_dm and exactly the same period
                          // start and end. DateTime.Parse throws if a record holds an unparseable
                          // date.
                          entityList=  entityList.Where(p => p.pzzl_dm == pzzldm && Convert.ToDateTime(ssqq).ToString("yyyy-MM-dd") == DateTime.Parse(p.sssq_q).ToString("yyyy-MM-dd") && Convert.ToDateTime(ssqz).ToString("yyyy-MM-dd") == DateTime.Parse(p.sssq_z).ToString("yyyy-MM-dd")).ToList();

                        if (entityList != null && entityList.Count > 0)
                        {
                            // The first matching record's deadline is shown; when nothing matches,
                            // txtTip keeps its existing text.
                            string jkqx = Convert.ToDateTime(entityList.First().jkqx).ToString("yyyy年MM月dd日");
                            txtTip.Text = "本次申报的缴纳期限是" + jkqx + "，若逾期缴款，将从税款滞纳次日按日加收滞纳税款万分之五的滞纳金，建议尽快完成缴款。完成本所属期增值税、消费申报后，请立即完成附加税（费）申报。";
                        }
                        }
                    }

                    // Set whenever zzs exceeds 1, whether or not the deadline lookup found a
                    // record.
                    isShowJk = true;
                }
            }
            else if (!string.IsNullOrWhiteSpace(xfs))
            {
                if (Convert.ToDouble(xfs) <= 1)
                {
                    txtTip.Text = "尊敬的纳税人，您本期已申报成功，根据税总【2012】第25号公告，本期应缴纳税款≤1元，不会产生缴款信息。 完成本属期增值税、消费税申报后，请立即完成";
                }
                else
                {
                    isShowJk = true;
                }

                
            }

            // When both amounts are blank or at most 1, only a plain confirm button remains.
            if (isShowJk)
            {
                btnOK.Content = "暂不缴款";
                btnJK.Visibility = System.Windows.Visibility.Visible;
            }
            else
            {
                btnOK.Content = "确定";
                btnJK.Visibility = System.Windows.Visibility.Collapsed;
            }
            #endregion

            // Runs last, so it overrides any tip chosen above and blanks the link text. The button
            // layout chosen above is kept.
            if (isSBGZ)
            {
                txtTip.Text = "尊敬的纳税人：" + Environment.NewLine + "您本期增值税已完成更正，请确认附加税是否需要更正，如需更正，请前往主管税务机关进行。";
                txtClick.Text = "";
            }
        }

        public ClickConfirmWindow(string tip, string click, int type, Dictionary<string, object> list)
        {
            InitializeComponent();
            this.impContent.Source = Common.ImageSourceBing("tstb3.png");
            this.txtTip.Text = tip;
            this.txtClick.Text = click;
            this.m_Type = type;
            this.m_ParameterList = list;
        }

        private void Image_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {            
            this.Close();
        }

        private void DockPanel_MouseMove(object sender, MouseEventArgs e)
        {
            // Dragging works only while the left button is held; DragMove would throw otherwise.
            if (e.LeftButton == MouseButtonState.Pressed)
                this.DragMove();
        }

        private void txtClick_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (this.m_Type != 0)
                return;

            // The process name picks the route. In the standalone client process, or its .vshost
            // debugging host, the additional declaration always opens through AdditionalTax.
            Process currentProcess = Process.GetCurrentProcess();
            switch (currentProcess.ProcessName)
            {
                case "Mibeto.KJPT.Client":
                case "Mibeto.KJPT.Client.vshost":
                    AdditionalTax();
                    break;
                default:
                    
                    // In any other host, Common.iIsQJHY selects the route, and values other than 1
                    // and 2 make the click do nothing.
                    if (Common.iIsQJHY == 1)
                    {
                        // If the selected enterprise's status entry keyed "10109" has SBZT_DM
                        // "00", a fixed browser page opens. Any other status falls through to
                        // AdditionalTax.
                        if (App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH].ContainsKey("10109") &&
                                    App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH]["10109"].SBZT_DM == "00")
                        {
                            // Without a selected enterprise or a QYBZZD_1 value, the browser
                            // starts with an empty session cookie. Otherwise Common.RentLogin is
                            // used, with QYBZZD_1 passed as both of its first two arguments;
                            // AdditionalTax makes the same choice.
                            if (App.SelectedQYXX == null || string.IsNullOrWhiteSpace(App.SelectedQYXX.QYBZZD_1))
                            {
                                CookieHelp.StartIEandSetCookie("sessionId=;DZSWJ_TGC=", "12366.sc-l-tax.gov.cn",
                                    "https://12366.sc-l-tax.gov.cn/tycx/tycx/tycx.do?action=toTycx&sjId=sbywrz_qgtg");
                            }
                            else
                            {
                                Common.RentLogin(App.SelectedQYXX.QYBZZD_1, App.SelectedQYXX.QYBZZD_1, "12366.sc-l-tax.gov.cn", "https://12366.sc-l-tax.gov.cn/tycx/tycx/tycx.do?action=toTycx&sjId=sbywrz_qgtg");
                            }
                        }
                        else
                        {
                            AdditionalTax();
                        }
                    }
                    else if (Common.iIsQJHY == 2)
                    {
                        if (App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH].ContainsKey("10109") &&
                                     App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH]["10109"].SBZT_DM == "00")
                        {
                            // Route 2 hands the work to the tax host: a payment confirmation
                            // carrying the period bounds for that status, otherwise a navigate
                            // message with a fixed identifier.
                            BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.ConfirmPayment, new object[]{"10109", m_ParameterList["ssqqQ"], m_ParameterList["ssqqZ"]});
                        }
                        else
                        {
                            BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.WebBrowserNavigate,
                                                            new object[] { "S63625f420ad940feae73db0476f8f2e " });
                        }
                    }
                    
                    break;
            }
        }

        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void btnJK_Click(object sender, RoutedEventArgs e)
        {
            // When a TaxDeclare handle exists, the payment page is requested from that host with
            // zsxmdm and both period bounds, and this window stays open.
            if (BravatorMiddleWare.TaxDeclare != IntPtr.Zero)
            {
                BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.WebBrowserNavigate,
                   new object[] { "F71AFE80700F1D68E040007F01003014", m_ParameterList["zsxmdm"].ToString(), m_ParameterList["ssqqQ"].ToString(), m_ParameterList["ssqqZ"].ToString() });
            }
            else
            {
                // Walks up from the report control through its TabItem, TabControl and Grid
                // parents to find MyTableControl. The report control must sit in exactly that
                // chain, because any failed cast yields null and the next access throws.
                FabTab.FabTabControl fabTabControl = ((((this.m_ParameterList["UserControl"] as UserControl).Parent as TabItem).Parent as TabControl).Parent as Grid).FindName("MyTableControl") as FabTab.FabTabControl;
                
                // Reuses an existing deduction tab: the first item whose content is a
                // DeductionRequestAndInquire is re-queried for this period and selected. The
                // method then returns without closing this window.
                foreach (var obj in fabTabControl.Items)
                {
                    if (obj is FabTab.FabTabItem)
                    {
                        FabTab.FabTabItem fabTabItem = (FabTab.FabTabItem)obj;
                        DeductionRequestAndInquire deductionRequestAndInquire = fabTabItem.Content as DeductionRequestAndInquire;
                        if (deductionRequestAndInquire != null)
                        {
                            deductionRequestAndInquire.InqureYKPXX(Convert.ToDateTime(m_ParameterList["ssqqQ"].ToString()), Convert.ToDateTime(m_ParameterList["ssqqZ"].ToString()), App.SelectedQYXX.QYSH, m_ParameterList["zsxmdm"].ToString());
                            fabTabControl.SelectedItem = fabTabItem;
                            return;
                        }
                    }
                }

                // No such tab exists, so a new one is added for the same period and zsxmdm, and
                // then the window closes.
                Common.AddDeductionRequestAndInquire(fabTabControl, Convert.ToDateTime(m_ParameterList["ssqqQ"].ToString()), Convert.ToDateTime(m_ParameterList["ssqqZ"].ToString()), m_ParameterList["zsxmdm"].ToString());
                this.Close();
            }
        }

        /// <summary>
        /// 附加税申报
        /// </summary>
        private void AdditionalTax()
        {
            // Exceptions propagate unchanged, because the catch only rethrows.
            try
            {
                // type tells GetYBTSE which amount to fetch. A blank zzs gives "01"; otherwise a
                // blank xfs gives "02". When both are filled, type stays empty and GetYBTSE
                // changes nothing.
                string type = "";
                if (string.IsNullOrWhiteSpace(m_ParameterList["zzs"].ToString()))
                {
                    type = "01";
                }
                else if (string.IsNullOrWhiteSpace(m_ParameterList["xfs"].ToString()))
                {
                    type = "02";
                }

                // Must run before the URL is built, because it overwrites the zzs or xfs entry
                // that the URL then reads. Afterwards that entry may hold a number, so ToString
                // yields its default numeric text.
                GetYBTSE(m_ParameterList["ssqqQ"].ToString(), m_ParameterList["ssqqZ"].ToString(), type);
                string url = "http://12366.sc-l-tax.gov.cn/etax/sso/fjssb.do?";
                url = url + "sssqQ=" + m_ParameterList["ssqqQ"].ToString();
                url = url + "&sssqZ=" + m_ParameterList["ssqqZ"].ToString();
                url = url + "&zzs=" + m_ParameterList["zzs"].ToString();
                url = url + "&mdtse=" + m_ParameterList["mdtse"].ToString();
                url = url + "&xfs=" + m_ParameterList["xfs"].ToString();
                if (App.SelectedQYXX == null || string.IsNullOrWhiteSpace(App.SelectedQYXX.QYBZZD_1))
                {
                    CookieHelp.StartIEandSetCookie("sessionId=;DZSWJ_TGC=", "12366.sc-l-tax.gov.cn", url);
                }
                else
                {
                    Common.RentLogin(App.SelectedQYXX.QYBZZD_1, App.SelectedQYXX.QYBZZD_1, "12366.sc-l-tax.gov.cn", url);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Replaces one amount in m_ParameterList with the figure from the declared report. Type
        /// "01" fills zzs from the "10101" summary, type "02" fills xfs from the "10102" summary,
        /// and any other type does nothing. A failed query, no rows, empty XML or a returnCode
        /// other than "100" stores 0. A missing returnCode element throws instead.
        /// </summary>
        private void GetYBTSE(string ssqq, string ssqz, string type)
        {
            if (type.Equals("01"))
            {
                ObservableCollection<UC_GYXXEntity> uc_gyxx = new ObservableCollection<UC_GYXXEntity>();
                // Only the first returned row is used; its PZZL picks which detail service is
                // read.
                bool isSuccess = ServerConfigManager.ReportSummaryInformess(App.SelectedQYXX.QYBZZD_1, "10101", ssqq, ssqz, uc_gyxx);
                if (isSuccess && uc_gyxx.Count > 0)
                {
                    string xml = "";
                    if (uc_gyxx[0].PZZL.Equals("BDA0610606"))
                    {
                        xml = Common.ReportDetailXML("HXZG.ZZS.YBNSRSBMX", uc_gyxx[0].SBUUID, "增值税");
                    }
                    else
                    {
                        xml = Common.ReportDetailXML("HXZG.ZZS.XGMSBMX", uc_gyxx[0].SBUUID, "增值税");
                    }
                    if (!string.IsNullOrWhiteSpace(xml))
                    {
                        XmlDocument xmldoc = new XmlDocument();
                        // Turns off resolution of external entities and DTDs while the returned
                        // XML is loaded.
                        xmldoc.XmlResolver = null;
                        xmldoc.LoadXml(xml);
                        string returnCode = xmldoc.GetElementsByTagName("returnCode")[0].InnerText;
                        if (returnCode.Equals("100"))
                        {
                            if (uc_gyxx[0].PZZL.Equals("BDA0610606"))
                            {
                                // When a zzssyyybnsr_hznsqyzzsfpb element exists, zzs becomes the
                                // sum of four named elements. Double.Parse throws if any of them
                                // is missing or not numeric.
                                if (xmldoc.GetElementsByTagName("zzssyyybnsr_hznsqyzzsfpb").Count > 0)
                                {
                                    double zzs = 0;
                                    zzs += Double.Parse(xmldoc.GetElementsByTagName("zjgybhwjlwfpse")[0].InnerText);
                                    zzs += Double.Parse(xmldoc.GetElementsByTagName("zjgybhwjlwjzjtfpse")[0].InnerText);
                                    zzs += Double.Parse(xmldoc.GetElementsByTagName("zjgysfwfpse")[0].InnerText);
                                    zzs += Double.Parse(xmldoc.GetElementsByTagName("zjgysfwjzjtfpse")[0].InnerText);
                                    m_ParameterList["zzs"] = zzs;
                                }
                                else
                                {
                                    double ybtse1 = 0;
                                    double ybtse2 = 0;
                                    // Otherwise each child of the first zbGrid is a row, and its
                                    // ewblxh and bqybtse are read. A missing or non-numeric
                                    // bqybtse counts as 0, only rows "1" and "3" are kept, and a
                                    // later row with the same ewblxh overwrites an earlier one.
                                    foreach (XmlNode zbGrid in xmldoc.GetElementsByTagName("zbGrid")[0].ChildNodes)
                                    {
                                        string lxh = "";
                                        string bqbtse = "";
                                        foreach (XmlNode node in zbGrid.ChildNodes)
                                        {
                                            switch (node.Name)
                                            {
                                                case "ewblxh":
                                                    lxh = node.InnerText;
                                                    break;
                                                case "bqybtse":
                                                    bqbtse = node.InnerText;
                                                    break;
                                            }
                                        }
                                        double dbqybtse = 0;
                                        double.TryParse(bqbtse, out dbqybtse);
                                        if (lxh.Equals("1"))
                                        {
                                            ybtse1 = dbqybtse;
                                        }


                                        if (lxh.Equals("3"))
                                        {
                                            ybtse2 = dbqybtse;
                                        }
                                    }
                                    // Both negative gives 0, and both positive gives their sum.
                                    // Otherwise the first is used if positive, else the second.
                                    // Example: row 1 = -10 and row 3 = 50 fail the first two
                                    // tests, and ybtse1 > 0 is false, so zzs becomes 50.
                                    if (ybtse1 < 0 && ybtse2 < 0)
                                    {
                                        m_ParameterList["zzs"] = 0;
                                    }
                                    else if (ybtse1 > 0 && ybtse2 > 0)
                                    {
                                        m_ParameterList["zzs"] = ybtse1 + ybtse2;
                                    }
                                    else if (ybtse1 > 0)
                                    {
                                        m_ParameterList["zzs"] = ybtse1;
                                    }
                                    else
                                    {
                                        m_ParameterList["zzs"] = ybtse2;
                                    }

                                }
                            }
                            else
                            {
                                // Reads rows "1" and "2" from zzsxgmGrid and combines them the
                                // same way, but with >= 0, so zeros count as non-negative.
                                // Example: row 1 = 0 and row 2 = 20 give 20 through the sum
                                // branch.
                                double ybtse1 = 0;
                                double ybtse2 = 0;
                                foreach (XmlNode zbGrid in xmldoc.GetElementsByTagName("zzsxgmGrid")[0].ChildNodes)
                                {
                                    string lxh = "";
                                    string bqbtse = "";
                                    foreach (XmlNode node in zbGrid.ChildNodes)
                                    {
                                        switch (node.Name)
                                        {
                                            case "ewblxh":
                                                lxh = node.InnerText;
                                                break;
                                            case "bqybtse":
                                                bqbtse = node.InnerText;
                                                break;
                                        }
                                    }
                                    double dbqybtse = 0;
                                    double.TryParse(bqbtse, out dbqybtse);
                                    if (lxh.Equals("1"))
                                    {
                                        ybtse1 = dbqybtse;
                                    }

                                    if (lxh.Equals("2"))
                                    {
                                        ybtse2 = dbqybtse;
                                    }
                                }
                                if (ybtse1 < 0 && ybtse2 < 0)
                                {
                                    m_ParameterList["zzs"] = 0;
                                }
                                else if (ybtse1 >= 0 && ybtse2 >= 0)
                                {
                                    m_ParameterList["zzs"] = ybtse1 + ybtse2;
                                }
                                else if (ybtse1 >= 0)
                                {
                                    m_ParameterList["zzs"] = ybtse1;
                                }
                                else
                                {
                                    m_ParameterList["zzs"] = ybtse2;
                                }
                            }
                            // Returning here stops the figure just stored from being reset to 0
                            // below.
                            return;
                        }
                    }
                }
                m_ParameterList["zzs"] = 0;
            }
            else if (type.Equals("02"))
            {
                ObservableCollection<UC_GYXXEntity> uc_gyxx = new ObservableCollection<UC_GYXXEntity>();
                bool isSuccess = ServerConfigManager.ReportSummaryInformess(App.SelectedQYXX.QYBZZD_1, "10102", ssqq, ssqz, uc_gyxx);
                if (isSuccess && uc_gyxx.Count > 0)
                {
                    string sid = "";
                    // A PZZL not listed here leaves sid empty, and that empty sid is still passed
                    // to ReportDetailXML.
                    switch (uc_gyxx[0].PZZL)
                    {
                        case "BDA0610090":
                            sid = "HXZG.XFS.YLSBSBMX";
                            break;
                        case "BDA0610744":
                            sid = "HXZG.XFS.JLSBSBMX";
                            break;
                        case "BDA0610738":
                            sid = "HXZG.XFS.CPYSBSBMX_";
                            break;
                        case "BDA0610091":
                            sid = "HXZG.XFS.CLSBSBMX";
                            break;
                        case "BDA0610732":
                            sid = "HXZG.XFS.DCSBSBMX";
                            break;
                        case "BDA0610735":
                            sid = "HXZG.XFS.TLSBSBMX";
                            break;
                        case "BDA0610017":
                            sid = "HXZG.XFS.YLPFSBSBMX";
                            break;
                        case "BDA0610109":
                            sid = "HXZG.XFS.QTSBSBMX";
                            break;
                    }
                    string xml = Common.ReportDetailXML(sid, uc_gyxx[0].SBUUID, "消费税");
                    if (!string.IsNullOrWhiteSpace(xml))
                    {
                        XmlDocument xmldoc = new XmlDocument();
                        xmldoc.XmlResolver = null;
                        xmldoc.LoadXml(xml);
                        string returnCode = xmldoc.GetElementsByTagName("returnCode")[0].InnerText;
                        if (returnCode.Equals("100"))
                        {
                            // Only the first bqYbtse element is read; a non-numeric value falls
                            // through and stores 0.
                            string ybtse = xmldoc.GetElementsByTagName("bqYbtse")[0].InnerText;
                            double dybtse = 0;
                            if (double.TryParse(ybtse, out dybtse))
                            {
                                m_ParameterList["xfs"] = dybtse;
                                return;
                            }
                        }
                    }
                }
                m_ParameterList["xfs"] = 0;
            }
        }
    }
}
