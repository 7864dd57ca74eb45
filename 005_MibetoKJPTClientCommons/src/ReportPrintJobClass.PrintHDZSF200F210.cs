/*
 * Builds print-preview entries for three report kinds: each method looks up template-header and
 * data-grid pairs in dicReports by fixed keys, loads the RDLC template into dReportStream under
 * the header's ITEMNANE, and adjusts that stream's column widths, cell locations and borders. It
 * then gathers CellEntity parameters and DataTables and adds a PrintPreviewEntity to listReport.
 * Both dictionaries are caller-owned and changed in place. The stream must be stored before the
 * layout calls, because those calls receive dReportStream and the same name. Print_HDZS builds its
 * checkbox texts and table cells itself, while Print_F200 and Print_F210 pass their single table
 * to setReportPrintData.
 */
#region using

using static Mibeto.KJPT.Client.Commons.PrintWindow.ReportDataSet;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientEntity;
using Microsoft.Reporting.WinForms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;

#endregion

namespace Mibeto.KJPT.Client.Commons
{
    public static partial class ReportPrintJobClass
    {
        /// <summary>
        /// 类型航空运输申报表
        /// </summary>
        /// <param name="listReport"></param>
        /// <param name="dicReports"></param>
        /// <returns></returns>
        private static Dictionary<string, PrintPreviewEntity> Print_HDZS(Dictionary<string, PrintPreviewEntity> listReport, Dictionary<string, Dictionary<object, object>> dicReports, Dictionary<string, MemoryStream> dReportStream)
        {

            // Dictionary keys are unique, so this filter yields zero or one entry. A missing key
            // makes lh[0] throw, and an empty inner dictionary makes First() throw. An inner pair
            // of another type becomes null through "as" and fails at its first use. The same
            // pattern repeats for each lookup below.
            List<Dictionary<object, object>> lh = dicReports.Where(v => v.Key.Equals("be190b5421394bb2bffb1ee3ae2cf58e")).Select(v => v.Value).ToList();
            SB_BBMBEntity header = lh[0].Keys.First() as SB_BBMBEntity;
            ReportDataGrid<SB_MBBEntity> lc = lh[0].Values.First() as ReportDataGrid<SB_MBBEntity>;

            //企业类型
            lh = dicReports.Where(v => v.Key.Equals("bbf163c018404914a949d0975d6d3aaa")).Select(v => v.Value).ToList();
            SB_BBMBEntity header4 = lh[0].Keys.First() as SB_BBMBEntity;
            ReportDataGrid<SB_MBBEntity> lc4 = lh[0].Values.First() as ReportDataGrid<SB_MBBEntity>;

            //声明部分
            lh = dicReports.Where(v => v.Key.Equals("1c36f551f7e54d98b12da7470cdb23b4")).Select(v => v.Value).ToList();
            SB_BBMBEntity header6 = lh[0].Keys.First() as SB_BBMBEntity;
            ReportDataGrid<SB_MBBEntity> lc6 = lh[0].Values.First() as ReportDataGrid<SB_MBBEntity>;

            //声明部分
            lh = dicReports.Where(v => v.Key.Equals("59373f553bfb427992bb0bcdf3b29182")).Select(v => v.Value).ToList();
            SB_BBMBEntity header7 = lh[0].Keys.First() as SB_BBMBEntity;
            ReportDataGrid<SB_MBBEntity> lc7 = lh[0].Values.First() as ReportDataGrid<SB_MBBEntity>;

            //国内聘用外国人员个人报酬情况--中国政府规定免税范围
            lh = dicReports.Where(v => v.Key.Equals("8a64802bdf024bf7b64f40f57360f540")).Select(v => v.Value).ToList();
            SB_BBMBEntity header8 = lh[0].Keys.First() as SB_BBMBEntity;
            ReportDataGrid<SB_MBBEntity> lc8 = lh[0].Values.First() as ReportDataGrid<SB_MBBEntity>;

            //停靠班次情况
            lh = dicReports.Where(v => v.Key.Equals("c6788ad29e314e57b3c8e55aa10e4197")).Select(v => v.Value).ToList();
            SB_BBMBEntity header9 = lh[0].Keys.First() as SB_BBMBEntity;
            ReportDataGrid<SB_MBBEntity> lc9 = lh[0].Values.First() as ReportDataGrid<SB_MBBEntity>;

            string path = getReportPrintSourcePath(header);

            // Both branches store a freshly loaded template. The else branch replaces a stream
            // left by an earlier call, so the layout steps below start from the unmodified RDLC.
            if (!dReportStream.ContainsKey(header.ITEMNANE))
            {
                dReportStream.Add(header.ITEMNANE, PrintCommon.GetRdlc(path));
            }
            else
            {
                dReportStream[header.ITEMNANE] = PrintCommon.GetRdlc(path);
            }
            // The list returned here is the one that every later parameter and table cell is
            // appended to, and it ends up in the preview entity.
            List<CellEntity> lstCells = getReportPrintTitle(header, lc);

            RDLC_5LDataTable tableguonei = new RDLC_5LDataTable();//国内聘用外国人情况
            RDLC_4LDataTable tabletingkao = new RDLC_4LDataTable();//停靠班次情况

            #region 公司信息
            // Parameters 6 and 7 come from columns L2 and L4 of the first grid row, so the grid
            // needs at least one row.
            lstCells.Add(new CellEntity() { ParameterName = "ReportParameter6", CellDataType = DataType.String, CellValue = lc.DataSource[0].L2 });
            lstCells.Add(new CellEntity() { ParameterName = "ReportParameter7", CellDataType = DataType.String, CellValue = lc.DataSource[0].L4 });
            string lxvalue = string.Empty;
            // A flag counts as ticked when its text is exactly "True" or contains "☑"; any other
            // text gives "□". A null cell that is not "True" throws on Contains. Example: L2 =
            // "True" and L3 = "False" start the text as "☑承包工程作业、设计和咨询劳务    □管理服务    ".
            if (lc4.DataSource[0].L2 == "True" || lc4.DataSource[0].L2.Contains("☑"))
            {
                lxvalue += "☑承包工程作业、设计和咨询劳务    ";
            }
            else
            {
                lxvalue += "□承包工程作业、设计和咨询劳务    ";
            }
            if (lc4.DataSource[0].L3 == "True" || lc4.DataSource[0].L3.Contains("☑"))
            {
                lxvalue += "☑管理服务    ";
            }
            else
            {
                lxvalue += "□管理服务    ";
            }
            if (lc4.DataSource[0].L4 == "True" || lc4.DataSource[0].L4.Contains("☑"))
            {
                lxvalue += "☑其他劳务或劳务以外经营活动    ";
            }
            else
            {
                lxvalue += "□其他劳务或劳务以外经营活动    ";
            }
            if (lc4.DataSource[0].L5 == "True" || lc4.DataSource[0].L5.Contains("☑"))
            {
                lxvalue += "☑国际运输    ";
            }
            else
            {
                lxvalue += "□国际运输    ";
            }
            // The last option has no trailing spaces. The four spaces after each earlier option
            // separate them on one line.
            if (lc4.DataSource[0].L6 == "True" || lc4.DataSource[0].L6.Contains("☑"))
            {
                lxvalue += "☑常驻代表机构";
            }
            else
            {
                lxvalue += "□常驻代表机构";
            }
            // All five options from L2 to L6 go into one parameter, in a fixed order, whatever
            // their ticked state.
            lstCells.Add(new CellEntity() { ParameterName = "ReportParameter8", CellDataType = DataType.String, CellValue = lxvalue });
            #endregion

            #region 声明部分
            // Parameters 9 and 10 read the first row of the lc6 grid, columns L2 and L4.
            lstCells.Add(new CellEntity() { ParameterName = "ReportParameter9", CellDataType = DataType.String, CellValue = lc6.DataSource[0].L2 });
            lstCells.Add(new CellEntity() { ParameterName = "ReportParameter10", CellDataType = DataType.String, CellValue = lc6.DataSource[0].L4 });
            string lxvalue2 = string.Empty;
            // This single-option box is assigned, not appended, so the result is always exactly
            // "☑是" or "□是".
            if (lc7.DataSource[0].L2 == "True" || lc7.DataSource[0].L2.Contains("☑"))
            {
                lxvalue2 = "☑是";
            }
            else
            {
                lxvalue2 = "□是";
            }
            lstCells.Add(new CellEntity() { ParameterName = "ReportParameter11", CellDataType = DataType.String, CellValue = lxvalue2 });

            string lxvalue3 = string.Empty;
            // The same "True" or "☑" test is applied to L5, L6 and L7 of the first lc7 row, giving
            // three options in one parameter.
            if (lc7.DataSource[0].L5 == "True" || lc7.DataSource[0].L5.Contains("☑"))
            {
                lxvalue3 += "☑不构成常设机构    ";
            }
            else
            {
                lxvalue3 += "□不构成常设机构    ";
            }
            if (lc7.DataSource[0].L6 == "True" || lc7.DataSource[0].L6.Contains("☑"))
            {
                lxvalue3 += "☑国际运输完全免税    ";
            }
            else
            {
                lxvalue3 += "□国际运输完全免税    ";
            }
            if (lc7.DataSource[0].L7 == "True" || lc7.DataSource[0].L7.Contains("☑"))
            {
                lxvalue3 += "☑国际运输减免税";
            }
            else
            {
                lxvalue3 += "□国际运输减免税";
            }
            lstCells.Add(new CellEntity() { ParameterName = "ReportParameter12", CellDataType = DataType.String, CellValue = lxvalue3 });
            string lxvalue4 = string.Empty;
            // L8 of the same row drives a separate single box, so the L2 box and the L8 box can
            // both be ticked at once.
            if (lc7.DataSource[0].L8 == "True" || lc7.DataSource[0].L8.Contains("☑"))
            {
                lxvalue4 = "☑否";
            }
            else
            {
                lxvalue4 = "□否";
            }
            lstCells.Add(new CellEntity() { ParameterName = "ReportParameter13", CellDataType = DataType.String, CellValue = lxvalue4 });
            // This reads the second row of lc7, so that grid needs at least two rows or indexing
            // throws.
            lstCells.Add(new CellEntity() { ParameterName = "ReportParameter14", CellDataType = DataType.String, CellValue = lc7.DataSource[1].L4 });

            #endregion

            #region 国内聘用外国人员情况
            // The table is filled by reference from lc8 using header8.ZJ. The footer row added
            // next comes after all data rows, so it prints last.
            getShowReportPrintData(ref tableguonei, header8.ZJ, lc8);
            System.Data.DataRow newrow = tableguonei.NewRow();
            // Each of columns 1 to 5 takes the grid's footer value, with the same "0" and false
            // arguments in every call.
            newrow["L1"] = lc8.GetFooterCellValue("1", "0", false);
            newrow["L2"] = lc8.GetFooterCellValue("2", "0", false);
            newrow["L3"] = lc8.GetFooterCellValue("3", "0", false);
            newrow["L4"] = lc8.GetFooterCellValue("4", "0", false);
            newrow["L5"] = lc8.GetFooterCellValue("5", "0", false);
            tableguonei.Rows.Add(newrow);
            #endregion

            #region ---停靠班次情况---
            // The second table gets only lc9's rows, with no footer row.
            getShowReportPrintData(ref tabletingkao, header9.ZJ, lc9);
            #endregion
            // Width, location and border changes all use the first header and edit the stream
            // stored above under header.ITEMNANE.
            Dictionary<int, double> ldgvColWidth = setReportPrintWidth(header);
            ReportSetRdlcWidth(dReportStream, path, ldgvColWidth, header.ITEMNANE);
            ReportSetCellLocation(header, path, dReportStream);
            ReportSetCellBorderStyle(header, path, dReportStream);

            //国内聘用外国人员个人报酬情况--中国政府规定免税范围
            DataSet dsgn = new DataSet();
            // A DataTable can belong to only one DataSet, so each table gets its own DataSet.
            // Tables[0] is therefore that table, passed as a Table-type cell whose ParameterName
            // identifies it.
            dsgn.Tables.Add(tableguonei);
            lstCells.Add(new CellEntity
            {
                CellValue = dsgn.Tables[0],
                CellDataType = DataType.Table,
                ParameterName = "Report_5L"
            });

            DataSet dststt = new DataSet();
            dststt.Tables.Add(tabletingkao);
            lstCells.Add(new CellEntity
            {
                CellValue = dststt.Tables[0],
                CellDataType = DataType.Table,
                ParameterName = "Report_4L"
            });
            // Dictionary.Add throws if listReport already holds this report name. Repeat runs must
            // reuse a fresh dictionary or one without this name.
            listReport.Add(header.ITEMNANE, new PrintPreviewEntity { ReportPath = path, CellEntities = lstCells, ReportName = header.ITEMNANE });

            // The caller's dictionary is returned, now holding the new entry.
            return listReport;
        }

