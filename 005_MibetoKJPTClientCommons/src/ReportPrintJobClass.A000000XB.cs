/*
 * Builds the print-preview entry for report SD_SAL_NB_A000000XB within the partial
 * ReportPrintJobClass. The method takes two prepared grids out of the report data collection by
 * fixed keys. It caches the stream from PrintCommon.GetRdlc under the item name and turns fixed
 * cells of the detail grid into named string parameters. It then copies the attachment grid row by
 * row into a typed data table and registers the result in the caller's preview dictionary. Both
 * caller dictionaries are changed in place, and the preview dictionary is also returned.
 */
using Mibeto.KJPT.Client.Commons.PrintWindow;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Exceptions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Microsoft.Reporting.WinForms;
using System.IO;
using System.IO.Compression;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Security.Cryptography;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 表格打印的工作类
    /// </summary>
    public static partial class ReportPrintJobClass
    {
        #region 打印报表
		#region 报表编号：SD_SAL_NB_A000000XB
 		/// <summary>
        /// 处理准备好的数据
        /// </summary>
        /// <param name="listReport">传出列表</param>
        /// <param name="dicReports">报表数据集合</param>
        /// <returns></returns>
        private static Dictionary<string, PrintPreviewEntity> Print_SDSALNB_A000000XB(Dictionary<string, PrintPreviewEntity> listReport, Dictionary<string, Dictionary<object, object>> dicReports, Dictionary<string, MemoryStream> dReportStream)
        {
            try
            {
                // Selects the entry whose key equals this fixed string. If no entry matches, the
                // list is empty and mbbDic[0] throws ArgumentOutOfRangeException, which the catch
                // below rethrows.
                List<Dictionary<object, object>> mbbDic = dicReports.Where(v => v.Key.Equals("fbda0335c395434fa36d3c4e56e9f083")).Select(v => v.Value).ToList();//明细表
                // Only the first key of the matched inner dictionary is used. If it is not an
                // SB_BBMBEntity, the as cast gives null and the first use of item.ITEMNANE throws
                // NullReferenceException.
                SB_BBMBEntity item = mbbDic[0].Keys.First() as SB_BBMBEntity;
                // The first value holds the detail rows read by the parameter block. Every later
                // DataSource index assumes the list has at least 21 rows, up to index 20.
                ReportDataGrid<SB_MBBEntity> rdg = mbbDic[0].Values.First() as ReportDataGrid<SB_MBBEntity>;

                // Looks up the attachment grid the same way, by a second fixed key. A missing key
                // fails here just as it does for the detail grid.
                List<Dictionary<object, object>> bbfjDic = dicReports.Where(v => v.Key.Equals("e471ce4c27334f76bf73f570e71dbb2c")).Select(v => v.Value).ToList();//表格附件
                bbfjDic[0].Keys.First();
                // Its rows feed the data table in the loop further down. A failed cast leaves
                // rdgfj null, and reading its Count then throws.
                ReportDataGrid<SB_MBBEntity> rdgfj = bbfjDic[0].Values.First() as ReportDataGrid<SB_MBBEntity>;

                //实例化报表路径
                string path = getReportPrintSourcePath(item);
                // Keeps one stream per report name in the shared cache. A first call adds the
                // entry. A later call with the same name replaces it with a new stream read from
                // the same path.
                if (!dReportStream.ContainsKey(item.ITEMNANE))
                {
                    dReportStream.Add(item.ITEMNANE, PrintCommon.GetRdlc(path));
                }
                else
                {
                    // The indexer overwrites the existing entry, so the cache holds only the most
                    // recent stream for this report.
                    dReportStream[item.ITEMNANE] = PrintCommon.GetRdlc(path);
                }

                #region 报表主表封面页参数
                // Starts the parameter list with the title cells that getReportPrintTitle derives
                // from the item and grid. The cover-page parameters below are appended after them.
                List<CellEntity> tableCellEntity = getReportPrintTitle(item, rdg);

                // The typed table that receives the attachment rows. It is what later goes into
                // the DataSet handed to setReportPrintData.
                PrintWindow.ReportDataSet.RDLC_6LDataTable dtReportPrint = new PrintWindow.ReportDataSet.RDLC_6LDataTable();

                // Plain-text parameters copy the cell string unchanged, so a null cell passes
                // through as a null value.
                tableCellEntity.Add(new CellEntity { ParameterName = "ReportParameter2", CellDataType = DataType.NString, CellValue = rdg.DataSource[0].L4 });
                tableCellEntity.Add(new CellEntity { ParameterName = "ReportParameter3", CellDataType = DataType.NString, CellValue = rdg.DataSource[0].L9 });
                tableCellEntity.Add(new CellEntity { ParameterName = "ReportParameter4", CellDataType = DataType.NString, CellValue = rdg.DataSource[1].L4 });
                tableCellEntity.Add(new CellEntity { ParameterName = "ReportParameter5", CellDataType = DataType.NString, CellValue = rdg.DataSource[1].L9 });
                tableCellEntity.Add(new CellEntity { ParameterName = "ReportParameter6", CellDataType = DataType.NString, CellValue = rdg.DataSource[2].L4 });
                // Checkbox cells become the strings "True" or "False". For example, "☑" gives
                // "True", and "True" gives "True". Any other text, such as "☐" or an empty string,
                // gives "False". A null cell here throws NullReferenceException from Contains
                // before the equality test is reached.
                tableCellEntity.Add(new CellEntity { ParameterName = "ReportParameter7", CellDataType = DataType.NString, CellValue = rdg.DataSource[2].L9.Contains("☑") || rdg.DataSource[2].L9 == "True" ? "True" : "False" });
                tableCellEntity.Add(new CellEntity { ParameterName = "ReportParameter8", CellDataType = DataType.NString, CellValue = rdg.DataSource[2].L10.Contains("☑") || rdg.DataSource[2].L10 == "True" ? "True" : "False" });
                tableCellEntity.Add(new CellEntity { ParameterName = "ReportParameter9", CellDataType = DataType.NString, CellValue = rdg.DataSource[3].L4 });
                tableCellEntity.Add(new CellEntity { ParameterName = "ReportParameter10", CellDataType = DataType.NString, CellValue = rdg.DataSource[3].L9.Contains("☑") || rdg.DataSource[3].L9 == "True" ? "True" : "False" });
                tableCellEntity.Add(new CellEntity { ParameterName = "ReportParameter11", CellDataType = DataType.NString, CellValue = rdg.DataSource[3].L10.Contains("☑") || rdg.DataSource[3].L10 == "True" ? "True" : "False" });
                tableCellEntity.Add(new CellEntity { ParameterName = "ReportParameter12", CellDataType = DataType.NString, CellValue = rdg.DataSource[4].L4.Contains("☑") || rdg.DataSource[4].L4 == "True" ? "True" : "False" });
                tableCellEntity.Add(new CellEntity { ParameterName = "ReportParameter13", CellDataType = DataType.NString, CellValue = rdg.DataSource[4].L5.Contains("☑") || rdg.DataSource[4].L5 == "True" ? "True" : "False" });
                tableCellEntity.Add(new CellEntity { ParameterName = "ReportParameter14", CellDataType = DataType.NString, CellValue = rdg.DataSource[4].L8.Contains("☑") || rdg.DataSource[4].L8 == "True" ? "True" : "False" });
                tableCellEntity.Add(new CellEntity { ParameterName = "ReportParameter15", CellDataType = DataType.NString, CellValue = rdg.DataSource[4].L9.Contains("☑") || rdg.DataSource[4].L9 == "True" ? "True" : "False" });
                tableCellEntity.Add(new CellEntity { ParameterName = "ReportParameter16", CellDataType = DataType.NString, CellValue = rdg.DataSource[4].L10.Contains("☑") || rdg.DataSource[4].L10 == "True" ? "True" : "False" });
                // Row index 5 is not read by any parameter. The block reads rows 0 to 4 and 6 to
                // 20.
                tableCellEntity.Add(new CellEntity { ParameterName = "ReportParameter17", CellDataType = DataType.NString, CellValue = rdg.DataSource[6].L4.Contains("☑") || rdg.DataSource[6].L4 == "True" ? "True" : "False" });
                tableCellEntity.Add(new CellEntity { ParameterName = "ReportParameter18", CellDataType = DataType.NString, CellValue = rdg.DataSource[6].L9.Contains("☑") || rdg.DataSource[6].L9 == "True" ? "True" : "False" });
                tableCellEntity.Add(new CellEntity { ParameterName = "ReportParameter19", CellDataType = DataType.NString, CellValue = rdg.DataSource[7].L4.Contains("☑") || rdg.DataSource[7].L4 == "True" ? "True" : "False" });
                tableCellEntity.Add(new CellEntity { ParameterName = "ReportParameter20", CellDataType = DataType.NString, CellValue = rdg.DataSource[7].L6.Contains("☑") || rdg.DataSource[7].L6 == "True" ? "True" : "False" });
                // This parameter name breaks the numeric order. It takes the checkbox in column L9
                // of row 7, next to parameters 19 and 20 from the same row.
                tableCellEntity.Add(new CellEntity { ParameterName = "ReportParameter51", CellDataType = DataType.NString, CellValue = rdg.DataSource[7].L9.Contains("☑") || rdg.DataSource[7].L9 == "True" ? "True" : "False" });
                tableCellEntity.Add(new CellEntity { ParameterName = "ReportParameter21", CellDataType = DataType.NString, CellValue = rdg.DataSource[8].L4.Contains("☑") || rdg.DataSource[8].L4 == "True" ? "True" : "False" });
                tableCellEntity.Add(new CellEntity { ParameterName = "ReportParameter22", CellDataType = DataType.NString, CellValue = rdg.DataSource[8].L9.Contains("☑") || rdg.DataSource[8].L9 == "True" ? "True" : "False" });
                tableCellEntity.Add(new CellEntity { ParameterName = "ReportParameter23", CellDataType = DataType.NString, CellValue = rdg.DataSource[9].L4 });
                tableCellEntity.Add(new CellEntity { ParameterName = "ReportParameter24", CellDataType = DataType.NString, CellValue = rdg.DataSource[9].L9.Contains("☑") || rdg.DataSource[9].L9 == "True" ? "True" : "False" });
                tableCellEntity.Add(new CellEntity { ParameterName = "ReportParameter25", CellDataType = DataType.NString, CellValue = rdg.DataSource[10].L4 });
                tableCellEntity.Add(new CellEntity { ParameterName = "ReportParameter26", CellDataType = DataType.NString, CellValue = rdg.DataSource[10].L7.Contains("☑") || rdg.DataSource[10].L7 == "True" ? "True" : "False" });
                tableCellEntity.Add(new CellEntity { ParameterName = "ReportParameter27", CellDataType = DataType.NString, CellValue = rdg.DataSource[10].L9.Contains("☑") || rdg.DataSource[10].L9 == "True" ? "True" : "False" });
                // Rows 11 to 14 copy text from columns L3, L6 and L9 rather than L4 and L9. Rows
                // 13 and 14 supply only L6 and L9.
                tableCellEntity.Add(new CellEntity { ParameterName = "ReportParameter28", CellDataType = DataType.NString, CellValue = rdg.DataSource[11].L3 });
                tableCellEntity.Add(new CellEntity { ParameterName = "ReportParameter29", CellDataType = DataType.NString, CellValue = rdg.DataSource[11].L6 });
                tableCellEntity.Add(new CellEntity { ParameterName = "ReportParameter30", CellDataType = DataType.NString, CellValue = rdg.DataSource[11].L9 });
                tableCellEntity.Add(new CellEntity { ParameterName = "ReportParameter31", CellDataType = DataType.NString, CellValue = rdg.DataSource[12].L3 });
                tableCellEntity.Add(new CellEntity { ParameterName = "ReportParameter32", CellDataType = DataType.NString, CellValue = rdg.DataSource[12].L6 });
                tableCellEntity.Add(new CellEntity { ParameterName = "ReportParameter33", CellDataType = DataType.NString, CellValue = rdg.DataSource[12].L9 });
                tableCellEntity.Add(new CellEntity { ParameterName = "ReportParameter34", CellDataType = DataType.NString, CellValue = rdg.DataSource[13].L6 });
                tableCellEntity.Add(new CellEntity { ParameterName = "ReportParameter35", CellDataType = DataType.NString, CellValue = rdg.DataSource[13].L9 });
                tableCellEntity.Add(new CellEntity { ParameterName = "ReportParameter36", CellDataType = DataType.NString, CellValue = rdg.DataSource[14].L6 });
                tableCellEntity.Add(new CellEntity { ParameterName = "ReportParameter37", CellDataType = DataType.NString, CellValue = rdg.DataSource[14].L9 });
                // Row 15 mixes both kinds. L4 and L5 become checkbox flags, while L9 is copied as
                // text.
                tableCellEntity.Add(new CellEntity { ParameterName = "ReportParameter38", CellDataType = DataType.NString, CellValue = rdg.DataSource[15].L4.Contains("☑") || rdg.DataSource[15].L4 == "True" ? "True" : "False" });
                tableCellEntity.Add(new CellEntity { ParameterName = "ReportParameter39", CellDataType = DataType.NString, CellValue = rdg.DataSource[15].L5.Contains("☑") || rdg.DataSource[15].L5 == "True" ? "True" : "False" });
                tableCellEntity.Add(new CellEntity { ParameterName = "ReportParameter40", CellDataType = DataType.NString, CellValue = rdg.DataSource[15].L9 });
                tableCellEntity.Add(new CellEntity { ParameterName = "ReportParameter41", CellDataType = DataType.NString, CellValue = rdg.DataSource[16].L4 });
                tableCellEntity.Add(new CellEntity { ParameterName = "ReportParameter42", CellDataType = DataType.NString, CellValue = rdg.DataSource[16].L9 });
                tableCellEntity.Add(new CellEntity { ParameterName = "ReportParameter43", CellDataType = DataType.NString, CellValue = rdg.DataSource[17].L4.Contains("☑") || rdg.DataSource[17].L4 == "True" ? "True" : "False" });
                tableCellEntity.Add(new CellEntity { ParameterName = "ReportParameter44", CellDataType = DataType.NString, CellValue = rdg.DataSource[17].L9.Contains("☑") || rdg.DataSource[17].L9 == "True" ? "True" : "False" });
                tableCellEntity.Add(new CellEntity { ParameterName = "ReportParameter45", CellDataType = DataType.NString, CellValue = rdg.DataSource[18].L4.Contains("☑") || rdg.DataSource[18].L4 == "True" ? "True" : "False" });
                tableCellEntity.Add(new CellEntity { ParameterName = "ReportParameter46", CellDataType = DataType.NString, CellValue = rdg.DataSource[18].L9.Contains("☑") || rdg.DataSource[18].L9 == "True" ? "True" : "False" });
                tableCellEntity.Add(new CellEntity { ParameterName = "ReportParameter47", CellDataType = DataType.NString, CellValue = rdg.DataSource[19].L4.Contains("☑") || rdg.DataSource[19].L4 == "True" ? "True" : "False" });
                tableCellEntity.Add(new CellEntity { ParameterName = "ReportParameter48", CellDataType = DataType.NString, CellValue = rdg.DataSource[19].L9.Contains("☑") || rdg.DataSource[19].L9 == "True" ? "True" : "False" });
                tableCellEntity.Add(new CellEntity { ParameterName = "ReportParameter49", CellDataType = DataType.NString, CellValue = rdg.DataSource[20].L4.Contains("☑") || rdg.DataSource[20].L4 == "True" ? "True" : "False" });
                tableCellEntity.Add(new CellEntity { ParameterName = "ReportParameter50", CellDataType = DataType.NString, CellValue = rdg.DataSource[20].L9.Contains("☑") || rdg.DataSource[20].L9 == "True" ? "True" : "False" });

                #endregion

                //填充附件数据
                for (int ix = 0; ix < rdgfj.DataSource.Count; ix++)
                {
                    // One table row is added per attachment row, in the same order. Only columns
                    // L1 to L6 are filled.
                    DataRow dr = dtReportPrint.NewRow();
                    dr["L1"] = rdgfj.DataSource[ix].L1;
                    // The eleventh attachment row (ix == 10) always shows "— —" in L2 and L6,
                    // whatever its data holds. Every other row takes L2 from the L2Value property
                    // rather than from L2.
                    if (ix == 10) { dr["L2"] = "— —"; dr["L6"] = "— —"; }
                    else
                    { dr["L2"] = rdgfj.DataSource[ix].L2Value; dr["L6"] = rdgfj.DataSource[ix].L6; }
                    dr["L3"] = rdgfj.DataSource[ix].L3;
                    dr["L4"] = rdgfj.DataSource[ix].L4;
                    dr["L5"] = rdgfj.DataSource[ix].L5;
                    dtReportPrint.Rows.Add(dr);
                }

                // The typed table goes into a new DataSet, which is passed to setReportPrintData
                // together with the item.
                DataSet ds = new DataSet();
                ds.Tables.Add(dtReportPrint);
                // The list that setReportPrintData returns replaces the one built so far. That
                // returned list is the one stored in the preview entry.
                tableCellEntity = setReportPrintData(item, ds, tableCellEntity);
                // Dictionary.Add throws ArgumentException if listReport already holds an entry for
                // this item name. Calling the method twice with the same dictionary therefore
                // fails here, after the stream cache has already been updated.
                listReport.Add(item.ITEMNANE, new PrintPreviewEntity()
                {
                    ReportPath = path,
                    CellEntities = tableCellEntity,
                    ReportName = item.ITEMNANE
                });
                // Returns the same dictionary instance the caller passed in, now holding the new
                // entry.
                return listReport;
            }
            catch (Exception e)
            {
                // Every exception from the steps above, including index, cast and duplicate-key
                // failures, leaves the method through this rethrow.
                throw e;
            }
        }
		#endregion
		#endregion
    }
}
