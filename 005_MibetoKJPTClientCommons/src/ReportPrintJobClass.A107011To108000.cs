/*
 * Builds print-preview entries for the four forms A107011, A108000, A107040 and A107012. Each
 * method looks up header and body grids in dicReports by fixed keys and stores a newly loaded RDLC
 * stream in dReportStream under the template's ITEMNANE. It then builds a list of report
 * parameters (CellEntity) and a typed DataTable, and adds a PrintPreviewEntity under ITEMNANE to
 * listReport, which it returns. The stream is stored before the width, location and border helpers
 * receive dReportStream together with the same name.
 */
using static Mibeto.KJPT.Client.Commons.PrintWindow.ReportDataSet;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientBLL;
using Microsoft.Reporting.WinForms;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows;

namespace Mibeto.KJPT.Client.Commons
{
    public static partial class ReportPrintJobClass
    {
        /// <summary>
        /// Title parameters and table rows come from the header grid. ReportParameter2–4 take
        /// column L2 of body rows 0, 1 and 2, so the body grid is expected to hold at least three
        /// rows.
        /// </summary>
        private static Dictionary<string, PrintPreviewEntity> Print_SDSNBA_A107011(Dictionary<string, PrintPreviewEntity> listReport, Dictionary<string, Dictionary<object, object>> dicReports, Dictionary<string, MemoryStream> dReportStream)
        {
            // Only the first key and value of the matched inner dictionary are used. If no entry
            // has this key, the list is empty and list[0] throws ArgumentOutOfRangeException.
            var list = dicReports.Where(v => v.Key.Equals("824735d10774484ba901ac33b50d1e89")).Select(v => v.Value).ToList();//表头-表单
            // The as cast yields null for any other type, and the later ITEMNANE access then
            // throws NullReferenceException.
            var dicBBMB = list[0].Keys.First() as SB_BBMBEntity;
            var dicM = list[0].Values.First() as ReportDataGrid<SB_MBBEntity>;

            list = dicReports.Where(v => v.Key.Equals("9441887180bd43a08be2bb34073699d6")).Select(v => v.Value).ToList();//表体-表单
            var dicMB = list[0].Keys.First();
            var dicD = list[0].Values.First() as ReportDataGrid<SB_MBBEntity>;

            string xmlPath = getReportPrintSourcePath(dicBBMB);

            // A newly loaded stream replaces any stream already stored under this name, so the
            // layout edits below work on the stream loaded in this call.
            if (!dReportStream.ContainsKey(dicBBMB.ITEMNANE))
            {
                dReportStream.Add(dicBBMB.ITEMNANE, PrintCommon.GetRdlc(xmlPath));
            }
            else
            {
                dReportStream[dicBBMB.ITEMNANE] = PrintCommon.GetRdlc(xmlPath);
            }

            // Title cells come from the template and the header grid; the body-derived parameters
            // are appended after them.
            List<CellEntity> cellEntities = getReportPrintTitle(dicBBMB, dicM);
            RDLC_18LDataTable RDLC_18LDataTableResult = new RDLC_18LDataTable()
            {
                TableName = "rdlc_18L"
            };
            cellEntities.Add(new CellEntity() { ParameterName = "ReportParameter2", CellDataType = DataType.Text, CellValue = dicD.DataSource[0].L2 });
            cellEntities.Add(new CellEntity() { ParameterName = "ReportParameter3", CellDataType = DataType.Text, CellValue = dicD.DataSource[1].L2 });
            cellEntities.Add(new CellEntity() { ParameterName = "ReportParameter4", CellDataType = DataType.Text, CellValue = dicD.DataSource[2].L2 });
            // Fills the table from the header grid, using the template's own key ZJ.
            getShowReportPrintData(ref RDLC_18LDataTableResult, dicBBMB.ZJ, dicM);

            #region 设置宽度
            // Column widths are derived from the template and then applied to the stream stored
            // under ITEMNANE.
            Dictionary<int, double> dcWidth = setReportPrintWidth(dicBBMB);
            ReportSetRdlcWidth(dReportStream, xmlPath, dcWidth, dicBBMB.ITEMNANE);
            #endregion

            ReportSetCellLocation(dicBBMB, xmlPath, dReportStream);
            ReportSetCellBorderStyle(dicBBMB, xmlPath, dReportStream);

            // The DataSet holds only the filled table. setReportPrintData merges it with the
            // parameters, and its result replaces cellEntities.
            var ds = new System.Data.DataSet();
            ds.Tables.Add(RDLC_18LDataTableResult);
            cellEntities = setReportPrintData(dicBBMB, ds, cellEntities);
            // Dictionary.Add throws ArgumentException if ITEMNANE is already in listReport, so
            // each report name can be added only once per listReport.
            listReport.Add(dicBBMB.ITEMNANE, new PrintPreviewEntity() { ReportPath = xmlPath, CellEntities = cellEntities, ReportName = dicBBMB.ITEMNANE });
            return listReport;
        }

