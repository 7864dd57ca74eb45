/*
 * Prepares, fills and shows the four statements of this report control (balance sheet, income
 * statement, cash flow statement and statement of changes in owners' equity). Each statement is a
 * ReportDataGrid kept in a string-keyed dictionary under its table code. DrawReportFromDataBase
 * looks for a saved report first in the local Access store and then on the server, passing the
 * fill state and CZWDBH back through ref parameters. ReportLoadingFromNull instead builds blank
 * grids from templates, and WriteReportBasicData writes base financial data into the grids already
 * in the dictionary, collecting the formula cell names that SetCellValue returns. ReportShow
 * places the grids into their panels and runs their formulas on that name list, while
 * ChangeButtonStatus maps the fill state code to the look and visibility of the save, verify,
 * submit and reset controls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.Client.Server.MibetoService;

namespace Mibeto.KJPT.Client.CWBB.UserControls
{
    public partial class CWBB_QYKJZZ_SYYH : UserControl
    {
        /// <summary>
        /// 从基础字典中表述数据添加到大字典中
        /// </summary>
        /// <param name="financialBaseDataEntity"></param>
        private Dictionary<string, object> WriteReportBasicData(Dictionary<string, object> reportDictionary, FinancialBaseDataEntity financialBaseDataEntity, ref List<string> formulaCellNames)
        {
            // Prefill runs only while _CZWDBH is empty. When it is set, the grids are left
            // untouched and only the deduplication at the end changes formulaCellNames. Each table
            // is read from reportDictionary by its code, so the dictionary must already hold all
            // four grids under the keys that ReportLoadingFromNull uses. For each grid row whose
            // key is found in the matching base-data dictionary, selected fields are written into
            // numbered columns through SetCellValue. Every non-empty name that SetCellValue
            // returns is appended to formulaCellNames.
            try
            {
                // Reused for every SetCellValue call. A null or empty result means no name is
                // collected for that cell.
                string formulaCellName = null;

                // An empty _CZWDBH is the only state in which this method writes base data into
                // the grids.
                if (string.IsNullOrEmpty(_CZWDBH))
                {
                    #region 资产负债表

                    // The balance sheet grid is looked up by its table code, and that key must be
                    // present in the dictionary or the indexer throws.
                    ReportDataGrid<EA_SYYHC00125Entity> tempReportDataGrid = reportDictionary["EA_SYYHC00125"] as ReportDataGrid<EA_SYYHC00125Entity>;

                    // A null or empty base dictionary skips the row loop, so the grid keeps
                    // whatever values it already held.
                    if (financialBaseDataEntity.SYYH_ZCFZB != null && financialBaseDataEntity.SYYH_ZCFZB.Count > 0)
                    {
                        // The row index i is passed to SetCellValue as a string, so row 0 is
                        // addressed as "0" and row 12 as "12".
                        for (int i = 0; i < tempReportDataGrid.DataSource.Count; i++)
                        {
                            // L1 is the grid row's key that is matched against the keys of
                            // SYYH_ZCFZB. Rows with an empty key are not filled.
                            if (!string.IsNullOrEmpty(tempReportDataGrid.DataSource[i].L1))
                            {
                                if (financialBaseDataEntity.SYYH_ZCFZB.ContainsKey(tempReportDataGrid.DataSource[i].L1))
                                {
                                    // Four fields go to four columns: L2 to "3", L3 to "4", L5 to
                                    // "6" and L6 to "7". For example, for row 5 this call writes
                                    // the entry's L2 into column "3", row "5". L4 is not copied,
                                    // so column "5" is not written by this loop.
                                    formulaCellName = tempReportDataGrid.SetCellValue(financialBaseDataEntity.SYYH_ZCFZB[tempReportDataGrid.DataSource[i].L1].L2, "3", i + "");
                                    // SetCellValue returns a formula cell name or an empty value.
                                    // Only non-empty names are kept, and they later drive formula
                                    // evaluation.
                                    if (!string.IsNullOrEmpty(formulaCellName))
                                    {
                                        formulaCellNames.Add(formulaCellName);
                                    }
                                    formulaCellName = tempReportDataGrid.SetCellValue(financialBaseDataEntity.SYYH_ZCFZB[tempReportDataGrid.DataSource[i].L1].L3, "4", i + "");
                                    if (!string.IsNullOrEmpty(formulaCellName))
                                    {
                                        formulaCellNames.Add(formulaCellName);
                                    }
                                    formulaCellName = tempReportDataGrid.SetCellValue(financialBaseDataEntity.SYYH_ZCFZB[tempReportDataGrid.DataSource[i].L1].L5, "6", i + "");
                                    if (!string.IsNullOrEmpty(formulaCellName))
                                    {
                                        formulaCellNames.Add(formulaCellName);
                                    }
                                    formulaCellName = tempReportDataGrid.SetCellValue(financialBaseDataEntity.SYYH_ZCFZB[tempReportDataGrid.DataSource[i].L1].L6, "7", i + "");
                                    if (!string.IsNullOrEmpty(formulaCellName))
                                    {
                                        formulaCellNames.Add(formulaCellName);
                                    }
                                }
                            }
                        }
                    }

                    // Stores the grid back under the same key, so the returned dictionary still
                    // maps the code to this grid.
                    reportDictionary["EA_SYYHC00125"] = tempReportDataGrid;

                    #endregion 资产负债表

                    #region 利润表

                    // The income statement grid is filled the same way from SYYH_LRB, but with
                    // only two columns.
                    ReportDataGrid<EA_SYYHC00126Entity> tempReportDataGrid01 = reportDictionary["EA_SYYHC00126"] as ReportDataGrid<EA_SYYHC00126Entity>;

                    if (financialBaseDataEntity.SYYH_LRB != null && financialBaseDataEntity.SYYH_LRB.Count > 0)
                    {
                        for (int i = 0; i < tempReportDataGrid01.DataSource.Count; i++)
                        {
                            // Like the other three loops, this one skips rows with an
                            // empty L1. A null L1 reaching ContainsKey on a Dictionary throws
                            // ArgumentNullException, which would be rethrown below and abort the whole
                            // prefill.
                            if (!string.IsNullOrEmpty(tempReportDataGrid01.DataSource[i].L1) && financialBaseDataEntity.SYYH_LRB.ContainsKey(tempReportDataGrid01.DataSource[i].L1))
                            {
                                // For a matched row, L2 goes to column "3" and L3 to column "4" of
                                // row i.
                                formulaCellName = tempReportDataGrid01.SetCellValue(financialBaseDataEntity.SYYH_LRB[tempReportDataGrid01.DataSource[i].L1].L2, "3", i + "");
                                if (!string.IsNullOrEmpty(formulaCellName))
                                {
                                    formulaCellNames.Add(formulaCellName);
                                }
                                formulaCellName = tempReportDataGrid01.SetCellValue(financialBaseDataEntity.SYYH_LRB[tempReportDataGrid01.DataSource[i].L1].L3, "4", i + "");
                                if (!string.IsNullOrEmpty(formulaCellName))
                                {
                                    formulaCellNames.Add(formulaCellName);
                                }
                            }
                        }
                    }

                    // Stores the income statement grid back under its code.
                    reportDictionary["EA_SYYHC00126"] = tempReportDataGrid01;

                    #endregion 利润表

                    #region 现金流量表

                    // The cash flow grid takes L2 and L3 from SYYH_XJLLB into columns "3" and "4",
                    // just like the income statement.
                    ReportDataGrid<EA_SYYHC00127Entity> tempReportDataGrid02 = reportDictionary["EA_SYYHC00127"] as ReportDataGrid<EA_SYYHC00127Entity>;

                    // Skipped entirely when SYYH_XJLLB is null or has no entries.
                    if (financialBaseDataEntity.SYYH_XJLLB != null && financialBaseDataEntity.SYYH_XJLLB.Count > 0)
                    {
                        for (int i = 0; i < tempReportDataGrid02.DataSource.Count; i++)
                        {
                            if (!string.IsNullOrEmpty(tempReportDataGrid02.DataSource[i].L1))
                            {
                                if (financialBaseDataEntity.SYYH_XJLLB.ContainsKey(tempReportDataGrid02.DataSource[i].L1))
                                {
                                    formulaCellName = tempReportDataGrid02.SetCellValue(financialBaseDataEntity.SYYH_XJLLB[tempReportDataGrid02.DataSource[i].L1].L2, "3", i + "");
                                    if (!string.IsNullOrEmpty(formulaCellName))
                                    {
                                        formulaCellNames.Add(formulaCellName);
                                    }
                                    formulaCellName = tempReportDataGrid02.SetCellValue(financialBaseDataEntity.SYYH_XJLLB[tempReportDataGrid02.DataSource[i].L1].L3, "4", i + "");
                                    if (!string.IsNullOrEmpty(formulaCellName))
                                    {
                                        formulaCellNames.Add(formulaCellName);
                                    }
                                }
                            }
                        }
                    }

                    // Stores the cash flow grid back under its code.
                    reportDictionary["EA_SYYHC00127"] = tempReportDataGrid02;

                    #endregion 现金流量表

                    #region 所有者权益变动表

                    // The equity statement grid is looked up the same way. Its rows are matched by
                    // their L2 field rather than L1.
                    ReportDataGrid<EA_SYYHA06148Entity> tempReportDataGrid03 = reportDictionary["EA_SYYHA06148"] as ReportDataGrid<EA_SYYHA06148Entity>;

                    if (financialBaseDataEntity.SYYH_SYZQYBDB != null && financialBaseDataEntity.SYYH_SYZQYBDB.Count > 0)
                    {
                        for (int i = 0; i < tempReportDataGrid03.DataSource.Count; i++)
                        {
                            // Here L2 is the grid row's key. The matched entry's own L2 is also
                            // the first value written, so the two L2 references belong to
                            // different objects.
                            if (!string.IsNullOrEmpty(tempReportDataGrid03.DataSource[i].L2))
                            {
                                if (financialBaseDataEntity.SYYH_SYZQYBDB.ContainsKey(tempReportDataGrid03.DataSource[i].L2))
                                {
                                    // Fields L2 through L8 go to columns "3" through "9", a shift
                                    // of one. From L9 on the shift is two, which the call writing
                                    // L9 into column "11" shows.
                                    formulaCellName = tempReportDataGrid03.SetCellValue(financialBaseDataEntity.SYYH_SYZQYBDB[tempReportDataGrid03.DataSource[i].L2].L2, "3", i + "");
                                    if (!string.IsNullOrEmpty(formulaCellName))
                                    {
                                        formulaCellNames.Add(formulaCellName);
                                    }
                                    formulaCellName = tempReportDataGrid03.SetCellValue(financialBaseDataEntity.SYYH_SYZQYBDB[tempReportDataGrid03.DataSource[i].L2].L3, "4", i + "");
                                    if (!string.IsNullOrEmpty(formulaCellName))
                                    {
                                        formulaCellNames.Add(formulaCellName);
                                    }
                                    formulaCellName = tempReportDataGrid03.SetCellValue(financialBaseDataEntity.SYYH_SYZQYBDB[tempReportDataGrid03.DataSource[i].L2].L4, "5", i + "");
                                    if (!string.IsNullOrEmpty(formulaCellName))
                                    {
                                        formulaCellNames.Add(formulaCellName);
                                    }
                                    formulaCellName = tempReportDataGrid03.SetCellValue(financialBaseDataEntity.SYYH_SYZQYBDB[tempReportDataGrid03.DataSource[i].L2].L5, "6", i + "");
                                    if (!string.IsNullOrEmpty(formulaCellName))
                                    {
                                        formulaCellNames.Add(formulaCellName);
                                    }
                                    formulaCellName = tempReportDataGrid03.SetCellValue(financialBaseDataEntity.SYYH_SYZQYBDB[tempReportDataGrid03.DataSource[i].L2].L6, "7", i + "");
                                    if (!string.IsNullOrEmpty(formulaCellName))
                                    {
                                        formulaCellNames.Add(formulaCellName);
                                    }
                                    formulaCellName = tempReportDataGrid03.SetCellValue(financialBaseDataEntity.SYYH_SYZQYBDB[tempReportDataGrid03.DataSource[i].L2].L7, "8", i + "");
                                    if (!string.IsNullOrEmpty(formulaCellName))
                                    {
                                        formulaCellNames.Add(formulaCellName);
                                    }
                                    formulaCellName = tempReportDataGrid03.SetCellValue(financialBaseDataEntity.SYYH_SYZQYBDB[tempReportDataGrid03.DataSource[i].L2].L8, "9", i + "");
                                    if (!string.IsNullOrEmpty(formulaCellName))
                                    {
                                        formulaCellNames.Add(formulaCellName);
                                    }
                                    // Column "10" is skipped. L9 lands in "11" and the pattern
                                    // continues, so L12 lands in "14" and L15 in "17".
                                    formulaCellName = tempReportDataGrid03.SetCellValue(financialBaseDataEntity.SYYH_SYZQYBDB[tempReportDataGrid03.DataSource[i].L2].L9, "11", i + "");
                                    if (!string.IsNullOrEmpty(formulaCellName))
                                    {
                                        formulaCellNames.Add(formulaCellName);
                                    }
                                    formulaCellName = tempReportDataGrid03.SetCellValue(financialBaseDataEntity.SYYH_SYZQYBDB[tempReportDataGrid03.DataSource[i].L2].L10, "12", i + "");
                                    if (!string.IsNullOrEmpty(formulaCellName))
                                    {
                                        formulaCellNames.Add(formulaCellName);
                                    }
                                    formulaCellName = tempReportDataGrid03.SetCellValue(financialBaseDataEntity.SYYH_SYZQYBDB[tempReportDataGrid03.DataSource[i].L2].L11, "13", i + "");
                                    if (!string.IsNullOrEmpty(formulaCellName))
                                    {
                                        formulaCellNames.Add(formulaCellName);
                                    }
                                    formulaCellName = tempReportDataGrid03.SetCellValue(financialBaseDataEntity.SYYH_SYZQYBDB[tempReportDataGrid03.DataSource[i].L2].L12, "14", i + "");
                                    if (!string.IsNullOrEmpty(formulaCellName))
                                    {
                                        formulaCellNames.Add(formulaCellName);
                                    }
                                    formulaCellName = tempReportDataGrid03.SetCellValue(financialBaseDataEntity.SYYH_SYZQYBDB[tempReportDataGrid03.DataSource[i].L2].L13, "15", i + "");
                                    if (!string.IsNullOrEmpty(formulaCellName))
                                    {
                                        formulaCellNames.Add(formulaCellName);
                                    }
                                    formulaCellName = tempReportDataGrid03.SetCellValue(financialBaseDataEntity.SYYH_SYZQYBDB[tempReportDataGrid03.DataSource[i].L2].L14, "16", i + "");
                                    if (!string.IsNullOrEmpty(formulaCellName))
                                    {
                                        formulaCellNames.Add(formulaCellName);
                                    }
                                    formulaCellName = tempReportDataGrid03.SetCellValue(financialBaseDataEntity.SYYH_SYZQYBDB[tempReportDataGrid03.DataSource[i].L2].L15, "17", i + "");
                                    if (!string.IsNullOrEmpty(formulaCellName))
                                    {
                                        formulaCellNames.Add(formulaCellName);
                                    }
                                }
                            }
                        }
                    }

                    // Stores the equity statement grid back under its code.
                    reportDictionary["EA_SYYHA06148"] = tempReportDataGrid03;

                    #endregion 所有者权益变动表
                }

                #region 对公式计算范围进行调整处理

                // A HashSet keeps each collected name once. The new list's order follows HashSet
                // enumeration, which is not guaranteed to match the order of insertion. Because
                // formulaCellNames is passed by ref, the caller's variable now refers to this new
                // list.
                formulaCellNames = (new HashSet<string>(formulaCellNames)).ToList<string>();

                #endregion 对公式计算范围进行调整处理

                // Returns the same dictionary instance that was passed in. When prefill ran, its
                // four entries have been reassigned.
                return reportDictionary;
            }
            catch (Exception ex)
            {
                // Any failure, such as a missing table key, is passed on to the caller.
                throw ex;
            }
        }

        /// <summary>
        /// 绘制报表
        /// </summary>
        /// <param name="reportDictionary"></param>
        private void ReportShow(Dictionary<string, object> reportDictionary, List<string> formulaCellNames)
        {
            // Takes the four grids from the dictionary into the control's rdg_ fields and places
            // each one in its panel with SetReportPanel. Only then does it run PerformFormula on
            // every grid. All four keys must be present. Every grid receives the same
            // formulaCellNames list, so names collected from one table are also handed to the
            // other three.
            try
            {
                #region 资产负债表

                // The grid is kept in a field so that it stays reachable on this control after the
                // method returns.
                rdg_EA_SYYHC00125 = reportDictionary["EA_SYYHC00125"] as ReportDataGrid<EA_SYYHC00125Entity>;
                this.SetReportPanel<EA_SYYHC00125Entity>(Grid_Ea_Syyh_Zcfzb, 1, rdg_EA_SYYHC00125);

                #endregion 资产负债表

                #region 利润表

                // Income statement grid goes into Grid_Ea_Syyh_Lrb, using the same pattern as the
                // balance sheet.
                rdg_EA_SYYHC00126 = reportDictionary["EA_SYYHC00126"] as ReportDataGrid<EA_SYYHC00126Entity>;
                this.SetReportPanel<EA_SYYHC00126Entity>(Grid_Ea_Syyh_Lrb, 1, rdg_EA_SYYHC00126);

                #endregion 利润表

                #region 现金流量表

                // Cash flow grid goes into Grid_Ea_Syyh_Xjllb.
                rdg_EA_SYYHC00127 = reportDictionary["EA_SYYHC00127"] as ReportDataGrid<EA_SYYHC00127Entity>;
                this.SetReportPanel<EA_SYYHC00127Entity>(Grid_Ea_Syyh_Xjllb, 1, rdg_EA_SYYHC00127);

                #endregion 现金流量表

                #region 所有者权益变动表

                // Equity statement grid goes into Grid_Ea_Syyh_Syzqybdb.
                rdg_EA_SYYHA06148 = reportDictionary["EA_SYYHA06148"] as ReportDataGrid<EA_SYYHA06148Entity>;
                this.SetReportPanel<EA_SYYHA06148Entity>(Grid_Ea_Syyh_Syzqybdb, 1, rdg_EA_SYYHA06148);

                #endregion 所有者权益变动表

                #region 报表计算

                // Formulas run only after all four grids have been placed in their panels. They
                // run in the order balance sheet, income statement, cash flow, equity statement.
                rdg_EA_SYYHC00125.PerformFormula(formulaCellNames);
                rdg_EA_SYYHC00126.PerformFormula(formulaCellNames);
                rdg_EA_SYYHC00127.PerformFormula(formulaCellNames);
                rdg_EA_SYYHA06148.PerformFormula(formulaCellNames);

                #endregion 报表计算
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #region 数据处理

        /// <summary>
        /// 根据数据库配置判断决定从哪个数据库绘制报表
        /// </summary>
        /// <param name="TBZT"></param>
        /// <param name="CZWDBH"></param>
        /// <param name="SSKSRQ"></param>
        /// <param name="SSJSRQ"></param>
        /// <param name="QYSH"></param>
        /// <param name="dTemplate"></param>
        /// <param name="SBZTBM"></param>
        /// <returns></returns>
        private Dictionary<string, object> DrawReportFromDataBase(ref string TBZT, ref string CZWDBH, DateTime SSKSRQ, DateTime SSJSRQ, string QYSH, Dictionary<string, UC_SB_BBMBEntity> dTemplate, string SBZTBM)
        {
            // Returns an empty dictionary when no report header is found, and TBZT and CZWDBH then
            // keep the values the caller passed in. Callers must therefore handle a result with
            // zero entries. The local Access store is checked first. The server is queried only
            // when no local master record exists, so a local master without a header also yields
            // an empty result.
            try
            {
                Dictionary<string, object> reportDictionary = new Dictionary<string, object>();
                #region 先判断Access数据库中是否存在相关数据，如果存在则加载Access数据库
                // The key is built from CWBBLBDM, dtSSKSRQ and dtSSJSRQ, and the same key is used
                // for both the local and the server lookups.
                string reportKey = Common.GetApplyReportKey(CWBBLBDM, dtSSKSRQ, dtSSJSRQ);
                //计算当件事项标识
                UC_SB_GY_SBZBEntity UCSBEntity = new UC_SB_GY_SBZBBLL().QueryUC_SB_GY_SBZBByGUID(reportKey);
                // When a local master record is found, AccessIsNull is set to false before its
                // header is checked. The flag is therefore cleared even if no header follows.
                if (UCSBEntity != null)
                {
                    AccessIsNull = false;
                    // The header is fetched through the master record's ZJ value, not through
                    // reportKey.
                    UC_SB_GY_BTEntity bTUCEntity = new UC_SB_GY_BTBLL().QueryUC_SB_GY_BTByGUID(UCSBEntity.ZJ);
                    if (bTUCEntity != null)
                    {
                        // A stored state of "0" is reported as "1", and any other value, such as
                        // "2" or "3", is copied unchanged. So a found header never hands "0" back
                        // through TBZT.
                        if (bTUCEntity.TBZT.Equals("0"))
                        {
                            TBZT = "1";
                        }
                        else
                        {
                            TBZT = bTUCEntity.TBZT;
                        }
                        // CZWDBH receives the header's F_SQZB_ZJ and returns to the caller through
                        // ref, together with TBZT.
                        CZWDBH = bTUCEntity.F_SQZB_ZJ;
                        // Loads editable grids (IsReadOnly is false) from the local store,
                        // replacing the empty dictionary created above.
                        reportDictionary = ReportLoadingFromAccess(false, dTemplate);
                    }
                }
                #endregion

                #region 如果Access中不存在该报表数据 则判断 Oracle 数据库配置
                else {

                    // The server path uses the same report key and runs only when no local master
                    // record exists.
                    SB_SBZBEntity OracleSBZBEntity = ServerConfigManager.QuerySB_SBZBByGUID(reportKey);

                    if (OracleSBZBEntity != null)
                    {
                        //存在指标头信息
                        SB_CWBB_GY_BTEntity OracleCWBB_GY_EA06100Entity = ServerConfigManager.QuerySB_CWBB_GY_BTByGUID(OracleSBZBEntity.ZJ);
                        // The server header is fetched through the server master record's ZJ
                        // value.
                        if (OracleCWBB_GY_EA06100Entity != null)
                        {
                            // Uses the same state mapping as the local path: "0" becomes "1" and
                            // other values pass through.
                            if (OracleCWBB_GY_EA06100Entity.TBZT.Equals("0"))
                            {
                                TBZT = "1";
                            }
                            else
                            {
                                TBZT = OracleCWBB_GY_EA06100Entity.TBZT;
                            }
                            // CZWDBH takes the server header's F_SQZB_ZJ.
                            CZWDBH = OracleCWBB_GY_EA06100Entity.F_SQZB_ZJ;
                            // Loads editable grids from the server data.
                            reportDictionary = ReportLoadingFromOracle(false, dTemplate);
                        }
                    }//Oracle指标头不为空的情况
                }//Oracle 数据存在的情况


                #endregion

                // The dictionary is still empty here if the consulted store had no header.
                return reportDictionary;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion 数据处理

        #region 界面设置

        /// <summary>
        /// 按钮状态变化
        /// </summary>
        /// <param name="TBZT"></param>
        private void ChangeButtonStatus(string TBZT)
        {
            // States "0", "1" and "2" keep all four buttons enabled and visible and differ only in
            // colouring. "0" greys both bars, "1" turns the save-and-verify bar blue and activates
            // Save, and "2" turns both bars blue and activates Save and Verify. States "3" and "4"
            // hide every control without changing IsEnabled or styles. Any other value, including
            // null, reaches default and leaves the controls as they were.
            try
            {
                switch (TBZT)
                {
                    case "0":
                        // Grey fill and border are applied to both bars.
                        this.baSaveAndVerification.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                        this.baSaveAndVerification.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                        this.babtnVerificationAndSubmit.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                        this.babtnVerificationAndSubmit.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                        this.btnSave.IsEnabled = true;
                        // Every button takes the normal style in this state.
                        this.btnSave.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        this.btnVerification.IsEnabled = true;
                        this.btnVerification.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        this.btnSubmit.IsEnabled = true;
                        this.btnSubmit.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        this.btnReset.IsEnabled = true;
                        this.btnReset.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        this.baSaveAndVerification.Visibility = Visibility.Visible;
                        this.babtnVerificationAndSubmit.Visibility = Visibility.Visible;
                        this.btnSave.Visibility = Visibility.Visible;
                        this.btnVerification.Visibility = Visibility.Visible;
                        this.btnSubmit.Visibility = Visibility.Visible;
                        this.btnReset.Visibility = Visibility.Visible;
                        break;

                    case "1":
                        // The first bar turns blue while the second stays grey.
                        this.baSaveAndVerification.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                        this.baSaveAndVerification.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));
                        this.babtnVerificationAndSubmit.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                        this.babtnVerificationAndSubmit.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));

                        this.btnSave.IsEnabled = true;
                        // Save takes the activate style, while Verify, Submit and Reset keep the
                        // normal style.
                        this.btnSave.Style = this.FindResource("DataGridTitleButtonActivate") as Style;
                        this.btnVerification.IsEnabled = true;
                        this.btnVerification.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        this.btnSubmit.IsEnabled = true;
                        this.btnSubmit.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        this.btnReset.IsEnabled = true;
                        this.btnReset.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        this.baSaveAndVerification.Visibility = Visibility.Visible;
                        this.babtnVerificationAndSubmit.Visibility = Visibility.Visible;
                        this.btnSave.Visibility = Visibility.Visible;
                        this.btnVerification.Visibility = Visibility.Visible;
                        this.btnSubmit.Visibility = Visibility.Visible;
                        this.btnReset.Visibility = Visibility.Visible;
                        break;

                    case "2":
                        // Both bars turn blue.
                        this.baSaveAndVerification.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                        this.baSaveAndVerification.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));
                        this.babtnVerificationAndSubmit.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                        this.babtnVerificationAndSubmit.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));
                        this.btnSave.IsEnabled = true;
                        // Save and Verify take the activate style, while Submit and Reset keep the
                        // normal one.
                        this.btnSave.Style = this.FindResource("DataGridTitleButtonActivate") as Style;
                        this.btnVerification.IsEnabled = true;
                        this.btnVerification.Style = this.FindResource("DataGridTitleButtonActivate") as Style;
                        this.btnSubmit.IsEnabled = true;
                        this.btnSubmit.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        this.btnReset.IsEnabled = true;
                        this.btnReset.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        this.baSaveAndVerification.Visibility = Visibility.Visible;
                        this.babtnVerificationAndSubmit.Visibility = Visibility.Visible;
                        this.btnSave.Visibility = Visibility.Visible;
                        this.btnVerification.Visibility = Visibility.Visible;
                        this.btnSubmit.Visibility = Visibility.Visible;
                        this.btnReset.Visibility = Visibility.Visible;
                        break;

                    case "3":
                        // Hidden still reserves layout space in WPF, unlike Collapsed, so the
                        // surrounding layout does not shift when the controls disappear.
                        this.baSaveAndVerification.Visibility = Visibility.Hidden;
                        this.babtnVerificationAndSubmit.Visibility = Visibility.Hidden;
                        this.btnSave.Visibility = Visibility.Hidden;
                        this.btnVerification.Visibility = Visibility.Hidden;
                        this.btnSubmit.Visibility = Visibility.Hidden;
                        this.btnReset.Visibility = Visibility.Hidden;
                        break;

                    case "4":
                        // Same as "3": every bar and button is hidden, and enabled state and
                        // styles are left unchanged.
                        this.baSaveAndVerification.Visibility = Visibility.Hidden;
                        this.babtnVerificationAndSubmit.Visibility = Visibility.Hidden;
                        this.btnSave.Visibility = Visibility.Hidden;
                        this.btnVerification.Visibility = Visibility.Hidden;
                        this.btnSubmit.Visibility = Visibility.Hidden;
                        this.btnReset.Visibility = Visibility.Hidden;
                        break;

                    // Unrecognised states make no change, so the previous appearance remains.
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion 界面设置

        #region 载入

        /// <summary>
        /// 从null获取报表数据
        /// </summary>
        /// <param name="IsReadOnly"></param>
        private Dictionary<string, object> ReportLoadingFromNull(bool IsReadOnly, Dictionary<string, UC_SB_BBMBEntity> dTemplate)
        {
            // Builds four blank grids from the templates in dTemplate, one per table code. It
            // returns them in a new dictionary under the same codes that WriteReportBasicData and
            // ReportShow read. dTemplate must contain all four codes, otherwise its indexer throws
            // KeyNotFoundException.
            try
            {
                Dictionary<string, object> reportDictionary = new Dictionary<string, object>();
                // Clears the shared ReportHelper.dLoadingReports before any grid is generated, so
                // no entries from an earlier load remain.
                ReportHelper.dLoadingReports.Clear();

                //资产负债表
                ReportDataGrid<EA_SYYHC00125Entity> tempReportDataGrid = ReportHelper.GenerateForm<EA_SYYHC00125Entity>("EA_SYYHC00125",
                                                                                "EA_SYYHC00125",
                                                                                dTemplate["EA_SYYHC00125"].MBNR,
                                                                                IsReadOnly);
                // GenerateForm receives the table code twice, the template body from MBNR, and
                // IsReadOnly, which applies equally to all four grids. The same code is then used
                // as the dictionary key.
                reportDictionary.Add("EA_SYYHC00125", tempReportDataGrid);

                //利润表
                ReportDataGrid<EA_SYYHC00126Entity> tempReportDataGrid01 = ReportHelper.GenerateForm<EA_SYYHC00126Entity>("EA_SYYHC00126",
                                                                                "EA_SYYHC00126",
                                                                                dTemplate["EA_SYYHC00126"].MBNR,
                                                                                IsReadOnly);
                // Income statement grid is added under its own code.
                reportDictionary.Add("EA_SYYHC00126", tempReportDataGrid01);

                //现金流量表
                ReportDataGrid<EA_SYYHC00127Entity> tempReportDataGrid02 = ReportHelper.GenerateForm<EA_SYYHC00127Entity>("EA_SYYHC00127",
                                                                                "EA_SYYHC00127",
                                                                                dTemplate["EA_SYYHC00127"].MBNR,
                                                                                IsReadOnly);
                // Cash flow grid is added under its own code.
                reportDictionary.Add("EA_SYYHC00127", tempReportDataGrid02);

                //所有者权益变动表
                ReportDataGrid<EA_SYYHA06148Entity> tempReportDataGrid03 = ReportHelper.GenerateForm<EA_SYYHA06148Entity>("EA_SYYHA06148",
                                                                                "EA_SYYHA06148",
                                                                                dTemplate["EA_SYYHA06148"].MBNR,
                                                                                IsReadOnly);
                // Equity statement grid is added under its own code.
                reportDictionary.Add("EA_SYYHA06148", tempReportDataGrid03);

                // Add throws on a repeated key, but the dictionary is new and the four codes are
                // distinct.
                return reportDictionary;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion 载入
    }
}
