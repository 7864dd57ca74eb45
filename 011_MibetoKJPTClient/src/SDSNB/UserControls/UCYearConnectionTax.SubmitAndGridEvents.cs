/*
 * Resets, submits and edits the annual related-party transaction report, and wraps the service
 * calls that store and read it. Submit builds XML with JointSubmitXML and sends it. It reads
 * returnCode and returnMessage from the reply. Success sets reportStatus to "3", records the
 * filing, relabels a guide-tree node and disables the report grids; any other code sets "2" and
 * shows the message. CellValueChange and DeleteOrAddRow set reportStatus to "0" through
 * ChangeButtonStatus, so that field is the state shared with the buttons. ResetForm deletes the
 * stored report, clears the inputs, detaches each report grid from its container and reloads on a
 * BackgroundWorker.
 */
#pragma warning disable 1591

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Controls;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientBLL;

namespace Mibeto.KJPT.Client.SDSNB.UserControls {
    
    
    /// <summary>
    /// UCYearConnectionTax
    /// </summary>
    public partial class UCYearConnectionTax : System.Windows.Controls.UserControl, System.Windows.Markup.IComponentConnector, System.Windows.Markup.IStyleConnector {
        
        
        #region 界面基础操作
        /// <summary>
        /// 重置报表
        /// </summary>
        private void ResetForm() {
            //审批表页签
            this.tcYearConnectionTax.SelectedIndex = 0;
            // The key comes from the selected enterprise's QYSH, VoucherCode and periodEndDate.
            // Submit builds F_SBZB_ZJ from the same three values, so reset and submit address the
            // same stored report.
            String applyKey = Common.GetApplyKey(App.SelectedQYXX.QYSH, VoucherCode, periodEndDate);
            // The stored report is removed along two paths with the same key: first the service
            // wrapper defined in this class, then UC_SDSNBDeleteReportBLL. An exception from the
            // first call stops the reset before any control is cleared.
            DeleteYearConnectionTaxReport(applyKey);
            var blw = new UC_SDSNBDeleteReportBLL();
            blw.DeleteYearConnectionTaxReport(applyKey);

            // InitReportView runs after LinkedRadioButton is unchecked, so it sees the cleared
            // choice.
            this.LinkedRadioButton.IsChecked = false;
            InitReportView();

            this.RadioAdvanceProvisionYes.IsChecked = false;
            this.RadioAdvanceProvisionNo.IsChecked = false;
            this.CheckYearNotApplicable.IsChecked = false;
            this.RadioCostSharingYes.IsChecked = false;
            this.RadioCostSharingNo.IsChecked = false;
            // Setting Text to null empties the adjustment ratio box.
            this.EnterpriseAdjustmentRatioBox.Text = null;

            //删除行报表
            this.UnregisterName(this.ReportGrid001.Name);
            // Each grid's name is unregistered from the control's name scope, and then the last
            // child of its container is removed. This assumes the grid just unregistered is that
            // container's final child. On an empty container the index is -1 and RemoveAt throws,
            // which ends the reset before the reload starts.
            this.GridReport001.Children.RemoveAt(this.GridReport001.Children.Count - 1);
            this.UnregisterName(this.ReportGrid002Detail.Name);
            this.GridReport002Detail.Children.RemoveAt(this.GridReport002Detail.Children.Count - 1);
            this.UnregisterName(this.ReportGrid003Detail1.Name);
            this.GridReport003Detail1.Children.RemoveAt(this.GridReport003Detail1.Children.Count - 1);
            this.UnregisterName(this.ReportGrid003Detail2.Name);
            // GridReport003Detail1 holds six detail grids, so it loses its final child once for
            // each of ReportGrid003Detail1 through ReportGrid003Detail6.
            this.GridReport003Detail1.Children.RemoveAt(this.GridReport003Detail1.Children.Count - 1);
            this.UnregisterName(this.ReportGrid003Detail3.Name);
            this.GridReport003Detail1.Children.RemoveAt(this.GridReport003Detail1.Children.Count - 1);
            this.UnregisterName(this.ReportGrid003Detail4.Name);
            this.GridReport003Detail1.Children.RemoveAt(this.GridReport003Detail1.Children.Count - 1);
            this.UnregisterName(this.ReportGrid003Detail5.Name);
            this.GridReport003Detail1.Children.RemoveAt(this.GridReport003Detail1.Children.Count - 1);
            this.UnregisterName(this.ReportGrid003Detail6.Name);
            this.GridReport003Detail1.Children.RemoveAt(this.GridReport003Detail1.Children.Count - 1);
            this.UnregisterName(this.LaborGridMx1.Name);
            // LaborGridMx1 through LaborGridMx5 all sit in GridReport004Detail1, so five children
            // come off its end.
            this.GridReport004Detail1.Children.RemoveAt(this.GridReport004Detail1.Children.Count - 1);
            this.UnregisterName(this.LaborGridMx2.Name);
            this.GridReport004Detail1.Children.RemoveAt(this.GridReport004Detail1.Children.Count - 1);
            this.UnregisterName(this.LaborGridMx3.Name);
            this.GridReport004Detail1.Children.RemoveAt(this.GridReport004Detail1.Children.Count - 1);
            this.UnregisterName(this.LaborGridMx4.Name);
            this.GridReport004Detail1.Children.RemoveAt(this.GridReport004Detail1.Children.Count - 1);
            this.UnregisterName(this.LaborGridMx5.Name);
            this.GridReport004Detail1.Children.RemoveAt(this.GridReport004Detail1.Children.Count - 1);
            this.UnregisterName(this.IntangibleAssetsGrid.Name);
            this.GridReport005.Children.RemoveAt(this.GridReport005.Children.Count - 1);
            this.UnregisterName(this.FixedAssetsGrid.Name);
            this.GridReport006.Children.RemoveAt(this.GridReport006.Children.Count - 1);
            this.UnregisterName(this.ReportGrid007Detail1.Name);
            // ReportGrid007Detail1 through ReportGrid007Detail4 share GridReport007Detail1, so
            // four children are removed from it.
            this.GridReport007Detail1.Children.RemoveAt(this.GridReport007Detail1.Children.Count - 1);
            this.UnregisterName(this.ReportGrid007Detail2.Name);
            this.GridReport007Detail1.Children.RemoveAt(this.GridReport007Detail1.Children.Count - 1);
            this.UnregisterName(this.ReportGrid007Detail3.Name);
            this.GridReport007Detail1.Children.RemoveAt(this.GridReport007Detail1.Children.Count - 1);
            this.UnregisterName(this.ReportGrid007Detail4.Name);
            this.GridReport007Detail1.Children.RemoveAt(this.GridReport007Detail1.Children.Count - 1);
            this.UnregisterName(this.ReportGrid009.Name);
            // ReportGrid009, ReportGrid009Total and ReportGrid009Qz share GridReport009, so three
            // children come off its end.
            this.GridReport009.Children.RemoveAt(this.GridReport009.Children.Count - 1);
            this.UnregisterName(this.ReportGrid009Total.Name);
            this.GridReport009.Children.RemoveAt(this.GridReport009.Children.Count - 1);
            this.UnregisterName(this.ReportGrid009Qz.Name);
            this.GridReport009.Children.RemoveAt(this.GridReport009.Children.Count - 1);

            // ReportLoadingWorker_DoWork runs on a pool thread. Because the worker starts from the
            // UI thread, RunWorkerCompleted is raised back through the dispatcher. ResetForm
            // therefore returns before the grids are rebuilt.
            BackgroundWorker loadWorker = new BackgroundWorker();
            loadWorker.DoWork += new DoWorkEventHandler(this.ReportLoadingWorker_DoWork);
            loadWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.ReportLoadingWorker_RunWorkerCompleted);
            loadWorker.RunWorkerAsync();
        }