        /// <summary>
        /// 雇用及收入人员个人所得税情况统计表业务类型
        /// </summary>
        /// <param name="listReport"></param>
        /// <param name="dicReports"></param>
        /// <param name="dReportStream"></param>
        /// <returns></returns>
        private static Dictionary<string, PrintPreviewEntity> Print_F200(Dictionary<string, PrintPreviewEntity> listReport, Dictionary<string, Dictionary<object, object>> dicReports, Dictionary<string, MemoryStream> dReportStream)
        {
            // Two lookups: the first entry's header and grid supply the title and layout, and the
            // second entry's grid supplies the table rows.
            List<Dictionary<object, object>> lf200 = dicReports.Where(v => v.Key.Equals("bf468053b3644d96a5328b2f2babe889")).Select(v => v.Value).ToList();
            SB_BBMBEntity headerf200 = lf200[0].Keys.First() as SB_BBMBEntity;
            ReportDataGrid<SB_MBBEntity> lcf200 = lf200[0].Values.First() as ReportDataGrid<SB_MBBEntity>;
            lf200 = dicReports.Where(v => v.Key.Equals("31a547c325134a388af369081df1cc91")).Select(v => v.Value).ToList();
            SB_BBMBEntity headerf200_bs = lf200[0].Keys.First() as SB_BBMBEntity;
            ReportDataGrid<SB_MBBEntity> lcf200_bs = lf200[0].Values.First() as ReportDataGrid<SB_MBBEntity>;
            string path = getReportPrintSourcePath(headerf200);
            // As in Print_HDZS, the stream is stored first, so any earlier stream under this name
            // is replaced before it is laid out.
            if (!dReportStream.ContainsKey(headerf200.ITEMNANE))
            {
                dReportStream.Add(headerf200.ITEMNANE, PrintCommon.GetRdlc(path));
            }
            else
            {
                dReportStream[headerf200.ITEMNANE] = PrintCommon.GetRdlc(path);
            }
            List<CellEntity> lstCells = getReportPrintTitle(headerf200, lcf200);
            RDLC_4LDataTable dt200 = new RDLC_4LDataTable();
            // The rows come from the second grid, but the column definitions come from the first
            // header's ZJ, so both must match in column layout.
            getShowReportPrintData(ref dt200, headerf200.ZJ, lcf200_bs);
            Dictionary<int, double> ldgvColWidth = setReportPrintWidth(headerf200);
            ReportSetRdlcWidth(dReportStream, path, ldgvColWidth, headerf200.ITEMNANE);
            ReportSetCellLocation(headerf200, path, dReportStream);
            ReportSetCellBorderStyle(headerf200, path, dReportStream);
            DataSet dt = new DataSet();
            dt.Tables.Add(dt200);
            // The returned list replaces lstCells, so any cells setReportPrintData adds from the
            // DataSet are what the preview receives.
            lstCells = setReportPrintData(headerf200, dt, lstCells);
            // Adding a report name that is already in listReport throws.
            listReport.Add(headerf200.ITEMNANE, new PrintPreviewEntity { ReportPath = path, CellEntities = lstCells, ReportName = headerf200.ITEMNANE });
            return listReport;
        }