        /// <summary>
        /// The header grid supplies only two checkbox parameters. The title, table, widths and
        /// layout are driven by dicBBMB1, whose ZJ is set to the body key, while dicBBMB still
        /// names the stream and the result entry.
        /// </summary>
        private static Dictionary<string, PrintPreviewEntity> Print_SDSNBA_A108000(Dictionary<string, PrintPreviewEntity> listReport, Dictionary<string, Dictionary<object, object>> dicReports, Dictionary<string, MemoryStream> dReportStream)
        {
            var list = dicReports.Where(v => v.Key.Equals("c4109e8a39ca41d096dc5d326c215317")).Select(v => v.Value).ToList();//表头-表单
            var dicBBMB = list[0].Keys.First() as SB_BBMBEntity;
            var dicM = list[0].Values.First() as ReportDataGrid<SB_MBBEntity>;

            list = dicReports.Where(v => v.Key.Equals("e9064f75f4494d938267d54742df35b6")).Select(v => v.Value).ToList();//表体-表单
            var dicMB = list[0].Keys.First();
            var dicD = list[0].Values.First() as ReportDataGrid<SB_MBBEntity>;

            string xmlPath = getReportPrintSourcePath(dicBBMB);

            if (!dReportStream.ContainsKey(dicBBMB.ITEMNANE))
            {
                dReportStream.Add(dicBBMB.ITEMNANE, PrintCommon.GetRdlc(xmlPath));
            }
            else
            {
                dReportStream[dicBBMB.ITEMNANE] = PrintCommon.GetRdlc(xmlPath);
            }
            // ZJ is changed on the separate instance dicBBMB1, so dicBBMB.ZJ stays as loaded.
            SB_BBMBEntity dicBBMB1 = new SB_BBMBEntity();
            Common.CopyToAll(dicBBMB, dicBBMB1);
            dicBBMB1.ZJ = "e9064f75f4494d938267d54742df35b6";

            List<CellEntity> cellEntities = getReportPrintTitle(dicBBMB1, dicD);
            RDLC_20LDataTable RDLC_18LDataTableResult = new RDLC_20LDataTable();
           // A header value equal to "True" or containing ☑ prints a filled box before the label,
           // and anything else prints an empty box. For example, L2 = "True" gives "■不分国(地区),不分项".
           // Equals is called on the value itself, so a null L2 or L3 throws.
           cellEntities.Add(new CellEntity() { ParameterName = "ReportParameter2", CellDataType = DataType.Text, CellValue = (dicM.DataSource[0].L2.Equals("True") || dicM.DataSource[0].L2.Contains("☑")) ? "■不分国(地区),不分项" : "□不分国(地区),不分项" });
            cellEntities.Add(new CellEntity() { ParameterName = "ReportParameter3", CellDataType = DataType.Text, CellValue = (dicM.DataSource[0].L3.Equals("True") || dicM.DataSource[0].L3.Contains("☑")) ? "■分国(地区),不分项" : "□分国(地区),不分项" });
            // Table rows come from the body grid and are keyed by the body key, not by the
            // header's ZJ.
            getShowReportPrintData(ref RDLC_18LDataTableResult, "e9064f75f4494d938267d54742df35b6", dicD);

            #region 设置宽度
            Dictionary<int, double> dcWidth = setReportPrintWidth(dicBBMB1);
            ReportSetRdlcWidth(dReportStream, xmlPath, dcWidth, dicBBMB.ITEMNANE);
            #endregion

            ReportSetCellLocation(dicBBMB1, xmlPath, dReportStream);
            ReportSetCellBorderStyle(dicBBMB1, xmlPath, dReportStream);

            var ds = new System.Data.DataSet();
            ds.Tables.Add(RDLC_18LDataTableResult);
            cellEntities = setReportPrintData(dicBBMB1, ds, cellEntities);
            listReport.Add(dicBBMB.ITEMNANE, new PrintPreviewEntity() { ReportPath = xmlPath, CellEntities = cellEntities, ReportName = dicBBMB.ITEMNANE });
            return listReport;
        }

