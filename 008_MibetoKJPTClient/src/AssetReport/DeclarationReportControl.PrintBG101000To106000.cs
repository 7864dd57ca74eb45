/*
 * Turns the rows of six on-screen grids into print-preview input for six RDLC report layouts. Each
 * FillReport method reloads its layout file into the shared dReportStream map, keyed by full path.
 * It then copies its grid's rows into a fresh typed DataTable from dsPrintGLYWWL and wraps that
 * table in a single CellEntity. Finally it adds a PrintPreviewEntity under the report title to the
 * dictionary it was given and returns that same dictionary. The first method numbers rows itself
 * and skips deleted ones; the other five keep the grid's HC values and, for fixed HC values, move
 * or split label text between the GLJYLX and GLFMC columns. Each title is added with
 * Dictionary.Add, so each method can run only once per dictionary.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientBLL;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using Mibeto.KJPT.Client.Commons;
using System.Windows.Media.Animation;
using Microsoft.Win32;
using Mibeto.KJPT.Client.GLYWWL.PrintWindow;
using System.Data;


namespace Mibeto.KJPT.Client.AssetReport
{
    public partial class DeclarationReportControl
    {
        /// <summary>
        /// Builds the 关联关系表 sheet from relationGrid: each row not marked deleted becomes one
        /// DataTable row, numbered in list order, with four fields passed through GetjxName and
        /// both dates reformatted.
        /// </summary>
        private Dictionary<string, Mibeto.KJPT.ClientEntity.PrintPreviewEntity> FillReportBG101000(Dictionary<string, Mibeto.KJPT.ClientEntity.PrintPreviewEntity> listReport)
        {
            try
            {
                // The path is rooted at the application's base directory, so the layout file has
                // to sit under PrintWindow\RDLCReports there; the same string is the dReportStream
                // key and the ReportPath given below.
                string sReportPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\RDLCReports\\ReportGLBB_G101000.rdlc";
                // Both branches store a newly read layout, so an entry left by an earlier call is
                // replaced rather than reused; together they act like a plain indexer assignment.
                if (!dReportStream.ContainsKey(sReportPath))
                {
                    dReportStream.Add(sReportPath, PrintCommon.GetRdlc(sReportPath));
                }
                else
                {
                    dReportStream[sReportPath] = PrintCommon.GetRdlc(sReportPath);
                }
                List<Mibeto.KJPT.ClientEntity.CellEntity> lsCellEntity = new List<CellEntity>();
                // Rows in the deleted state are dropped here and never reach the report; the other
                // five methods take their grid lists with no state filter.
                List<M_SB_GN2016_GLGXBEntity> lsGLGXBEntity = relationGrid.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.记录状态_Delete).ToList();
                dsPrintGLYWWL.DT_GLBBG101000_1DataTable dtGLBB = new dsPrintGLYWWL.DT_GLBBG101000_1DataTable();
                // HCO is the printed line number, counting from 1 over the kept rows only, so
                // deleted entries leave no gaps: three kept rows print as 1, 2, 3 whatever their
                // grid positions.
                int HCO = 1;
                foreach (Mibeto.KJPT.ClientEntity.M_SB_GN2016_GLGXBEntity gLGXBEntity in lsGLGXBEntity)
                {
                    DataRow newRow = dtGLBB.NewRow();
                    newRow["HC"] = HCO;
                    newRow["GLFMC"] = gLGXBEntity.GLFMC;
                    // GLFLX, GJDQ, ZJZL and GLGXLX go through GetjxName before printing, while
                    // ZJHM is written unchanged into the NSRSBH column.
                    string GLFLX = GetjxName(gLGXBEntity.GLFLX);
                    newRow["GLFLX"] = GLFLX;
                    string GJDQ = GetjxName(gLGXBEntity.GJDQ);
                    newRow["GJDQ"] = GJDQ;
                    string ZJZL = GetjxName(gLGXBEntity.ZJZL);
                    newRow["ZJZL"] = ZJZL;
                    newRow["NSRSBH"] = gLGXBEntity.ZJHM;
                    string GLGXLX = GetjxName(gLGXBEntity.GLGXLX);
                    newRow["GLGXLX"] = GLGXLX;
                    // Only an exact empty string skips the date and leaves the QSRQ cell unset;
                    // any other text is parsed by Convert.ToDateTime, so an unparseable value
                    // throws FormatException and ends the method. The '/' in the format string
                    // prints as the current culture's date separator.
                    if (gLGXBEntity.QSRQ != string.Empty)
                    {
                        newRow["QSRQ"] = Convert.ToDateTime(gLGXBEntity.QSRQ).ToString("yyyy/MM/dd");
                    }
                    // JZRQ follows the same rule as QSRQ: empty text leaves the cell unset,
                    // anything else must parse as a date.
                    if (gLGXBEntity.JZRQ != string.Empty)
                    {
                        newRow["JZRQ"] = Convert.ToDateTime(gLGXBEntity.JZRQ).ToString("yyyy/MM/dd");
                    }
                    dtGLBB.Rows.Add(newRow);
                    HCO++;
                }
                lsCellEntity.Add(new Mibeto.KJPT.ClientEntity.CellEntity() { CellValue = dtGLBB, CellDataType = DataType.DATATABLE, ParameterName = "DS_GLBBG101000_1" });
                // Dictionary.Add throws ArgumentException if the title is already a key, so a
                // second call with the same dictionary fails. Nothing is added to listReport
                // before this point, so an earlier failure leaves it untouched, although
                // dReportStream has already been updated.
                listReport.Add("关联关系表", new Mibeto.KJPT.ClientEntity.PrintPreviewEntity() { ReportPath = sReportPath, CellEntities = lsCellEntity, ReportName = "关联关系表" });

                return listReport;
            }
            catch (Exception ex)
            {
                // Any exception from loading, parsing or adding is passed on to the caller, so the
                // method either returns the dictionary with the new entry or returns nothing.
                throw ex;
            }
        }

        /// <summary>
        /// Builds the 有形资产所有权交易表 sheet from ReportGridG102000, one DataTable row per grid row in
        /// grid order, keeping each entity's own HC text instead of renumbering.
        /// </summary>
        private Dictionary<string, Mibeto.KJPT.ClientEntity.PrintPreviewEntity> FillReportBG102000(Dictionary<string, Mibeto.KJPT.ClientEntity.PrintPreviewEntity> listReport)
        {
            try
            {
                string sReportPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\RDLCReports\\ReportGLBB_G102000.rdlc";
                // The layout is reloaded on every call here too, replacing any entry stored under
                // the same path.
                if (!dReportStream.ContainsKey(sReportPath))
                {
                    dReportStream.Add(sReportPath, PrintCommon.GetRdlc(sReportPath));
                }
                else
                {
                    dReportStream[sReportPath] = PrintCommon.GetRdlc(sReportPath);
                }
                List<Mibeto.KJPT.ClientEntity.CellEntity> lsCellEntity = new List<CellEntity>();
                // Unlike the first method, this list is used as is, with no filter on entity
                // state.
                List<M_SB_GN2016_YXZCEntity> lsYXZCEntity = ReportGridG102000.DataSource;
                dsPrintGLYWWL.DT_GLBBG102000_1DataTable dtGLBB = new dsPrintGLYWWL.DT_GLBBG102000_1DataTable();
                int i = 1;
                string jyName = "";
                string jyNameDC = "";
                foreach (Mibeto.KJPT.ClientEntity.M_SB_GN2016_YXZCEntity item in lsYXZCEntity)
                {
                    DataRow newRow = dtGLBB.NewRow();
                    newRow["HC"] = item.HC;
                    string jyValue = item.GLJYLX;
                    string fmcValue = item.GLFMC;
                    // HC is compared as text, so only these exact strings match; a value such as
                    // "01" or " 1" is handled like any other line.
                    if (item.HC == "1" || item.HC == "8" || item.HC == "16" || item.HC == "23")
                    {
                        jyName = item.GLJYLX;
                    }
                    // For HC 7, 14, 15, 22, 29 and 30 the GLJYLX text is printed in the GLFMC
                    // column and the GLJYLX cell is left blank. For example, a row with GLJYLX "A"
                    // and GLFMC "B" prints "" and "A", and "B" is not shown.
                    if (item.HC == "7" || item.HC == "14" || item.HC == "15" || item.HC == "22" || item.HC == "29" || item.HC == "30")
                    {
                        jyNameDC = item.GLJYLX;
                        fmcValue = item.GLJYLX;
                        jyValue = "";
                    }
                    // Rows whose HC is in neither set print their own GLJYLX and GLFMC unchanged.
                    newRow["GLJYLX"] = jyValue;
                    newRow["GLFMC"] = fmcValue;
                    // GLJYNR is passed through GetjxNameForExport, JYJE is copied as is, and JYBL
                    // lands in the BL column.
                    string JYNR = GetjxNameForExport(item.GLJYNR);
                    newRow["GLJYNR"] = JYNR;
                    newRow["JYJE"] = item.JYJE;
                    newRow["BL"] = item.JYBL;
                    dtGLBB.Rows.Add(newRow);
                    i++;
                    if (item.HC == "1" || item.HC == "8" || item.HC == "16" || item.HC == "23")
                    {
                        jyValue = jyName;
                    }

                    if (item.HC == "7" || item.HC == "14" || item.HC == "15" || item.HC == "22" || item.HC == "29" || item.HC == "30")
                    {
                        jyValue = jyNameDC;
                    }
                }
                lsCellEntity.Add(new Mibeto.KJPT.ClientEntity.CellEntity() { CellValue = dtGLBB, CellDataType = DataType.DATATABLE, ParameterName = "DS_GLBBG102000_1" });
                // The title is both the dictionary key and ReportName, so it must differ from the
                // keys added by the other methods.
                listReport.Add("有形资产所有权交易表", new Mibeto.KJPT.ClientEntity.PrintPreviewEntity() { ReportPath = sReportPath, CellEntities = lsCellEntity, ReportName = "有形资产所有权交易表" });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Builds the 无形资产所有权交易表 sheet from ReportGridG103000. It moves labels into GLFMC as
        /// FillReportBG102000 does, and it also spreads the GLJYLX text of HC 1, 8, 16 and 23 over
        /// HC 2 and 3, 9 and 10, 17 and 18, and 24 and 25.
        /// </summary>
        private Dictionary<string, Mibeto.KJPT.ClientEntity.PrintPreviewEntity> FillReportBG103000(Dictionary<string, Mibeto.KJPT.ClientEntity.PrintPreviewEntity> listReport)
        {
            try
            {
                string sReportPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\RDLCReports\\ReportGLBB_G103000.rdlc";
                if (!dReportStream.ContainsKey(sReportPath))
                {
                    dReportStream.Add(sReportPath, PrintCommon.GetRdlc(sReportPath));
                }
                else
                {
                    dReportStream[sReportPath] = PrintCommon.GetRdlc(sReportPath);
                }
                List<Mibeto.KJPT.ClientEntity.CellEntity> lsCellEntity = new List<CellEntity>();
                // Both values are declared outside the loop, so a label captured on one row is
                // still there for later rows. jyVlaue starts empty, so split lines met before any
                // capture line print empty text.
                string jyVlaue = "";
                string fmcVlaue = "";
                // The list is taken unfiltered and in grid order, and the split lines rely on that
                // order: an HC 2 or 3 row uses the latest HC 1, 8, 16 or 23 row met before it.
                List<M_SB_GN2016_WXZCEntity> lsWXZCEntity = ReportGridG103000.DataSource;
                dsPrintGLYWWL.DT_GLBBG103000_1DataTable dtGLBB = new dsPrintGLYWWL.DT_GLBBG103000_1DataTable();
                int i = 1;
                foreach (Mibeto.KJPT.ClientEntity.M_SB_GN2016_WXZCEntity item in lsWXZCEntity)
                {
                    DataRow newRow = dtGLBB.NewRow();
                    string jyname = item.GLJYLX;
                    string fmcName = item.GLFMC;
                    newRow["HC"] = item.HC;
                    // On the capture lines the label is remembered in jyVlaue, and the row's own
                    // GLJYLX cell prints blank.
                    if (item.HC == "1" || item.HC == "8" || item.HC == "16" || item.HC == "23")
                    {
                        jyVlaue = jyname;
                        jyname = "";
                    }
                    // HC 2, 9, 17 and 24 ignore their own GLJYLX and print the first half of the
                    // captured label.
                    if (item.HC == "2" || item.HC == "9" || item.HC == "17" || item.HC == "24")
                    {
                        // Length / 2 is integer division done before the conversion, so the cut
                        // point is half the length rounded down. A 7-character label cuts at 3:
                        // its first 3 characters print here and the last 4 on the paired line,
                        // while a 6-character label splits 3 and 3. The captured label must not be
                        // null, because Length is read on it.
                        jyname = jyVlaue.Substring(0, Convert.ToInt32(Math.Ceiling(Convert.ToDouble(jyVlaue.Length / 2))));
                    }
                    // HC 3, 10, 18 and 25 print the rest of the label from the same cut point, so
                    // the two halves together give back the full captured text.
                    if (item.HC == "3" || item.HC == "10" || item.HC == "18" || item.HC == "25")
                    {
                        jyname = jyVlaue.Substring(Convert.ToInt32(Math.Ceiling(Convert.ToDouble(jyVlaue.Length / 2))));
                    }
                    // For HC 7, 14, 15, 22, 29 and 30 the row's GLJYLX text moves into the GLFMC
                    // column and the GLJYLX cell is blanked. jyname still holds the row's own
                    // GLJYLX here, because these HC values match none of the earlier sets.
                    if (item.HC == "7" || item.HC == "14" || item.HC == "15" || item.HC == "22" || item.HC == "29" || item.HC == "30")
                    {
                        fmcName = jyname;
                        fmcVlaue = jyname;
                        jyname = "";
                    }
                    // Lines that match no set, such as HC 4 to 6, keep their own GLJYLX and GLFMC.
                    newRow["GLJYLX"] = jyname;
                    newRow["GLFMC"] = fmcName;
                    string JYNR = GetjxNameForExport(item.GLJYNR);
                    newRow["GLJYNR"] = JYNR;
                    newRow["JYJE"] = item.JYJE;
                    newRow["BL"] = item.JYBL;
                    dtGLBB.Rows.Add(newRow);
                    i++;
                    if (item.HC == "1" || item.HC == "8" || item.HC == "16" || item.HC == "23")
                    {
                        jyname = jyVlaue;
                    }
                    if (item.HC == "7" || item.HC == "14" || item.HC == "15" || item.HC == "22" || item.HC == "29" || item.HC == "30")
                    {
                        jyname = fmcVlaue;
                    }
                }
                // One cell carries the whole table under DS_GLBBG103000_1; each method's parameter
                // name follows its own report code.
                lsCellEntity.Add(new Mibeto.KJPT.ClientEntity.CellEntity() { CellValue = dtGLBB, CellDataType = DataType.DATATABLE, ParameterName = "DS_GLBBG103000_1" });
                listReport.Add("无形资产所有权交易表", new Mibeto.KJPT.ClientEntity.PrintPreviewEntity() { ReportPath = sReportPath, CellEntities = lsCellEntity, ReportName = "无形资产所有权交易表" });

                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Builds the 有形资产使用权交易表 sheet from ReportGridG104000 with the same per-line rules as
        /// FillReportBG103000: capture on HC 1, 8, 16 and 23, split over the paired lines, and move
        /// the label to GLFMC on HC 7, 14, 15, 22, 29 and 30.
        /// </summary>
        private Dictionary<string, Mibeto.KJPT.ClientEntity.PrintPreviewEntity> FillReportBG104000(Dictionary<string, Mibeto.KJPT.ClientEntity.PrintPreviewEntity> listReport)
        {
            try
            {
                string sReportPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\RDLCReports\\ReportGLBB_G104000.rdlc";
                if (!dReportStream.ContainsKey(sReportPath))
                {
                    dReportStream.Add(sReportPath, PrintCommon.GetRdlc(sReportPath));
                }
                else
                {
                    dReportStream[sReportPath] = PrintCommon.GetRdlc(sReportPath);
                }
                List<Mibeto.KJPT.ClientEntity.CellEntity> lsCellEntity = new List<CellEntity>();
                // As in the 103000 method, these carry the captured label across loop iterations
                // and start empty.
                string jyVlaue = "";
                string fmcVlaue = "";
                // Rows are taken unfiltered and in grid order, which the split lines depend on.
                List<M_SB_GN2016_YXZCSYEntity> lsYXZCSYEntity = ReportGridG104000.DataSource;
                dsPrintGLYWWL.DT_GLBBG104000_1DataTable dtGLBB = new dsPrintGLYWWL.DT_GLBBG104000_1DataTable();
                int i = 1;
                foreach (Mibeto.KJPT.ClientEntity.M_SB_GN2016_YXZCSYEntity item in lsYXZCSYEntity)
                {
                    DataRow newRow = dtGLBB.NewRow();
                    string jyname = item.GLJYLX;
                    string fmcName = item.GLFMC;
                    newRow["HC"] = item.HC;
                    if (item.HC == "1" || item.HC == "8" || item.HC == "16" || item.HC == "23")
                    {
                        jyVlaue = jyname;
                        jyname = "";
                    }
                    if (item.HC == "2" || item.HC == "9" || item.HC == "17" || item.HC == "24")
                    {
                        // This uses the same rounded-down cut as the 103000 sheet: a 5-character
                        // label prints 2 characters here and 3 on the paired HC 3, 10, 18 or 25
                        // line.
                        jyname = jyVlaue.Substring(0, Convert.ToInt32(Math.Ceiling(Convert.ToDouble(jyVlaue.Length / 2))));
                    }
                    if (item.HC == "3" || item.HC == "10" || item.HC == "18" || item.HC == "25")
                    {
                        jyname = jyVlaue.Substring(Convert.ToInt32(Math.Ceiling(Convert.ToDouble(jyVlaue.Length / 2))));
                    }
                    // The label moves into GLFMC and the GLJYLX cell prints blank, as on the
                    // 103000 sheet.
                    if (item.HC == "7" || item.HC == "14" || item.HC == "15" || item.HC == "22" || item.HC == "29" || item.HC == "30")
                    {
                        fmcName = jyname;
                        fmcVlaue = jyname;
                        jyname = "";
                    }
                    newRow["GLJYLX"] = jyname;
                    newRow["GLFMC"] = fmcName;
                    string JYNR = GetjxNameForExport(item.GLJYNR);
                    newRow["GLJYNR"] = JYNR;
                    newRow["JYJE"] = item.JYJE;
                    newRow["BL"] = item.JYBL;
                    dtGLBB.Rows.Add(newRow);
                    i++;
                    if (item.HC == "1" || item.HC == "8" || item.HC == "16" || item.HC == "23")
                    {
                        jyname = jyVlaue;
                    }
                    if (item.HC == "7" || item.HC == "14" || item.HC == "15" || item.HC == "22" || item.HC == "29" || item.HC == "30")
                    {
                        jyname = fmcVlaue;
                    }
                }
                lsCellEntity.Add(new Mibeto.KJPT.ClientEntity.CellEntity() { CellValue = dtGLBB, CellDataType = DataType.DATATABLE, ParameterName = "DS_GLBBG104000_1" });
                // Dictionary.Add throws if this title is already present, so the method runs once
                // per dictionary.
                listReport.Add("有形资产使用权交易表", new Mibeto.KJPT.ClientEntity.PrintPreviewEntity() { ReportPath = sReportPath, CellEntities = lsCellEntity, ReportName = "有形资产使用权交易表" });

                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Builds the 无形资产使用权交易表 sheet from ReportGridG105000 using the same capture, split and
        /// move rules as the two methods above.
        /// </summary>
        private Dictionary<string, Mibeto.KJPT.ClientEntity.PrintPreviewEntity> FillReportBG105000(Dictionary<string, Mibeto.KJPT.ClientEntity.PrintPreviewEntity> listReport)
        {
            try
            {
                string sReportPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\RDLCReports\\ReportGLBB_G105000.rdlc";
                if (!dReportStream.ContainsKey(sReportPath))
                {
                    dReportStream.Add(sReportPath, PrintCommon.GetRdlc(sReportPath));
                }
                else
                {
                    dReportStream[sReportPath] = PrintCommon.GetRdlc(sReportPath);
                }
                List<Mibeto.KJPT.ClientEntity.CellEntity> lsCellEntity = new List<CellEntity>();
                string jyVlaue = "";
                string fmcVlaue = "";
                // The list is used unfiltered; the order of its rows decides which capture line
                // each split line reads.
                List<M_SB_GN2016_WXZCSYEntity> lsWXZCSYEntity = ReportGridG105000.DataSource;
                dsPrintGLYWWL.DT_GLBBG105000_1DataTable dtGLBB = new dsPrintGLYWWL.DT_GLBBG105000_1DataTable();
                int i = 1;
                foreach (Mibeto.KJPT.ClientEntity.M_SB_GN2016_WXZCSYEntity item in lsWXZCSYEntity)
                {
                    DataRow newRow = dtGLBB.NewRow();
                    string jyname = item.GLJYLX;
                    string fmcName = item.GLFMC;
                    newRow["HC"] = item.HC;
                    if (item.HC == "1" || item.HC == "8" || item.HC == "16" || item.HC == "23")
                    {
                        jyVlaue = jyname;
                        jyname = "";
                    }
                    if (item.HC == "2" || item.HC == "9" || item.HC == "17" || item.HC == "24")
                    {
                        // A 4-character label splits 2 and 2, and an empty captured label gives
                        // empty text on both paired lines.
                        jyname = jyVlaue.Substring(0, Convert.ToInt32(Math.Ceiling(Convert.ToDouble(jyVlaue.Length / 2))));
                    }
                    if (item.HC == "3" || item.HC == "10" || item.HC == "18" || item.HC == "25")
                    {
                        jyname = jyVlaue.Substring(Convert.ToInt32(Math.Ceiling(Convert.ToDouble(jyVlaue.Length / 2))));
                    }
                    if (item.HC == "7" || item.HC == "14" || item.HC == "15" || item.HC == "22" || item.HC == "29" || item.HC == "30")
                    {
                        // The chained assignment sets both the GLFMC text and fmcVlaue to the
                        // row's GLJYLX in one step, the same effect as the separate assignments in
                        // the 103000 and 104000 methods.
                        fmcVlaue = fmcName = jyname;
                        jyname = "";
                    }
                    newRow["GLJYLX"] = jyname;
                    newRow["GLFMC"] = fmcName;
                    string JYNR = GetjxNameForExport(item.GLJYNR);
                    newRow["GLJYNR"] = JYNR;
                    newRow["JYJE"] = item.JYJE;
                    newRow["BL"] = item.JYBL;
                    dtGLBB.Rows.Add(newRow);
                    i++;
                    if (item.HC == "1" || item.HC == "8" || item.HC == "16" || item.HC == "23")
                    {
                        jyname = jyVlaue;
                    }
                    if (item.HC == "7" || item.HC == "14" || item.HC == "15" || item.HC == "22" || item.HC == "29" || item.HC == "30")
                    {
                        jyname = fmcVlaue;
                    }
                }

                lsCellEntity.Add(new Mibeto.KJPT.ClientEntity.CellEntity() { CellValue = dtGLBB, CellDataType = DataType.DATATABLE, ParameterName = "DS_GLBBG105000_1" });
                listReport.Add("无形资产使用权交易表", new Mibeto.KJPT.ClientEntity.PrintPreviewEntity() { ReportPath = sReportPath, CellEntities = lsCellEntity, ReportName = "无形资产使用权交易表" });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Builds the 金融资产交易表 sheet from ReportGridG106000 with the same row handling as the 105000
        /// method, including the chained assignment on the label-moving lines.
        /// </summary>
        private Dictionary<string, Mibeto.KJPT.ClientEntity.PrintPreviewEntity> FillReportBG106000(Dictionary<string, Mibeto.KJPT.ClientEntity.PrintPreviewEntity> listReport)
        {
            try
            {
                string sReportPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\RDLCReports\\ReportGLBB_G106000.rdlc";
                if (!dReportStream.ContainsKey(sReportPath))
                {
                    dReportStream.Add(sReportPath, PrintCommon.GetRdlc(sReportPath));
                }
                else
                {
                    dReportStream[sReportPath] = PrintCommon.GetRdlc(sReportPath);
                }
                List<Mibeto.KJPT.ClientEntity.CellEntity> lsCellEntity = new List<CellEntity>();
                string jyVlaue = "";
                string fmcVlaue = "";
                // Rows come unfiltered and in grid order, as in the other asset sheets.
                List<M_SB_GN2016_JYZCJYEntity> lsJYZCJYEntity = ReportGridG106000.DataSource;
                dsPrintGLYWWL.DT_GLBBG106000_1DataTable dtGLBB = new dsPrintGLYWWL.DT_GLBBG106000_1DataTable();
                int i = 1;
                foreach (Mibeto.KJPT.ClientEntity.M_SB_GN2016_JYZCJYEntity item in lsJYZCJYEntity)
                {
                    DataRow newRow = dtGLBB.NewRow();
                    string jyname = item.GLJYLX;
                    string fmcName = item.GLFMC;
                    newRow["HC"] = item.HC;
                    // The capture lines again store the label for the paired split lines and print
                    // their own GLJYLX blank.
                    if (item.HC == "1" || item.HC == "8" || item.HC == "16" || item.HC == "23")
                    {
                        jyVlaue = jyname;
                        jyname = "";
                    }
                    if (item.HC == "2" || item.HC == "9" || item.HC == "17" || item.HC == "24")
                    {
                        // For a 1-character label the cut point is 0, so this line prints nothing
                        // and the paired HC 3, 10, 18 or 25 line prints the whole character.
                        jyname = jyVlaue.Substring(0, Convert.ToInt32(Math.Ceiling(Convert.ToDouble(jyVlaue.Length / 2))));
                    }
                    if (item.HC == "3" || item.HC == "10" || item.HC == "18" || item.HC == "25")
                    {
                        jyname = jyVlaue.Substring(Convert.ToInt32(Math.Ceiling(Convert.ToDouble(jyVlaue.Length / 2))));
                    }
                    if (item.HC == "7" || item.HC == "14" || item.HC == "15" || item.HC == "22" || item.HC == "29" || item.HC == "30")
                    {
                        // On these HC values the label is shown under GLFMC, and GLJYLX prints
                        // blank.
                        fmcVlaue = fmcName = jyname;
                        jyname = "";
                    }
                    // All other rows keep their own values, apart from the split lines set above.
                    newRow["GLJYLX"] = jyname;
                    newRow["GLFMC"] = fmcName;
                    string JYNR = GetjxNameForExport(item.GLJYNR);
                    newRow["GLJYNR"] = JYNR;
                    newRow["JYJE"] = item.JYJE;
                    newRow["BL"] = item.JYBL;
                    dtGLBB.Rows.Add(newRow);
                    i++;
                    if (item.HC == "1" || item.HC == "8" || item.HC == "16" || item.HC == "23")
                    {
                        jyname = jyVlaue;
                    }
                    if (item.HC == "7" || item.HC == "14" || item.HC == "15" || item.HC == "22" || item.HC == "29" || item.HC == "30")
                    {
                        jyname = fmcVlaue;
                    }
                }
                lsCellEntity.Add(new Mibeto.KJPT.ClientEntity.CellEntity() { CellValue = dtGLBB, CellDataType = DataType.DATATABLE, ParameterName = "DS_GLBBG106000_1" });
                // As in each method, the entry is added only after the table is complete, and a
                // duplicate title throws ArgumentException.
                listReport.Add("金融资产交易表", new Mibeto.KJPT.ClientEntity.PrintPreviewEntity() { ReportPath = sReportPath, CellEntities = lsCellEntity, ReportName = "金融资产交易表" });

                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
