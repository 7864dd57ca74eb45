/*
 * Copies figures from an imported workbook into the report grids, with one public method per set
 * of accounting rules. Each method walks the sheet dictionary and trims each sheet name. When a
 * name matches a known statement and the report dictionary holds the matching grid key, the method
 * passes that grid, the sheet, a start row and a column-to-field map to ReportReadColumns. Where a
 * row range and NotSetDic are needed, it calls ReportReadSheet and then RepeatComputationalFormula
 * instead. Some methods choose sheet names or grid keys from GNZJ. The insurance-intermediary
 * method falls back to item-name lookup when Report is not a dictionary.
 */
using Mibeto.KJPT.ClientEntity;
using NPOI.SS.UserModel;
using System;
using System.Collections.Generic;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 财务报表导入：各报表画面（报表名 → ReportDataGrid）按导出模板的行列读取（同 ReportInPut2005）
    /// </summary>
    public static partial class ReportInPutClass
    {
        /// <summary>
        /// 一般企业财务报表（2013）导入
        /// </summary>
        /// <param name="dicSheet">NPOI Sheet</param>
        /// <param name="Report">系统报表</param>
        public static void ReportInPutYBQY(Dictionary<string, ISheet> dicSheet, object Report)
        {
            try
            {
                // A null or empty sheet dictionary makes the method return without touching any
                // grid; every method below opens with the same guard.
                if (dicSheet != null && dicSheet.Count > 0)
                {
                    // Report is treated as the report-name-to-grid dictionary. Each grid is
                    // fetched by its fixed key and cast with as to its entity-specific
                    // ReportDataGrid type before reading.
                    var dicReport = Report as Dictionary<string, object>;
                    foreach (var Sheet in dicSheet)
                    {
                        // Sheet names are trimmed, so a tab with stray spaces around its name
                        // still matches. A sheet whose name fits no case is left unread.
                        switch (Sheet.Key.Trim())
                        {
                            case "资产负债表":
                                // Inside the switch, continue jumps to the next sheet of the
                                // foreach, so a missing grid key skips this sheet just as break
                                // does after a read.
                                if (!dicReport.ContainsKey("GeneralCorporateZCFZB_NEW")) continue;
                                // Balance sheet data starts at row 5. Sheet columns 2 and 3 go to
                                // the first pair of balance fields and columns 6 and 7 to the
                                // second pair; no mapping is given for columns 4 and 5.
                                ReportReadColumns(dicReport["GeneralCorporateZCFZB_NEW"] as ReportDataGrid<GeneralCorporateZCFZBEntity>, Sheet.Value, 5,
                                    new Dictionary<int, string> { { 2, "QMYE1" }, { 3, "NCYE1" }, { 6, "QMYE2" }, { 7, "NCYE2" } });
                                break;
                            case "利润表":
                                if (!dicReport.ContainsKey("GeneralCorporateLRB_NEW")) continue;
                                // The income statement uses the same start row with two value
                                // columns, 2 and 3.
                                ReportReadColumns(dicReport["GeneralCorporateLRB_NEW"] as ReportDataGrid<GeneralCorporateLRBEntity>, Sheet.Value, 5,
                                    new Dictionary<int, string> { { 2, "BQJE" }, { 3, "SQJE" } });
                                break;
                            case "现金流量表":
                                if (!dicReport.ContainsKey("GeneralCorporateXJLLB")) continue;
                                // The cash-flow map has the same shape as the income map, but its
                                // second field is SNJE rather than SQJE, so the two maps cannot be
                                // swapped.
                                ReportReadColumns(dicReport["GeneralCorporateXJLLB"] as ReportDataGrid<GeneralCorporateXJLLBEntity>, Sheet.Value, 5,
                                    new Dictionary<int, string> { { 2, "BQJE" }, { 3, "SNJE" } });
                                break;
                            case "所有者权益变动表":
                                if (!dicReport.ContainsKey("GeneralCorporateSYZQYBDB_NB")) continue;
                                // The equity-change table starts at row 6 rather than 5. Columns 2
                                // to 8 fill the seven BNJE_ fields and columns 9 to 15 fill the
                                // seven SNJE_ fields in the same order.
                                ReportReadColumns(dicReport["GeneralCorporateSYZQYBDB_NB"] as ReportDataGrid<GeneralCorporateSYZQYBDB_NBEntity>, Sheet.Value, 6,
                                    new Dictionary<int, string>
                                    {
                                        { 2, "BNJE_SSZB" }, { 3, "BNJE_ZBGJ" }, { 4, "BNJE_JKCG" }, { 5, "BNJE_QTZHSY" }, { 6, "BNJE_YYGJ" }, { 7, "BNJE_WFPLR" }, { 8, "BNJE_SYZQYHJ" },
                                        { 9, "SNJE_SSZB" }, { 10, "SNJE_ZBGJ" }, { 11, "SNJE_JKCG" }, { 12, "SNJE_QTZHSY" }, { 13, "SNJE_YYGJ" }, { 14, "SNJE_WFPLR" }, { 15, "SNJE_SYZQYHJ" }
                                    });
                                break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception raised while reading reaches the caller, and grids already filled
                // from earlier sheets are not restored.
                throw ex;
            }
        }

        /// <summary>
        /// 小企业会计准则财务报表（2013）导入：年报（代码以 N 开头）读“_年报”的利润表、现金流量表
        /// </summary>
        /// <param name="dicSheet">NPOI Sheet</param>
        /// <param name="Report">系统报表</param>
        /// <param name="GNZJ">功能主键</param>
        public static void ReportInPutXQY(Dictionary<string, ISheet> dicSheet, object Report, string GNZJ)
        {
            try
            {
                if (dicSheet != null && dicSheet.Count > 0)
                {
                    var dicReport = Report as Dictionary<string, object>;
                    // Annual reports read differently named income and cash-flow tabs. When the
                    // code from Common.PZZLDM starts with N, the suffix is _年报, so the income tab
                    // must be named 利润表_年报; otherwise only the plain name matches and a suffixed
                    // tab is ignored.
                    string suffix = Common.PZZLDM(GNZJ).StartsWith("N") ? "_年报" : "";
                    foreach (var Sheet in dicSheet)
                    {
                        string name = Sheet.Key.Trim();
                        // An if-else chain is used because two of the names are built at runtime.
                        // The balance sheet never takes the suffix, so it matches by plain name
                        // for annual and monthly codes alike.
                        if (name == "资产负债表" && dicReport.ContainsKey("SmallEnterprisesZCFZB"))
                        {
                            ReportReadColumns(dicReport["SmallEnterprisesZCFZB"] as ReportDataGrid<SmallEnterprisesZCFZBEntity>, Sheet.Value, 5,
                                new Dictionary<int, string> { { 2, "QMYE1" }, { 3, "NCYE1" }, { 6, "QMYE2" }, { 7, "NCYE2" } });
                        }
                        else if (name == "利润表" + suffix && dicReport.ContainsKey("SmallEnterprisesLRBYB"))
                        {
                            // Column 2 maps to BNLJJE and column 3 to BYJE; the cash-flow branch
                            // below uses the same map.
                            ReportReadColumns(dicReport["SmallEnterprisesLRBYB"] as ReportDataGrid<SmallEnterprisesLRBYBEntity>, Sheet.Value, 5,
                                new Dictionary<int, string> { { 2, "BNLJJE" }, { 3, "BYJE" } });
                        }
                        else if (name == "现金流量表" + suffix && dicReport.ContainsKey("SmallEnterprisesXJLLBYB"))
                        {
                            ReportReadColumns(dicReport["SmallEnterprisesXJLLBYB"] as ReportDataGrid<SmallEnterprisesXJLLBYBEntity>, Sheet.Value, 5,
                                new Dictionary<int, string> { { 2, "BNLJJE" }, { 3, "BYJE" } });
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 合并财务报表导入（同 CombinedFinancialStatementUC.ImportData：资产负债表、现金流量表第 0 行为栏目行不读）
        /// </summary>
        /// <param name="dicSheet">NPOI Sheet</param>
        /// <param name="Report">系统报表</param>
        public static void ReportInPutHBCB(Dictionary<string, ISheet> dicSheet, object Report)
        {
            try
            {
                if (dicSheet != null && dicSheet.Count > 0)
                {
                    var dicReport = Report as Dictionary<string, object>;
                    foreach (var Sheet in dicSheet)
                    {
                        // Both maps are rebuilt for every sheet, so entries added for one
                        // statement never carry over into the next.
                        var IndexValueDic = new Dictionary<int, string>();
                        var NotSetDic = new Dictionary<int, string>();
                        switch (Sheet.Key.Trim())
                        {
                            case "合并资产负债表":
                                if (!dicReport.ContainsKey("CombinedFinancialStatementZCFZB")) continue;
                                IndexValueDic.Add(2, "QMYE1");
                                IndexValueDic.Add(3, "NCYE1");
                                IndexValueDic.Add(6, "QMYE2");
                                IndexValueDic.Add(7, "NCYE2");
                                // NotSetDic gets the same column keys as IndexValueDic, each with
                                // the value ",0,", and is passed alongside it to ReportReadSheet.
                                foreach (int col in IndexValueDic.Keys) NotSetDic.Add(col, ",0,");
                                var ZCFZB = dicReport["CombinedFinancialStatementZCFZB"] as ReportDataGrid<CombinedFinancialStatementZCFZBEntity>;
                                // The row range follows the grid's current row count. For example,
                                // a grid holding 60 rows passes 5 and 65, so the rows read depend
                                // on what the grid already contains before import.
                                ReportReadSheet(ZCFZB, IndexValueDic, NotSetDic, Sheet.Value, 5, 5 + ZCFZB.DataSource.Count, 8);
                                // RepeatComputationalFormula runs only after all of this sheet's
                                // values are read. The ReportReadColumns branches in this method
                                // make no such call.
                                ZCFZB.RepeatComputationalFormula();
                                break;
                            case "合并利润表":
                                if (!dicReport.ContainsKey("CombinedFinancialStatementLRB")) continue;
                                ReportReadColumns(dicReport["CombinedFinancialStatementLRB"] as ReportDataGrid<CombinedFinancialStatementLRBEntity>, Sheet.Value, 5,
                                    new Dictionary<int, string> { { 2, "BQJE" }, { 3, "SQJE" } });
                                break;
                            case "合并现金流量表":
                                if (!dicReport.ContainsKey("CombinedFinancialStatementXJLLB")) continue;
                                IndexValueDic.Add(2, "BQJE");
                                IndexValueDic.Add(3, "SQJE");
                                foreach (int col in IndexValueDic.Keys) NotSetDic.Add(col, ",0,");
                                var XJLLB = dicReport["CombinedFinancialStatementXJLLB"] as ReportDataGrid<CombinedFinancialStatementXJLLBEntity>;
                                // Cash flow follows the same two-map pattern with columns 2 and 3
                                // and a last argument of 4 instead of 8.
                                ReportReadSheet(XJLLB, IndexValueDic, NotSetDic, Sheet.Value, 5, 5 + XJLLB.DataSource.Count, 4);
                                XJLLB.RepeatComputationalFormula();
                                break;
                            case "合并所有者权益变动表":
                                if (!dicReport.ContainsKey("CombinedFinancialStatementSYZQYBDB")) continue;
                                // The combined equity-change table starts at row 7 and maps
                                // eighteen columns. Columns 2 to 10 fill the _BNJE fields and
                                // columns 11 to 19 fill the matching _SNJE fields; here the
                                // BNJE/SNJE part ends each field name instead of starting it.
                                ReportReadColumns(dicReport["CombinedFinancialStatementSYZQYBDB"] as ReportDataGrid<CombinedFinancialStatementSYZQYBDBEntity>, Sheet.Value, 7,
                                    new Dictionary<int, string>
                                    {
                                        { 2, "SSZB_BNJE" }, { 3, "ZBGJ_BNJE" }, { 4, "JKCG_BNJE" }, { 5, "YYGJ_BNJE" }, { 6, "YBFXZB_BNJE" }, { 7, "WFPLR_BNJE" }, { 8, "QT_BNJE" }, { 9, "SSGDQY_BNJE" }, { 10, "SSZQYHJ_BNJE" },
                                        { 11, "SSZB_SNJE" }, { 12, "ZBGJ_SNJE" }, { 13, "JKCG_SNJE" }, { 14, "YYGJ_SNJE" }, { 15, "YBFXZB_SNJE" }, { 16, "WFPLR_SNJE" }, { 17, "QT_SNJE" }, { 18, "SSGDQY_SNJE" }, { 19, "SSZQYHJ_SNJE" }
                                    });
                                break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 中小学校会计制度财务报表导入
        /// </summary>
        /// <param name="dicSheet">NPOI Sheet</param>
        /// <param name="Report">系统报表</param>
        /// <param name="GNZJ">功能主键</param>
        public static void ReportInPutZXXKJZD(Dictionary<string, ISheet> dicSheet, object Report, string GNZJ)
        {
            try
            {
                if (dicSheet != null && dicSheet.Count > 0)
                {
                    var dicReport = Report as Dictionary<string, object>;
                    foreach (var Sheet in dicSheet)
                    {
                        switch (Sheet.Key.Trim())
                        {
                            case "资产负债表":
                                if (!dicReport.ContainsKey("ZXXXKJ_ZCFZB")) continue;
                                // The balance sheet starts at row 6 with two column pairs, 2–3 and
                                // 5–6, and no mapping for column 4.
                                ReportReadColumns(dicReport["ZXXXKJ_ZCFZB"] as ReportDataGrid<ZXXXKJ_ZCFZBEntity>, Sheet.Value, 6, ColumnsOfL(2, 3, 5, 6));
                                break;
                            case "收入支出表（年报）":
                                if (!dicReport.ContainsKey("ZXXXKJ_SRZCB_NB")) continue;
                                // The annual and monthly income-expenditure tabs share one layout:
                                // start row 7 and six columns in three pairs, 2–3, 5–6 and 8–9.
                                ReportReadColumns(dicReport["ZXXXKJ_SRZCB_NB"] as ReportDataGrid<ZXXXKJ_SRZCB_NBEntity>, Sheet.Value, 7, ColumnsOfL(2, 3, 5, 6, 8, 9));
                                break;
                            case "收入支出表（月报）":
                                if (!dicReport.ContainsKey("ZXXXKJ_SRZCB_YB")) continue;
                                ReportReadColumns(dicReport["ZXXXKJ_SRZCB_YB"] as ReportDataGrid<ZXXXKJ_SRZCB_YBEntity>, Sheet.Value, 7, ColumnsOfL(2, 3, 5, 6, 8, 9));
                                break;
                            case "财政补助收入支出表":
                                if (!dicReport.ContainsKey("ZXXXKJ_CZBZSRZCB")) continue;
                                ReportReadColumns(dicReport["ZXXXKJ_CZBZSRZCB"] as ReportDataGrid<ZXXXKJ_CZBZSRZCBEntity>, Sheet.Value, 6, ColumnsOfL(2, 3));
                                break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 医院会计制度财务报表导入：年报（UCYYKJ_CWBB 的年报功能主键）读“-年报”的收入费用总表、医疗收入费用明细表
        /// </summary>
        /// <param name="dicSheet">NPOI Sheet</param>
        /// <param name="Report">系统报表</param>
        /// <param name="GNZJ">功能主键</param>
        public static void ReportInPutYYKJZD(Dictionary<string, ISheet> dicSheet, object Report, string GNZJ)
        {
            try
            {
                if (dicSheet != null && dicSheet.Count > 0)
                {
                    var dicReport = Report as Dictionary<string, object>;
                    // A GNZJ equal to either of two fixed keys selects the annual tabs, whose
                    // names end in the hyphenated -年报 rather than the underscore form used for
                    // small enterprises. Any other GNZJ, null included, reads the unsuffixed
                    // names.
                    string suffix = (GNZJ == "JID82HFK9C094FAYU78427D02D15FYY2" || GNZJ == "Sa8e9d6aa55cd4a6b844321e7c54e783") ? "-年报" : "";
                    foreach (var Sheet in dicSheet)
                    {
                        string name = Sheet.Key.Trim();
                        // Only the income-expense summary and the medical income-expense detail
                        // take the suffix. The balance sheet, cash flow and subsidy sheet match by
                        // plain name in both cases.
                        if (name == "资产负债表" && dicReport.ContainsKey("YYKJ_ZCFZB"))
                        {
                            ReportReadColumns(dicReport["YYKJ_ZCFZB"] as ReportDataGrid<YYKJ_ZCFZBEntity>, Sheet.Value, 6, ColumnsOfL(2, 3, 5, 6));
                        }
                        else if (name == "收入费用总表" + suffix && dicReport.ContainsKey("YYKJ_SRFYZB"))
                        {
                            ReportReadColumns(dicReport["YYKJ_SRFYZB"] as ReportDataGrid<YYKJ_SRFYZBEntity>, Sheet.Value, 6, ColumnsOfL(2, 3));
                        }
                        else if (name == "医疗收入费用明细表" + suffix && dicReport.ContainsKey("YYKJ_YLSRFYMXB"))
                        {
                            // The detail table starts at row 7, one row below the other hospital
                            // statements.
                            ReportReadColumns(dicReport["YYKJ_YLSRFYMXB"] as ReportDataGrid<YYKJ_YLSRFYMXBEntity>, Sheet.Value, 7, ColumnsOfL(2, 3, 5, 6));
                        }
                        else if (name == "现金流量表" && dicReport.ContainsKey("YYKJ_XJLLB"))
                        {
                            ReportReadColumns(dicReport["YYKJ_XJLLB"] as ReportDataGrid<YYKJ_XJLLBEntity>, Sheet.Value, 6, ColumnsOfL(2, 3));
                        }
                        else if (name == "财政补助收支情况表")
                        {
                            // 一张 sheet 上三段：第 6、15、31 行起
                            if (dicReport.ContainsKey("YYKJ_CZBZSZQKB_1"))
                                ReportReadColumns(dicReport["YYKJ_CZBZSZQKB_1"] as ReportDataGrid<YYKJ_CZBZSZQKB_1Entity>, Sheet.Value, 6, ColumnsOfL(2));
                            // Each block checks its own key, so a report holding only some of the
                            // three subsidy grids still gets those blocks read. The second block
                            // maps two columns and the other blocks one each.
                            if (dicReport.ContainsKey("YYKJ_CZBZSZQKB_2"))
                                ReportReadColumns(dicReport["YYKJ_CZBZSZQKB_2"] as ReportDataGrid<YYKJ_CZBZSZQKB_2Entity>, Sheet.Value, 15, ColumnsOfL(2, 3));
                            if (dicReport.ContainsKey("YYKJ_CZBZSZQKB_3"))
                                ReportReadColumns(dicReport["YYKJ_CZBZSZQKB_3"] as ReportDataGrid<YYKJ_CZBZSZQKB_3Entity>, Sheet.Value, 31, ColumnsOfL(2));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 农民专业合作社财务报表导入
        /// </summary>
        /// <param name="dicSheet">NPOI Sheet</param>
        /// <param name="Report">系统报表</param>
        /// <param name="GNZJ">功能主键</param>
        public static void ReportInPutNMZYHZS(Dictionary<string, ISheet> dicSheet, object Report, string GNZJ)
        {
            try
            {
                if (dicSheet != null && dicSheet.Count > 0)
                {
                    var dicReport = Report as Dictionary<string, object>;
                    foreach (var Sheet in dicSheet)
                    {
                        switch (Sheet.Key.Trim())
                        {
                            case "资产负债表":
                                // This case uses no continue. The balance grid and the supplement
                                // below are each guarded on their own, so either one is read even
                                // when the other key is absent.
                                if (dicReport.ContainsKey("NMZY_ZCFZB"))
                                {
                                    // 导出不写第 0 行，导入也不写
                                    var ZCFZB = dicReport["NMZY_ZCFZB"] as ReportDataGrid<NMZY_ZCFZBEntity>;
                                    var NotSetDic = new Dictionary<int, string> { { 2, ",0," }, { 3, ",0," }, { 6, ",0," }, { 7, ",0," } };
                                    // Reads from row 6 up to 6 plus the grid's row count, so 30
                                    // rows passes 6 and 36, then recalculates the grid once every
                                    // value is in.
                                    ReportReadSheet(ZCFZB, ColumnsOfL(3, 4, 7, 8), NotSetDic, Sheet.Value, 6, 6 + ZCFZB.DataSource.Count, 8);
                                    ZCFZB.RepeatComputationalFormula();
                                }
                                // 补充资料在同一 sheet 第 32 行起的第 4 列
                                if (dicReport.ContainsKey("NMZY_ZCFZB_BCZL"))
                                    ReportReadColumns(dicReport["NMZY_ZCFZB_BCZL"] as ReportDataGrid<NMZY_ZCFZB_BCZLEntity>, Sheet.Value, 32,
                                        new Dictionary<int, string> { { 4, "L2" } });
                                break;
                            case "盈余及盈余分配表":
                                if (!dicReport.ContainsKey("NMZY_YYJYYFPB")) continue;
                                // The surplus table maps only columns 3 and 6, starting at row 6.
                                ReportReadColumns(dicReport["NMZY_YYJYYFPB"] as ReportDataGrid<NMZY_YYJYYFPBEntity>, Sheet.Value, 6, ColumnsOfL(3, 6));
                                break;
                            case "成员权益变动表":
                                if (!dicReport.ContainsKey("NMZY_CYQYBDB")) continue;
                                // The member-equity table maps eleven consecutive columns, 2
                                // through 12.
                                ReportReadColumns(dicReport["NMZY_CYQYBDB"] as ReportDataGrid<NMZY_CYQYBDBEntity>, Sheet.Value, 6, ColumnsOfL(2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12));
                                break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 民间非营利组织会计制度财务报表导入（现金流量表只在年报模板中）
        /// </summary>
        /// <param name="dicSheet">NPOI Sheet</param>
        /// <param name="Report">系统报表</param>
        /// <param name="GNZJ">功能主键</param>
        public static void ReportInPutMJFYLZZKJZD(Dictionary<string, ISheet> dicSheet, object Report, string GNZJ)
        {
            try
            {
                if (dicSheet != null && dicSheet.Count > 0)
                {
                    var dicReport = Report as Dictionary<string, object>;
                    foreach (var Sheet in dicSheet)
                    {
                        switch (Sheet.Key.Trim())
                        {
                            case "资产负债表":
                                if (!dicReport.ContainsKey("MJFYL_ZCFZB")) continue;
                                // Balance sheet columns here begin at 3 (3, 4, 7, 8) instead of 2.
                                ReportReadColumns(dicReport["MJFYL_ZCFZB"] as ReportDataGrid<MJFYL_ZCFZBEntity>, Sheet.Value, 6, ColumnsOfL(3, 4, 7, 8));
                                break;
                            case "业务活动表":
                                if (!dicReport.ContainsKey("MJFYL_YWHDB")) continue;
                                // The business-activity table starts at row 7 and maps seven
                                // columns, leaving out column 3.
                                ReportReadColumns(dicReport["MJFYL_YWHDB"] as ReportDataGrid<MJFYL_YWHDBEntity>, Sheet.Value, 7, ColumnsOfL(2, 4, 5, 6, 7, 8, 9));
                                break;
                            case "现金流量表_年报":
                                // Only the annual-named cash-flow tab is recognised; a tab called
                                // plain 现金流量表 is ignored.
                                if (!dicReport.ContainsKey("MJFYL_XJLLB_NB")) continue;
                                ReportReadColumns(dicReport["MJFYL_XJLLB_NB"] as ReportDataGrid<MJFYL_XJLLB_NBEntity>, Sheet.Value, 6, ColumnsOfL(3));
                                break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 保险中介公司会计核算办法财务报表导入：报表画面（报表名 → 表格）按 BXZJGS_CWBBShowWindow 导出的行列读，
        /// 通用报表（报表名为资产负债表、利润表）按相同列读
        /// </summary>
        /// <param name="dicSheet">NPOI Sheet</param>
        /// <param name="Report">系统报表</param>
        /// <param name="GNZJ">功能主键</param>
        public static void ReportInPutBXZJGSKJHSBF(Dictionary<string, ISheet> dicSheet, object Report, string GNZJ)
        {
            try
            {
                if (dicSheet != null && dicSheet.Count > 0)
                {
                    var dicReport = Report as Dictionary<string, object>;
                    // When Report is not a name-to-grid dictionary, the method finds grids by item
                    // name through ReportGridsByItemName and reads them with ReportReadItem,
                    // passing the statement name and fixed integer arguments. The return keeps the
                    // dictionary branch below from running on the same sheets.
                    if (dicReport == null)
                    {
                        var sbbReport = ReportGridsByItemName(Report);
                        foreach (var Sheet in dicSheet)
                        {
                            switch (Sheet.Key.Trim())
                            {
                                case "资产负债表":
                                    ReportReadItem(sbbReport, "资产负债表", Sheet.Value, 1, 3, 4, 5, 7, 8);
                                    break;
                                case "利润表":
                                    ReportReadItem(sbbReport, "利润表", Sheet.Value, 1, 3, 4);
                                    break;
                            }
                        }
                        return;
                    }
                    foreach (var Sheet in dicSheet)
                    {
                        switch (Sheet.Key.Trim())
                        {
                            case "资产负债表":
                                if (!dicReport.ContainsKey("CWBB_QYKJZD_BXZJGS_ZCFZB")) continue;
                                ReportReadColumns(dicReport["CWBB_QYKJZD_BXZJGS_ZCFZB"] as ReportDataGrid<CWBB_QYKJZD_BXZJGS_ZCFZBEntity>, Sheet.Value, 6, ColumnsOfL(3, 4, 7, 8));
                                break;
                            case "利润表":
                                // The income grid and its supplement are guarded separately, so
                                // either one can be read alone. The supplement maps column 1 to L2
                                // and column 3 to L3.
                                if (dicReport.ContainsKey("CWBB_QYKJZD_BXZJGS_LRB"))
                                    ReportReadColumns(dicReport["CWBB_QYKJZD_BXZJGS_LRB"] as ReportDataGrid<CWBB_QYKJZD_BXZJGS_LRBEntity>, Sheet.Value, 6, ColumnsOfL(3, 4));
                                // 利润表补充资料在同一 sheet 第 28 行起
                                if (dicReport.ContainsKey("CWBB_QYKJZD_BXZJGS_LRB2"))
                                    ReportReadColumns(dicReport["CWBB_QYKJZD_BXZJGS_LRB2"] as ReportDataGrid<CWBB_QYKJZD_BXZJGS_LRB2Entity>, Sheet.Value, 28,
                                        new Dictionary<int, string> { { 1, "L2" }, { 3, "L3" } });
                                break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 事业单位会计制度财务报表导入：收入支出表按功能主键读月报或年报（各对的第二个功能主键为年报）
        /// </summary>
        /// <param name="dicSheet">NPOI Sheet</param>
        /// <param name="Report">系统报表</param>
        /// <param name="GNZJ">功能主键</param>
        public static void ReportInPutSYDW(Dictionary<string, ISheet> dicSheet, object Report, string GNZJ)
        {
            try
            {
                if (dicSheet != null && dicSheet.Count > 0)
                {
                    var dicReport = Report as Dictionary<string, object>;
                    // Either of two fixed GNZJ values selects the annual grid key, and any other
                    // value the monthly one. The tab is named 收入支出表 in both cases, so this key
                    // alone decides which grid receives the data.
                    string SRZCKey = (GNZJ == "F84A49E54E744E6D999B0127326A6884" || GNZJ == "Sa3cbe52807b4498ca78901f378dadbe") ? "BussinessUnitSRZCNB" : "BussinessUnitSRZCYB";
                    foreach (var Sheet in dicSheet)
                    {
                        switch (Sheet.Key.Trim())
                        {
                            case "资产负债表":
                                if (!dicReport.ContainsKey("BussinessUnitZCFZB")) continue;
                                ReportReadColumns(dicReport["BussinessUnitZCFZB"] as ReportDataGrid<BussinessUnitZCFZBEntity>, Sheet.Value, 6, ColumnsOfL(2, 3, 5, 6));
                                break;
                            case "收入支出表":
                                if (!dicReport.ContainsKey(SRZCKey)) continue;
                                ReportReadColumns(dicReport[SRZCKey] as ReportDataGrid<BussinessUnitSRZCYBEntity>, Sheet.Value, 6, ColumnsOfL(2, 3));
                                break;
                            case "财政补助收入支出表":
                                if (!dicReport.ContainsKey("BussinessUnitSRZCCZBZ")) continue;
                                ReportReadColumns(dicReport["BussinessUnitSRZCCZBZ"] as ReportDataGrid<BussinessUnitSRZCCZBZEntity>, Sheet.Value, 6, ColumnsOfL(2, 3));
                                break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