        /// <summary>
        /// 点击“申报”按钮，开始提交，检查报表的合法性，保存报表数据，提交报表数据
        /// </summary>
        private void Submit() {
            try {


                // The loading window is shown topmost before the blocking call to the tax service.
                // It is closed on the normal path and again in the catch block, so a failed call
                // does not leave it open.
                ldwindow = new LoadlingWindow("请稍候，正在将您的数据报送至税务系统……");
                ldwindow.Topmost = true;
                ldwindow.Show();
                // The reply string is loaded as XML below. A reply that is not well-formed makes
                // LoadXml throw, and control passes to the catch block.
                String SubXML = JointSubmitXML();
                String submitResult = Common.doServiceForNew("hxzg.sds.ndsdsglywwlbgbsb", SubXML, "Y");      //提交的服务
                string bldm = null;
                string remsg = null;

                // Only element children of taxML/business are read. returnCode and returnMessage
                // are captured, other elements are skipped, and if a name repeats, the later
                // element wins.
                System.Xml.XmlDocument xmldoc = new System.Xml.XmlDocument();
                xmldoc.LoadXml(submitResult);
                System.Xml.XmlNode node = xmldoc.SelectSingleNode("taxML/business");

                foreach (System.Xml.XmlNode cnode in node.ChildNodes) {
                    if (cnode.NodeType == System.Xml.XmlNodeType.Element) {
                        switch (cnode.Name) {
                            case "returnCode":
                                bldm = cnode.InnerText;
                                break;
                            case "returnMessage":
                                remsg = cnode.InnerText;
                                break;
                            default:
                                break;
                        }
                    }
                }
                //处理本次返回的数据，如果成功，则显示。
                if (bldm.Equals("100")) {
                    // "100" is the only success code. After ChangeButtonStatus gets "3", the
                    // filing record is written with SBZT 2, the logged-in user and the server
                    // time, keyed like the delete in ResetForm.
                    reportStatus = "3";
                    ChangeButtonStatus(reportStatus);

                    //申报成功后，更新申报结果表中的记录状态为成功
                    ServerConfigManager.UpdateSB_SBJLB(new SB_SBJLBEntity {
                        ZJ = WorkUnitCode,
                        CZWDBH = WorkUnitCode,
                        F_SBZB_ZJ = Common.GetApplyKey(App.SelectedQYXX.QYSH, VoucherCode, periodEndDate),
                        NSRDZDAH = App.SelectedQYXX.QYBZZD_1,
                        NSRSBH = App.SelectedQYXX.QYSH,
                        NSRMC = App.SelectedQYXX.QYMC,
                        PZZLDM = VoucherCode,
                        SBLBDM = "",
                        SSSQQ = periodStartDate,
                        SSSQZ = periodEndDate,
                        SBZT = (short)2,
                        BCR = App.loginResultEntity.YHGLGUID,
                        BCSJ = Common.GetServerDataTime()
                    });

                    // The guide tree is found by walking up three parents: TabItem, then
                    // TabControl, then Grid. If the control is hosted any other way, an as-cast
                    // yields null and the lookup throws.
                    TreeView GuideTreeView = (((this.Parent as TabItem).Parent as TabControl).Parent as Grid).FindName("GuideTreeView") as TreeView;

                    // Relabels the tree node with this ID to "已申报" for the current VoucherCode, so
                    // the guide shows the report as filed.
                    Common.SetTreeNodeTextByID(GuideTreeView, "EBCC12D8FFED402C90B5DCC87775HJwH", "已申报", VoucherCode);

                    // Every report grid and btnCutPayment is disabled, so the filed report can no
                    // longer be edited from this control.
                    this.GridRelatedParty.IsEnabled = false;
                    this.GridIndicators.IsEnabled = false;
                    this.GridReport001.IsEnabled = false;
                    this.GridReport002Detail.IsEnabled = false;
                    this.GridReport003Detail1.IsEnabled = false;
                    this.GridReport004Detail1.IsEnabled = false;
                    this.GridReport005.IsEnabled = false;
                    this.GridReport006.IsEnabled = false;
                    this.GridReport007Detail1.IsEnabled = false;
                    this.GridReport009.IsEnabled = false;
                    this.btnCutPayment.IsEnabled = false;

                    Common.ShowMesssgeBoxMibeto("申报成功！");
                    // The payment button for this menu is enabled only when Menu_Ora is visible
                    // and DeductedAmount is greater than 1. An amount of exactly 1 leaves it
                    // disabled.
                    if (this.Menu_Ora.Visibility == System.Windows.Visibility.Visible && this.DeductedAmount > 1) {
                        this.btnCutPayment_Ora.IsEnabled = true;
                    }
                } else
                {
                    // Any return code other than "100" lands here, including an empty one. Status
                    // "2" goes to the buttons, and each "|" in the message becomes a line break,
                    // so "A|B" shows as two lines.
                    reportStatus = "2";
                    ChangeButtonStatus(reportStatus);
                    remsg = remsg.Replace("|", Environment.NewLine);

                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, remsg);
                }

                // Closes the loading window only after the message box has been dismissed, because
                // ShowMesssgeBoxMibeto is called first on both paths.
                ldwindow.Close();
            }
            catch (Exception ex) {
                // Closes the window before rethrowing, so the caller of Submit receives the
                // exception with no window left open.
                ldwindow.Close();
                throw ex;
            }
        }
        #endregion

        #region 报表专属方法
        /// <summary>
        /// 设置关联类型单元格的鼠标放置显示
        /// </summary>
        private void SetGLLXTooltip() {
            try {
                // Walks every row of ReportGrid001. StrGLLXvalue converts a non-empty GLGXLX with
                // InitGLLXdic, and the result becomes the tooltip of column "6" in that row. Rows
                // with an empty value keep whatever tooltip they had.
                for (int i = 0; i < ReportGrid001.DataSource.Count; i++) {
                    if (!String.IsNullOrEmpty(ReportGrid001.DataSource[i].GLGXLX)) {
                        string tooltipstr = Common.StrGLLXvalue(ReportGrid001.DataSource[i].GLGXLX, InitGLLXdic);
                        ReportGrid001.SetCellTooltip("6", i.ToString(), tooltipstr);
                    }
                }
            }
            catch (Exception ex) {
                throw ex;
            }
        }
        /// <summary>
        /// 设置关联类型单元格的鼠标放置显示,传入的是数字
        /// </summary>
        private void M_SB_NDGLYWWL001Tooltip() {
            try {
                for (int i = 0; i < this.ReportGrid001.DataSource.Count; i++) {
                    // Unlike SetGLLXTooltip, this puts the raw GLGXLX value on column "6" of every
                    // row, with no conversion and no skip for empty values.
                    this.ReportGrid001.SetCellTooltip("6", i.ToString(), this.ReportGrid001.DataSource[i].GLGXLX);
                }
            }
            catch (Exception ex) {
                throw ex;
            }
        }
        /// <summary>
        /// 获取数量的KEY值，返回字典例如A，事业单位，强制执行的行政机关
        /// </summary>
        /// <param name="inputstr"></param>
        /// <returns></returns>
        public Dictionary<string,String> GetGLLXKeyandValue(string inputstr,Dictionary<string,String> tmp) {
            try {
                // The input is split on ';' and empty parts are skipped, so a trailing ';' is
                // harmless. Each of the codes 01 to 07 and 99 is looked up in tmp and added; any
                // other code is ignored. For example, "01;03;" gives entries 01 and 03 with their
                // values from tmp.
                Dictionary<string, string> outputdic = new Dictionary<string, string>();
                string tmpvalue = null;
                string[] temparr = inputstr.Split(';');
                for (int i = 0; i < temparr.Length; i++) {
                    if (!string.IsNullOrEmpty(temparr[i])) {
                        switch (temparr[i]) {
                            case "01":
                                // A code that is missing from tmp throws KeyNotFoundException
                                // here. A code listed twice, such as "01;01", makes Add throw. A
                                // null input fails at Split. The catch rethrows each of these to
                                // the caller.
                                tmpvalue = tmp[temparr[i]];
                                outputdic.Add(temparr[i],tmpvalue);
                                break;
                            case "02":
                                tmpvalue = tmp[temparr[i]];
                                outputdic.Add(temparr[i], tmpvalue);
                                break;
                            case "03":
                                tmpvalue = tmp[temparr[i]];
                                outputdic.Add(temparr[i], tmpvalue);
                                break;
                            case "04":
                                tmpvalue = tmp[temparr[i]];
                                outputdic.Add(temparr[i], tmpvalue);
                                break;
                            case "05":
                                tmpvalue = tmp[temparr[i]];
                                outputdic.Add(temparr[i], tmpvalue);
                                break;
                            case "06":
                                tmpvalue = tmp[temparr[i]];
                                outputdic.Add(temparr[i], tmpvalue);
                                break;
                            case "07":
                                tmpvalue = tmp[temparr[i]];
                                outputdic.Add(temparr[i], tmpvalue);
                                break;
                            case "99":
                                tmpvalue = tmp[temparr[i]];
                                outputdic.Add(temparr[i], tmpvalue);
                                break;
                            default:
                                break;
                        }

                    }
                }
                return outputdic;
            }
            catch (Exception ex) {
                throw ex;
            }
        }
        #endregion

        #region 报表基础样式和操作事件（由于设置了样式共享，每次添加新行，事件都是新的，因此要重写类似CellValueChange的方法）

        /// <summary>
        /// 单元格值发生变更
        /// 根据情况进行合计处理等
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <returns></returns>
        public bool? CellValueChange(System.Object sender, EventArgs e) {
            try {
                // The status is set to "0" and the buttons are refreshed before the sender is
                // inspected, so this happens even when the sender is not a TextBox.
                reportStatus = "0";
                ChangeButtonStatus(reportStatus);
                TextBox tb = sender as TextBox;
                string colindex, rowindex, rdgname;
                if (tb != null) {
                    // The name is split on '_' and parts 1 to 3 are read. A name with fewer than
                    // four parts throws, the catch shows a system error, and null is returned as
                    // on the normal path.
                    rdgname = tb.Name.Split('_')[3];
                    rowindex = tb.Name.Split('_')[1];
                    colindex = tb.Name.Split('_')[2];
                }
                return null;
            }
            catch (Exception ex) {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                return null;
            }
        }

        /// <summary>
        /// 单元格双击事件，弹窗
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <returns></returns>
        public bool? CellMouseDoubleClick(System.Object sender, EventArgs e) {
            try {
                // Only TextBlock senders are handled; any other sender falls through to return
                // null.
                if (sender is TextBlock) {
                    //弹窗类型：单选国籍地区
                    int windowtype = 1;
                    // The third name part goes where SetGLLXTooltip passes the row index. The
                    // second part is matched against column numbers such as "3" and "6" and passed
                    // first to SetCellValue and SetCellTooltip, the position SetGLLXTooltip uses
                    // for column "6".
                    string bcolindex = (sender as TextBlock).Name.Split('_')[2];
                    string bdcolindex = (sender as TextBlock).Name.Split('_')[1];    //读取行列号
                    string brdgname = (sender as TextBlock).Name.Split('_')[3];
                    string infostr = (sender as TextBlock).Text;
                    // The single-choice country or region picker opens only for these grid and
                    // column pairs: column "3" in MSBNDGLYWWL001, MSBNDGLYWWL007MX1 and
                    // MSBNDGLYWWL007MX3, and column "2" in the other listed grids.
                    if (
                        (bdcolindex == "3" && brdgname == "MSBNDGLYWWL001") ||//国籍地区总表
                        (bdcolindex == "2" && brdgname == "MSBNDGLYWWL004MX2") ||//国籍地区各信息表
                        (bdcolindex == "2" && brdgname == "MSBNDGLYWWL004MX3") ||//国籍地区各信息表
                        (bdcolindex == "2" && brdgname == "MSBNDGLYWWL004MX4") ||//国籍地区各信息表
                        (bdcolindex == "2" && brdgname == "MSBNDGLYWWL004MX5") ||//国籍地区各信息表
                        (bdcolindex == "2" && brdgname == "MSBNDGLYWWL003MX5") ||//国籍地区各信息表
                        (bdcolindex == "2" && brdgname == "MSBNDGLYWWL003MX4") ||//国籍地区各信息表
                        (bdcolindex == "2" && brdgname == "MSBNDGLYWWL003MX3") ||//国籍地区各信息表
                        (bdcolindex == "2" && brdgname == "MSBNDGLYWWL003MX6") ||//国籍地区各信息表
                        (bdcolindex == "3" && brdgname == "MSBNDGLYWWL007MX1") ||//国籍地区各信息表
                        (bdcolindex == "3" && brdgname == "MSBNDGLYWWL007MX3") ||//国籍地区各信息表
                        (bdcolindex == "2" && brdgname == "MSBNDGLYWWL008MX2")//国籍地区各信息表
                        ) {
                        // ShowDialog blocks until the picker closes. The choice is then read from
                        // Common.SDSNBTSZD rather than from the window, and a null result leaves
                        // the cell unchanged.
                        SDSGLBXZWindow sdsglbxz = new SDSGLBXZWindow(windowtype, Initdic, infostr);//默认GJDQ
                        sdsglbxz.ShowDialog();
                        string returnstr = null;
                        Dictionary<string, string> returndic = Common.SDSNBTSZD();
                        if (returndic != null) {
                            // Only the last entry returned by the picker is kept as the cell text
                            // and as CountryRegionCode, so this column expects a single country
                            // pick. CountryRegionCode is a field, so a cleared pick resets it.
                            CountryRegionCode = null;
                            foreach (var item in returndic) {
                                returnstr = item.Value;
                                CountryRegionCode = item.Key;
                            }
                            // Each case applies the same three writes to a different grid: the
                            // whole picked dictionary under "dicXZGJDQ", the last value as the
                            // cell text, and the last key under "GJDQDM". Every grid name that
                            // passes the filter above has a case here.
                            switch (brdgname) {
                                case "MSBNDGLYWWL001":
                                    this.ReportGrid001.SetHiddenAttributeValue(returndic, bcolindex, "dicXZGJDQ");
                                    this.ReportGrid001.SetCellValue(returnstr, bdcolindex, bcolindex, false, false);
                                    this.ReportGrid001.SetHiddenAttributeValue(CountryRegionCode, bcolindex, "GJDQDM");
                                    break;
                                case "MSBNDGLYWWL004MX2":
                                    this.LaborGridMx2.SetHiddenAttributeValue(returndic, bcolindex, "dicXZGJDQ");
                                    this.LaborGridMx2.SetCellValue(returnstr, bdcolindex, bcolindex, false, false);
                                    this.LaborGridMx2.SetHiddenAttributeValue(CountryRegionCode, bcolindex, "GJDQDM");
                                    break;
                                case "MSBNDGLYWWL004MX3":
                                    this.LaborGridMx3.SetHiddenAttributeValue(returndic, bcolindex, "dicXZGJDQ");
                                    this.LaborGridMx3.SetCellValue(returnstr, bdcolindex, bcolindex, false, false);
                                    this.LaborGridMx3.SetHiddenAttributeValue(CountryRegionCode, bcolindex, "GJDQDM");
                                    break;
                                case "MSBNDGLYWWL004MX4":
                                    this.LaborGridMx4.SetHiddenAttributeValue(returndic, bcolindex, "dicXZGJDQ");
                                    this.LaborGridMx4.SetCellValue(returnstr, bdcolindex, bcolindex, false, false);
                                    this.LaborGridMx4.SetHiddenAttributeValue(CountryRegionCode, bcolindex, "GJDQDM");
                                    break;
                                case "MSBNDGLYWWL004MX5":
                                    this.LaborGridMx5.SetHiddenAttributeValue(returndic, bcolindex, "dicXZGJDQ");
                                    this.LaborGridMx5.SetCellValue(returnstr, bdcolindex, bcolindex, false, false);
                                    this.LaborGridMx5.SetHiddenAttributeValue(CountryRegionCode, bcolindex, "GJDQDM");
                                    break;

                                case "MSBNDGLYWWL003MX3":
                                    this.ReportGrid003Detail3.SetHiddenAttributeValue(returndic, bcolindex, "dicXZGJDQ");
                                    this.ReportGrid003Detail3.SetCellValue(returnstr, bdcolindex, bcolindex, false, false);
                                    this.ReportGrid003Detail3.SetHiddenAttributeValue(CountryRegionCode, bcolindex, "GJDQDM");
                                    break;
                                case "MSBNDGLYWWL003MX4":
                                    this.ReportGrid003Detail4.SetHiddenAttributeValue(returndic, bcolindex, "dicXZGJDQ");
                                    this.ReportGrid003Detail4.SetCellValue(returnstr, bdcolindex, bcolindex, false, false);
                                    this.ReportGrid003Detail4.SetHiddenAttributeValue(CountryRegionCode, bcolindex, "GJDQDM");
                                    break;
                                case "MSBNDGLYWWL003MX5":
                                    this.ReportGrid003Detail5.SetHiddenAttributeValue(returndic, bcolindex, "dicXZGJDQ");
                                    this.ReportGrid003Detail5.SetCellValue(returnstr, bdcolindex, bcolindex, false, false);
                                    this.ReportGrid003Detail5.SetHiddenAttributeValue(CountryRegionCode, bcolindex, "GJDQDM");
                                    break;
                                case "MSBNDGLYWWL003MX6":
                                    this.ReportGrid003Detail6.SetHiddenAttributeValue(returndic, bcolindex, "dicXZGJDQ");
                                    this.ReportGrid003Detail6.SetCellValue(returnstr, bdcolindex, bcolindex, false, false);
                                    this.ReportGrid003Detail6.SetHiddenAttributeValue(CountryRegionCode, bcolindex, "GJDQDM");
                                    break;
                                case "MSBNDGLYWWL007MX1":
                                    this.ReportGrid007Detail1.SetHiddenAttributeValue(returndic, bcolindex, "dicXZGJDQ");
                                    this.ReportGrid007Detail1.SetCellValue(returnstr, bdcolindex, bcolindex, false, false);
                                    this.ReportGrid007Detail1.SetHiddenAttributeValue(CountryRegionCode, bcolindex, "GJDQDM");
                                    break;
                                case "MSBNDGLYWWL007MX3":
                                    this.ReportGrid007Detail3.SetHiddenAttributeValue(returndic, bcolindex, "dicXZGJDQ");
                                    this.ReportGrid007Detail3.SetCellValue(returnstr, bdcolindex, bcolindex, false, false);
                                    this.ReportGrid007Detail3.SetHiddenAttributeValue(CountryRegionCode, bcolindex, "GJDQDM");
                                    break;
                                case "MSBNDGLYWWL008MX2":
                                    this.ReportGrid008Detail2.SetHiddenAttributeValue(returndic, bcolindex, "dicXZGJDQ");
                                    this.ReportGrid008Detail2.SetCellValue(returnstr, bdcolindex, bcolindex, false, false);
                                    this.ReportGrid008Detail2.SetHiddenAttributeValue(CountryRegionCode, bcolindex, "GJDQDM");
                                    break;
                            }
                        }
                    }
                    //这里是事业单位，国际组织那一列的双击事件处理,关联类型双击事件处理
                    if (bdcolindex == "6" && brdgname == "MSBNDGLYWWL001") {
                        // Column "6" of MSBNDGLYWWL001 opens the relationship-type picker in
                        // multi-choice mode. The cell's current text is first converted with
                        // StrGLLXvalue and InitGLLXdic, so the window receives it in that
                        // converted form.
                        windowtype = 2;
                        if (!String.IsNullOrEmpty(infostr)) {
                            infostr = Common.StrGLLXvalue(infostr,InitGLLXdic);
                        }
                        SDSGLBXZWindow glbxz = new SDSGLBXZWindow(windowtype, InitGLLXdic, infostr);
                        glbxz.ShowDialog();
                        string newstr = null;
                        string gllxdm = null;
                        string displaygllx = null;
                        Dictionary<string, string> returndic = Common.SDSNBTSZD();
                        if (returndic != null) {
                            // For each picked entry, the value is appended to the tooltip text
                            // with no separator, and the key plus ";" is appended to the code
                            // list. Keys 01 to 07 add the letters A to G, and 99 adds H; any other
                            // key adds a code but no letter.
                            foreach (var item in returndic) {
                                newstr += item.Value;
                                gllxdm += (item.Key) + ";";
                                switch (item.Key) {
                                    case "01":
                                        displaygllx += "A;";
                                        break;
                                    case "02":
                                        displaygllx += "B;";
                                        break;
                                    case "03":
                                        displaygllx += "C;";
                                        break;
                                    case "04":
                                        displaygllx += "D;";
                                        break;
                                    case "05":
                                        displaygllx += "E;";
                                        break;
                                    case "06":
                                        displaygllx += "F;";
                                        break;
                                    case "07":
                                        displaygllx += "G;";
                                        break;
                                    case "99":
                                        displaygllx += "H;";
                                        break;
                                }
                            }
                            // Drops the trailing ";" from the letter list and the code list, so
                            // codes "01" and "03" give the display "A;C" and the stored value
                            // "01;03".
                            // A cleared pick leaves both lists null, which clears the cell.
                            if (displaygllx != null)
                            {
                                displaygllx = displaygllx.Substring(0, (displaygllx.Length)-1);
                            }
                            if (gllxdm != null)
                            {
                                gllxdm = gllxdm.Substring(0, (gllxdm.Length) - 1);
                            }
                            // Only MSBNDGLYWWL001 reaches this switch, matching the outer
                            // condition. It stores the picked dictionary under "dicXZGLLX", the
                            // letters as cell text, the joined values as tooltip and the code list
                            // under "GLGXLXDM".
                            switch (brdgname) {
                                case "MSBNDGLYWWL001":
                                    this.ReportGrid001.SetHiddenAttributeValue(returndic, bcolindex, "dicXZGLLX");
                                    this.ReportGrid001.SetCellValue(displaygllx, bdcolindex, bcolindex, false, false);
                                    this.ReportGrid001.SetCellTooltip(bdcolindex, bcolindex, newstr);
                                    this.ReportGrid001.SetHiddenAttributeValue(gllxdm, bcolindex, "GLGXLXDM");
                                    break;
                            }
                        }
                    }
                }
                // Always returns null. An exception is shown as a system error and also ends in
                // null.
                return null;
            }
            catch (Exception ex) {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                return null;
            }
        }
        #endregion

        #region 删、增行设置
        /// <summary>
        ///响应表格增减行操作
        /// 由于每个报表行数的计算方式不同，需要重写此方法
        /// </summary>
        /// <param name="reportname"></param>
        /// <param name="deleteoradd"></param>
        /// <returns></returns>
        public bool? DeleteOrAddRow(string reportname, string deleteoradd) {
            try {
                // Both arguments are ignored. Adding or deleting a row only resets the status to
                // "0" and refreshes the buttons, and the result is always null.
                reportStatus = "0";
                ChangeButtonStatus(reportStatus);
                return null;
            }
            catch (Exception ex) {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                return null;
            }
        }
        #endregion

        #region 服务接口
        /// <summary>
        /// 保存申报主表关系人股东投资比例信息
        /// </summary>
        /// <param name="listReport"></param>
        /// <param name="isFirstSave"></param>
        /// <returns></returns>
        public String SaveYearConnectionTaxReport(SaveYearConnectionTaxReportEntity listReport, bool isFirstSave) {
            try {
                // Each call opens its own service client and disposes it through using. The
                // logged-in user entity is sent with the report, and isFirstSave is passed through
                // unchanged.
                using (MibetoServiceClient service = Common.GenerateMibetoServiceClient())
                {
                    // The service's string result is returned as is. Any failure is rethrown to
                    // the caller, with no message shown here.
                    return service.SaveYearConnectionTaxReport(App.loginResultEntity.userEntity, listReport, isFirstSave);
                }
            }
            catch (Exception ex) {
                throw ex;
            }
        }


        /// <summary>
        /// 删除申报主表关系人股东投资比例信息
        /// </summary>
        /// <param name="SBZBZJ"></param>
        /// <returns></returns>
        public bool DeleteYearConnectionTaxReport(String SBZBZJ) {
            try {
                using (MibetoServiceClient service = Common.GenerateMibetoServiceClient())
                {
                    // Returns the service's bool. ResetForm calls this without reading the result.
                    return service.DeleteYearConnectionTaxReport(App.loginResultEntity.userEntity, SBZBZJ);
                }
            }
            catch (Exception ex) {
                throw ex;
            }
        }

        /// <summary>
        /// 检索关联方基础信息表(SB_NDGLYWWL001)
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_NDGLYWWL001Entity> ScreenSB_NDGLYWWL001(SB_NDGLYWWL001Entity entity) {
            try {
                using (MibetoServiceClient service = Common.GenerateMibetoServiceClient()) {
                    SB_NDGLYWWL001Entity[] list = service.ScreenSB_NDGLYWWL001(App.loginResultEntity.userEntity, entity);
                    // A null array from the service is returned as null rather than as an empty
                    // list, so callers must check for null before iterating.
                    if (list != null) {
                        return list.ToList();
                    } else {
                        return null;
                    }
                }
            } catch (Exception ex) {
                throw ex;
            }
        }

        /// <summary>
        /// 检索一般企业关联业务往来报告表（2012 版）B.2 购销表(SB_NDGLYWWL002BT)
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_NDGLYWWL002BTEntity> ScreenSB_NDGLYWWL002BT(SB_NDGLYWWL002BTEntity entity) {
            try {
                using (MibetoServiceClient service = Common.GenerateMibetoServiceClient()) {
                    // Follows the same pattern as ScreenSB_NDGLYWWL001: a fresh client per call,
                    // and a null array becomes null while any other array is copied into a List.
                    SB_NDGLYWWL002BTEntity[] list = service.ScreenSB_NDGLYWWL002BT(App.loginResultEntity.userEntity, entity);
                    if (list != null) {
                        return list.ToList();
                    } else {
                        return null;
                    }
                }
            } catch (Exception ex) {
                throw ex;
            }
        }

        /// <summary>
        /// 检索一般企业关联业务往来报告表（2012 版）B.3 购销明细表（销售及采购）(SB_NDGLYWWL002MX)
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_NDGLYWWL002MXEntity> ScreenSB_NDGLYWWL002MX(SB_NDGLYWWL002MXEntity entity) {
            try {
                using (MibetoServiceClient service = Common.GenerateMibetoServiceClient()) {
                    // The service array is copied into a new List; a null array becomes null, and
                    // any exception is rethrown to the caller.
                    SB_NDGLYWWL002MXEntity[] list = service.ScreenSB_NDGLYWWL002MX(App.loginResultEntity.userEntity, entity);
                    if (list != null) {
                        return list.ToList();
                    } else {
                        return null;
                    }
                }
            } catch (Exception ex) {
                throw ex;
            }
        }
        /// <summary>
        /// 检索一般企业关联业务往来报告表（2012 版）B.4.1 固定资产 (建造)  (SB_NDGLYWWL003MX1) 
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_NDGLYWWL003MX1Entity> ScreenSB_NDGLYWWL003MX1(SB_NDGLYWWL003MX1Entity entity) {
            try {
                using (MibetoServiceClient service = Common.GenerateMibetoServiceClient()) {
                    // Like the other Screen methods, this queries by the fields set on entity and
                    // returns null, not an empty list, when the service returns no array.
                    SB_NDGLYWWL003MX1Entity[] list = service.ScreenSB_NDGLYWWL003MX1(App.loginResultEntity.userEntity, entity);
                    if (list != null) {
                        return list.ToList();
                    } else {
                        return null;
                    }
                }
            } catch (Exception ex) {
                throw ex;
            }
        }
        #endregion
    }
}

#pragma warning restore 1591
