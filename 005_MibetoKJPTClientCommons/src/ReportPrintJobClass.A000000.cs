/*
 * Builds the print-preview entry for one report layout and returns it in the caller's preview
 * dictionary. It looks up a template entity and ten data grids in dicReports by fixed keys, loads
 * the RDLC template for that entity into the shared stream cache, and turns chosen grid cells into
 * numbered report parameters. The last grid fills a seven-column table, with an optional footer
 * row. The parameter list starts from ReportPrinthead, gains the cell parameters, then passes
 * through setReportPrintData together with the DataSet. Both listReport and dReportStream are
 * keyed by the entity's ITEMNANE and are changed in place.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using static Mibeto.KJPT.Client.Commons.PrintWindow.ReportDataSet;
using System.IO;
using System.Windows;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;
using MibetoService = Mibeto.KJPT.Client.Server.MibetoService;
using System.ServiceModel;
using System.Data;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 高血压报表打印
    /// </summary>
    public static partial class ReportPrintJobClass
    {
        #region 列表界面工具栏打印预览2016-05-26
        /// <summary>
        /// 参保人员级别慢病统计及病例管理
        /// </summary>
        private static Dictionary<string, PrintPreviewEntity> Print_SDSNBA_A000000(Dictionary<string, PrintPreviewEntity> listReport, Dictionary<string, Dictionary<object, object>> dicReports, Dictionary<string, MemoryStream> dReportStream)
        {
            // Any failure is passed on to the caller: a missing key, a failed cast, a grid with
            // too few rows, or a null cell. Because listReport.Add is the last step, a failure
            // leaves listReport unchanged, but dReportStream may already hold the reloaded
            // template.
            try
            {
                // pBBM comes only from the first lookup's key. Its ITEMNANE keys both
                // dictionaries, and its ZJ is passed to the table fill step.
                MibetoService.SB_BBMBEntity pBBM;
                // Rows of each grid's DataSource are read by fixed position below, so each grid
                // needs at least as many rows as its highest index: b15 six, b16 one, b17 one, b18
                // two, b19 nine, b20 four, b21 one, b22 one and b23 three. b24 is passed whole to
                // the table fill.
                ReportDataGrid<MibetoService.SB_MBBEntity> b15;
                ReportDataGrid<MibetoService.SB_MBBEntity> b16;
                ReportDataGrid<MibetoService.SB_MBBEntity> b17;
                ReportDataGrid<MibetoService.SB_MBBEntity> b18;
                ReportDataGrid<MibetoService.SB_MBBEntity> b19;
                ReportDataGrid<MibetoService.SB_MBBEntity> b20;
                ReportDataGrid<MibetoService.SB_MBBEntity> b21;
                ReportDataGrid<MibetoService.SB_MBBEntity> b22;
                ReportDataGrid<MibetoService.SB_MBBEntity> b23;
                ReportDataGrid<MibetoService.SB_MBBEntity> b24;
                // Dictionary keys are distinct, so this list holds at most one entry. If the key
                // is absent the list is empty and lstDics[0] throws ArgumentOutOfRangeException.
                var lstDics = dicReports.Where(v => v.Key.Equals("c82781344e69479da78e497eed78473e")).Select(v => v.Value).ToList();
                // The first key of the inner dictionary is the template entity. If it is not an
                // SB_BBMBEntity, `as` yields null, and reading ITEMNANE later throws
                // NullReferenceException.
                pBBM = lstDics[0].Keys.First() as MibetoService.SB_BBMBEntity;
                // Only this first lookup supplies both the entity and a grid. Every later lookup
                // ignores the inner keys and reads only Values.First().
                b15 = lstDics[0].Values.First() as ReportDataGrid<MibetoService.SB_MBBEntity>;
                // lstDics is replaced by each new query, so lstDics[0] always refers to the entry
                // for the key just searched.
                lstDics = dicReports.Where(v => v.Key.Equals("5a8b19d56a2b4abfb4296018d21f7971")).Select(v => v.Value).ToList();
                b16 = lstDics[0].Values.First() as ReportDataGrid<MibetoService.SB_MBBEntity>;
                lstDics = dicReports.Where(v => v.Key.Equals("1750fdddc7be4a8fa8b6fdfa130119f2")).Select(v => v.Value).ToList();
                b17 = lstDics[0].Values.First() as ReportDataGrid<MibetoService.SB_MBBEntity>;
                lstDics = dicReports.Where(v => v.Key.Equals("47378b2f6e7c4144bebafd6c856f68da")).Select(v => v.Value).ToList();
                b18 = lstDics[0].Values.First() as ReportDataGrid<MibetoService.SB_MBBEntity>;
                lstDics = dicReports.Where(v => v.Key.Equals("16bca8093864419fac9ab3131928ea09")).Select(v => v.Value).ToList();
                b19 = lstDics[0].Values.First() as ReportDataGrid<MibetoService.SB_MBBEntity>;
                lstDics = dicReports.Where(v => v.Key.Equals("a9fe58c308b04b7ca1a9d3f6d829a1c7")).Select(v => v.Value).ToList();
                b20 = lstDics[0].Values.First() as ReportDataGrid<MibetoService.SB_MBBEntity>;
                lstDics = dicReports.Where(v => v.Key.Equals("940d9d8e18dc4618895f598570e0d069")).Select(v => v.Value).ToList();
                b21 = lstDics[0].Values.First() as ReportDataGrid<MibetoService.SB_MBBEntity>;
                lstDics = dicReports.Where(v => v.Key.Equals("b2cd8bba227143c78d486fb4ec390e21")).Select(v => v.Value).ToList();
                b22 = lstDics[0].Values.First() as ReportDataGrid<MibetoService.SB_MBBEntity>;
                lstDics = dicReports.Where(v => v.Key.Equals("f6f4aa68ea1942e1a3107f0ed0a369e6")).Select(v => v.Value).ToList();
                b23 = lstDics[0].Values.First() as ReportDataGrid<MibetoService.SB_MBBEntity>;
                lstDics = dicReports.Where(v => v.Key.Equals("e471ce4c27334f76bf73f570e71dbb2c")).Select(v => v.Value).ToList();
                // b24 feeds data rows, not parameters.
                b24 = lstDics[0].Values.First() as ReportDataGrid<MibetoService.SB_MBBEntity>;

                // The same path feeds both the template stream and the ReportPath stored in the
                // preview entry.
                string strRdlcFilePath = getReportPrintSourcePath(pBBM);

                // The cache uses add-or-replace, so printing the same ITEMNANE again reloads the
                // template instead of failing on a duplicate key.
                if (!dReportStream.ContainsKey(pBBM.ITEMNANE))
                {
                    dReportStream.Add(pBBM.ITEMNANE, PrintCommon.GetRdlc(strRdlcFilePath));//报表内存
                }
                else
                {
                    dReportStream[pBBM.ITEMNANE] = PrintCommon.GetRdlc(strRdlcFilePath);//报表内存
                }
                // Header cells come first, so the final list holds the head cells followed by
                // ReportParameter6 through ReportParameter73, in the order they are added.
                List<CellEntity> lstCell = ReportPrinthead(pBBM);//报表自定义属性

                // This table gets the grid rows from b24 plus the optional footer row.
                var rptData = new RDLC_7LDataTable();//交换数据主表
                rptData.TableName = "RDLC_7L";
                // The second table carries no values. Adding one blank row gives it exactly one
                // row, so anything bound to it renders once.
                var rptDataA = new RDLC_1LDataTable();
                rptDataA.TableName = "DataSet1";
                rptDataA.Rows.Add(rptDataA.NewRow());

                // Checkbox rule: the result is "True" when the cell contains ☑ or equals "True"
                // exactly, and "False" otherwise. For example, "☑" or "x☑" gives "True", "□" gives
                // "False", and "true" gives "False" because == is case-sensitive. A null cell
                // throws from Contains.
                lstCell.Add(new CellEntity { ParameterName = "ReportParameter6", CellDataType = DataType.TypeString, CellValue = (b15.DataSource[0].L2.Contains("☑") || b15.DataSource[0].L2 == "True") ? "True" : "False" });
                lstCell.Add(new CellEntity { ParameterName = "ReportParameter7", CellDataType = DataType.TypeString, CellValue = (b15.DataSource[1].L2.Contains("☑") || b15.DataSource[1].L2 == "True") ? "True" : "False" });
                lstCell.Add(new CellEntity { ParameterName = "ReportParameter8", CellDataType = DataType.TypeString, CellValue = (b15.DataSource[2].L2.Contains("☑") || b15.DataSource[2].L2 == "True") ? "True" : "False" });
                lstCell.Add(new CellEntity { ParameterName = "ReportParameter9", CellDataType = DataType.TypeString, CellValue = (b15.DataSource[3].L2.Contains("☑") || b15.DataSource[3].L2 == "True") ? "True" : "False" });
                lstCell.Add(new CellEntity { ParameterName = "ReportParameter10", CellDataType = DataType.TypeString, CellValue = (b15.DataSource[4].L2.Contains("☑") || b15.DataSource[4].L2 == "True") ? "True" : "False" });
                lstCell.Add(new CellEntity { ParameterName = "ReportParameter11", CellDataType = DataType.TypeString, CellValue = (b15.DataSource[5].L2.Contains("☑") || b15.DataSource[5].L2 == "True") ? "True" : "False" });
                // Parameter 12 copies the fourth row's L4 text as it stands, with no checkbox
                // conversion, so a null cell passes through without error.
                lstCell.Add(new CellEntity { ParameterName = "ReportParameter12", CellDataType = DataType.TypeString, CellValue = (b15.DataSource[3].L4) });
                // b16 supplies two text parameters, from L2 and L4 of its first row.
                lstCell.Add(new CellEntity { ParameterName = "ReportParameter13", CellDataType = DataType.TypeString, CellValue = (b16.DataSource[0].L2) });
                lstCell.Add(new CellEntity { ParameterName = "ReportParameter14", CellDataType = DataType.TypeString, CellValue = (b16.DataSource[0].L4) });
                // b17's first row mixes kinds: L2 is copied as text, while L4 and L5 go through
                // the checkbox rule.
                lstCell.Add(new CellEntity { ParameterName = "ReportParameter15", CellDataType = DataType.TypeString, CellValue = (b17.DataSource[0].L2) });
                lstCell.Add(new CellEntity { ParameterName = "ReportParameter16", CellDataType = DataType.TypeString, CellValue = (b17.DataSource[0].L4.Contains("☑") || b17.DataSource[0].L4 == "True") ? "True" : "False" });
                lstCell.Add(new CellEntity { ParameterName = "ReportParameter17", CellDataType = DataType.TypeString, CellValue = (b17.DataSource[0].L5.Contains("☑") || b17.DataSource[0].L5 == "True") ? "True" : "False" });
                // b18 reads L3, L4, L7 and L8 from the first row, then L3, L4, L5, L7 and L8 from
                // the second row. That is parameters 18 to 26.
                lstCell.Add(new CellEntity { ParameterName = "ReportParameter18", CellDataType = DataType.TypeString, CellValue = (b18.DataSource[0].L3.Contains("☑") || b18.DataSource[0].L3 == "True") ? "True" : "False" });
                lstCell.Add(new CellEntity { ParameterName = "ReportParameter19", CellDataType = DataType.TypeString, CellValue = (b18.DataSource[0].L4.Contains("☑") || b18.DataSource[0].L4 == "True") ? "True" : "False" });
                lstCell.Add(new CellEntity { ParameterName = "ReportParameter20", CellDataType = DataType.TypeString, CellValue = (b18.DataSource[0].L7.Contains("☑") || b18.DataSource[0].L7 == "True") ? "True" : "False" });
                lstCell.Add(new CellEntity { ParameterName = "ReportParameter21", CellDataType = DataType.TypeString, CellValue = (b18.DataSource[0].L8.Contains("☑") || b18.DataSource[0].L8 == "True") ? "True" : "False" });
                lstCell.Add(new CellEntity { ParameterName = "ReportParameter22", CellDataType = DataType.TypeString, CellValue = (b18.DataSource[1].L3.Contains("☑") || b18.DataSource[1].L3 == "True") ? "True" : "False" });
                lstCell.Add(new CellEntity { ParameterName = "ReportParameter23", CellDataType = DataType.TypeString, CellValue = (b18.DataSource[1].L4.Contains("☑") || b18.DataSource[1].L4 == "True") ? "True" : "False" });
                lstCell.Add(new CellEntity { ParameterName = "ReportParameter24", CellDataType = DataType.TypeString, CellValue = (b18.DataSource[1].L5.Contains("☑") || b18.DataSource[1].L5 == "True") ? "True" : "False" });
                lstCell.Add(new CellEntity { ParameterName = "ReportParameter25", CellDataType = DataType.TypeString, CellValue = (b18.DataSource[1].L7.Contains("☑") || b18.DataSource[1].L7 == "True") ? "True" : "False" });
                lstCell.Add(new CellEntity { ParameterName = "ReportParameter26", CellDataType = DataType.TypeString, CellValue = (b18.DataSource[1].L8.Contains("☑") || b18.DataSource[1].L8 == "True") ? "True" : "False" });
                // b19 gives parameters 27 to 43: L3 to L7 of the first row, L3 of rows two and
                // three, L3 to L5 of rows four and five, and L3 of rows six to nine.
                lstCell.Add(new CellEntity { ParameterName = "ReportParameter27", CellDataType = DataType.TypeString, CellValue = (b19.DataSource[0].L3.Contains("☑") || b19.DataSource[0].L3 == "True") ? "True" : "False" });
                lstCell.Add(new CellEntity { ParameterName = "ReportParameter28", CellDataType = DataType.TypeString, CellValue = (b19.DataSource[0].L4.Contains("☑") || b19.DataSource[0].L4 == "True") ? "True" : "False" });
                lstCell.Add(new CellEntity { ParameterName = "ReportParameter29", CellDataType = DataType.TypeString, CellValue = (b19.DataSource[0].L5.Contains("☑") || b19.DataSource[0].L5 == "True") ? "True" : "False" });
                lstCell.Add(new CellEntity { ParameterName = "ReportParameter30", CellDataType = DataType.TypeString, CellValue = (b19.DataSource[0].L6.Contains("☑") || b19.DataSource[0].L6 == "True") ? "True" : "False" });
                lstCell.Add(new CellEntity { ParameterName = "ReportParameter31", CellDataType = DataType.TypeString, CellValue = (b19.DataSource[0].L7.Contains("☑") || b19.DataSource[0].L7 == "True") ? "True" : "False" });
                lstCell.Add(new CellEntity { ParameterName = "ReportParameter32", CellDataType = DataType.TypeString, CellValue = (b19.DataSource[1].L3.Contains("☑") || b19.DataSource[1].L3 == "True") ? "True" : "False" });
                lstCell.Add(new CellEntity { ParameterName = "ReportParameter33", CellDataType = DataType.TypeString, CellValue = (b19.DataSource[2].L3.Contains("☑") || b19.DataSource[2].L3 == "True") ? "True" : "False" });
                lstCell.Add(new CellEntity { ParameterName = "ReportParameter34", CellDataType = DataType.TypeString, CellValue = (b19.DataSource[3].L3.Contains("☑") || b19.DataSource[3].L3 == "True") ? "True" : "False" });
                lstCell.Add(new CellEntity { ParameterName = "ReportParameter35", CellDataType = DataType.TypeString, CellValue = (b19.DataSource[3].L4.Contains("☑") || b19.DataSource[3].L4 == "True") ? "True" : "False" });
                lstCell.Add(new CellEntity { ParameterName = "ReportParameter36", CellDataType = DataType.TypeString, CellValue = (b19.DataSource[3].L5.Contains("☑") || b19.DataSource[3].L5 == "True") ? "True" : "False" });
                lstCell.Add(new CellEntity { ParameterName = "ReportParameter37", CellDataType = DataType.TypeString, CellValue = (b19.DataSource[4].L3.Contains("☑") || b19.DataSource[4].L3 == "True") ? "True" : "False" });
                lstCell.Add(new CellEntity { ParameterName = "ReportParameter38", CellDataType = DataType.TypeString, CellValue = (b19.DataSource[4].L4.Contains("☑") || b19.DataSource[4].L4 == "True") ? "True" : "False" });
                lstCell.Add(new CellEntity { ParameterName = "ReportParameter39", CellDataType = DataType.TypeString, CellValue = (b19.DataSource[4].L5.Contains("☑") || b19.DataSource[4].L5 == "True") ? "True" : "False" });
                lstCell.Add(new CellEntity { ParameterName = "ReportParameter40", CellDataType = DataType.TypeString, CellValue = (b19.DataSource[5].L3.Contains("☑") || b19.DataSource[5].L3 == "True") ? "True" : "False" });
                lstCell.Add(new CellEntity { ParameterName = "ReportParameter41", CellDataType = DataType.TypeString, CellValue = (b19.DataSource[6].L3.Contains("☑") || b19.DataSource[6].L3 == "True") ? "True" : "False" });
                lstCell.Add(new CellEntity { ParameterName = "ReportParameter42", CellDataType = DataType.TypeString, CellValue = (b19.DataSource[7].L3.Contains("☑") || b19.DataSource[7].L3 == "True") ? "True" : "False" });
                lstCell.Add(new CellEntity { ParameterName = "ReportParameter43", CellDataType = DataType.TypeString, CellValue = (b19.DataSource[8].L3.Contains("☑") || b19.DataSource[8].L3 == "True") ? "True" : "False" });
                // b20 gives parameters 44 to 52: L3 and L5 of each of the first three rows, then
                // L3, L4 and L5 of the fourth row.
                lstCell.Add(new CellEntity { ParameterName = "ReportParameter44", CellDataType = DataType.TypeString, CellValue = (b20.DataSource[0].L3.Contains("☑") || b20.DataSource[0].L3 == "True") ? "True" : "False" });
                lstCell.Add(new CellEntity { ParameterName = "ReportParameter45", CellDataType = DataType.TypeString, CellValue = (b20.DataSource[0].L5.Contains("☑") || b20.DataSource[0].L5 == "True") ? "True" : "False" });
                lstCell.Add(new CellEntity { ParameterName = "ReportParameter46", CellDataType = DataType.TypeString, CellValue = (b20.DataSource[1].L3.Contains("☑") || b20.DataSource[1].L3 == "True") ? "True" : "False" });
                lstCell.Add(new CellEntity { ParameterName = "ReportParameter47", CellDataType = DataType.TypeString, CellValue = (b20.DataSource[1].L5.Contains("☑") || b20.DataSource[1].L5 == "True") ? "True" : "False" });
                lstCell.Add(new CellEntity { ParameterName = "ReportParameter48", CellDataType = DataType.TypeString, CellValue = (b20.DataSource[2].L3.Contains("☑") || b20.DataSource[2].L3 == "True") ? "True" : "False" });
                lstCell.Add(new CellEntity { ParameterName = "ReportParameter49", CellDataType = DataType.TypeString, CellValue = (b20.DataSource[2].L5.Contains("☑") || b20.DataSource[2].L5 == "True") ? "True" : "False" });
                lstCell.Add(new CellEntity { ParameterName = "ReportParameter50", CellDataType = DataType.TypeString, CellValue = (b20.DataSource[3].L3.Contains("☑") || b20.DataSource[3].L3 == "True") ? "True" : "False" });
                lstCell.Add(new CellEntity { ParameterName = "ReportParameter51", CellDataType = DataType.TypeString, CellValue = (b20.DataSource[3].L4.Contains("☑") || b20.DataSource[3].L4 == "True") ? "True" : "False" });
                lstCell.Add(new CellEntity { ParameterName = "ReportParameter52", CellDataType = DataType.TypeString, CellValue = (b20.DataSource[3].L5.Contains("☑") || b20.DataSource[3].L5 == "True") ? "True" : "False" });
                // b21 supplies two text parameters, from L2 and L4 of its first row.
                lstCell.Add(new CellEntity { ParameterName = "ReportParameter53", CellDataType = DataType.TypeString, CellValue = (b21.DataSource[0].L2) });
                lstCell.Add(new CellEntity { ParameterName = "ReportParameter54", CellDataType = DataType.TypeString, CellValue = (b21.DataSource[0].L4) });
                // b22 gives parameters 55 to 60 from L2 through L7 of its first row.
                lstCell.Add(new CellEntity { ParameterName = "ReportParameter55", CellDataType = DataType.TypeString, CellValue = (b22.DataSource[0].L2.Contains("☑") || b22.DataSource[0].L2 == "True") ? "True" : "False" });
                lstCell.Add(new CellEntity { ParameterName = "ReportParameter56", CellDataType = DataType.TypeString, CellValue = (b22.DataSource[0].L3.Contains("☑") || b22.DataSource[0].L3 == "True") ? "True" : "False" });
                lstCell.Add(new CellEntity { ParameterName = "ReportParameter57", CellDataType = DataType.TypeString, CellValue = (b22.DataSource[0].L4.Contains("☑") || b22.DataSource[0].L4 == "True") ? "True" : "False" });
                lstCell.Add(new CellEntity { ParameterName = "ReportParameter58", CellDataType = DataType.TypeString, CellValue = (b22.DataSource[0].L5.Contains("☑") || b22.DataSource[0].L5 == "True") ? "True" : "False" });
                lstCell.Add(new CellEntity { ParameterName = "ReportParameter59", CellDataType = DataType.TypeString, CellValue = (b22.DataSource[0].L6.Contains("☑") || b22.DataSource[0].L6 == "True") ? "True" : "False" });
                lstCell.Add(new CellEntity { ParameterName = "ReportParameter60", CellDataType = DataType.TypeString, CellValue = (b22.DataSource[0].L7.Contains("☑") || b22.DataSource[0].L7 == "True") ? "True" : "False" });
                // Parameter 61 reads the third row's L7, before the first-row cells are read. The
                // parameter number, not the row order, decides which report field gets which cell.
                lstCell.Add(new CellEntity { ParameterName = "ReportParameter61", CellDataType = DataType.TypeString, CellValue = (b23.DataSource[2].L7.Contains("☑") || b23.DataSource[2].L7 == "True") ? "True" : "False" });
                // b23 covers L3 to L7 of the first row (62 to 66) and L3, L4, L6, L7 of the second
                // row (67 to 70). The third row adds L3, L4 and L6 (71 to 73), and its L7 went to
                // parameter 61. L5 is not read from the second or third row.
                lstCell.Add(new CellEntity { ParameterName = "ReportParameter62", CellDataType = DataType.TypeString, CellValue = (b23.DataSource[0].L3.Contains("☑") || b23.DataSource[0].L3 == "True") ? "True" : "False" });
                lstCell.Add(new CellEntity { ParameterName = "ReportParameter63", CellDataType = DataType.TypeString, CellValue = (b23.DataSource[0].L4.Contains("☑") || b23.DataSource[0].L4 == "True") ? "True" : "False" });
                lstCell.Add(new CellEntity { ParameterName = "ReportParameter64", CellDataType = DataType.TypeString, CellValue = (b23.DataSource[0].L5.Contains("☑") || b23.DataSource[0].L5 == "True") ? "True" : "False" });
                lstCell.Add(new CellEntity { ParameterName = "ReportParameter65", CellDataType = DataType.TypeString, CellValue = (b23.DataSource[0].L6.Contains("☑") || b23.DataSource[0].L6 == "True") ? "True" : "False" });
                lstCell.Add(new CellEntity { ParameterName = "ReportParameter66", CellDataType = DataType.TypeString, CellValue = (b23.DataSource[0].L7.Contains("☑") || b23.DataSource[0].L7 == "True") ? "True" : "False" });
                lstCell.Add(new CellEntity { ParameterName = "ReportParameter67", CellDataType = DataType.TypeString, CellValue = (b23.DataSource[1].L3.Contains("☑") || b23.DataSource[1].L3 == "True") ? "True" : "False" });
                lstCell.Add(new CellEntity { ParameterName = "ReportParameter68", CellDataType = DataType.TypeString, CellValue = (b23.DataSource[1].L4.Contains("☑") || b23.DataSource[1].L4 == "True") ? "True" : "False" });
                lstCell.Add(new CellEntity { ParameterName = "ReportParameter69", CellDataType = DataType.TypeString, CellValue = (b23.DataSource[1].L6.Contains("☑") || b23.DataSource[1].L6 == "True") ? "True" : "False" });
                lstCell.Add(new CellEntity { ParameterName = "ReportParameter70", CellDataType = DataType.TypeString, CellValue = (b23.DataSource[1].L7.Contains("☑") || b23.DataSource[1].L7 == "True") ? "True" : "False" });
                // This reads row 2 column L3, the first checkbox of the third row.
                lstCell.Add(new CellEntity { ParameterName = "ReportParameter71", CellDataType = DataType.TypeString, CellValue = (b23.DataSource[2].L3.Contains("☑") || b23.DataSource[2].L3 == "True") ? "True" : "False" });
                lstCell.Add(new CellEntity { ParameterName = "ReportParameter72", CellDataType = DataType.TypeString, CellValue = (b23.DataSource[2].L4.Contains("☑") || b23.DataSource[2].L4 == "True") ? "True" : "False" });
                lstCell.Add(new CellEntity { ParameterName = "ReportParameter73", CellDataType = DataType.TypeString, CellValue = (b23.DataSource[2].L6.Contains("☑") || b23.DataSource[2].L6 == "True") ? "True" : "False" });
                // rptData is passed by ref, so the fill step may replace the table instance. It
                // must run before the footer block so that the footer row lands after the data
                // rows.
                getShowReportPrintData<RDLC_7LDataTable>(ref rptData, pBBM.ZJ, b24);

                // Only the first footer cell decides whether a total row is written. If that cell
                // is null, no footer row is added even when the other footer cells hold values.
                if (b24.GetFooterCellValue("0", "0", false) != null)
                {
                    var newRow = rptData.NewRow();
                    // The first argument runs from "0" to "6" and maps to columns L1 to L7, while
                    // the second stays "0". Columns are looked up by name, so the table must have
                    // L1 to L7, or the indexer throws ArgumentException.
                    newRow["L1"] = b24.GetFooterCellValue("0", "0", false);
                    newRow["L2"] = b24.GetFooterCellValue("1", "0", false);
                    newRow["L3"] = b24.GetFooterCellValue("2", "0", false);
                    newRow["L4"] = b24.GetFooterCellValue("3", "0", false);
                    newRow["L5"] = b24.GetFooterCellValue("4", "0", false);
                    newRow["L6"] = b24.GetFooterCellValue("5", "0", false);
                    newRow["L7"] = b24.GetFooterCellValue("6", "0", false);
                    // The footer row is appended last, after every row copied from b24.
                    rptData.Rows.Add(newRow);
                }

                // A DataTable can belong to only one DataSet, so Tables.Add throws
                // ArgumentException if rptData already sits in another one. rptData is added
                // before rptDataA, which sets their order in Tables.
                var myDataSet = new DataSet();
                myDataSet.Tables.Add(rptData);
                myDataSet.Tables.Add(rptDataA);
                // setReportPrintData receives the filled DataSet and returns the parameter list.
                // The returned list replaces lstCell, so the preview entry stores whatever it
                // hands back.
                lstCell = setReportPrintData(pBBM, myDataSet, lstCell);

                // Unlike the stream cache, Add throws ArgumentException if listReport already
                // holds this ITEMNANE. The entry records the template path, the final parameter
                // list and the ITEMNANE as its name.
                listReport.Add(pBBM.ITEMNANE, new PrintPreviewEntity { ReportPath = strRdlcFilePath, CellEntities = lstCell, ReportName = pBBM.ITEMNANE });

                // The same dictionary instance that was passed in is returned, now holding the new
                // entry.
                return listReport;
            }
            catch (Exception e)
            {
                // The exception goes back to the caller; nothing caught here is handled, retried
                // or rolled back.
                throw e;
            }

        }
        #endregion
    }
}
