/*
 * Copies prefetched base data from the shared FinanceInitData.smallReportBaseDataEntity into
 * report grids held in a dictionary, then gathers those grids into a SmallReportClass for display.
 * WriteReportBasicData and WriteReportBasicDatakb both store the passed dictionary in the static
 * FinanceInitData.reportDictionary. They write fixed cells, hidden columns and per-row accumulated
 * amounts into the main grid, and add the formula names that SetCellValue returns to the caller's
 * list. WriteReportBasicData does the full write only while FinanceInitData.CZWDBH is null or
 * empty and otherwise just fills hidden columns, while WriteReportBasicDatakb always does the full
 * write. ReportShow reads the grids back from that same static dictionary, so it depends on the
 * dictionary having been set first, and it hands the collected names to the main grid's
 * PerformFormula.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Server;

namespace Mibeto.KJPT.Client.ZZS.CommonHelp
{
    /// <summary>
    /// 公共帮助类
    /// </summary>
    public static partial class CommonSmallHelper
    {
        /// <summary>
        /// 将基础报表数据或财务报表数据写入对应表格中
        /// </summary>
        public static Dictionary<string, object> WriteReportBasicData(Dictionary<string, object> reportDictionary,ref List<string> formulaCellNames)
        {
            // Holds the latest formula name returned by SetCellValue; it is reused for each write,
            // and only non-empty values are kept.
            string formulaName = null;
            try
            {
                // The static field now points at the caller's dictionary, so later readers such as
                // ReportShow see these same grid objects; the method also returns this same
                // dictionary.
                FinanceInitData.reportDictionary = reportDictionary;
                // With CZWDBH null or empty, the full base data is written and formula names are
                // collected; otherwise only the main grid's hidden columns are filled and
                // formulaCellNames gets nothing new.
                if (string.IsNullOrEmpty(FinanceInitData.CZWDBH))
                {
                    #region 表一写入数据
                    // A missing key throws from the Dictionary indexer, and an entry of another
                    // type becomes null through the as cast, so the first SetCellValue call would
                    // then throw.
                    ReportDataGrid<M_SMALL_ZZSSBTESTZBEntity> rdg = FinanceInitData.reportDictionary["M_SMALL_ZZSSBTESTZB"] as ReportDataGrid<M_SMALL_ZZSSBTESTZBEntity>;
                    //基础数据
                    rdg.SetCellValue(FinanceInitData.smallReportBaseDataEntity.returnData.ydkzyfpje,"4","1",true,true);
                    // These fixed base-data writes ignore the formula name SetCellValue returns,
                    // unlike the row loop below; the first string is the column and the second the
                    // row, as the loop's pairing of GetCellValue with DataSource[i - 1] shows.
                    rdg.SetCellValue(FinanceInitData.smallReportBaseDataEntity.returnData.ysfwFpdkbhsxse, "5", "1", true, true);
                    rdg.SetCellValue(FinanceInitData.smallReportBaseDataEntity.returnData.ysfwFpdkbhsxse5, "5", "4", true, true);
                    rdg.SetCellValue(FinanceInitData.smallReportBaseDataEntity.returnData.yshwyjs, "4", "22", true, true);
                    rdg.SetCellValue(FinanceInitData.smallReportBaseDataEntity.returnData.ysfwYjs, "5", "22", true, true);
                    rdg.SetCellValue(FinanceInitData.smallReportBaseDataEntity.returnData.dqdeYshwlwHdxse, "4", "14", true, true);
                    rdg.SetCellValue(FinanceInitData.smallReportBaseDataEntity.returnData.dqdeYsfwHdxse, "5", "14", true, true);
                    rdg.SetCellValue(FinanceInitData.smallReportBaseDataEntity.returnData.dqdeYshwlwHdynse, "4", "16", true, true);
                    rdg.SetCellValue(FinanceInitData.smallReportBaseDataEntity.returnData.dqdeYsfwHdynse, "5", "16", true, true);
                    //征收率隐藏列
                    rdg.DataSource[18].HideZSL = FinanceInitData.smallReportBaseDataEntity.returnData.zsl;
                    // The same zsl value goes into HideZSL of rows 18, 19 and 20, so DataSource
                    // must hold at least 21 rows here.
                    rdg.DataSource[19].HideZSL = FinanceInitData.smallReportBaseDataEntity.returnData.zsl;
                    rdg.DataSource[20].HideZSL = FinanceInitData.smallReportBaseDataEntity.returnData.zsl;
                    // i runs from 1 to 24: the grid row is i - 1 while the ZbJcxx key is i as
                    // text, so for i = 3 row 2 reads entry "3". DataSource needs 24 rows, and
                    // ZbJcxx needs an entry for every row that passes the checks.
                    for (int i = 1; i <= 24; i++)
                    {
                        // Column 6 of a row is written only when that cell already has a value and
                        // the row's BNHWJLW is not the "— —" placeholder; a row failing either
                        // check keeps its current cell and hidden column.
                        var value = rdg.GetCellValue("6", (i - 1).ToString(), false);
                        if (!string.IsNullOrEmpty(value) && rdg.DataSource[i - 1].BNHWJLW != "— —")
                        {
                            //增值税小规模纳税人申报销售额二隐藏列赋值

                            rdg.DataSource[i - 1].HideSQBNLJS3 = FinanceInitData.smallReportBaseDataEntity.returnData.ZbJcxx[i.ToString()].yshwlw_ljje;
                            //写入数据
                            formulaName = rdg.SetCellValue(FinanceInitData.smallReportBaseDataEntity.returnData.ZbJcxx[i.ToString()].yshwlw_ljje, "6", (i - 1).ToString(), true, true);
                            //如果formulaName不为空的话，将其加入待计算的集合中
                            if (!string.IsNullOrEmpty(formulaName))
                            {
                                // The caller's list object itself grows here, because Add works on
                                // the reference that was passed in.
                                formulaCellNames.Add(formulaName);
                            }
                        }
                        // Column 7 follows the same pattern as column 6, gated by BNBDCHWXZC
                        // instead and using ysfw_ljje for both HideSQBNLJS4 and the cell.
                        value = rdg.GetCellValue("7", (i - 1).ToString(), false);
                        if (!string.IsNullOrEmpty(value) && rdg.DataSource[i - 1].BNBDCHWXZC != "— —")
                        {
                            //增值税小规模纳税人申报销售额三隐藏列赋值

                            rdg.DataSource[i - 1].HideSQBNLJS4 = FinanceInitData.smallReportBaseDataEntity.returnData.ZbJcxx[i.ToString()].ysfw_ljje;

                            //写入数据
                            formulaName = rdg.SetCellValue(FinanceInitData.smallReportBaseDataEntity.returnData.ZbJcxx[i.ToString()].ysfw_ljje, "7", (i - 1).ToString(), true, true);
                            //如果formulaName不为空的话，将其加入待计算的集合中
                            if (!string.IsNullOrEmpty(formulaName))
                            {
                                formulaCellNames.Add(formulaName);
                            }
                        }
                    }
                    FinanceInitData.reportDictionary["M_SMALL_ZZSSBTESTZB"] = rdg;
                    #endregion

                    #region 附列资料一报表
                    // Both supplementary grids are written only when FB1Show is set; with it off
                    // their keys are not read by this method.
                    if (FinanceInitData.FB1Show)
                    {
                        #region 附列资料1MX1报表
                        // MX1 takes Fb1Jcxx.qcye at column 1, row 0, and MX3 below takes flzlqcye5
                        // at the same cell; each returned formula name joins the same list as the
                        // main grid's names.
                        ReportDataGrid<M_SMALL_ZZSSBTESTFB1MX1Entity> rdgMX1 = FinanceInitData.reportDictionary["M_SMALL_ZZSSBTESTFB1MX1"] as ReportDataGrid<M_SMALL_ZZSSBTESTFB1MX1Entity>;
                        //期初余额
                        formulaName = rdgMX1.SetCellValue(FinanceInitData.smallReportBaseDataEntity.returnData.Fb1Jcxx.qcye, "1", "0", false, true);
                        //如果formulaName不为空的话，将其加入待计算的集合中
                        if (!string.IsNullOrEmpty(formulaName))
                        {
                            formulaCellNames.Add(formulaName);
                        }
                        FinanceInitData.reportDictionary["M_SMALL_ZZSSBTESTFB1MX1"] = rdgMX1;
                        #endregion
                        #region 附列资料1MX3报表
                        ReportDataGrid<M_SMALL_ZZSSBTESTFB1MX3Entity> rdgMX3 = FinanceInitData.reportDictionary["M_SMALL_ZZSSBTESTFB1MX3"] as ReportDataGrid<M_SMALL_ZZSSBTESTFB1MX3Entity>;
                        //期初余额
                        formulaName = rdgMX3.SetCellValue(FinanceInitData.smallReportBaseDataEntity.returnData.Fb1Jcxx.flzlqcye5, "1", "0", false, true);
                        //如果formulaName不为空的话，将其加入待计算的集合中
                        if (!string.IsNullOrEmpty(formulaName))
                        {
                            formulaCellNames.Add(formulaName);
                        }
                        FinanceInitData.reportDictionary["M_SMALL_ZZSSBTESTFB1MX3"] = rdgMX3;
                        #endregion
                    }
                    #endregion
                    #region 减免税明细表 将sheet中的DataSource按顺序赋值
                    // Rows come from listVATZZSJMMXB; a null or empty list leaves this grid
                    // untouched and its key unread.
                    if (FinanceInitData.smallReportBaseDataEntity.returnData.listVATZZSJMMXB != null &&
                        FinanceInitData.smallReportBaseDataEntity.returnData.listVATZZSJMMXB.Count > 0)
                    {
                        // IDs start at 0 and rise by one per item in list order, so three items
                        // become rows with ID 0, 1 and 2; they are appended after any rows
                        // DataSource already holds.
                        int id = 0;
                        ReportDataGrid<M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity> rdgJSXM = FinanceInitData.reportDictionary["M_SMALL_ZZSSBTESTJMSBMXB_JSXM"]
                            as ReportDataGrid<M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity>;
                        foreach (VATZZSJMMXB jmxZZSJMMXB in FinanceInitData.smallReportBaseDataEntity.returnData.listVATZZSJMMXB)
                        {
                            rdgJSXM.DataSource.Add(new M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity()
                            {
                                ID = id,
                                JSXZDM = jmxZZSJMMXB.jsxzdm,
                                JSXZMC = jmxZZSJMMXB.jsxzmc,
                                QCYE = jmxZZSJMMXB.qcye
                            });
                            id++;
                        }
                        // Refresh runs once, after all rows are added, and only when at least one
                        // row was added.
                        rdgJSXM.Refresh();
                    }
                    #endregion
                }
                else
                {
                    #region 表一写入数据
                    // With CZWDBH set, no visible cells are written, no formula names are added
                    // and the supplementary and reduction grids are left alone.
                    ReportDataGrid<M_SMALL_ZZSSBTESTZBEntity> rdg = FinanceInitData.reportDictionary["M_SMALL_ZZSSBTESTZB"] as ReportDataGrid<M_SMALL_ZZSSBTESTZBEntity>;
                    //征收率隐藏列
                    rdg.DataSource[18].HideZSL = FinanceInitData.smallReportBaseDataEntity.returnData.zsl;
                    rdg.DataSource[19].HideZSL = FinanceInitData.smallReportBaseDataEntity.returnData.zsl;
                    rdg.DataSource[20].HideZSL = FinanceInitData.smallReportBaseDataEntity.returnData.zsl;
                    // Every one of the 24 rows gets both hidden amounts, with no check on cell
                    // content or placeholder text; row i uses ZbJcxx key i + 1, so row 0 reads
                    // "1".
                    for (int i = 0; i < 24; i++)
                    {
                        //增值税小规模纳税人申报销售额二隐藏列赋值
                        rdg.DataSource[i].HideSQBNLJS3 = FinanceInitData.smallReportBaseDataEntity.returnData.ZbJcxx[(i + 1).ToString()].yshwlw_ljje;
                        //增值税小规模纳税人申报销售额三隐藏列赋值
                        rdg.DataSource[i].HideSQBNLJS4 = FinanceInitData.smallReportBaseDataEntity.returnData.ZbJcxx[(i + 1).ToString()].ysfw_ljje;
                    }
                    FinanceInitData.reportDictionary["M_SMALL_ZZSSBTESTZB"] = rdg;
                    #endregion
                }
                // Duplicates are dropped through a HashSet and the ref parameter is pointed at the
                // new list, so the caller's variable ends up on a different list object; HashSet
                // does not promise to keep insertion order.
                formulaCellNames = new HashSet<string>(formulaCellNames).ToList();
                return FinanceInitData.reportDictionary;
            }
            catch (System.Exception ex)
            {

                // If any step throws, the exception reaches the caller, the grids keep whatever
                // was written before it, and formulaCellNames keeps the names added so far with
                // duplicates still in it.
                throw ex;
            }
        }

        /// <summary>
        /// 将基础报表数据或财务报表数据写入对应表格中(客保用)
        /// </summary>
        public static Dictionary<string, object> WriteReportBasicDatakb(Dictionary<string, object> reportDictionary, ref List<string> formulaCellNames)
        {
            // Runs the same full write as the CZWDBH-empty branch of WriteReportBasicData, with
            // the same row, key and grid rules, but without checking CZWDBH.
            string formulaName = null;
            try
            {
                FinanceInitData.reportDictionary = reportDictionary;
                #region 表一写入数据
                ReportDataGrid<M_SMALL_ZZSSBTESTZBEntity> rdg = FinanceInitData.reportDictionary["M_SMALL_ZZSSBTESTZB"] as ReportDataGrid<M_SMALL_ZZSSBTESTZBEntity>;
                //基础数据
                rdg.SetCellValue(FinanceInitData.smallReportBaseDataEntity.returnData.ydkzyfpje, "4", "1", true, true);
                rdg.SetCellValue(FinanceInitData.smallReportBaseDataEntity.returnData.ysfwFpdkbhsxse, "5", "1", true, true);
                rdg.SetCellValue(FinanceInitData.smallReportBaseDataEntity.returnData.ysfwFpdkbhsxse5, "5", "4", true, true);
                rdg.SetCellValue(FinanceInitData.smallReportBaseDataEntity.returnData.yshwyjs, "4", "22", true, true);
                rdg.SetCellValue(FinanceInitData.smallReportBaseDataEntity.returnData.ysfwYjs, "5", "22", true, true);
                rdg.SetCellValue(FinanceInitData.smallReportBaseDataEntity.returnData.dqdeYshwlwHdxse, "4", "14", true, true);
                rdg.SetCellValue(FinanceInitData.smallReportBaseDataEntity.returnData.dqdeYsfwHdxse, "5", "14", true, true);
                rdg.SetCellValue(FinanceInitData.smallReportBaseDataEntity.returnData.dqdeYshwlwHdynse, "4", "16", true, true);
                rdg.SetCellValue(FinanceInitData.smallReportBaseDataEntity.returnData.dqdeYsfwHdynse, "5", "16", true, true);
                //征收率隐藏列
                rdg.DataSource[18].HideZSL = FinanceInitData.smallReportBaseDataEntity.returnData.zsl;
                rdg.DataSource[19].HideZSL = FinanceInitData.smallReportBaseDataEntity.returnData.zsl;
                rdg.DataSource[20].HideZSL = FinanceInitData.smallReportBaseDataEntity.returnData.zsl;
                // Same mapping as above: for i = 1 to 24, row i - 1 takes ZbJcxx entry i, only
                // where the cell is non-empty and the row is not marked with the placeholder.
                for (int i = 1; i <= 24; i++)
                {
                    var value = rdg.GetCellValue("6", (i - 1).ToString(), false);
                    if (!string.IsNullOrEmpty(value) && rdg.DataSource[i - 1].BNHWJLW != "— —")
                    {
                        //增值税小规模纳税人申报销售额二隐藏列赋值

                        rdg.DataSource[i - 1].HideSQBNLJS3 = FinanceInitData.smallReportBaseDataEntity.returnData.ZbJcxx[i.ToString()].yshwlw_ljje;
                        //写入数据
                        formulaName = rdg.SetCellValue(FinanceInitData.smallReportBaseDataEntity.returnData.ZbJcxx[i.ToString()].yshwlw_ljje, "6", (i - 1).ToString(), true, true);
                        //如果formulaName不为空的话，将其加入待计算的集合中
                        if (!string.IsNullOrEmpty(formulaName))
                        {
                            formulaCellNames.Add(formulaName);
                        }
                    }
                    value = rdg.GetCellValue("7", (i - 1).ToString(), false);
                    if (!string.IsNullOrEmpty(value) && rdg.DataSource[i - 1].BNBDCHWXZC != "— —")
                    {
                        //增值税小规模纳税人申报销售额三隐藏列赋值

                        rdg.DataSource[i - 1].HideSQBNLJS4 = FinanceInitData.smallReportBaseDataEntity.returnData.ZbJcxx[i.ToString()].ysfw_ljje;

                        //写入数据
                        formulaName = rdg.SetCellValue(FinanceInitData.smallReportBaseDataEntity.returnData.ZbJcxx[i.ToString()].ysfw_ljje, "7", (i - 1).ToString(), true, true);
                        //如果formulaName不为空的话，将其加入待计算的集合中
                        if (!string.IsNullOrEmpty(formulaName))
                        {
                            formulaCellNames.Add(formulaName);
                        }
                    }
                }
                FinanceInitData.reportDictionary["M_SMALL_ZZSSBTESTZB"] = rdg;
                #endregion

                #region 附列资料一报表
                if (FinanceInitData.FB1Show)
                {
                    #region 附列资料1MX1报表
                    ReportDataGrid<M_SMALL_ZZSSBTESTFB1MX1Entity> rdgMX1 = FinanceInitData.reportDictionary["M_SMALL_ZZSSBTESTFB1MX1"] as ReportDataGrid<M_SMALL_ZZSSBTESTFB1MX1Entity>;
                    //期初余额
                    formulaName = rdgMX1.SetCellValue(FinanceInitData.smallReportBaseDataEntity.returnData.Fb1Jcxx.qcye, "1", "0", false, true);
                    //如果formulaName不为空的话，将其加入待计算的集合中
                    if (!string.IsNullOrEmpty(formulaName))
                    {
                        formulaCellNames.Add(formulaName);
                    }
                    FinanceInitData.reportDictionary["M_SMALL_ZZSSBTESTFB1MX1"] = rdgMX1;
                    #endregion
                    #region 附列资料1MX3报表
                    ReportDataGrid<M_SMALL_ZZSSBTESTFB1MX3Entity> rdgMX3 = FinanceInitData.reportDictionary["M_SMALL_ZZSSBTESTFB1MX3"] as ReportDataGrid<M_SMALL_ZZSSBTESTFB1MX3Entity>;
                    //期初余额
                    formulaName = rdgMX3.SetCellValue(FinanceInitData.smallReportBaseDataEntity.returnData.Fb1Jcxx.flzlqcye5, "1", "0", false, true);
                    //如果formulaName不为空的话，将其加入待计算的集合中
                    if (!string.IsNullOrEmpty(formulaName))
                    {
                        formulaCellNames.Add(formulaName);
                    }
                    FinanceInitData.reportDictionary["M_SMALL_ZZSSBTESTFB1MX3"] = rdgMX3;
                    #endregion
                }
                #endregion
                #region 减免税明细表 将sheet中的DataSource按顺序赋值
                // Rows are appended to whatever DataSource already holds, with IDs again starting
                // at 0, so a second call on the same dictionary adds the items again.
                if (FinanceInitData.smallReportBaseDataEntity.returnData.listVATZZSJMMXB != null &&
                    FinanceInitData.smallReportBaseDataEntity.returnData.listVATZZSJMMXB.Count > 0)
                {
                    int id = 0;
                    ReportDataGrid<M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity> rdgJSXM = FinanceInitData.reportDictionary["M_SMALL_ZZSSBTESTJMSBMXB_JSXM"]
                        as ReportDataGrid<M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity>;
                    foreach (VATZZSJMMXB jmxZZSJMMXB in FinanceInitData.smallReportBaseDataEntity.returnData.listVATZZSJMMXB)
                    {
                        rdgJSXM.DataSource.Add(new M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity()
                        {
                            ID = id,
                            JSXZDM = jmxZZSJMMXB.jsxzdm,
                            JSXZMC = jmxZZSJMMXB.jsxzmc,
                            QCYE = jmxZZSJMMXB.qcye
                        });
                        id++;
                    }
                    rdgJSXM.Refresh();
                }
                #endregion
                // As in WriteReportBasicData, the list is deduplicated and the ref parameter
                // replaced only when every step succeeds.
                formulaCellNames = new HashSet<string>(formulaCellNames).ToList();
                return FinanceInitData.reportDictionary;
            }
            catch (System.Exception ex)
            {
                // An exception leaves earlier writes in place and the name list undeduplicated.
                throw ex;
            }
        }
        /// <summary>
        /// 显示报表
        /// </summary>
        public static SmallReportClass ReportShow(List<string> formulaCellNames)
        {
            try
            {
                // A fresh SmallReportClass replaces FinanceInitData.ReportData on each call; grids
                // come from FinanceInitData.reportDictionary rather than a parameter, so that
                // field must already hold the written dictionary.
                FinanceInitData.ReportData = new SmallReportClass();
                // Each key must exist or the Dictionary indexer throws; a value of another type
                // becomes null through the as cast. The FB1MX2, FB1MX4 and two MSXMMX grids are
                // never written by the methods above, so they must already be in the dictionary.
                FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTZB = FinanceInitData.reportDictionary["M_SMALL_ZZSSBTESTZB"] as ReportDataGrid<M_SMALL_ZZSSBTESTZBEntity>;
                // Property names and keys differ: FB1MX1 feeds rdgM_SMALL_ZZSSBTESTFB1_KC3, FB1MX2
                // feeds JS3, FB1MX3 feeds KC5 and FB1MX4 feeds JS5.
                FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTFB1_KC3 = FinanceInitData.reportDictionary["M_SMALL_ZZSSBTESTFB1MX1"] as ReportDataGrid<M_SMALL_ZZSSBTESTFB1MX1Entity>;
                FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTFB1_JS3 = FinanceInitData.reportDictionary["M_SMALL_ZZSSBTESTFB1MX2"] as ReportDataGrid<M_SMALL_ZZSSBTESTFB1MX2Entity>;
                FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTFB1_KC5 = FinanceInitData.reportDictionary["M_SMALL_ZZSSBTESTFB1MX3"] as ReportDataGrid<M_SMALL_ZZSSBTESTFB1MX3Entity>;
                FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTFB1_JS5 = FinanceInitData.reportDictionary["M_SMALL_ZZSSBTESTFB1MX4"] as ReportDataGrid<M_SMALL_ZZSSBTESTFB1MX4Entity>;
                FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTJMSBMXB_JSXM = FinanceInitData.reportDictionary["M_SMALL_ZZSSBTESTJMSBMXB_JSXM"] as ReportDataGrid<M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity>;
                FinanceInitData.ReportData.rdgM_SMALL_ZZSSBJMSBMXB_MSXMMX1 = FinanceInitData.reportDictionary["M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1"] as ReportDataGrid<M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1Entity>;
                FinanceInitData.ReportData.rdgM_SMALL_ZZSSBJMSBMXB_MSXMMX2 = FinanceInitData.reportDictionary["M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2"] as ReportDataGrid<M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2Entity>;
                // The two ZNBS grids are attached only when PeriodStatus is 1; for any other value
                // those properties are not set here and their keys are not needed.
                if (FinanceInitData.PeriodStatus == 1)
                {
                    FinanceInitData.ReportData.ExemptionItemSmartGrid = FinanceInitData.reportDictionary["M_SMALLZNBS_JSXM"] as ReportDataGrid<M_SMALLZNBS_JSXMEntity>;
                    FinanceInitData.ReportData.ExemptionDetailSmartGrid = FinanceInitData.reportDictionary["M_SMALLZNBS_MSXM"] as ReportDataGrid<M_SMALLZNBS_MSXMEntity>;
                }
                //将公式名称赋值给表格执行计算
                FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTZB.PerformFormula(formulaCellNames);
                // Formulas are run only through the main grid's PerformFormula, with the list
                // exactly as passed; the returned object is the same one held in
                // FinanceInitData.ReportData.
                return  FinanceInitData.ReportData;
            }
            catch (System.Exception ex)
            {

                // Exceptions, including a null main grid at PerformFormula, reach the caller, and
                // FinanceInitData.ReportData may then hold a partly filled object.
                throw ex;
            }
        }

    }
}
