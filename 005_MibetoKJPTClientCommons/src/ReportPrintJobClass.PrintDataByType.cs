/*
 * Appends the tables of a report's data set to the caller's list of print cells, choosing the
 * tables and parameter names by report type code.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientEntity;
using System.Data;
using System.Windows.Controls;
using Microsoft.Reporting.WinForms;
using System.Printing;
using System.Windows;

namespace Mibeto.KJPT.Client.Commons
{
    public static partial class ReportPrintJobClass
    {
        /// <summary>
        /// 获取打印的报表详细数据
        /// </summary>
        /// <param name="BBType">含有该参数则返回需设置硬边距的报表打印数据，不是主要参数</param>
        /// <param name="ds"></param>
        /// <returns></returns>
        static List<CellEntity> setReportPrintData(string BBType, DataSet ds, List<CellEntity> listData)
        {
            try
            {
                // Only the codes "0" and "1" add entries; any other value, null included, returns
                // the list unchanged, since there is no default case.
                switch (BBType)
                {
                    case "0": listData.Add(new CellEntity { CellDataType = DataType.DataTable, CellValue = ds.Tables[0], ParameterName = "Report_6L" }); break;
                    // Code "1" needs the data set to hold at least two tables, the first becoming
                    // Report_3L.
                    case "1": listData.Add(new CellEntity { CellDataType = DataType.DataTable, CellValue = ds.Tables[0], ParameterName = "Report_3L" });
                        listData.Add(new CellEntity { CellDataType = DataType.DataTable, CellValue = ds.Tables[1], ParameterName = "Report_3_1L" });//车次汇总表的明细数据
                        break;
                }
                return listData;
            }
            catch (Exception ex)
            {
                // If indexing fails, the caught exception reaches the caller, and the list may
                // already hold entries added before the failure.
                throw ex;
            }
        }
    }
}
