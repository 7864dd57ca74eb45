/*
 * Loads worksheets from a workbook into the 2005 financial statement grids held in a report
 * dictionary, picking the grid by which statement title the sheet name contains. For each match it
 * maps sheet column indexes to entity field names and hands the map to ReportReadSheet, together
 * with fixed row and column bounds. Only the balance sheet also gets a per-column sign list.
 * Sheets that match no title, or whose grid key is absent from the dictionary, are skipped.
 */
using Mibeto.KJPT.ClientEntity;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// NPOI 报表读取
    /// </summary>
    public static partial class ReportInPutClass
    {
        /// <summary>
        /// 报表读取
        /// </summary>
        public static void ReportInPut2005(Dictionary<string, ISheet> dicSheet, object Report)
        {
            try
            {
                if (dicSheet != null && dicSheet.Count > 0)
                {
                    // A Report that is not a Dictionary<string, object> gives null here, so the
                    // first ContainsKey call throws and the catch below rethrows it.
                    var dicReport = Report as Dictionary<string, object>;
                    foreach (var Sheet in dicSheet)
                    {
                        // Both maps are created anew for each sheet so that columns set for one
                        // statement never carry over to the next.
                        var IndexValueDic = new Dictionary<int, string>();
                        var SignIndexValueDic = new Dictionary<int, string>();
                        // Titles are tested with Contains in this order, and the first match wins.
                        if (Sheet.Key.Contains("资产负债表"))
                        {
                            if (dicReport.ContainsKey("FinancialStatement2005ZCFZB"))
                            {
                                //列特征值
                                IndexValueDic.Add(3, "NMS1");
                                // Columns 3 and 7 hold the two NMS field groups, so each gets its
                                // own sign list below.
                                IndexValueDic.Add(7, "NMS2");
                                //需要处理的列（符号修改）
                                SignIndexValueDic.Add(3, ",0,15,19,34,35,29,");
                                // Each list is comma-delimited, with a comma at both ends.
                                SignIndexValueDic.Add(7, ",0,15,17,24,27,28,");
                                // The as cast yields null if the stored grid holds a different
                                // entity type.
                                var Data = dicReport["FinancialStatement2005ZCFZB"] as ReportDataGrid<FinancialStatement2005ZCFZBEntity>;
                                ReportReadSheet(Data, IndexValueDic, SignIndexValueDic, Sheet.Value, 5, 43, 8);
                            }
                        }
                        else if (Sheet.Key.Contains("现金流量表"))
                        {
                            if (dicReport.ContainsKey("FinancialStatement2005XJLLB"))
                            {
                                IndexValueDic.Add(4, "JE");
                                var Data = dicReport["FinancialStatement2005XJLLB"] as ReportDataGrid<FinancialStatement2005XJLLBEntity>;
                                // This overload takes no sign map, so no values are sign-adjusted
                                // for this statement.
                                ReportReadSheet(Data, IndexValueDic, Sheet.Value, 5, 69, 5);
                            }
                        }
                        else if (Sheet.Key.Contains("利润表"))
                        {
                            if (dicReport.ContainsKey("FinancialStatement2005SYB"))
                            {
                                IndexValueDic.Add(5, "BYS");
                                IndexValueDic.Add(6, "BNLJS一18一23");
                                var Data = dicReport["FinancialStatement2005SYB"] as ReportDataGrid<FinancialStatement2005SYBEntity>;
                                ReportReadSheet(Data, IndexValueDic, Sheet.Value, 5, 29, 7);
                            }
                        }
                        else if (Sheet.Key.Contains("所有者权益（或股东权益）增减变动表"))
                        {
                            if (dicReport.ContainsKey("FinancialStatement2005SYZQYB"))
                            {
                                IndexValueDic.Add(5, "BNS");
                                IndexValueDic.Add(6, "SNS");
                                var Data = dicReport["FinancialStatement2005SYZQYB"] as ReportDataGrid<FinancialStatement2005SYZQYBEntity>;
                                ReportReadSheet(Data, IndexValueDic, Sheet.Value, 5, 57, 7);
                            }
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
