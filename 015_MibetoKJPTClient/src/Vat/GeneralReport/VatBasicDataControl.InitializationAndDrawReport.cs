/*
 * Collects the event handling, initialization and report-drawing steps of the VAT basic data
 * control. A text change recomputes sales totals through SellEarning, then mirrors a head-office
 * value into the first row of the branch grid. Initialization fills header fields from
 * App.SelectedQYXX and the filing period from App.EnterpriseReportStatusList, then loads
 * configuration rows into lookup dictionaries keyed "SCBM|SCSJ". DrawReport reads the period back
 * from PeriodStartBox and PeriodEndBox, so Initialization must run before it. DrawReport chooses a
 * data source by declaration status and hands back the fill status and document number through its
 * ref parameters.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace Mibeto.KJPT.Client.Vat.GeneralReport {
    /// <summary>
    /// VatBasicDataControl.xaml 的交互逻辑
    /// </summary>
    public partial class VatBasicDataControl : UserControl {
        /// <summary>
        /// 文本框输入事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Text_TextChanged(object sender, TextChangedEventArgs e) {
            // Because this is an event handler, any exception is shown in a system error dialog
            // and goes no further.
            try {
                TextBox tb = sender as TextBox;
                // SellEarning runs on every change, even when the grid step below is skipped.
                SellEarning();
                // The grid step runs only when the grid exists and has at least one row, because
                // row 0 is the one read. The textbox name selects a field of that row and a key
                // ("3", "6", "9" or "12") that is passed to SetCellValue with "0". Any other name
                // leaves the grid untouched.
                if (rdgVATHZNSQY_FZJGXX != null && rdgVATHZNSQY_FZJGXX.DataSource.Count > 0) {
                    if (tb.Name == "txtZJG_YBHWLW_XSSR")
                        rdgVATHZNSQY_FZJGXX.SetCellValue(rdgVATHZNSQY_FZJGXX.DataSource[0].YBHWLW_XSSR, "3", "0", true, true);
                    else if (tb.Name == "txtZJG_YBHWLW_JZJTXSSR")
                        rdgVATHZNSQY_FZJGXX.SetCellValue(rdgVATHZNSQY_FZJGXX.DataSource[0].YBHWLW_JZJTXSSR, "6", "0", true, true);
                    else if (tb.Name == "txtZJG_YSFW_XSSR")
                        rdgVATHZNSQY_FZJGXX.SetCellValue(rdgVATHZNSQY_FZJGXX.DataSource[0].YSFW_XSSR, "9", "0", true, true);
                    else if (tb.Name == "txtZJG_YSFW_JZJTXSSR")
                        rdgVATHZNSQY_FZJGXX.SetCellValue(rdgVATHZNSQY_FZJGXX.DataSource[0].YSFW_JXJTXSSR, "12", "0", true, true);
                }
            } catch (Exception ex) {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        /// <summary>
        /// 初始化
        /// </summary>
        private void Initialization() {
            // Exceptions are rethrown to the caller rather than shown here.
            try {
                //行业名称
                tbHY.Text = App.SelectedQYXX.HYLXMC;
                //登记注册类型
                tbDJZCLX.Text = App.SelectedQYXX.DJLXMC;
                // When no enterprise is selected, the seven identity fields are cleared.
                if (App.SelectedQYXX != null) {
                    tbSH.Text = App.SelectedQYXX.QYSH;
                    tbNSRXM.Text = App.SelectedQYXX.QYMC;
                    tbFRDBXM.Text = App.SelectedQYXX.QYFRDB;
                    tbZCDZ.Text = App.SelectedQYXX.QYZCDZ;
                    tbSCDZ.Text = App.SelectedQYXX.LXDZ;
                    // The bank name is followed by the account number in full-width parentheses,
                    // so name "B" and account "1" give "B（1）".
                    tbKHYHZH.Text = App.SelectedQYXX.KHYHMC + "（" + App.SelectedQYXX.YHZH + "）";
                    tbDHHM.Text = App.SelectedQYXX.LXDH;
                } else {
                    tbSH.Text = null;
                    tbNSRXM.Text = null;
                    tbFRDBXM.Text = null;
                    tbZCDZ.Text = null;
                    tbSCDZ.Text = null;
                    tbKHYHZH.Text = null;
                    tbDHHM.Text = null;
                }
                // The status entry is found by tax number and then by str_ZZS_PZZLDM. The period
                // is filled only when the list exists, the tax number is non-empty and the stored
                // start date is non-empty.
                if (App.EnterpriseReportStatusList != null && !string.IsNullOrEmpty(App.SelectedQYXX.QYSH) && !string.IsNullOrEmpty(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][str_ZZS_PZZLDM].SBSSQQ)) {
                    // The start date is reformatted as yyyy年MM月dd日, and that text is copied into
                    // each schedule's start field so every schedule shows the same period.
                    PeriodStartBox.Text = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][str_ZZS_PZZLDM].SBSSQQ).ToString("yyyy年MM月dd日");
                    tbSSSJ_Q.Text = PeriodStartBox.Text.Trim();
                    tbVATBQDKJXSEJGMXB_SSKSSJ.Text = PeriodStartBox.Text.Trim();
                    tbVATTLJSJJNSSBB_SSKSSJ.Text = PeriodStartBox.Text.Trim();
                    tbVATYGZSFFXCSMXB_SSKSSJ.Text = PeriodStartBox.Text.Trim();
                    PeriodEndBox.Text = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][str_ZZS_PZZLDM].SBSSQZ).ToString("yyyy年MM月dd日");
                    tbSSSJ_Z.Text = PeriodEndBox.Text.Trim();
                    tbVATBQDKJXSEJGMXB_SSJSSJ.Text = PeriodEndBox.Text.Trim();
                    tbVATTLJSJJNSSBB_SSJSSJ.Text = PeriodEndBox.Text.Trim();
                    tbVATYGZSFFXCSMXB_SSJSSJ.Text = PeriodEndBox.Text.Trim();
                    // The period label joins the start and end text with "至".
                    lbSKSSQ.Content = PeriodStartBox.Text + "至" + PeriodEndBox.Text;
                } else {
                    // Only the two main boxes are cleared, so the schedule copies and the label
                    // keep their earlier text.
                    PeriodStartBox.Text = null;
                    PeriodEndBox.Text = null;
                }

                // The filing date comes from the server clock, not the local machine.
                FilingDateBox.Text = Common.GetServerDataTime().ToString("yyyy年MM月dd日");
                lbtbrq.Content = "填表日期：" + Common.GetServerDataTime().ToString("yyyy年MM月dd日");
                tbJMMXNSRMC.Text = App.SelectedQYXX.QYMC;
                // One "name (seal)" caption is shared by every attachment label.
                string FBName = "纳税人名称（公章）：" + App.SelectedQYXX.QYMC;
                lbFB1_QYMC.Content = FBName;
                lbFB2_QYMC.Content = FBName;
                lbFB3_QYMC.Content = FBName;
                lbFB4_QYMC.Content = FBName;
                lbFB5_QYMC.Content = FBName;
                lbFB.Content = FBName;
                lbYSFPDK_QYMC.Content = FBName;
                lbBFCPXSTJ_QYMC.Content = FBName;
                txtFZJGMC.Text = App.SelectedQYXX.QYMC;
                txtNSRSBH.Text = App.SelectedQYXX.QYSH;
                lbVATYGZSFFXCSMXB_NSRMC.Content = App.SelectedQYXX.QYMC;
                lbVATBQDKJXSEJGMXB_NSRMC.Content = App.SelectedQYXX.QYMC;
                tbVATTLJSJJNSSBB_NSRXM.Text = App.SelectedQYXX.QYMC;
                tbVATTLJSJJNSSBB_TBSJ.Text = Common.GetServerDataTime().ToString("yyyy年MM月dd日");
                // Both dictionaries are emptied before the reload, because the ContainsKey checks
                // below only skip keys that are already present.
                InitdicForJS.Clear();
                InitdicForMS.Clear();
                List<US_CSGLEntity> listUSCSGLEntity = ServerConfigManager.ScreenUS_CSGLJMMX(new US_CSGLEntity() { ZJ_CSLJGL = "579E414981B44D0ABD097785C3544D75", QYBZ = 1 });
                // SCBYSJ routes each row: "1" goes to InitdicForMS, "2" to InitdicForJS and "3" to
                // both, while other values are ignored. The key is "SCBM|SCSJ" and the value is
                // "BZ|SCMC", so SCBM "A" with SCSJ "B" gives key "A|B". The first row with a given
                // key wins.
                foreach (US_CSGLEntity item in listUSCSGLEntity) {
                    if (item.SCBYSJ.Equals("1")) {
                        if (!InitdicForMS.ContainsKey(item.SCBM + "|" + item.SCSJ))
                            InitdicForMS.Add(item.SCBM + "|" + item.SCSJ, item.BZ + "|" + item.SCMC);
                    } else if (item.SCBYSJ.Equals("2")) {
                        if (!InitdicForJS.ContainsKey(item.SCBM + "|" + item.SCSJ))
                            InitdicForJS.Add(item.SCBM + "|" + item.SCSJ, item.BZ + "|" + item.SCMC);
                    } else if (item.SCBYSJ.Equals("3")) {
                        if (!InitdicForJS.ContainsKey(item.SCBM + "|" + item.SCSJ))
                            InitdicForJS.Add(item.SCBM + "|" + item.SCSJ, item.BZ + "|" + item.SCMC);
                        if (!InitdicForMS.ContainsKey(item.SCBM + "|" + item.SCSJ))
                            InitdicForMS.Add(item.SCBM + "|" + item.SCSJ, item.BZ + "|" + item.SCMC);
                    }
                }
                InitdicForYSXM.Clear();
                // The rows are ordered by SCBM in ascending order.
                listCSGLYS = ServerConfigManager.ScreenUS_CSGLJMMX(new US_CSGLEntity() { ZJ_CSLJGL = "579E414981B44D0ABD097785C1234567" }).OrderBy(p => p.SCBM).ToList();
                //判断是否启用非定期
                if (!string.IsNullOrEmpty(App.SelectedQYXX.SWJGBM)) {
                    // Substring(1, 4) skips the first character and takes the next four, so
                    // "X5101…" gives "5101". A code shorter than five characters throws, and that
                    // exception is rethrown.
                    string swjgbm4 = App.SelectedQYXX.SWJGBM.Substring(1, 4);
                    // For "5101" codes, a flag of "Y" or "N" sets isQYFDQ. For other codes only
                    // "N" is applied, so any other flag value leaves isQYFDQ as it was.
                    if (swjgbm4.Equals("5101")) {
                        if (App.SelectedQYXX.QYBZZD_4 == "Y") {
                            isQYFDQ = "Y";
                        }
                        if (App.SelectedQYXX.QYBZZD_4 == "N") {
                            isQYFDQ = "N";
                        }
                    } else {
                        if (App.SelectedQYXX.QYBZZD_4 == "N") {
                            isQYFDQ = "N";
                        }
                    }
                }
            } catch (Exception ex) {
                throw ex;
            }
        }
        /// <summary>
        /// 按钮状态
        /// </summary>
        /// <param name="TBZT"></param>
        private void ChangeButtonStatus(string TBZT) {
            try {
                // Status "0" and "1" both enable saving but differ in style. Status "4" hides the
                // save and confirm buttons. Any other status changes nothing.
                switch (TBZT) {
                    case "0":
                        btnSave.IsEnabled = true;
                        btnSave.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        break;
                    case "1":
                        btnSave.IsEnabled = true;
                        btnSave.Style = this.FindResource("DataGridTitleButtonActivate") as Style;
                        break;
                    case "4":
                        //报表加锁
                        btnSave.Visibility = Visibility.Collapsed;
                        btnOK.Visibility = Visibility.Collapsed;
                        break;
                }
            } catch (Exception ex) {
                throw ex;
            }
        }

        /// <summary>
        /// 绘制报表
        /// </summary>
        /// <param name="TBZT">填写状态</param>
        /// <param name="SSKSSJ">申报开始日期</param>
        /// <param name="SSJSSJ">申报结束日期</param>
        /// <param name="QYSH">企业税号</param>
        /// <param name="vatReportBaseDataEntity">一般人申报信息</param>
        /// <param name="dTemplate">报表模板</param>
        /// <param name="CZWDBH">操作文档编号</param>
        private Dictionary<string, object> DrawReport(ref string TBZT, ref string CZWDBH, DateTime SSKSSJ, DateTime SSJSSJ, string QYSH, VATReportBaseDataEntity vatReportBaseDataEntity, Dictionary<string, UC_SB_BBMBEntity> dTemplate) {
            // An empty result is the default, so status "02" or an unmatched status returns it
            // with TBZT and CZWDBH unchanged.
            Dictionary<string, object> drawValue = new Dictionary<string, object>();
            try {
                //申报状态
                string SBZT = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][str_ZZS_PZZLDM].SBZT_DM;
                switch (SBZT) {
                    case "02":
                        break;
                    // Status "00" marks the fill status "3" and loads data through
                    // ReportLoadingFromNationalTaxBureau.
                    case "00":
                        TBZT = "3";
                        drawValue = ReportLoadingFromNationalTaxBureau(vatReportBaseDataEntity.SZLBDM, dTemplate);
                        break;
                    //先查本地库，再查服务器库，均无数据则TBZT="0"
                    case "01":
                        // The lookup key is built from the document type and from the dates parsed
                        // back out of the period boxes.
                        string GUID = Common.GetApplyReportKey(this.str_ZZS_PZZLDM, Convert.ToDateTime(PeriodStartBox.Text), Convert.ToDateTime(PeriodEndBox.Text));
                        UC_SB_SBZBEntity SBZBEntity = new UC_SB_SBZBBLL().QueryUC_SB_SBZBByGUID(GUID);
                        // The local store is checked first. If a local header exists, the server
                        // is not consulted, even when its detail row is missing; in that case the
                        // result stays empty and TBZT is unchanged.
                        if (SBZBEntity != null) {
                            UC_SB_YBNSR_ZZSSBBTEntity YBZZSBEntity = new UC_SB_YBNSR_ZZSSBBTBLL().QueryUC_SB_YBNSR_ZZSSBBTByGUID(SBZBEntity.ZJ);
                            if (YBZZSBEntity != null) {
                                // A stored status of "0" is reported as "1", and any other stored
                                // status is passed through unchanged.
                                if (YBZZSBEntity.TBZT.Equals("0")) {
                                    TBZT = "1";
                                } else {
                                    TBZT = YBZZSBEntity.TBZT;
                                }
                                // The document number comes from the detail row's F_SQZB_ZJ.
                                CZWDBH = YBZZSBEntity.F_SQZB_ZJ;
                                drawValue = ReportLoadingFromAccess(false, dTemplate);
                            }
                        } else {
                            // The server is queried only when there is no local header.
                            SB_SBZBEntity sB_SBZBEntity = ServerConfigManager.QuerySB_SBZBByGUID(GUID);
                            if (sB_SBZBEntity != null) {
                                SB_YBNSR_ZZSSBBTEntity YBZZSBEntity = QuerySB_YBNSR_ZZSSBBTByGUID(sB_SBZBEntity.ZJ);
                                if (YBZZSBEntity != null) {
                                    if (YBZZSBEntity.TBZT.Equals("0")) {
                                        TBZT = "1";
                                    } else {
                                        TBZT = YBZZSBEntity.TBZT;
                                    }
                                    CZWDBH = YBZZSBEntity.F_SQZB_ZJ;
                                    drawValue = ReportLoadingFromOracle(false, dTemplate);
                                }
                            } else {
                                // When neither store has a header, the status becomes "0", the
                                // document number is cleared and the template is loaded empty.
                                TBZT = "0";
                                CZWDBH = null;
                                drawValue = ReportLoadingFromNull(false, dTemplate);
                            }
                        }
                        break;
                }
                return drawValue;
            } catch (Exception ex) {
                throw ex;
            }
        }
        /// <summary>
        /// 国税取数加载
        /// </summary>
        /// <param name="SZLBDM"></param>
        /// <param name="dTemplate"></param>
        /// <returns></returns>
        private Dictionary<string, object> ReportLoadingFromNationalTaxBureau(string SZLBDM, Dictionary<string, UC_SB_BBMBEntity> dTemplate) {
            try {
                // A new empty dictionary is returned on each call, and DrawReport returns it
                // together with status "3".
                Dictionary<string, object> d = new Dictionary<string, object>();
                return d;
            } catch (Exception e) {
                throw e;
            }
        }
    }
}
