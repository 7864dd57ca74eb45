/*
 * Backs a consumption-tax filing control for cigarette wholesale: it builds a main sheet, three
 * detail sheets and a computed-price summary grid, fills their headers, and pays the tax due
 * through two web-service calls. DrawReport picks where the data comes from and sets the filing
 * state (TBZT) and document key (CZWDBH) through ref parameters. ReportShow then places the
 * resulting grids on the panels and stores the dictionary in dicReport. The payment handler reads
 * the amount from the main grid (rdgSedanSmokeZB), so the grids must already be shown. It then
 * queries unpaid records for the period and submits one payment request per matching record.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using System.Xml;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Microsoft.Win32;

//申报模块--消费税申报---轿车卷烟


namespace Mibeto.KJPT.Client.XFS.ConsumptionTaxUCs
{
    /// <summary>
    /// UCSmokeApply.xaml 的交互逻辑
    /// </summary>
    public partial class UCSmokeApply : UserControl
    {
        #region 卷烟消费税 按Oracle数据库解析 缴款

        /// <summary>
        /// 缴款
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCutPaymentOra_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Collects one voucher number (yzpzxh) per unpaid record; the payment loop below
                // sends one request per entry, in list order.
                List<string> pzxhs = new List<string>();
                // The amount due is the DESL field of the row at index 12 of the main grid.
                // Amounts below 1, such as 0 or 0.5, end the handler quietly with no message and
                // no loading window.
                if (Convert.ToDouble(rdgSedanSmokeZB.DataSource[12].DESL) >= 1)
                {
                    // Choosing the "pay later" button leaves the handler at once; nothing is
                    // queried or sent.
                    if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.Question, "尊敬的纳税人：" + "\n    您本期消费税应缴纳税款" + Convert.ToDouble(rdgSedanSmokeZB.DataSource[12].DESL) + "元，请确认缴款账户余额足够支付本期应缴纳税款。“立即缴款”和“稍后缴款”" + "\n    点击“立即缴款”按钮完成税款缴纳，点击“稍后缴款”停留在原页面，不执行缴款操作。", "提示", MibetoMessageButtonType.YesOrNo, new ButtonMessage { yesMessage = "立即缴款", noMessage = "稍后缴款" }) == MibetoMessageResult.Yes)
                    {
                        // The loading window is a field, so the catch block can close it. Every
                        // return path below closes it first.
                        ldwindow = new LoadlingWindow("请稍候，正在缴款...");
                        ldwindow.Topmost = true;
                        ldwindow.Show();

                        //查询未缴款信息
                        string xml1 = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" +
                                                "<taxML comment=\"查询应开票信息请求报文\">" +
                                                "  <business>" +
                                                "       <nsrsbh>"+App.SelectedQYXX.QYSH+"</nsrsbh>" +//纳税人识别号  必填
                                                "       <djxh>"+App.SelectedQYXX.QYBZZD_1+"</djxh>" +//登记序号  必填
                                                "       <jsrqq>"+SSKSRQ.ToString("yyyy-MM-dd")+"</jsrqq>" +//计算日期起
                                                "       <jsrqz>"+SSJSRQ.ToString("yyyy-MM-dd")+"</jsrqz>" +//计算日期至
                                                "  </business>" +
                                       "</taxML>";
                        // The query covers the period SSKSRQ to SSJSRQ, sent as yyyy-MM-dd. For
                        // example, a period from 1 March to 31 March goes out as 2024-03-01 and
                        // 2024-03-31.
                        string xmlResult1 = Common.doServiceForNew("HXZG.ZS.KKXXCX", xml1);
                        XmlDocument doc1 = new XmlDocument();
                        // A malformed response makes LoadXml throw, and a missing returnMessage or
                        // returnCode node makes InnerText throw. Both errors reach the catch
                        // block, which closes the window and shows a system error.
                        doc1.LoadXml(xmlResult1);
                        var errorInfo1 = Convert.ToString(doc1.SelectSingleNode("taxML/business/returnMessage").InnerText);
                        var ret1 = Convert.ToString(doc1.SelectSingleNode("taxML/business/returnCode").InnerText);
                        // Only return code "100" lets the records be read. Any other code shows
                        // the server's returnMessage and stops without paying.
                        if (ret1.Equals("100"))
                        {
                            // The three fields are declared once, outside the record loop. A
                            // record that lacks one of them keeps the value left by an earlier
                            // record, and for the first record the value stays null.
                            string zsxm_dm = null;string yzpzxh = null;string iskk = null;
                            //获取填写报文中参数
                            XmlNode xmlNode = doc1.SelectSingleNode("taxML/business/returnData/kkxx");
                            if (xmlNode !=null&& xmlNode.ChildNodes.Count>0)
                            {
                                foreach (XmlNode xmlNodeHead in xmlNode.ChildNodes)
                                {
                                    // Non-element children such as whitespace or comments are
                                    // skipped at both levels, so only element names reach the
                                    // switch.
                                    if (xmlNodeHead.NodeType == XmlNodeType.Element)
                                    {
                                        foreach (XmlNode xmlNodeDetail in xmlNodeHead.ChildNodes)
                                        {
                                            if (xmlNodeDetail.NodeType == XmlNodeType.Element)
                                            {
                                                // Field names are matched exactly and
                                                // case-sensitively. Any other child element is
                                                // ignored.
                                                switch (xmlNodeDetail.Name)
                                                {
                                                    case "zsxm_dm":
                                                        zsxm_dm = xmlNodeDetail.InnerText;
                                                        break;
                                                    case "yzpzxh":
                                                        yzpzxh = xmlNodeDetail.InnerText;
                                                        break;
                                                    case "iskk":
                                                        iskk = xmlNodeDetail.InnerText;
                                                        break;
                                                    default:
                                                        break;
                                                }
                                            }
                                        }
                                        // Only records whose zsxm_dm is "10102" and whose iskk is
                                        // not "Y" are collected; every other item or
                                        // already-flagged record is left unpaid. A record with no
                                        // iskk field also counts as unpaid.
                                        if (zsxm_dm== "10102"&&iskk!="Y")
                                        {
                                            // The voucher number is added as read. The list does
                                            // not filter out repeated or null values.
                                            pzxhs.Add(yzpzxh);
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
                            Common.ShowErrorMesssgeBoxMibeto(errorInfo1);
                            return;
                        }
                        // A valid response in which no record passes the filter ends the same way
                        // as an empty response.
                        if (pzxhs.Count == 0)
                        {
                            ldwindow.Close();
                            Common.ShowErrorMesssgeBoxMibeto("暂未查询到缴款信息，请稍候重试。");
                            return;
                        }
                        //缴款
                        foreach (var pzxh in pzxhs)
                        {
                            // Each request carries the same literal code that the filter above
                            // used to select records, together with the registration number and
                            // the agreement flag from the selected enterprise.
                            string xml = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" +
                                                "<taxML comment=\"纳税人申报缴款请求报文\">" +
                                                "  <business>" +
                                                "       <djxh>"+App.SelectedQYXX.QYBZZD_1+"</djxh>" +//登记序号  必填
                                                "       <yzpzxh>" + pzxh + "</yzpzxh>" +//完税凭证序号
                                                "       <sfxyh>"+App.SelectedQYXX.BYZD_3+"</sfxyh>" +//是否协议户  为空则传N， N否 Y是
                                                "       <zsuuid>10102</zsuuid>" +//税种uuid
                                                "  </business>" +
                                        "</taxML>";
                            string xmlResult = Common.doServiceForNew("HXZG.ZS.NSRSBKK", xml);
                            XmlDocument doc = new XmlDocument();
                            doc.LoadXml(xmlResult);
                            var errorInfo = doc.SelectSingleNode("taxML/business/returnMessage").InnerText;
                            var ret = doc.SelectSingleNode("taxML/business/returnCode").InnerText;
                            // The first non-"100" reply stops the loop and shows that reply's
                            // message. Requests already sent for earlier vouchers stay sent, and
                            // the button stays enabled.
                            if (!ret.Equals("100"))
                            {
                                ldwindow.Close();
                                Common.ShowErrorMesssgeBoxMibeto(errorInfo);
                                return;
                            }
                        }
                        // This point is reached only after every collected voucher returned "100".
                        // Disabling the button then blocks a second payment from this control
                        // instance.
                        Common.ShowMesssgeBoxMibeto("繳款成功！");
                        btnCutPayment_Ora.IsEnabled = false;
                        ldwindow.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                // The field may still be null if the failure happened before the window was
                // created, for example while reading DESL or while showing the confirmation box.
                if (ldwindow != null)
                {
                    ldwindow.Close();
                }
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        #endregion

        #region 初始化
        /// <summary>
        /// Fills the grid menu and the header fields of all four sheets and the summary grid, then
        /// hooks tab switching. It relies on SSKSRQ, SSJSRQ and App.SelectedQYXX being set already.
        /// </summary>
        private void Initialization()
        {
            try
            {
                // Clearing first keeps repeated calls from stacking duplicate menu entries. The
                // list ends up with exactly three items.
                this.menuList.Clear();
                this.menuList.Add(new DataGridMenuEntity() { imgPath = "/Images/iDataGrid/iFillingExplanation.png", menuName = "填写说明" });
                this.menuList.Add(new DataGridMenuEntity() { imgPath = "/Images/iDataGrid/iExport.png", menuName = "模板下载" });
                this.menuList.Add(new DataGridMenuEntity() { imgPath = "/Images/iDataGrid/iDataInput.png", menuName = "导入Excel" });
                this.lbPullDownMenu.ItemsSource = menuList;

                // The fill date comes from the server clock, not the local machine, and is stored
                // in TBRQ. All five headers then show that same date.
                DateTime dt=Common.GetServerDataTime();
                TBRQ = dt;
                // The period text is built from the same two fields on every sheet, for example
                // 2024年03月01日至2024年03月31日.
                this.tbSedanSmoke_ZB_SKSSQ.Text = this.SSKSRQ.ToString("yyyy年MM月dd日") + "至" + this.SSJSRQ.ToString("yyyy年MM月dd日");
                this.tbSedanSmoke_FB1_SKSSQ.Text = this.SSKSRQ.ToString("yyyy年MM月dd日") + "至" + this.SSJSRQ.ToString("yyyy年MM月dd日");
                this.tbSedanSmoke_FB2_SKSSQ.Text = this.SSKSRQ.ToString("yyyy年MM月dd日") + "至" + this.SSJSRQ.ToString("yyyy年MM月dd日");
                this.tbSedanSmoke_FB3_SKSSQ.Text = this.SSKSRQ.ToString("yyyy年MM月dd日") + "至" + this.SSJSRQ.ToString("yyyy年MM月dd日");
                this.tbSedanSmoke_ZB_NSRSBH.Text = App.SelectedQYXX.QYSH;
                this.tbSedanSmoke_FB1_NSRSBH.Text = App.SelectedQYXX.QYSH;
                this.tbSedanSmoke_FB2_NSRSBH.Text = App.SelectedQYXX.QYSH;
                this.tbSedanSmoke_FB3_NSRSBH.Text = App.SelectedQYXX.QYSH;
                this.tbSedanSmoke_ZB_NSRMC.Text = App.SelectedQYXX.QYMC;
                this.tbSedanSmoke_FB1_NSRMC.Text = App.SelectedQYXX.QYMC;
                this.tbSedanSmoke_FB2_NSRMC.Text = App.SelectedQYXX.QYMC;
                this.tbSedanSmoke_FB3_NSRMC.Text = App.SelectedQYXX.QYMC;
                this.tbSedanSmoke_ZB_TBRQ.Text = TBRQ.ToString("yyyy年MM月dd日");
                this.tbSedanSmoke_FB1_TBRQ.Text = TBRQ.ToString("yyyy年MM月dd日");
                this.tbSedanSmoke_FB2_TBRQ.Text = TBRQ.ToString("yyyy年MM月dd日");
                this.tbSedanSmoke_FB3_TBRQ.Text = TBRQ.ToString("yyyy年MM月dd日");

                this.lbSmoke_JMSBMX_SKSSQ.Content = this.SSKSRQ.ToString("yyyy年MM月dd日") + "至" + this.SSJSRQ.ToString("yyyy年MM月dd日");
                this.lbSmoke_JMSBMX_NSRMC.Content = App.SelectedQYXX.QYMC;
                this.lbSmoke_JMSBMX_NSRSBH.Content = App.SelectedQYXX.QYSH;
                this.lbSmoke_JMSBMX_TBRQ.Content = TBRQ.ToString("yyyy年MM月dd日");

                // Each call adds another subscription. The handler only sets visibility, so
                // repeated runs leave the same result.
                this.tcConsumptionTaxSedanSmoke.SelectionChanged += tcConsumptionTaxSedanSmoke_SelectionChanged;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Shows the four submit and verify buttons only while the main filing tab is selected and
        /// hides them on any other tab.
        /// </summary>
        private void tcConsumptionTaxSedanSmoke_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // When the filing state is "3", tab changes leave the buttons as they are.
            if (!this._TBZT.Equals("3"))
            {
                TabControl tb = sender as TabControl;
                // The header object is compared to the tab title string. A header that is not that
                // exact string counts as another tab and collapses the buttons.
                if (((TabItem)tb.SelectedItem).Header.Equals("消费税纳税申报表"))
                {
                    this.babtnVerificationAndSubmit.Visibility = Visibility.Visible;
                    this.btnSubmit.Visibility = Visibility.Visible;
                    this.babtnVerificationAndSubmit_Ora.Visibility = Visibility.Visible;
                    this.btnSubmit_Ora.Visibility = Visibility.Visible;
                }
                else
                {
                    this.babtnVerificationAndSubmit.Visibility = Visibility.Collapsed;
                    this.btnSubmit.Visibility = Visibility.Collapsed;
                    this.babtnVerificationAndSubmit_Ora.Visibility = Visibility.Collapsed;
                    this.btnSubmit_Ora.Visibility = Visibility.Collapsed;
                }
            }
        }
        #endregion

        #region 报表绘制
        /// <summary>
        /// 报表绘制
        /// </summary>
        /// <param name="TBZT">填报状态</param>
        /// <param name="CZWDBH">操作文档编号</param>
        /// <param name="SSKSRQ">所属开始日期</param>
        /// <param name="SSJSRQ">所属结束日期</param>
        /// <param name="dTemplate">报表模板数据集</param>
        /// <returns></returns>
        private Dictionary<string, object> DrawReport(ref string TBZT, ref string CZWDBH, DateTime SSKSRQ, DateTime SSJSRQ, string QYSH, Dictionary<string, UC_SB_BBMBEntity> dTemplate, string SBZTBM)
        {
            try
            {
                Dictionary<string, object> dicReport = new Dictionary<string, object>();

                // Only code "01" loads anything. For "00", "02" or any other code the dictionary
                // comes back empty, and TBZT and CZWDBH keep the caller's values.
                switch (SBZTBM)
                {
                    case "00":
                    case "02":
                        break;
                    case "01":
                        // The lookup key comes from the selected taxpayer number, the voucher-type
                        // code for this form, and this control's SSJSRQ field.
                        string ReportGUID = Common.GetApplyKey(App.SelectedQYXX.QYSH, App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].PZZL_DM, this.SSJSRQ);
                        UC_SB_SBZBEntity uc_sb_sbzbEntity = new UC_SB_SBZBBLL().QueryUC_SB_SBZBByGUID(ReportGUID);
                        // A locally stored filing takes priority. Once its summary row exists, the
                        // method breaks out here even if no header row is found. In that case the
                        // dictionary is empty and TBZT and CZWDBH are unchanged.
                        if (uc_sb_sbzbEntity != null)
                        {
                            UC_SB_XFS_BTEntity uC_SB_BTEntity = new UC_SB_XFS_BTBLL().QueryUC_SB_XFS_BTByGUID(uc_sb_sbzbEntity.ZJ);
                            if (uC_SB_BTEntity != null)
                            {
                                // A saved state of "0" is reported as "1"; any other state is
                                // passed through. For example, a stored "0" yields TBZT "1", while
                                // a stored "2" yields "2".
                                if (uC_SB_BTEntity.TBZT.Equals("0"))
                                {
                                    TBZT = "1";
                                }
                                else
                                {
                                    TBZT = uC_SB_BTEntity.TBZT;
                                }
                                CZWDBH = uC_SB_BTEntity.F_SQZB_ZJ;
                                // The grids are loaded editable, with IsReadOnly set to false. The
                                // document key comes from the header's F_SQZB_ZJ field.
                                dicReport = ReportLoadingFromAccess(false, dTemplate);
                            }
                            break;
                        }
                        // Checked only when no local summary exists. The server row follows the
                        // same state mapping as the local branch.
                        SB_SBZBEntity sb_sbzbEntity = ServerConfigManager.QuerySB_SBZBByGUID(ReportGUID);
                        if (sb_sbzbEntity != null)
                        {
                            SB_XFS_BTEntity sB_BTEntity = ServerConfigManager.QuerySB_XFS_BTByGUID(sb_sbzbEntity.ZJ);
                            // A server summary without a header row leaves the dictionary empty
                            // and the ref values untouched.
                            if (sB_BTEntity != null)
                            {
                                if (sB_BTEntity.TBZT.Equals("0"))
                                {
                                    TBZT = "1";
                                }
                                else
                                {
                                    TBZT = sB_BTEntity.TBZT;
                                }
                                CZWDBH = sB_BTEntity.F_SQZB_ZJ;
                                dicReport = ReportLoadingFromOracle(false, dTemplate);
                            }
                        }
                        else
                        {
                            // No stored filing at all means a new blank form: state "0", no
                            // document key, and empty templates.
                            TBZT = "0";
                            CZWDBH = null;
                            dicReport = ReportLoadingFromNull(false, dTemplate);
                        }
                        break;
                    default:
                        break;
                }

                return dicReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }


        }

        //完成数据自动填充及绘制企业报表
        private void ReportShow(Dictionary<string, object> reportDictionary, List<string> formulaCellNames)
        {
            try
            {
                // Each lookup needs its key in the dictionary; a missing key throws
                // KeyNotFoundException. A value of the wrong type becomes null through the as cast
                // and then fails inside SetReportPanel.
                this.rdgSedanSmokeZB = reportDictionary["SedanSmokeZB"] as ReportDataGrid<SedanSmokeZBEntity>;
                this.SetReportPanel(this.gSedanSmokeZB, 1, this.rdgSedanSmokeZB);
                this.rdgSedanSmokeFB1 = reportDictionary["SedanSmokeFB1"] as ReportDataGrid<SedanSmokeFB1Entity>;
                this.SetReportPanel(this.gSedanSmokeFB1, 1, this.rdgSedanSmokeFB1);
                this.rdgSedanSmokeFB2 = reportDictionary["SedanSmokeFB2"] as ReportDataGrid<SedanSmokeFB2Entity>;
                this.SetReportPanel(this.gSedanSmokeFB2, 1, this.rdgSedanSmokeFB2);
                this.rdgSedanSmokeFB3 = reportDictionary["SedanSmokeFB3"] as ReportDataGrid<SedanSmokeFB3Entity>;
                this.SetReportPanel(this.gSedanSmokeFB3, 1, this.rdgSedanSmokeFB3);

                // The summary grid goes into gSmokeJMSBMX. It is the only grid SetReportPanel
                // wires for double-click and row add or delete.
                this.rdgSmokeJMSBMX = reportDictionary[JMSBMXModelName] as ReportDataGrid<LiquorJMSBMXEntity>;
                this.SetReportPanel(this.gSmokeJMSBMX, 1, this.rdgSmokeJMSBMX);
#region 消费税组成计税价格简表添加单元格提示
                // Adds cell tooltips to the summary grid before the formulas run.
                XFSCommon.SetTooltipForFXSJMBBBefApply(this.rdgSmokeJMSBMX);
#endregion

                // Formulas are run only on the main sheet, and only after all five grids are
                // placed and wired. The named formula cells must exist in that grid.
                this.rdgSedanSmokeZB.PerformFormula(formulaCellNames);

                // Stored last, so a failure above leaves dicReport holding the previous
                // dictionary.
                this.dicReport = reportDictionary;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Puts a grid into row rowNumber of the given panel, wires its events, and registers it by
        /// name. Every caller here passes row 1.
        /// </summary>
        private void SetReportPanel<T>(Grid panel, int rowNumber, ReportDataGrid<T> reportDataGrid)
        {
            try
            {
                Grid.SetRow(reportDataGrid, rowNumber);
                panel.Children.Add(reportDataGrid);
                // Every grid reports cell edits to the shared CellValueChange handler.
                reportDataGrid.CellValueChange += new ReportDataGrid<T>.CellValueChangeHandler(CellValueChange);

                // The grid is recognised by its Name, so the summary grid must be generated with
                // JMSBMXModelName as its name for these two handlers to attach.
                if (reportDataGrid.Name == JMSBMXModelName)
                {
                    reportDataGrid.CellMouseDoubleClick += new ReportDataGrid<T>.CellMouseDoubleClickHandler(CellMouseDoubleClick);
                    reportDataGrid.DeleteOrAddRow += new ReportDataGrid<T>.DeleteOrAddRowHandler(reportDataGrid_DeleteOrAddRow);
                }
                // Set after the handlers are attached, which marks the grid as past its initial
                // load.
                reportDataGrid.FormTheInitialization = false;

                // The name goes into the control's own name scope (InitializeComponent sets it), so
                // each opening of the form starts afresh; RegisterName throws if the name is already
                // there, so each grid can be placed only once per control instance.
                this.RegisterName(reportDataGrid.Name, reportDataGrid);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 报表全新加载
        /// </summary>
        /// <param name="IsReadOnly">是否只读</param>
        private Dictionary<string, object> ReportLoadingFromNull(bool IsReadOnly, Dictionary<string, UC_SB_BBMBEntity> dTemplate)
        {
            try
            {
                // Clears the shared ReportHelper.dLoadingReports collection before any of the five
                // grids is generated.
                ReportHelper.dLoadingReports.Clear();
                var dicReport = new Dictionary<string, object>();
                #region 初始化卷烟消费税纳税申报表
                // The template dictionary must hold the keys SedanSmokeZB, SedanSmokeFB1,
                // SedanSmokeFB2, SedanSmokeFB3 and JMSBMXModelName. A missing key throws before
                // anything is returned.
                var rdgSedanSmokeZBTemp = ReportHelper.GenerateForm<SedanSmokeZBEntity>("SedanSmokeZB", "rgSedanSmokeZB", dTemplate["SedanSmokeZB"].MBNR, IsReadOnly);
                dicReport.Add("SedanSmokeZB", rdgSedanSmokeZBTemp);
                #endregion
                #region 初始化1.适用卷烟批发环节从价定率计证消费税税率（16元/万支）的卷烟销售明细表
                var rdgSedanSmokeFB1Temp = ReportHelper.GenerateForm<SedanSmokeFB1Entity>("SedanSmokeFB1", "rgSedanSmokeFB1", dTemplate["SedanSmokeFB1"].MBNR, IsReadOnly);
                // Left-aligns the cells in row "1" at columns "0", "5" and "10" of detail sheet 1;
                // the other cells keep the template's alignment.
                rdgSedanSmokeFB1Temp.SetCellAlignment("1", "0", TextAlignment.Left);
                rdgSedanSmokeFB1Temp.SetCellAlignment("1", "5", TextAlignment.Left);
                rdgSedanSmokeFB1Temp.SetCellAlignment("1", "10", TextAlignment.Left);
                dicReport.Add("SedanSmokeFB1", rdgSedanSmokeFB1Temp);
                #endregion
                #region 初始化2.适用卷烟批发环节从价定率计证消费税税率（17元/万支）的卷烟销售明细表
                var rdgSedanSmokeFB2Temp = ReportHelper.GenerateForm<SedanSmokeFB2Entity>("SedanSmokeFB2", "rgSedanSmokeFB2", dTemplate["SedanSmokeFB2"].MBNR, IsReadOnly);
                dicReport.Add("SedanSmokeFB2", rdgSedanSmokeFB2Temp);
                #endregion
                #region 初始化3.适用卷烟批发环节从价定率计征消费税税率（30元/万支）的卷烟销售明细表
                var rdgSedanSmokeFB3Temp = ReportHelper.GenerateForm<SedanSmokeFB3Entity>("SedanSmokeFB3", "rgSedanSmokeFB3", dTemplate["SedanSmokeFB3"].MBNR, IsReadOnly);
                // Detail sheet 3 starts with no data rows at all. The refresh makes the grid show
                // the emptied source.
                rdgSedanSmokeFB3Temp.DataSource.Clear();
                rdgSedanSmokeFB3Temp.Refresh();
                dicReport.Add("SedanSmokeFB3", rdgSedanSmokeFB3Temp);
                #endregion
                #region 初始化纸包装卷烟根据计税价格判定是否适用30元档位（征收环节为批发）

                #region 组成计税价格判定从价定率计征消费税最低计税价格税率（原16、17、30元档位）简要明细表
                // The summary grid's starting rows come from XFSCommon, built from this control's
                // dZSPMXX data, rather than from the template alone.
                List<LiquorJMSBMXEntity> rdgBusinessPaperJSJGStepListTemp =
                    XFSCommon.InitXFSJMSBMXDataGrid(this.dZSPMXX);
                // This sheet passes JMSBMXModelName as both of its names, unlike the other sheets,
                // which pair a key with an "rg" name. ReportShow and SetReportPanel both look the
                // grid up by that one name.
                ReportDataGrid<LiquorJMSBMXEntity> rdgBusinessPaperJSJGStepTemp =
                    ReportHelper.GenerateForm(
                        JMSBMXModelName, JMSBMXModelName, dTemplate[JMSBMXModelName].MBNR,
                        rdgBusinessPaperJSJGStepListTemp, IsReadOnly);
                dicReport.Add(JMSBMXModelName, rdgBusinessPaperJSJGStepTemp);
                #endregion

                #endregion

                // Returns exactly five entries. ReportShow needs each of them.
                return dicReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        #endregion
    }
}