        /// <summary>
        /// Row order in the table is: header grid rows, then one row composed from the first row of
        /// the first body grid, then the rows of the second body grid.
        /// </summary>
        private static Dictionary<string, PrintPreviewEntity> Print_SDSNBA_A107040(Dictionary<string, PrintPreviewEntity> listReport, Dictionary<string, Dictionary<object, object>> dicReports, Dictionary<string, MemoryStream> dReportStream)
        {
            var list = dicReports.Where(v => v.Key.Equals("8b35f5ca7bbd4fa1a506273c708ee7b7")).Select(v => v.Value).ToList();//表头-表单
            var dicBBMB = list[0].Keys.First() as SB_BBMBEntity;
            var dicM = list[0].Values.First() as ReportDataGrid<SB_MBBEntity>;

            list = dicReports.Where(v => v.Key.Equals("04362e3bb1a04f46bd89e109723603ac")).Select(v => v.Value).ToList();//表体-表单
            var dicMB = list[0].Keys.First();
            var dicD = list[0].Values.First() as ReportDataGrid<SB_MBBEntity>;

            list = dicReports.Where(v => v.Key.Equals("69ac18f628b8472ba4c0be0eb5e5d4c6")).Select(v => v.Value).ToList();//表体-表单
            var dicMB1 = list[0].Keys.First();
            var dicD1 = list[0].Values.First() as ReportDataGrid<SB_MBBEntity>;

            string xmlPath = getReportPrintSourcePath(dicBBMB);

            if (!dReportStream.ContainsKey(dicBBMB.ITEMNANE))
            {
                dReportStream.Add(dicBBMB.ITEMNANE, PrintCommon.GetRdlc(xmlPath));
            }
            else
            {
                dReportStream[dicBBMB.ITEMNANE] = PrintCommon.GetRdlc(xmlPath);
            }

            List<CellEntity> cellEntities = getReportPrintTitle(dicBBMB, dicM);
            RDLC_3LDataTable RDLC_3LDataTableResult = new RDLC_3LDataTable();
            getShowReportPrintData(ref RDLC_3LDataTableResult, dicBBMB.ZJ, dicM);
            // The composed row fills three columns: L1 is copied, L2 is a built text, and L3 comes
            // from the body's L8.
            DataRow newRow = RDLC_3LDataTableResult.NewRow();
            newRow["L1"] = dicD.DataSource[0].L1;
            // Example: L2 "X", L3 "True", L4 null, L5 empty and L6 "%" give "X■免征□减征:减征幅度0.00%". A
            // null L3 or L4 counts as unchecked through ?? "", and an empty L5 prints "0.00".
            newRow["L2"] = dicD.DataSource[0].L2 
                + (("True".Equals(dicD.DataSource[0].L3) || (dicD.DataSource[0].L3 ?? "").Contains("☑")) ? "■免征" : "□免征")
                + (("True".Equals(dicD.DataSource[0].L4) || (dicD.DataSource[0].L4 ?? "").Contains("☑")) ? "■减征:减征幅度" : "□减征:减征幅度")
                + ((string.IsNullOrEmpty(dicD.DataSource[0].L5)) ?     "0.00" :     dicD.DataSource[0].L5) 
                + dicD.DataSource[0].L6;
            newRow["L3"] = dicD.DataSource[0].L8;
            RDLC_3LDataTableResult.Rows.Add(newRow);
            // Appended after the composed row, under the same header key ZJ.
            getShowReportPrintData(ref RDLC_3LDataTableResult, dicBBMB.ZJ, dicD1);
            #region 设置宽度
            Dictionary<int, double> dcWidth = setReportPrintWidth(dicBBMB);
            ReportSetRdlcWidth(dReportStream, xmlPath, dcWidth, dicBBMB.ITEMNANE);
            #endregion

            ReportSetCellLocation(dicBBMB, xmlPath, dReportStream);
            ReportSetCellBorderStyle(dicBBMB, xmlPath, dReportStream);

            var ds = new System.Data.DataSet();
            ds.Tables.Add(RDLC_3LDataTableResult);
            cellEntities = setReportPrintData(dicBBMB, ds, cellEntities);
            listReport.Add(dicBBMB.ITEMNANE, new PrintPreviewEntity() { ReportPath = xmlPath, CellEntities = cellEntities, ReportName = dicBBMB.ITEMNANE });
            return listReport;
        }

