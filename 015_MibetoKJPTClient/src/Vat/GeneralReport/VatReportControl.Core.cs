/*
 * Builds and fills the general-taxpayer VAT filing control. Initialization copies the selected
 * enterprise's details and the tax period into the header fields and loads the reduction-code
 * dictionaries. DrawReport chooses a data source from the enterprise's filing status and returns
 * the grids keyed by table name. ReportShow places each grid in its tab panel through
 * SetReportPanel, which also wires the cell events, and then runs the main table's formulas. The
 * read-only, column and tooltip setters and ComputingHZNSZZSFPB then work on the grids placed
 * there. ComputingHZNSZZSFPB passes grid figures to VatHznsAllocation and writes the shares back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.Client.Vat.GeneralReport
{
    /// <summary>
    /// 参数管理（US_CSGL）记录的启用标志 QYBZ
    /// </summary>
    public enum CSGL_QY_STATE
    {
        /// <summary>
        /// 停用
        /// </summary>
        DISABLED = 0,
        /// <summary>
        /// 启用
        /// </summary>
        ACTTIVED = 1
    }

    /// <summary>
    /// 增值税一般纳税人申报：初始化、取数、显示、单元格与页签设置（同九表一报 VatBasicDataControl 与小规模 UCSmallVATtest 的步骤）
    /// </summary>
    public partial class VatReportControl : UserControl
    {
        /// <summary>
        /// 是否启用非定期
        /// </summary>
        string isQYFDQ;

        #region 初始化
        /// <summary>
        /// 初始化：下拉菜单、表头的纳税人信息与所属期、减免税等参数字典
        /// </summary>
        private void Initialization()
        {
            // Each step writes to this instance's named controls and dictionaries. It needs
            // App.SelectedQYXX, taxPeriodStart, taxPeriodEnd and listKHYH in place beforehand, and
            // any exception is rethrown to the caller.
            try
            {
                // Cleared first so that a repeated initialization does not list each entry twice;
                // the six entries appear in this order.
                menuList.Clear();
                menuList.Add(new DataGridMenuEntity() { imgPath = "/Images/iDataGrid/iGuideMenu.png", menuName = "报税向导" });
                menuList.Add(new DataGridMenuEntity() { imgPath = "/Images/iDataGrid/iFillingExplanation.png", menuName = "填写说明" });
                menuList.Add(new DataGridMenuEntity() { imgPath = "/Images/iDataGrid/iDataInput.png", menuName = "数据导入" });
                menuList.Add(new DataGridMenuEntity() { imgPath = "/Images/iDataGrid/iDataInput.png", menuName = "导入Excel" });
                menuList.Add(new DataGridMenuEntity() { imgPath = "/Images/iDataGrid/iDataInput.png", menuName = "模板下载" });
                menuList.Add(new DataGridMenuEntity() { imgPath = "/Images/iDataGrid/iManualFiling.png", menuName = "手工申报" });
                lbPullDownMenu.ItemsSource = menuList;

                // Every header value below is read from this one enterprise record, so a selection
                // is required before this runs.
                var qyxx = App.SelectedQYXX;
                tbHY.Text = qyxx.HYLXMC;
                tbDJZCLX.Text = qyxx.DJLXMC;
                tbSH.Text = qyxx.QYSH;
                tbNSRXM.Text = qyxx.QYMC;
                tbFRDBXM.Text = qyxx.QYFRDB;
                tbZCDZ.Text = qyxx.QYZCDZ;
                tbSCDZ.Text = qyxx.LXDZ;
                // Bank name is followed by the account number in full-width parentheses; a bank
                // "X" with account "123" shows as "X（123）".
                tbKHYHZH.Text = qyxx.KHYHMC + "（" + qyxx.YHZH + "）";
                tbDHHM.Text = qyxx.LXDH;

                // 所属期：更正申报取更正的所属期，其余取企业申报状态中本表的所属期
                string start = taxPeriodStart.ToString("yyyy年MM月dd日");
                // Dates use the Chinese year-month-day form with two-digit month and day. The
                // filing date comes from Common.GetServerDataTime, not from the local clock.
                string end = taxPeriodEnd.ToString("yyyy年MM月dd日");
                string filingDate = Common.GetServerDataTime().ToString("yyyy年MM月dd日");
                PeriodStartTextBox.Text = start;
                PeriodEndTextBox.Text = end;
                FilingDateTextBox.Text = filingDate;
                // The targets are of mixed control types, so each is handled as dynamic and its
                // Text property is resolved at run time. A control without a settable Text would
                // throw here.
                foreach (dynamic tb in new object[] { tbSSSJ_Q, tbVATBQDKJXSEJGMXB_SSKSSJ, tbVATTLJSJJNSSBB_SSKSSJ, tbHZSSKSSJ, tbHKYSQYSSSSJ_Q, tbSSSJ_Q_VATNCPFB1, tbSSSJ_Q_VATNCPFB2, tbSSSJ_Q_VATNCPFB3, tbSSSJ_Q_VATNCPFB4, tbSSSJ_Q_VATNCPFB5 })
                    tb.Text = start;
                foreach (dynamic tb in new object[] { tbSSSJ_Z, tbVATBQDKJXSEJGMXB_SSJSSJ, tbVATTLJSJJNSSBB_SSJSSJ, tbHZSSJSSJ, tbHKYSQYSSSSJ_Z, tbSSSJ_Z_VATNCPFB1, tbSSSJ_Z_VATNCPFB2, tbSSSJ_Z_VATNCPFB3, tbSSSJ_Z_VATNCPFB4, tbSSSJ_Z_VATNCPFB5 })
                    tb.Text = end;
                TextReverseTaxPeriodStart.Text = start;
                TextReverseTaxPeriodEnd.Text = end;
                TextPostalPeriodStart.Text = start;
                TextPostalPeriodEnd.Text = end;
                TextRailwayPeriodStart.Text = start;
                TextRailwayPeriodEnd.Text = end;
                // This label joins the two dates with "至"; the next labels add their own prefixes
                // to the same strings.
                lbSKSSQ.Content = start + "至" + end;
                lbDXSKSSQ.Content = "税款所属期：" + start + "至" + end;
                lbtbrq.Content = "填表日期：" + filingDate;
                tbVATTLJSJJNSSBB_TBSJ.Text = filingDate;
                tbHZTBSJ.Text = filingDate;

                string FBName = "纳税人名称（公章）：" + qyxx.QYMC;
                // The same seal-prefixed company name goes on every schedule label listed here.
                foreach (Label lb in new[] { lbFB1_QYMC, lbFB2_QYMC, lbFB3_QYMC, lbFB4_QYMC, lbFB5_QYMC, lbFB, lbYSFPDK_QYMC, lbBFCPXSTJ_QYMC })
                    lb.Content = FBName;
                lbVATBQDKJXSEJGMXB_NSRMC.Content = qyxx.QYMC;
                LabelReverseTaxpayerName.Content = qyxx.QYMC;
                tbJMMXNSRMC.Text = qyxx.QYMC;
                tbVATTLJSJJNSSBB_NSRXM.Text = qyxx.QYMC;
                foreach (TextBlock tb in new[] { tbJMMXNSRMC_VATNCPFB1, tbJMMXNSRMC_VATNCPFB2, tbJMMXNSRMC_VATNCPFB3, tbJMMXNSRMC_VATNCPFB4, tbJMMXNSRMC_VATNCPFB5 })
                    tb.Text = qyxx.QYMC;
                foreach (TextBlock tb in new[] { tbJMMXNSRSBH_VATNCPFB1, tbJMMXNSRSBH_VATNCPFB2, tbJMMXNSRSBH_VATNCPFB3, tbJMMXNSRSBH_VATNCPFB4, tbJMMXNSRSBH_VATNCPFB5 })
                    tb.Text = qyxx.QYSH;
                txtFZJGMC.Text = qyxx.QYMC;
                txtNSRSBH.Text = qyxx.QYSH;
                TextPostalBranchName.Text = qyxx.QYMC;
                TextPostalTaxpayerId.Text = qyxx.QYSH;
                TextRailwayBranchName.Text = qyxx.QYMC;
                TextRailwayTaxpayerId.Text = qyxx.QYSH;
                tbHKYSQFZJGQZ.Text = qyxx.QYMC;
                tbHKYSQNSRSBH.Text = qyxx.QYSH;

                // 汇总纳税企业通用传递单、电力企业传递单：纳税人信息
                tbHZNNSRSBH.Text = qyxx.QYSH;
                tbHZNNSRMC.Text = qyxx.QYMC;
                tbHZNFDDBRMC.Text = qyxx.QYFRDB;
                tbHZNLXDH.Text = qyxx.LXDH;
                tbHZNYYDZ.Text = qyxx.LXDZ;
                tbHZNKSYH.Text = qyxx.KHYHMC;
                tbHZNYHZH.Text = qyxx.YHZH;
                tbHZNDHHM.Text = qyxx.LXDH;
                tbNSRDJSH.Text = qyxx.QYSH;
                txtdlnsrmc.Text = qyxx.QYMC;
                txtdlfddbr.Text = qyxx.QYFRDB;
                txtdlyydz.Text = qyxx.LXDZ;
                txtdlkhyhjmc.Text = qyxx.KHYHMC + "（" + qyxx.YHZH + "）";
                txtdldhhm.Text = qyxx.LXDH;
                // 企业类型代码 1 供电企业、2 发电企业，同 GetReportBaseData 读取的 qylxDm（保存时取选中值，读取时按代码减一选中）
                EnterpriseTypeComboBox.DisplayMemberPath = "Value";
                EnterpriseTypeComboBox.SelectedValuePath = "Key";
                EnterpriseTypeComboBox.ItemsSource = new List<KeyValuePair<string, string>>
                {
                    new KeyValuePair<string, string>("1", "供电企业"),
                    new KeyValuePair<string, string>("2", "发电企业")
                };

                // 汇总纳税企业分配表：总机构信息与开户银行
                txtZJG_NSRMC.Text = qyxx.QYMC;
                txtZJG_YYDZ.Text = qyxx.LXDZ;
                txtZJG_LXDH.Text = qyxx.LXDH;
                txtZJG_FDDBRMC.Text = qyxx.QYFRDB;
                // Shows KHYHMC and yields KHYHDM as the selected value, over whatever listKHYH
                // holds at this point.
                cmbKHYH.DisplayMemberPath = "KHYHMC";
                cmbKHYH.SelectedValuePath = "KHYHDM";
                cmbKHYH.ItemsSource = listKHYH;

                // 减免性质代码：SCBYSJ 为 1 的入免税字典，2 的入减税字典，3 的两个都入
                InitdicForJS.Clear();
                InitdicForMS.Clear();
                List<US_CSGLEntity> listUSCSGLEntity = ServerConfigManager.ScreenUS_CSGLJMMX(new US_CSGLEntity() { ZJ_CSLJGL = "579E414981B44D0ABD097785C3544D75", QYBZ = (short)CSGL_QY_STATE.ACTTIVED });
                foreach (US_CSGLEntity item in listUSCSGLEntity)
                {
                    // Key is SCBM and SCSJ joined by "|", and value is BZ and SCMC joined by "|".
                    // When two records share a key, the first one read is kept, because
                    // ContainsKey skips later ones.
                    string key = item.SCBM + "|" + item.SCSJ;
                    string value = item.BZ + "|" + item.SCMC;
                    if ((item.SCBYSJ == "1" || item.SCBYSJ == "3") && !InitdicForMS.ContainsKey(key))
                        InitdicForMS.Add(key, value);
                    if ((item.SCBYSJ == "2" || item.SCBYSJ == "3") && !InitdicForJS.ContainsKey(key))
                        InitdicForJS.Add(key, value);
                }
                InitdicForYSXM.Clear();
                // This second group is fetched without an enabled filter and kept sorted by SCBM
                // in listCSGLYS. InitdicForYSXM is only cleared here, not filled.
                listCSGLYS = ServerConfigManager.ScreenUS_CSGLJMMX(new US_CSGLEntity() { ZJ_CSLJGL = "579E414981B44D0ABD097785C1234567" }).OrderBy(p => p.SCBM).ToList();
                // 是否启用非定期（校验中辅导期以外的留抵税额核对只对“N”进行）：同九表一报
                if (!string.IsNullOrEmpty(qyxx.SWJGBM))
                {
                    // Takes the four characters after the first one. A SWJGBM shorter than five
                    // characters makes Substring throw, and the catch rethrows it.
                    string swjgbm4 = qyxx.SWJGBM.Substring(1, 4);
                    // isQYFDQ is set only when QYBZZD_4 is "N", or "Y" together with those four
                    // characters equal to "5101". In every other case it keeps its earlier value,
                    // which starts as null.
                    if (qyxx.QYBZZD_4 == "N" || (swjgbm4.Equals("5101") && qyxx.QYBZZD_4 == "Y"))
                    {
                        isQYFDQ = qyxx.QYBZZD_4;
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 按基础数据的企业标志显示页签：各类汇总纳税、传递单、农产品核定扣除等只对有该标志的纳税人显示
        /// </summary>
        private void SetTabItemIsVisable(VATReportBaseDataEntity vatReportBaseData)
        {
            try
            {
                // Each flag must equal "Y" exactly, case included, for its tab to show. Null,
                // empty or any other value collapses the tab, which also removes it from the
                // layout.
                Func<bool, Visibility> show = b => b ? Visibility.Visible : Visibility.Collapsed;
                tiVATYGZSFFXCSMXB.Visibility = show(vatReportBaseData.ygzsfqybz == "Y");
                tiVATTLJSJJNSSBB.Visibility = show(vatReportBaseData.TljsjjBz == "Y");
                tiVATYZQYFZJGZZSHZNSXXCDD.Visibility = show(vatReportBaseData.yzqybz == "Y");
                tiVATTLYSQYFZJGZZSHZNXXCDD.Visibility = show(vatReportBaseData.tlysqybz == "Y");
                AgentEnterpriseTabItem.Visibility = show(vatReportBaseData.fgdqybz == "Y");
                tiVATHKYSQYFZJGCDD.Visibility = show(vatReportBaseData.hkysqybz == "Y");
                // These tabs read boolean flags of vatBasicData rather than the entity passed in,
                // so vatBasicData must be loaded before this call.
                tiVATDXQYFZJGHZNSXX.Visibility = show(vatBasicData.IsDXQYBZ);
                tiVATHZNSQYFPB.Visibility = show(vatBasicData.IsHZNSQYBZ);
                tiVATHZNQYTYCDD.Visibility = show(vatBasicData.IsHZNSQYCDDBZ);
                // All five agricultural-product tabs share one flag, so they always show or hide
                // together.
                Visibility ncp = show(vatBasicData.IsNcpbaxxbz);
                tiVATNCPFB1Item.Visibility = ncp;
                tiVATNCPFB2Item.Visibility = ncp;
                tiVATNCPFB3Item.Visibility = ncp;
                tiVATNCPFB4Item.Visibility = ncp;
                tiVATNCPFB5Item.Visibility = ncp;
                // 主营产品产销量统计表只对这三个行业显示
                string hylx = App.SelectedQYXX.HYLXBM;
                // HYLXBM is compared as an exact string; any other code, including null, hides the
                // tab.
                tiVATProductSalesStatistics.Visibility = show(hylx == "3751" || hylx == "1511" || hylx == "2911");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 取数与显示
        /// <summary>
        /// 绘制报表：按企业申报状态取报表，先本地库、再服务器，均无则为空白报表（TBZT="0"）
        /// </summary>
        private Dictionary<string, object> DrawReport(ref string TBZT, ref string CZWDBH, DateTime SSKSSJ, DateTime SSJSSJ, string QYSH, VATReportBaseDataEntity vatReportBaseDataEntity, Dictionary<string, UC_SB_BBMBEntity> dTemplate)
        {
            Dictionary<string, object> drawValue = new Dictionary<string, object>();
            try
            {
                // Status is read from the cached map by enterprise tax number and report type. The
                // indexers throw if either key is missing.
                string SBZT = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][str_ZZS_PZZLDM].SBZT_DM;
                switch (SBZT)
                {
                    // Status "02" and any code not listed leave TBZT and CZWDBH as passed in and
                    // return the empty dictionary created above.
                    case "02":
                        break;
                    case "00":
                        // TBZT becomes "3" whenever the report comes from
                        // ReportLoadingFromNationalTaxBureau, keyed by the base data's SZLBDM.
                        TBZT = "3";
                        drawValue = ReportLoadingFromNationalTaxBureau(vatReportBaseDataEntity.SZLBDM, dTemplate);
                        break;
                    case "01":
                        // The key is built from report type and period. The local master is tried
                        // first, and the server is tried only when no local master is found.
                        string GUID = Common.GetApplyReportKey(this.str_ZZS_PZZLDM, SSKSSJ, SSJSSJ);
                        UC_SB_SBZBEntity SBZBEntity = new UC_SB_SBZBBLL().QueryUC_SB_SBZBByGUID(GUID);
                        if (SBZBEntity != null)
                        {
                            UC_SB_YBNSR_ZZSSBBTEntity YBZZSBEntity = new UC_SB_YBNSR_ZZSSBBTBLL().QueryUC_SB_YBNSR_ZZSSBBTByGUID(SBZBEntity.ZJ);
                            // If the local master exists but its VAT main-table row does not,
                            // nothing is loaded. The server is not tried, and the empty dictionary
                            // is returned.
                            if (YBZZSBEntity != null)
                            {
                                // A stored TBZT of "0" is reported as "1", so "0" comes back only
                                // in the no-record branch below. CZWDBH takes the record's
                                // F_SQZB_ZJ.
                                TBZT = YBZZSBEntity.TBZT == "0" ? "1" : YBZZSBEntity.TBZT;
                                CZWDBH = YBZZSBEntity.F_SQZB_ZJ;
                                drawValue = ReportLoadingFromAccess(false, dTemplate);
                            }
                        }
                        else
                        {
                            SB_SBZBEntity sB_SBZBEntity = ServerConfigManager.QuerySB_SBZBByGUID(GUID);
                            if (sB_SBZBEntity != null)
                            {
                                SB_YBNSR_ZZSSBBTEntity YBZZSBEntity = QuerySB_YBNSR_ZZSSBBTByGUID(sB_SBZBEntity.ZJ);
                                if (YBZZSBEntity != null)
                                {
                                    TBZT = YBZZSBEntity.TBZT == "0" ? "1" : YBZZSBEntity.TBZT;
                                    CZWDBH = YBZZSBEntity.F_SQZB_ZJ;
                                    drawValue = ReportLoadingFromOracle(false, dTemplate);
                                }
                            }
                            else
                            {
                                // Blank report: TBZT "0", CZWDBH null, and the grids come from
                                // ReportLoadingFromNull with dTemplate.
                                TBZT = "0";
                                CZWDBH = null;
                                drawValue = ReportLoadingFromNull(false, dTemplate);
                            }
                        }
                        break;
                }
                return drawValue;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 报表显示：各表放入其页签的面板并注册名称（重置时按同样的面板逐个移除），最后计算公式
        /// </summary>
        private void ReportShow(Dictionary<string, object> reportDictionary, List<string> formulaCellNames, string SZLBDM)
        {
            try
            {
                // Each grid is fetched by its table key and cast with as. A missing key throws
                // KeyNotFoundException from the indexer.
                rdgVATScheduleMaster = reportDictionary["VATScheduleMaster_201604"] as ReportDataGrid<VATScheduleMasterEntity>;
                SetReportPanel(gVATScheduleMaster, 2, rdgVATScheduleMaster);

                rdgVATSchedule1 = reportDictionary["VATSchedule1"] as ReportDataGrid<VATSchedule1Entity>;
                SetReportPanel(gAttachedTable1, 2, rdgVATSchedule1);

                rdgVATSchedule2_MX1 = reportDictionary["VATSchedule2_MX1_201604"] as ReportDataGrid<VATSchedule2_MX1Entity>;
                // Several grids can share one panel. The row numbers fix their top-to-bottom
                // order; here the four schedule-two details occupy rows 1 to 4.
                SetReportPanel(gAttachedTable2, 1, rdgVATSchedule2_MX1);
                rdgVATSchedule2_MX2 = reportDictionary["VATSchedule2_MX2_201604"] as ReportDataGrid<VATSchedule2_MX2Entity>;
                SetReportPanel(gAttachedTable2, 2, rdgVATSchedule2_MX2);
                rdgVATSchedule2_MX3 = reportDictionary["VATSchedule2_MX3_201604"] as ReportDataGrid<VATSchedule2_MX3Entity>;
                // These three cells are locked before the grid is placed in its panel.
                rdgVATSchedule2_MX3.SetCellIsReadOnly("3,10:4,10:5,10", true);
                SetReportPanel(gAttachedTable2, 3, rdgVATSchedule2_MX3);
                rdgVATSchedule2_MX4 = reportDictionary["VATSchedule2_MX4_201604"] as ReportDataGrid<VATSchedule2_MX4Entity>;
                SetReportPanel(gAttachedTable2, 4, rdgVATSchedule2_MX4);

                rdgVATSchedule3 = reportDictionary["VATSchedule3_201604"] as ReportDataGrid<VATSchedule3Entity>;
                SetReportPanel(gAttachedTable3, 1, rdgVATSchedule3);
                // 税种类别 11（只有货物及劳务）无附列资料三
                if (SZLBDM == "11")
                {
                    // Only collapsed here; for any other SZLBDM the tab keeps its current
                    // visibility.
                    tiAttachedTable3.Visibility = Visibility.Collapsed;
                }
                rdgVATSchedule4 = reportDictionary["VATSchedule4_201604"] as ReportDataGrid<VATSchedule4Entity>;
                SetReportPanel(gAttachedTable4, 1, rdgVATSchedule4);
                rdgVATFB5 = reportDictionary["VATFB5"] as ReportDataGrid<VATFB5Entity>;
                SetReportPanel(gAttachedTable5, 2, rdgVATFB5);

                rdgVATFixedAssets = reportDictionary["VATFixedAssets"] as ReportDataGrid<VATFixedAssetsEntity>;
                SetReportPanel(gVATFixedAssets, 2, rdgVATFixedAssets);

                rdgVATTaxableDeduction_MX1 = reportDictionary["VATTaxableDeduction_MX1"] as ReportDataGrid<VATTaxableDeduction_MX1Entity>;
                SetReportPanel(gVATTaxableDeduction, 1, rdgVATTaxableDeduction_MX1);
                rdgVATTaxableDeduction_MX2 = reportDictionary["VATTaxableDeduction_MX2"] as ReportDataGrid<VATTaxableDeduction_MX2Entity>;
                SetReportPanel(gVATTaxableDeduction, 2, rdgVATTaxableDeduction_MX2);
                rdgVATTaxableDeduction_MX3 = reportDictionary["VATTaxableDeduction_MX3"] as ReportDataGrid<VATTaxableDeduction_MX3Entity>;
                SetReportPanel(gVATTaxableDeduction, 3, rdgVATTaxableDeduction_MX3);

                rdgVATTransportInvoiceDeduction = reportDictionary["VATTransportInvoiceDeduction"] as ReportDataGrid<VATTransportInvoiceDeductionEntity>;
                SetReportPanel(gVATTransportInvoiceDeduction, 1, rdgVATTransportInvoiceDeduction);
                rdgVATTheCustomsDutyOn = reportDictionary["VATTheCustomsDutyOn"] as ReportDataGrid<VATTheCustomsDutyOnEntity>;
                SetReportPanel(gVATTheCustomsDutyOn, 1, rdgVATTheCustomsDutyOn);
                rdgVATRefinedOilSalesToSave = reportDictionary["VATRefinedOilSalesToSave"] as ReportDataGrid<VATRefinedOilSalesToSaveEntity>;
                SetReportPanel(gVATRefinedOilSalesToSave, 1, rdgVATRefinedOilSalesToSave);
                rdgVATProductSalesStatistics = reportDictionary["VATProductSalesStatistics"] as ReportDataGrid<VATProductSalesStatisticsEntity>;
                SetReportPanel(gVATProductSalesStatistics, 1, rdgVATProductSalesStatistics);

                // 减免税申报明细表
                reductionDetailGrid = reportDictionary["VATJSMSSBB_MX1"] as ReportDataGrid<VATJSMSSBB_MX1Entity>;
                SetReportPanel(gdVATDerateItem, 2, reductionDetailGrid);
                exemptionDetailGrid = reportDictionary["VATJSMSSBB_MX2"] as ReportDataGrid<VATJSMSSBB_MX2Entity>;
                SetReportPanel(gdVATDerateItem, 3, exemptionDetailGrid);
                rdgVATJSMSSBB_MX3 = reportDictionary["VATJSMSSBB_MX3_201604"] as ReportDataGrid<VATJSMSSBB_MX3Entity>;
                SetReportPanel(gdVATDerateItem, 4, rdgVATJSMSSBB_MX3);

                // 电信企业分支机构汇总纳税信息
                rdgVATDXQYFZJG_MX1 = reportDictionary["VATDXQYFZJG_MX1"] as ReportDataGrid<VATDXQYFZJG_MX1Entity>;
                SetReportPanel(gVATDXQYFZJGHZNSXX, 1, rdgVATDXQYFZJG_MX1);
                // Here the flag is false, so these cells of the telecom branch detail are made
                // editable rather than locked.
                rdgVATDXQYFZJG_MX1.SetCellIsReadOnly("4,0:7,0:7,1:7,2:7,3", false);
                rdgVATDXQYFZJG_MX2 = reportDictionary["VATDXQYFZJG_MX2"] as ReportDataGrid<VATDXQYFZJG_MX2Entity>;
                SetReportPanel(gVATDXQYFZJGHZNSXX, 2, rdgVATDXQYFZJG_MX2);

                // 汇总纳税企业增值税分配表：总机构信息在前，分支机构在后
                generalTaxInfoGrid = reportDictionary["VATYBNSRZZSHZNSZJGXX"] as ReportDataGrid<VATYBNSRZZSHZNSZJGXXEntity>;
                // Row 1 holds the head-office grid and row 2 the branch grid. ComputingHZNSZZSFPB
                // later reads both through generalTaxInfoGrid and rdgVATHZNSQY_FZJGXX.
                SetReportPanel(gVATHZNSQYFPB, 1, generalTaxInfoGrid);
                rdgVATHZNSQY_FZJGXX = reportDictionary["VATHZNSQY_FZJGXX"] as ReportDataGrid<VATHZNSQY_FZJGXXEntity>;
                SetReportPanel(gVATHZNSQYFPB, 2, rdgVATHZNSQY_FZJGXX);

                rdgVATBQDKJXSEJGMXB = reportDictionary["VATBQDKJXSEJGMXB"] as ReportDataGrid<VATBQDKJXSEJGMXBEntity>;
                SetReportPanel(gVATBQDKJXSEJGMXB, 2, rdgVATBQDKJXSEJGMXB);
                rdgVATTLJSJJNSSBB = reportDictionary["VATTLJSJJNSSBB"] as ReportDataGrid<VATTLJSJJNSSBBEntity>;
                SetReportPanel(gVATTLJSJJNSSBB, 2, rdgVATTLJSJJNSSBB);
                differenceDetailGrid = reportDictionary["VATYGZSFFXCSMXB"] as ReportDataGrid<VATYGZSFFXCSMXBEntity>;
                SetReportPanel(gVATYGZSFFXCSMXB, 2, differenceDetailGrid);

                // 各类汇总纳税传递单
                gridPostalDetail1 = reportDictionary["VATYZQY_XXCDD_MX1"] as ReportDataGrid<VATYZQY_XXCDD_MX1Entity>;
                SetReportPanel(gdVATYZQYFZJGZZSHZNSXXCDD, 2, gridPostalDetail1);
                gridPostalDetail2 = reportDictionary["VATYZQY_XXCDD_MX2"] as ReportDataGrid<VATYZQY_XXCDD_MX2Entity>;
                SetReportPanel(gdVATYZQYFZJGZZSHZNSXXCDD, 3, gridPostalDetail2);
                rdgVATHZTYCDD_MX1 = reportDictionary["VATHZTYCDD_MX1"] as ReportDataGrid<VATHZTYCDD_MX1Entity>;
                SetReportPanel(gdVATHZNQYTYCDD, 3, rdgVATHZTYCDD_MX1);
                rdgVATHZTYCDD_MX2 = reportDictionary["VATHZTYCDD_MX2"] as ReportDataGrid<VATHZTYCDD_MX2Entity>;
                SetReportPanel(gdVATHZNQYTYCDD, 4, rdgVATHZTYCDD_MX2);
                rdgVATHKQY_XXCDD_MX1 = reportDictionary["VATHKQY_XXCDD_MX1"] as ReportDataGrid<VATHKQY_XXCDD_MX1Entity>;
                SetReportPanel(gdVATHKYSQYFZJGCDD, 2, rdgVATHKQY_XXCDD_MX1);
                rdgVATHKQY_XXCDD_MX2 = reportDictionary["VATHKQY_XXCDD_MX2"] as ReportDataGrid<VATHKQY_XXCDD_MX2Entity>;
                SetReportPanel(gdVATHKYSQYFZJGCDD, 3, rdgVATHKQY_XXCDD_MX2);
                gridRailwayDetail1 = reportDictionary["VATTLQY_XXCDD_MX1"] as ReportDataGrid<VATTLQY_XXCDD_MX1Entity>;
                SetReportPanel(gdVATTLYSQYFZJGZZSHZNXXCDD, 2, gridRailwayDetail1);
                gridRailwayDetail2 = reportDictionary["VATTLQY_XXCDD_MX2"] as ReportDataGrid<VATTLQY_XXCDD_MX2Entity>;
                SetReportPanel(gdVATTLYSQYFZJGZZSHZNXXCDD, 3, gridRailwayDetail2);
                rdgVATDLQY_CDD_MX1 = reportDictionary["VATDLQY_CDD_MX1"] as ReportDataGrid<VATDLQY_CDD_MX1Entity>;
                SetReportPanel(gdVATDLQYZZSXXSEHJXSECDD, 3, rdgVATDLQY_CDD_MX1);
                rdgVATDLQY_CDD_MX2 = reportDictionary["VATDLQY_CDD_MX2"] as ReportDataGrid<VATDLQY_CDD_MX2Entity>;
                SetReportPanel(gdVATDLQYZZSXXSEHJXSECDD, 4, rdgVATDLQY_CDD_MX2);
                rdgVATDLQY_CDD_MX3 = reportDictionary["VATDLQY_CDD_MX3"] as ReportDataGrid<VATDLQY_CDD_MX3Entity>;
                SetReportPanel(gdVATDLQYZZSXXSEHJXSECDD, 5, rdgVATDLQY_CDD_MX3);

                // 农产品增值税进项税额核定扣除
                rdgYBNSR_NCPFB1 = reportDictionary["M_YBNSR_ZZS_NCPFB1"] as ReportDataGrid<M_SB_YBNSR_ZZS_NCPFB1Entity>;
                SetReportPanel(gdVATNCPFB1Item, 2, rdgYBNSR_NCPFB1);
                rdgYBNSR_NCPFB2 = reportDictionary["M_YBNSR_ZZS_NCPFB2"] as ReportDataGrid<M_SB_YBNSR_ZZS_NCPFB2Entity>;
                SetReportPanel(gdVATNCPFB2Item, 2, rdgYBNSR_NCPFB2);
                rdgYBNSR_NCPFB3 = reportDictionary["M_YBNSR_ZZS_NCPFB3"] as ReportDataGrid<M_SB_YBNSR_ZZS_NCPFB3Entity>;
                SetReportPanel(gdVATNCPFB3Item, 2, rdgYBNSR_NCPFB3);
                rdgYBNSR_NCPFB4 = reportDictionary["M_YBNSR_ZZS_NCPFB4"] as ReportDataGrid<M_SB_YBNSR_ZZS_NCPFB4Entity>;
                SetReportPanel(gdVATNCPFB4Item, 2, rdgYBNSR_NCPFB4);
                rdgYBNSR_NCPFB5 = reportDictionary["M_YBNSR_ZZS_NCPFB5"] as ReportDataGrid<M_SB_YBNSR_ZZS_NCPFB5Entity>;
                SetReportPanel(gdVATNCPFB5Item, 2, rdgYBNSR_NCPFB5);

                // 各表都放好并注册后再算公式，跨表公式才取得到值
                rdgVATScheduleMaster.PerformFormula(formulaCellNames);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 把表格放到面板的第 rowNumber 行（面板行数不够时补行），挂上单元格事件并在本控件中注册其名称；
        /// 批量申报（ISFristSubmit）不显示，各表由 GetTabControl 另行放置并注册，这里只挂事件
        /// </summary>
        private void SetReportPanel<T>(Grid panel, int rowNumber, ReportDataGrid<T> reportDataGrid)
        {
            try
            {
                // In batch filing the grid is neither added to the panel nor registered; only the
                // handlers below are attached.
                if (!ISFristSubmit)
                {
                    // Auto-height rows are added until index rowNumber exists. For example, a
                    // panel with 2 rows and rowNumber 4 gains rows 2, 3 and 4.
                    while (panel.RowDefinitions.Count <= rowNumber)
                    {
                        panel.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                    }
                    Grid.SetRow(reportDataGrid, rowNumber);
                    panel.Children.Add(reportDataGrid);
                    // RegisterName throws if the name is already registered in this scope. A grid
                    // name can therefore be registered only once until it is removed again.
                    this.RegisterName(reportDataGrid.Name, reportDataGrid);
                }
                // Double-click handlers are chosen by grid name, so only these three names get
                // one. A grid with a different name gets none.
                if (reportDataGrid.Name == "VATJSMSSBBMX1")
                {
                    reportDataGrid.CellMouseDoubleClick += new ReportDataGrid<T>.CellMouseDoubleClickHandler(VATDerateTaxCutItemClick);
                }
                if (reportDataGrid.Name == "VATJSMSSBBMX2")
                {
                    reportDataGrid.CellMouseDoubleClick += new ReportDataGrid<T>.CellMouseDoubleClickHandler(VATDerateExemptionItemClick);
                }
                if (reportDataGrid.Name == "VATYGZSFFXCSMXB")
                {
                    reportDataGrid.CellMouseDoubleClick += new ReportDataGrid<T>.CellMouseDoubleClickHandler(VATYSXMItemClick);
                }
                // Each call adds one more subscription to these four events. A grid passed here
                // twice would run every handler twice per event.
                reportDataGrid.DeleteOrAddRow += new ReportDataGrid<T>.DeleteOrAddRowHandler(DeleteOrAddRow);
                reportDataGrid.CellLostFocus += new ReportDataGrid<T>.CellLostFocusHandler(CellLostFocus);
                reportDataGrid.CellValueChange += new ReportDataGrid<T>.CellValueChangeHandler(CellValueChange);
                reportDataGrid.DataBindingFinish += new ReportDataGrid<T>.DataBindingFinishHandler(DataBindingFinish);
                reportDataGrid.FormTheInitialization = false;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 单元格、列、提示与刷新
        /// <summary>
        /// 设置只读单元格：附列资料一按税种类别和铁路运输标志锁定不能填写的行次，附列资料四锁定总机构以外不能填的行次
        /// </summary>
        private void SetCellReadOnly()
        {
            try
            {
                // Schedule one's and schedule four's rules are applied before the main-table cell
                // is changed.
                SetFB1MessageAndReadOnly(rdgVATSchedule1);
                SetFB4ReadOnly(rdgVATSchedule4);
                // Passing false makes this main-table cell editable.
                rdgVATScheduleMaster.SetCellIsReadOnly("4", "36", false);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 设置附表一消息提示和只读（行次规则见 VatSchedule1Rule）
        /// </summary>
        /// <param name="rdgVATSchedule1">附表一</param>
        private void SetFB1MessageAndReadOnly(ReportDataGrid<VATSchedule1Entity> rdgVATSchedule1)
        {
            try
            {
                string message;
                bool tint;
                // ReadOnlyCells returns the cell spec to lock, plus a message and a tint flag, all
                // derived from taxCategoryCode, HZJNZG, YZSKDFPBZ and ZCDTLZG. The message
                // replaces the label text even when it is empty.
                string ReadOnlyCell = VatSchedule1Rule.ReadOnlyCells(taxCategoryCode, HZJNZG, YZSKDFPBZ, ZCDTLZG, out message, out tint);
                lbFB1SM.Content = message;
                if (tint)
                {
                    // The tint only colors this one cell light blue; it does not lock it.
                    rdgVATSchedule1.SetCellBackground("4", "14", Colors.LightBlue);
                }
                // A null or empty spec means nothing extra is locked.
                if (!string.IsNullOrEmpty(ReadOnlyCell))
                {
                    rdgVATSchedule1.SetCellIsReadOnly(ReadOnlyCell, true);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 设置附表四只读
        /// </summary>
        /// <param name="rdgVATSchedule4">附表四</param>
        private void SetFB4ReadOnly(ReportDataGrid<VATSchedule4Entity> rdgVATSchedule4)
        {
            try
            {
                // Any HZJNZG other than "z" or "Z", including null, counts as not the head office.
                // Those cells are locked, and columns "3" to "7" of row "1" are set to empty.
                if (HZJNZG == null || !HZJNZG.ToUpper().Equals("Z"))
                {
                    rdgVATSchedule4.SetCellIsReadOnly("4,1:6,1", true);
                    rdgVATSchedule4.SetCellValue("", "3", "1", false, false);
                    rdgVATSchedule4.SetCellValue("", "4", "1", false, false);
                    rdgVATSchedule4.SetCellValue("", "5", "1", false, false);
                    rdgVATSchedule4.SetCellValue("", "6", "1", false, false);
                    rdgVATSchedule4.SetCellValue("", "7", "1", false, false);
                }
                // These four locks apply to every taxpayer, whether head office or not.
                rdgVATSchedule4.SetCellIsReadOnly("4,2:6,2", true);
                rdgVATSchedule4.SetCellIsReadOnly("4,3:6,3", true);
                rdgVATSchedule4.SetCellIsReadOnly("4,4:6,4", true);
                rdgVATSchedule4.SetCellIsReadOnly("4,5:6,5", true);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 隐藏不需要填报的列：运输发票抵扣清单、海关缴款书抵扣清单的标记列（报表查看窗口同样隐藏）
        /// </summary>
        private void SetTableColVisibility()
        {
            try
            {
                // Each call hides one column by index; the other columns of both grids keep their
                // visibility.
                rdgVATTransportInvoiceDeduction.SetColumnVisibility(new int[] { 13 }, false);
                rdgVATTheCustomsDutyOn.SetColumnVisibility(new int[] { 6 }, false);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 减免税申报明细表的合计提示（同小规模申报表）
        /// </summary>
        private void SetSFMXBFootToolTip()
        {
            try
            {
                // The reduction grid's hints go on footer cells, while the exemption grid's below
                // go on ordinary cells of row "0" through SetCellTooltip.
                reductionDetailGrid.SetFooterCellTooltip("3", "0", "“期初余额”列“合计”等于以上各行数据之和。");
                reductionDetailGrid.SetFooterCellTooltip("4", "0", "“本期发生额”列“合计”等于以上各行数据之和。");
                reductionDetailGrid.SetFooterCellTooltip("5", "0", "“本期应抵减税额”列“合计”等于以上各行数据之和。");
                reductionDetailGrid.SetFooterCellTooltip("6", "0", "“本期实际抵减税额”列“合计”等于以上各行数据之和。");
                reductionDetailGrid.SetFooterCellTooltip("7", "0", "“期末余额”列“合计”等于以上各行数据之和。");

                exemptionDetailGrid.SetCellTooltip("2", "0", "“免征增值税项目销售额”列“合计”等于以上各行数据之和。");
                exemptionDetailGrid.SetCellTooltip("3", "0", "“免税销售额扣除项目本期实际扣除金额”列“合计”等于以上各行数据之和。");
                exemptionDetailGrid.SetCellTooltip("4", "0", "“扣除后免税销售额”列“合计”等于以上各行数据之和。");
                exemptionDetailGrid.SetCellTooltip("5", "0", "“免税销售额对应的进项税额”列“合计”等于以上各行数据之和。");
                exemptionDetailGrid.SetCellTooltip("6", "0", "“免税额”列“合计”等于以上各行数据之和。");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 重绘已显示的各表
        /// </summary>
        private void Refresh()
        {
            try
            {
                // The grids have different generic entity types, and UserControl has no Refresh to
                // call. Each grid is therefore treated as dynamic, and Refresh is bound at run
                // time.
                foreach (UserControl grid in ShownGrids())
                {
                    ((dynamic)grid).Refresh();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// ReportShow 放好的各表
        /// </summary>
        private IEnumerable<UserControl> ShownGrids()
        {
            UserControl[] grids = { rdgVATScheduleMaster, rdgVATSchedule1, rdgVATSchedule2_MX1, rdgVATSchedule2_MX2, rdgVATSchedule2_MX3, rdgVATSchedule2_MX4,
                rdgVATSchedule3, rdgVATSchedule4, rdgVATFB5, rdgVATFixedAssets, rdgVATTaxableDeduction_MX1, rdgVATTaxableDeduction_MX2, rdgVATTaxableDeduction_MX3,
                rdgVATTransportInvoiceDeduction, rdgVATTheCustomsDutyOn, rdgVATRefinedOilSalesToSave, rdgVATProductSalesStatistics,
                reductionDetailGrid, exemptionDetailGrid, rdgVATJSMSSBB_MX3, rdgVATDXQYFZJG_MX1, rdgVATDXQYFZJG_MX2, generalTaxInfoGrid, rdgVATHZNSQY_FZJGXX,
                rdgVATBQDKJXSEJGMXB, rdgVATTLJSJJNSSBB, differenceDetailGrid, gridPostalDetail1, gridPostalDetail2, gridRailwayDetail1, gridRailwayDetail2,
                rdgVATDLQY_CDD_MX1, rdgVATDLQY_CDD_MX2, rdgVATDLQY_CDD_MX3, rdgVATHKQY_XXCDD_MX1, rdgVATHKQY_XXCDD_MX2, rdgVATHZTYCDD_MX1, rdgVATHZTYCDD_MX2,
                rdgYBNSR_NCPFB1, rdgYBNSR_NCPFB2, rdgYBNSR_NCPFB3, rdgYBNSR_NCPFB4, rdgYBNSR_NCPFB5 };
            // Fields still null, for instance before ReportShow has run, are skipped, so Refresh
            // then does nothing for them.
            return grids.Where(g => g != null);
        }
        #endregion

        #region 汇总纳税企业增值税分配表
        /// <summary>
        /// 汇总纳税企业增值税分配表：按总机构（总机构信息表第 3 至 6 行）与各分支机构的销售收入分配主表第 34 行的应纳税额，
        /// 一般项目分配“一般项目”列，即征即退项目分配“即征即退”列（见 VatHznsAllocation）
        /// </summary>
        private void ComputingHZNSZZSFPB()
        {
            try
            {
                // Nothing is computed until both grids exist and the head-office grid has at least
                // six rows, because data rows 1 to 5 are read below.
                if (generalTaxInfoGrid == null || rdgVATHZNSQY_FZJGXX == null || generalTaxInfoGrid.DataSource.Count < 6)
                {
                    return;
                }
                decimal[] head = new decimal[4];
                for (int c = 0; c < 4; c++)
                {
                    // Category c's head-office sales come from JE1 of data row c+2. Rows 2 to 5
                    // therefore feed categories 0 to 3 in VatHznsAllocation's order.
                    head[c] = Common.ChangeCellqTONumericForCommon(generalTaxInfoGrid.DataSource[c + 2].JE1);
                }
                // Rows marked Delete or Detach are left out. This list's order is the branch index
                // used in the allocation result and in the write-back loop below.
                List<VATHZNSQY_FZJGXXEntity> branches = rdgVATHZNSQY_FZJGXX.DataSource.Where(p => p.BES != Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Delete && p.BES != Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Detach).ToList();
                // Each branch supplies four sales figures in category order: general goods, goods
                // refund, services, services refund.
                decimal[][] branchSales = branches.Select(b => new[]
                {
                    Common.ChangeCellqTONumericForCommon(b.YBHWLW_XSSR), Common.ChangeCellqTONumericForCommon(b.YBHWLW_JZJTXSSR),
                    Common.ChangeCellqTONumericForCommon(b.YSFW_XSSR), Common.ChangeCellqTONumericForCommon(b.YSFW_JXJTXSSR)
                }).ToArray();
                // General and immediate-refund payable tax are read from main-table cells "4"/"33"
                // and "6"/"33".
                decimal generalTax = Common.ChangeCellqTONumericForCommon(rdgVATScheduleMaster.GetCellValue("4", "33", true));
                decimal refundTax = Common.ChangeCellqTONumericForCommon(rdgVATScheduleMaster.GetCellValue("6", "33", true));
                decimal? fixedRatio = null;
                // A fixed ratio is passed only when ZJGNSRFPBLZ is exactly "Y", and it is taken
                // from JE1 of data row 1. With "0.4", the head keeps about 40% of each category
                // and the branches split the rest by their sales.
                if (ZJGNSRFPBLZ == "Y")
                {
                    fixedRatio = Common.ChangeCellqTONumericForCommon(generalTaxInfoGrid.DataSource[1].JE1);
                }
                // Results come back indexed by position, so BranchRatio[i] and BranchTax[i] belong
                // to branches[i].
                VatHznsAllocation allocation = VatHznsAllocation.Allocate(head, branchSales, generalTax, refundTax, fixedRatio);

                // Row "0" gets the combined tax and the total of all sales, each with two
                // decimals.
                generalTaxInfoGrid.SetCellValue((generalTax + refundTax).ToString("0.00"), "4", "0", false, false);
                generalTaxInfoGrid.SetCellValue(allocation.TotalSales.ToString("0.00"), "6", "0", false, false);
                for (int c = 0; c < 4; c++)
                {
                    // Head ratios are written with six decimals and head tax with two, the same
                    // precision VatHznsAllocation rounds to, so the written figures add up
                    // exactly.
                    generalTaxInfoGrid.SetCellValue(allocation.HeadRatio[c].ToString("0.000000"), "4", (c + 2).ToString(), false, false);
                    generalTaxInfoGrid.SetCellValue(allocation.HeadTax[c].ToString("0.00"), "6", (c + 2).ToString(), false, false);
                }
                for (int i = 0; i < branches.Count; i++)
                {
                    VATHZNSQY_FZJGXXEntity b = branches[i];
                    // Branch entities are updated directly rather than through SetCellValue, so
                    // the grid has to be refreshed afterwards to show them.
                    b.YBHWLW_FPBL = allocation.BranchRatio[i][0].ToString("0.000000");
                    b.YBHWLW_FPSE = allocation.BranchTax[i][0].ToString("0.00");
                    b.YBHWLW_JZJTFPBL = allocation.BranchRatio[i][1].ToString("0.000000");
                    b.YBHWLW_JZJTFPSE = allocation.BranchTax[i][1].ToString("0.00");
                    b.YSFW_FPBL = allocation.BranchRatio[i][2].ToString("0.000000");
                    b.YSFW_FPSE = allocation.BranchTax[i][2].ToString("0.00");
                    b.YSFW_JXJTFPBL = allocation.BranchRatio[i][3].ToString("0.000000");
                    b.YSFW_JXJTFPSE = allocation.BranchTax[i][3].ToString("0.00");
                    // Every branch row also carries the head-office sales, the overall sales total
                    // and the combined tax.
                    b.ZJG_YBHWLW_XSSR = head[0].ToString("0.00");
                    b.ZJG_YBHWLW_JZJTXSSR = head[1].ToString("0.00");
                    b.ZJG_YSFW_XSSR = head[2].ToString("0.00");
                    b.ZJG_YSFW_JZJTXSSR = head[3].ToString("0.00");
                    b.ZJG_ZJGXSHJ = allocation.TotalSales.ToString("0.00");
                    b.ZJG_YBTSE = (generalTax + refundTax).ToString("0.00");
                    // Rows already marked New keep that state; all other rows written here are
                    // marked Modified.
                    if (b.BES != Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.New)
                    {
                        b.BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Modified;
                    }
                }
                // Both grids are refreshed last so that the directly written entity values and the
                // set cells are redrawn.
                rdgVATHZNSQY_FZJGXX.Refresh();
                generalTaxInfoGrid.Refresh();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
