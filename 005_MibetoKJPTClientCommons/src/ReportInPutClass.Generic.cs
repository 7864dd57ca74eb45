/*
 * Imports several fixed-format financial statement sets into the generic report grids. Each public
 * method first collapses Report into a name-to-grid map with ReportGridsByItemName. It then walks
 * the supplied sheets, trims each sheet name, and for the names it knows calls ReportReadItem with
 * the L fields that set reads. Sheets with other names are passed over, and a known sheet whose
 * report is missing from the map is skipped inside ReportReadItem. The methods share no state; the
 * only required order is that the map is built before the loop.
 */
using NPOI.SS.UserModel;
using System;
using System.Collections.Generic;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 通用报表（SB_BBMBEntity → ReportDataGrid&lt;SB_MBBEntity&gt;）导入：sheet 名与报表名相同，
    /// 读各报表提交时取值的 L 列（同 ReportInPutKCSJ、ReportInPutJMQS）
    /// </summary>
    public static partial class ReportInPutClass
    {
        /// <summary>
        /// 一般企业财务报表（2017）导入
        /// </summary>
        /// <param name="dicSheet">NPOI Sheet</param>
        /// <param name="Report">系统报表</param>
        public static void ReportInPutYBQY2017(Dictionary<string, ISheet> dicSheet, object Report)
        {
            try
            {
                // A null or empty sheet dictionary leaves the report untouched, and Report is only
                // inspected once there is something to read.
                if (dicSheet != null && dicSheet.Count > 0)
                {
                    // The map is built once per call and reused for every sheet, so when names
                    // repeat, the first report with that ITEMNANE is the one that receives data.
                    var sbbReport = ReportGridsByItemName(Report);
                    foreach (KeyValuePair<string, ISheet> isheet in dicSheet)
                    {
                        // Names are trimmed before matching, so a sheet name with trailing spaces
                        // still matches. Any name not listed falls through the switch, and that
                        // sheet is ignored.
                        switch (isheet.Key.Trim())
                        {
                            case "资产负债表":
                                // The eight fields L1 to L8 come from sheet columns 0 to 7,
                                // starting below the header and column-title rows of this report.
                                ReportReadItem(sbbReport, "资产负债表", isheet.Value, 1, 2, 3, 4, 5, 6, 7, 8);
                                break;
                            case "利润表":
                                ReportReadItem(sbbReport, "利润表", isheet.Value, 1, 2, 3, 4);
                                break;
                            case "现金流量表":
                                ReportReadItem(sbbReport, "现金流量表", isheet.Value, 1, 2, 3, 4);
                                break;
                            case "所有者权益变动表":
                                // The list begins at 2, so sheet column 0 is never read, and
                                // columns 1 to 20 fill L2 to L21.
                                ReportReadItem(sbbReport, "所有者权益变动表", isheet.Value, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16, 17, 18, 19, 20, 21);
                                break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception raised while reading a sheet is passed on to the caller, so sheets
                // handled before it keep the values already written.
                throw ex;
            }
        }

        /// <summary>
        /// 保险公司财务报表导入
        /// </summary>
        /// <param name="dicSheet">NPOI Sheet</param>
        /// <param name="Report">系统报表</param>
        public static void ReportInPutBX(Dictionary<string, ISheet> dicSheet, object Report)
        {
            try
            {
                if (dicSheet != null && dicSheet.Count > 0)
                {
                    // The flow is the same as ReportInPutYBQY2017; only the sheet names and the L
                    // lists differ.
                    var sbbReport = ReportGridsByItemName(Report);
                    foreach (KeyValuePair<string, ISheet> isheet in dicSheet)
                    {
                        switch (isheet.Key.Trim())
                        {
                            case "资产负债表":
                                ReportReadItem(sbbReport, "资产负债表", isheet.Value, 1, 2, 3, 4, 5, 6);
                                break;
                            case "利润表":
                                // With three L fields, only sheet columns 0 to 2 are read;
                                // anything further right on the sheet is ignored.
                                ReportReadItem(sbbReport, "利润表", isheet.Value, 1, 2, 3);
                                break;
                            case "现金流量表":
                                ReportReadItem(sbbReport, "现金流量表", isheet.Value, 1, 2, 3);
                                break;
                            case "所有者权益变动表":
                                // L2 is left out, so sheet column 0 fills L1, column 1 is skipped,
                                // and columns 2 to 15 fill L3 to L16.
                                ReportReadItem(sbbReport, "所有者权益变动表", isheet.Value, 1, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16);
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
        /// 商业银行财务报表导入
        /// </summary>
        /// <param name="dicSheet">NPOI Sheet</param>
        /// <param name="Report">系统报表</param>
        public static void ReportInPutSYYH(Dictionary<string, ISheet> dicSheet, object Report)
        {
            try
            {
                if (dicSheet != null && dicSheet.Count > 0)
                {
                    var sbbReport = ReportGridsByItemName(Report);
                    foreach (KeyValuePair<string, ISheet> isheet in dicSheet)
                    {
                        switch (isheet.Key.Trim())
                        {
                            case "资产负债表":
                                // L1 and L4 are absent, so sheet columns 1, 2, 4 and 5 fill L2,
                                // L3, L5 and L6, and columns 0 and 3 are not read.
                                ReportReadItem(sbbReport, "资产负债表", isheet.Value, 2, 3, 5, 6);
                                break;
                            case "利润表":
                                // As in the 资产负债表 case, column 0 is skipped: columns 1 and 2 fill
                                // L2 and L3. The same holds for the 现金流量表 case below.
                                ReportReadItem(sbbReport, "利润表", isheet.Value, 2, 3);
                                break;
                            case "现金流量表":
                                ReportReadItem(sbbReport, "现金流量表", isheet.Value, 2, 3);
                                break;
                            case "所有者权益变动表":
                                ReportReadItem(sbbReport, "所有者权益变动表", isheet.Value, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15);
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
        /// 典当企业财务报表导入
        /// </summary>
        /// <param name="dicSheet">NPOI Sheet</param>
        /// <param name="Report">系统报表</param>
        public static void ReportInPutDD(Dictionary<string, ISheet> dicSheet, object Report)
        {
            try
            {
                if (dicSheet != null && dicSheet.Count > 0)
                {
                    var sbbReport = ReportGridsByItemName(Report);
                    foreach (KeyValuePair<string, ISheet> isheet in dicSheet)
                    {
                        switch (isheet.Key.Trim())
                        {
                            case "资产负债表":
                                ReportReadItem(sbbReport, "资产负债表", isheet.Value, 1, 2, 3, 4, 5, 6, 7, 8);
                                break;
                            // This set reads a sheet and a report both named 利润分配表. A sheet named
                            // 利润表 matches no case here and is ignored.
                            case "利润分配表":
                                ReportReadItem(sbbReport, "利润分配表", isheet.Value, 1, 2, 3, 4);
                                break;
                            case "现金流量表":
                                ReportReadItem(sbbReport, "现金流量表", isheet.Value, 1, 2, 3, 4);
                                break;
                            case "所有者权益变动表":
                                // L1 to L14 are contiguous, so sheet columns 0 to 13 are read one
                                // for one.
                                ReportReadItem(sbbReport, "所有者权益变动表", isheet.Value, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14);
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
        /// 证券公司财务报表导入
        /// </summary>
        /// <param name="dicSheet">NPOI Sheet</param>
        /// <param name="Report">系统报表</param>
        public static void ReportInPutZJ(Dictionary<string, ISheet> dicSheet, object Report)
        {
            try
            {
                if (dicSheet != null && dicSheet.Count > 0)
                {
                    var sbbReport = ReportGridsByItemName(Report);
                    foreach (KeyValuePair<string, ISheet> isheet in dicSheet)
                    {
                        switch (isheet.Key.Trim())
                        {
                            case "资产负债表":
                                ReportReadItem(sbbReport, "资产负债表", isheet.Value, 1, 2, 3, 4, 5, 6);
                                break;
                            case "利润表":
                                ReportReadItem(sbbReport, "利润表", isheet.Value, 1, 2, 3);
                                break;
                            case "现金流量表":
                                ReportReadItem(sbbReport, "现金流量表", isheet.Value, 1, 2, 3);
                                break;
                            case "所有者权益变动表":
                                // The seventeen contiguous fields L1 to L17 come from sheet
                                // columns 0 to 16.
                                ReportReadItem(sbbReport, "所有者权益变动表", isheet.Value, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16, 17);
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
        /// 担保公司财务报表导入
        /// </summary>
        /// <param name="dicSheet">NPOI Sheet</param>
        /// <param name="Report">系统报表</param>
        public static void ReportInPutDB(Dictionary<string, ISheet> dicSheet, object Report)
        {
            try
            {
                if (dicSheet != null && dicSheet.Count > 0)
                {
                    var sbbReport = ReportGridsByItemName(Report);
                    foreach (KeyValuePair<string, ISheet> isheet in dicSheet)
                    {
                        switch (isheet.Key.Trim())
                        {
                            case "资产负债表":
                                ReportReadItem(sbbReport, "资产负债表", isheet.Value, 1, 2, 3, 4, 5, 6, 7, 8);
                                break;
                            // The case label and the ITEMNANE passed on must both match exactly.
                            // That includes the full-width brackets in the next case: a sheet
                            // whose name differs only in bracket width is ignored.
                            case "利润及利润分配表":
                                ReportReadItem(sbbReport, "利润及利润分配表", isheet.Value, 1, 2, 3, 4, 5, 6, 7, 8);
                                break;
                            case "所有者权益（或股东权益）增减变动表":
                                ReportReadItem(sbbReport, "所有者权益（或股东权益）增减变动表", isheet.Value, 1, 2, 3, 4, 5, 6);
                                break;
                            case "资产负债表表外项目":
                                // Only columns 0 to 2 are read for the off-balance items sheet.
                                ReportReadItem(sbbReport, "资产负债表表外项目", isheet.Value, 1, 2, 3);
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
        /// 个体工商户会计制度财务报表导入
        /// </summary>
        /// <param name="dicSheet">NPOI Sheet</param>
        /// <param name="Report">系统报表</param>
        public static void ReportInPutGTGSH(Dictionary<string, ISheet> dicSheet, object Report)
        {
            try
            {
                if (dicSheet != null && dicSheet.Count > 0)
                {
                    var sbbReport = ReportGridsByItemName(Report);
                    foreach (KeyValuePair<string, ISheet> isheet in dicSheet)
                    {
                        switch (isheet.Key.Trim())
                        {
                            case "资产负债表":
                                ReportReadItem(sbbReport, "资产负债表", isheet.Value, 1, 2, 3, 4);
                                break;
                            case "应税所得表":
                                // Only L3 is read, from sheet column 2, and columns 0 and 1 are
                                // not touched. The same single field is read from 留存利润表 below.
                                ReportReadItem(sbbReport, "应税所得表", isheet.Value, 3);
                                break;
                            case "留存利润表":
                                ReportReadItem(sbbReport, "留存利润表", isheet.Value, 3);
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
        /// 高等学校会计制度财务报表导入
        /// </summary>
        /// <param name="dicSheet">NPOI Sheet</param>
        /// <param name="Report">系统报表</param>
        public static void ReportInPutGDXXKJZD(Dictionary<string, ISheet> dicSheet, object Report)
        {
            try
            {
                if (dicSheet != null && dicSheet.Count > 0)
                {
                    var sbbReport = ReportGridsByItemName(Report);
                    foreach (KeyValuePair<string, ISheet> isheet in dicSheet)
                    {
                        switch (isheet.Key.Trim())
                        {
                            case "资产负债表":
                                ReportReadItem(sbbReport, "资产负债表", isheet.Value, 1, 2, 3, 4, 5, 6);
                                break;
                            case "财政补助收入支出表":
                                ReportReadItem(sbbReport, "财政补助收入支出表", isheet.Value, 1, 2, 3);
                                break;
                            // The monthly and annual versions are separate sheets and separate
                            // reports here. Each is read only when its own sheet name is present,
                            // unlike ReportInPutKXSYDW, which routes one sheet to one of two
                            // reports.
                            case "收入支出表_月报":
                                ReportReadItem(sbbReport, "收入支出表_月报", isheet.Value, 1, 2, 3);
                                break;
                            case "收入支出表_年报":
                                ReportReadItem(sbbReport, "收入支出表_年报", isheet.Value, 1, 2, 3);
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
        /// 村集体经济组织会计制度财务报表导入
        /// </summary>
        /// <param name="dicSheet">NPOI Sheet</param>
        /// <param name="Report">系统报表</param>
        public static void ReportInPutCJTJJZZ(Dictionary<string, ISheet> dicSheet, object Report)
        {
            try
            {
                if (dicSheet != null && dicSheet.Count > 0)
                {
                    var sbbReport = ReportGridsByItemName(Report);
                    foreach (KeyValuePair<string, ISheet> isheet in dicSheet)
                    {
                        switch (isheet.Key.Trim())
                        {
                            case "资产负债表":
                                // The gaps at L2 and L6 mean sheet columns 1 and 5 are not read.
                                ReportReadItem(sbbReport, "资产负债表", isheet.Value, 1, 3, 4, 5, 7, 8);
                                break;
                            case "收益及收益分配表":
                                // Columns 0, 2, 3 and 5 are read into L1, L3, L4 and L6.
                                ReportReadItem(sbbReport, "收益及收益分配表", isheet.Value, 1, 3, 4, 6);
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
        /// 测绘事业单位会计制度财务报表导入
        /// </summary>
        /// <param name="dicSheet">NPOI Sheet</param>
        /// <param name="Report">系统报表</param>
        public static void ReportInPutCHSYDW(Dictionary<string, ISheet> dicSheet, object Report)
        {
            try
            {
                if (dicSheet != null && dicSheet.Count > 0)
                {
                    var sbbReport = ReportGridsByItemName(Report);
                    foreach (KeyValuePair<string, ISheet> isheet in dicSheet)
                    {
                        switch (isheet.Key.Trim())
                        {
                            // The annual and monthly balance sheets use the same column list but
                            // are matched and stored separately by their full names, including the
                            // full-width brackets.
                            case "资产负债表（年报）":
                                ReportReadItem(sbbReport, "资产负债表（年报）", isheet.Value, 1, 3, 4, 5, 7, 8);
                                break;
                            case "资产负债表（月报）":
                                ReportReadItem(sbbReport, "资产负债表（月报）", isheet.Value, 1, 3, 4, 5, 7, 8);
                                break;
                            case "支出明细表":
                                // Fifteen contiguous fields, sheet columns 0 to 14.
                                ReportReadItem(sbbReport, "支出明细表", isheet.Value, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15);
                                break;
                            case "收入支出表":
                                // Columns 0, 2, 3, 5, 6, 8 and 9 are read; columns 1, 4 and 7 are
                                // skipped.
                                ReportReadItem(sbbReport, "收入支出表", isheet.Value, 1, 3, 4, 6, 7, 9, 10);
                                break;
                            case "净资产变动情况表":
                                ReportReadItem(sbbReport, "净资产变动情况表", isheet.Value, 1, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15);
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
        /// 彩票机构会计制度财务报表导入
        /// </summary>
        /// <param name="dicSheet">NPOI Sheet</param>
        /// <param name="Report">系统报表</param>
        public static void ReportInPutCPJG(Dictionary<string, ISheet> dicSheet, object Report)
        {
            try
            {
                if (dicSheet != null && dicSheet.Count > 0)
                {
                    var sbbReport = ReportGridsByItemName(Report);
                    foreach (KeyValuePair<string, ISheet> isheet in dicSheet)
                    {
                        switch (isheet.Key.Trim())
                        {
                            case "资产负债表":
                                ReportReadItem(sbbReport, "资产负债表", isheet.Value, 1, 2, 3, 4, 5, 6);
                                break;
                            case "返奖奖金变动明细表":
                                // L2 is absent, so sheet column 1 is skipped and columns 2 to 10
                                // fill L3 to L11.
                                ReportReadItem(sbbReport, "返奖奖金变动明细表", isheet.Value, 1, 3, 4, 5, 6, 7, 8, 9, 10, 11);
                                break;
                            case "彩票资金分配明细表":
                                // The list starts at L2, so column 0 is skipped and columns 1 to
                                // 16 fill L2 to L17.
                                ReportReadItem(sbbReport, "彩票资金分配明细表", isheet.Value, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16, 17);
                                break;
                            case "收入支出表（年报）":
                                ReportReadItem(sbbReport, "收入支出表（年报）", isheet.Value, 1, 2, 3);
                                break;
                            case "收入支出表（月报）":
                                ReportReadItem(sbbReport, "收入支出表（月报）", isheet.Value, 1, 2, 3);
                                break;
                            case "财政专户核拨资金收入支出表":
                                ReportReadItem(sbbReport, "财政专户核拨资金收入支出表", isheet.Value, 1, 2, 3);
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
        /// 成品油消费税纳税申报表导入
        /// </summary>
        /// <param name="dicSheet">NPOI Sheet</param>
        /// <param name="Report">系统报表</param>
        public static void ReportInPutXFS_CPY(Dictionary<string, ISheet> dicSheet, object Report)
        {
            try
            {
                if (dicSheet != null && dicSheet.Count > 0)
                {
                    var sbbReport = ReportGridsByItemName(Report);
                    foreach (KeyValuePair<string, ISheet> isheet in dicSheet)
                    {
                        switch (isheet.Key.Trim())
                        {
                            // This is a tax return, not a statement set, but it uses the same
                            // generic map and the same header-plus-title start row as the methods
                            // above.
                            case "消费税纳税申报表":
                                ReportReadItem(sbbReport, "消费税纳税申报表", isheet.Value, 1, 2, 3, 4);
                                break;
                            case "本期准予扣除税额计算表":
                                // Column 0 is skipped, and columns 1 to 7 fill L2 to L8.
                                ReportReadItem(sbbReport, "本期准予扣除税额计算表", isheet.Value, 2, 3, 4, 5, 6, 7, 8);
                                break;
                            case "本期委托加工情况报告表":
                                ReportReadItem(sbbReport, "本期委托加工情况报告表", isheet.Value, 1, 2, 3, 4, 5, 6, 7);
                                break;
                            // The MX2 and MX3 reports are matched by their suffixed names, each
                            // with its own column count: nine and eight contiguous fields.
                            case "本期委托加工情况报告表MX2":
                                ReportReadItem(sbbReport, "本期委托加工情况报告表MX2", isheet.Value, 1, 2, 3, 4, 5, 6, 7, 8, 9);
                                break;
                            case "本期委托加工情况报告表MX3":
                                ReportReadItem(sbbReport, "本期委托加工情况报告表MX3", isheet.Value, 1, 2, 3, 4, 5, 6, 7, 8);
                                break;
                            case "本期减（免）税额明细表":
                                ReportReadItem(sbbReport, "本期减（免）税额明细表", isheet.Value, 1, 2, 3, 4, 5, 6, 7, 8);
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