        /// <summary>
        /// Parameters start from ReportPrinthead rather than getReportPrintTitle. The table is
        /// filled only from the signature grid, and no width, location or border changes are made
        /// to the stream.
        /// </summary>
        private static Dictionary<string, PrintPreviewEntity> Print_SDSNBA_A107012(Dictionary<string, PrintPreviewEntity> listReport, Dictionary<string, Dictionary<object, object>> dicReports, Dictionary<string, MemoryStream> dReportStream)
        {
            try
            {
                var list = dicReports.Where(v => v.Key.Equals("36f0a0f7c59b4a0cb36366032dfcd143")).Select(v => v.Value).ToList();//表头-表单
                var dicBBMB = list[0].Keys.First() as SB_BBMBEntity;
                var dicM = list[0].Values.First() as ReportDataGrid<SB_MBBEntity>;

                // The product grid supplies only ReportParameter9; its other rows and columns are
                // not read here.
                list = dicReports.Where(v => v.Key.Equals("fc9c74abd68847209ba6dca3f48c6539")).Select(v => v.Value).ToList();//表体-商品信息
                var dicMB = list[0].Keys.First();
                var dicD = list[0].Values.First() as ReportDataGrid<SB_MBBEntity>;

                list = dicReports.Where(v => v.Key.Equals("26dc594315bf4f9c8d97fa9f4c6d27e3")).Select(v => v.Value).ToList();//表体-其它签章
                var dicMB1 = list[0].Keys.First();
                var dic1D = list[0].Values.First() as ReportDataGrid<SB_MBBEntity>;

                string xmlPath = getReportPrintSourcePath(dicBBMB);

                if (!dReportStream.ContainsKey(dicBBMB.ITEMNANE))
                {
                    dReportStream.Add(dicBBMB.ITEMNANE, PrintCommon.GetRdlc(xmlPath));
                }
                else
                {
                    dReportStream[dicBBMB.ITEMNANE] = PrintCommon.GetRdlc(xmlPath);
                }
                //得到表头信息(表体1用到)
                List<CellEntity> cellEntities = ReportPrinthead(dicBBMB);

                RDLC_3LDataTable RDLC_3LDataTableResult = new RDLC_3LDataTable();
                // Only the presence of ☑ decides the result here. A value of "True" gives "False",
                // unlike the checks in A108000 and A107040. The parameter stores the strings
                // "True" or "False", not a box symbol.
                cellEntities.Add(new CellEntity() { ParameterName = "ReportParameter6", CellDataType = DataType.Text, CellValue = (dicM.DataSource[0].L2.Contains("☑")) ? "True" : "False" });
                cellEntities.Add(new CellEntity() { ParameterName = "ReportParameter7", CellDataType = DataType.Text, CellValue = (dicM.DataSource[0].L3.Contains("☑")) ? "True" : "False" });
                // Header L5 and product-row L3 are passed through unchanged as text.
                cellEntities.Add(new CellEntity() { ParameterName = "ReportParameter8", CellDataType = DataType.Text, CellValue = dicM.DataSource[0].L5 });
                cellEntities.Add(new CellEntity() { ParameterName = "ReportParameter9", CellDataType = DataType.Text, CellValue = dicD.DataSource[0].L3 });
                // The table gets only the signature grid's rows, keyed by the header ZJ.
                getShowReportPrintData(ref RDLC_3LDataTableResult, dicBBMB.ZJ, dic1D);

                var ds = new System.Data.DataSet();
                ds.Tables.Add(RDLC_3LDataTableResult);
                // Same merge as in the other forms: the DataSet holds one table, and the returned
                // list replaces the parameters.
                cellEntities = setReportPrintData(dicBBMB, ds, cellEntities);
                // The entry is keyed by ITEMNANE like the stream. A name already in listReport
                // makes Add throw, and the catch below passes that exception on to the caller.
                listReport.Add(dicBBMB.ITEMNANE, new PrintPreviewEntity() { ReportPath = xmlPath, CellEntities = cellEntities, ReportName = dicBBMB.ITEMNANE });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