        /// <summary>
        /// 月份交通工具 报表
        /// </summary>
        /// <param name="listReport"></param>
        /// <param name="dicReports"></param>
        /// <param name="dReportStream"></param>
        /// <returns></returns>
        private static Dictionary<string, PrintPreviewEntity> Print_F210(Dictionary<string, PrintPreviewEntity> listReport, Dictionary<string, Dictionary<object, object>> dicReports, Dictionary<string, MemoryStream> dReportStream)
        {
            // Only one entry is needed here. Its header drives the title, template path and
            // layout, and its grid supplies the rows.
            List<Dictionary<object, object>> lf210 = dicReports.Where(v => v.Key.Equals("a0bd0c95822647fb8788b1d328ba458e")).Select(v => v.Value).ToList();
            SB_BBMBEntity headerf210 = lf210[0].Keys.First() as SB_BBMBEntity;
            ReportDataGrid<SB_MBBEntity> lcf210 = lf210[0].Values.First() as ReportDataGrid<SB_MBBEntity>;

            string path = getReportPrintSourcePath(headerf210);


            // The template is loaded fresh into dReportStream before the layout calls, which look
            // it up by the same name.
            if (!dReportStream.ContainsKey(headerf210.ITEMNANE))
            {
                dReportStream.Add(headerf210.ITEMNANE, PrintCommon.GetRdlc(path));
            }
            else
            {
                dReportStream[headerf210.ITEMNANE] = PrintCommon.GetRdlc(path);
            }
            List<CellEntity> lstCells = getReportPrintTitle(headerf210, lcf210);

            //grid
            RDLC_4LDataTable dt210 = new RDLC_4LDataTable();
            // The table is filled from the same grid that produced the title cells, using that
            // header's ZJ.
            getShowReportPrintData(ref dt210, headerf210.ZJ, lcf210);
            Dictionary<int, double> ldgvColWidth = setReportPrintWidth(headerf210);
            ReportSetRdlcWidth(dReportStream, path, ldgvColWidth, headerf210.ITEMNANE);
            ReportSetCellLocation(headerf210, path, dReportStream);
            ReportSetCellBorderStyle(headerf210, path, dReportStream);

            DataSet dt = new DataSet();
            dt.Tables.Add(dt210);
            // Only the one table is wrapped in a DataSet and handed to setReportPrintData, whose
            // returned list becomes the cell list.
            lstCells = setReportPrintData(headerf210, dt, lstCells);
            // Registers the preview under the report name. A duplicate name in listReport throws.
            listReport.Add(headerf210.ITEMNANE, new PrintPreviewEntity { ReportPath = path, CellEntities = lstCells, ReportName = headerf210.ITEMNANE });
            return listReport;
        }
    }
}
