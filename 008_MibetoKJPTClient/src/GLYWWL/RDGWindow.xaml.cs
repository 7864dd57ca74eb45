/*
 * Adds print-preview entries for six report sheets to a dictionary supplied by the caller, each
 * entry keyed by the sheet's display title. Each method first reads the sheet's RDLC template from
 * the application's PrintWindow\RDLCReports folder into the shared dReportStream cache. It then
 * copies the rows of one or two grids into a typed DataTable from dsPrintGLYWWL and wraps that
 * table in a CellEntity named after the report dataset. Five of the methods reshape rows by their
 * HC line number so that one text is spread over several printed rows. The sixth skips deleted
 * entries, renumbers rows and appends total rows. Every method returns the same dictionary it was
 * given.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.GLYWWL.PrintWindow;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Markup;
namespace Mibeto.KJPT.Client.GLYWWL
{
    /// <summary>
    /// GLYWWLReportShowWindow.xaml 的交互逻辑
    /// </summary>
    public partial class GLYWWLReportShowWindow : BaseWindow
    {
        #region 报送界面打印
        /// <summary>
        /// Builds the 有形资产所有权交易表 entry from rdgG102000's rows. Because the title is added with
        /// Dictionary.Add, a second call on the same dictionary throws ArgumentException. The
        /// grid's entities are edited in place while their rows are copied, so some of their values
        /// change as a side effect (see the HC steps below).
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillReportBG102000(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                // The template path is resolved against the application base directory, not the
                // current working directory.
                string reportPath2 = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\RDLCReports\\ReportGLBB_G102000.rdlc";
                // The template is read again on every call. When the path is already cached, the
                // else branch overwrites the stored stream instead of reusing it, so dReportStream
                // holds the latest read for this path.
                if (!dReportStream.ContainsKey(reportPath2))
                {
                    dReportStream.Add(reportPath2, PrintCommon.GetRdlc(reportPath2));
                }
                else {
                    dReportStream[reportPath2] = PrintCommon.GetRdlc(reportPath2);
                }
                List<CellEntity> cellEntities4 = new List<CellEntity>();
                // JYLX carries the type text of the most recent header row forward to its two
                // follower rows. FMC holds text moved into GLFMC so that GLJYLX can be put back
                // after the row is copied.
                string JYLX = "";
                string FMC = "";
                // Rows are taken in the grid list's current order, and the HC rules below depend
                // on each header row (HC 1, 8, 16 or 23) coming before its followers. A null
                // DataSource makes the foreach throw.
                List<M_SB_GN2016_YXZCEntity> list = this.rdgG102000.DataSource;
                PrintWindow.dsPrintGLYWWL.DT_GLBBG102000_1DataTable tableBG102000_1 = new PrintWindow.dsPrintGLYWWL.DT_GLBBG102000_1DataTable();
                int index8 = 1;
                foreach (M_SB_GN2016_YXZCEntity entity in list)
                {
                    DataRow r = tableBG102000_1.NewRow();
                    r["HC"] = entity.HC;
                    // On header rows the type text is saved to JYLX and blanked on the entity, so
                    // the printed row shows no type text. The text is restored once the row has
                    // been added.
                    if (entity.HC == "1" || entity.HC == "8" || entity.HC == "16" || entity.HC == "23")
                    {
                        JYLX = entity.GLJYLX;
                        entity.GLJYLX = "";
                    }
                    // The first follower row gets the first part of the saved text. Length / 2 is
                    // integer division, done before Ceiling, so a 5-character text splits at 2:
                    // this row gets 2 characters and the next row gets 3. If no header row came
                    // first, JYLX is empty and this yields an empty string. If the header text was
                    // null, JYLX.Length throws here.
                    if (entity.HC == "2" || entity.HC == "9" || entity.HC == "17" || entity.HC == "24")
                    {
                        entity.GLJYLX = JYLX.Substring(0, (int)Math.Ceiling(Convert.ToDouble(JYLX.Length / 2)));
                    }
                    // The second follower row gets the rest of the text from the same split point,
                    // so the two rows together hold the whole text. Unlike header rows, both
                    // follower rows keep the split text on the entity after the loop.
                    if (entity.HC == "3" || entity.HC == "10" || entity.HC == "18" || entity.HC == "25")
                    {
                        entity.GLJYLX = JYLX.Substring((int)Math.Ceiling(Convert.ToDouble(JYLX.Length / 2)));
                    }
                    // On these rows the type text moves into GLFMC and GLJYLX is blanked for
                    // printing. GLFMC keeps the moved value on the entity afterwards, while GLJYLX
                    // is restored from FMC below.
                    if (entity.HC == "7" || entity.HC == "14" || entity.HC == "15" || entity.HC == "22" || entity.HC == "29" || entity.HC == "30")
                    {
                        FMC = entity.GLFMC = entity.GLJYLX;

                        entity.GLJYLX = "";
                    }
                    // The row is filled from the entity after the adjustments above, so it carries
                    // the blanked, split or moved text. JYBL goes into the column named BL.
                    r["GLJYLX"] = entity.GLJYLX;
                    r["GLFMC"] = entity.GLFMC;
                    r["GLJYNR"] = entity.GLJYNR;
                    r["JYJE"] = entity.JYJE;
                    r["BL"] = entity.JYBL;
                    tableBG102000_1.Rows.Add(r);
                    index8++;
                    // Puts the header row's full text back on the entity now that the blanked
                    // value is in the table.
                    if (entity.HC == "1" || entity.HC == "8" || entity.HC == "16" || entity.HC == "23")
                    {
                        entity.GLJYLX = JYLX;
                    }
                    // FMC was set in this same iteration, so the value restored here is this
                    // entity's own text.
                    if (entity.HC == "7" || entity.HC == "14" || entity.HC == "15" || entity.HC == "22" || entity.HC == "29" || entity.HC == "30")
                    {
                        entity.GLJYLX = FMC;
                    }
                }
                // The whole table goes to the preview as one DataTable cell named
                // DS_GLBBG102000_1.
                cellEntities4.Add(new CellEntity()
                {
                    CellValue = tableBG102000_1,
                    CellDataType = DataType.DataTable,
                    ParameterName = "DS_GLBBG102000_1",
                });
                // The display title serves as both the dictionary key and ReportName. ReportPath
                // is the same key that was used for the stream cached above.
                listReport.Add("有形资产所有权交易表", new PrintPreviewEntity()
                {
                    ReportPath = reportPath2,
                    CellEntities = cellEntities4,
                    ReportName = "有形资产所有权交易表"
                });
                return listReport;
            }
            catch (Exception ex)
            {
                // Any exception goes back to the caller, and no entry is added for this sheet. The
                // cache update at the top has already happened by then.
                throw ex;
            }

        }
        /// <summary>
        /// Does the same as FillReportBG102000 for rdgG103000's M_SB_GN2016_WXZCEntity rows, using
        /// the G103000 template and table, and adds the 无形资产所有权交易表 entry.
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillReportBG103000(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {

                string reportPath2 = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\RDLCReports\\ReportGLBB_G103000.rdlc";

                // Refreshes the cached stream for this template path whether or not it was cached
                // before.
                if (!dReportStream.ContainsKey(reportPath2))
                {
                    dReportStream.Add(reportPath2, PrintCommon.GetRdlc(reportPath2));
                }
                else
                {
                    dReportStream[reportPath2] = PrintCommon.GetRdlc(reportPath2);
                }
                List<CellEntity> cellEntities4 = new List<CellEntity>();
                string JYLX = "";
                string FMC = "";

                List<M_SB_GN2016_WXZCEntity> list = this.rdgG103000.DataSource;
                PrintWindow.dsPrintGLYWWL.DT_GLBBG103000_1DataTable tableBG103000_1 = new PrintWindow.dsPrintGLYWWL.DT_GLBBG103000_1DataTable();
                int index15 = 1;
                foreach (M_SB_GN2016_WXZCEntity entity in list)
                {
                    DataRow r = tableBG103000_1.NewRow();
                    r["HC"] = entity.HC;

                    // The same HC groups drive the same steps: blank the header, split its text
                    // across the next two rows, move text into GLFMC on the listed rows, then
                    // restore after the copy.
                    if (entity.HC == "1" || entity.HC == "8" || entity.HC == "16" || entity.HC == "23")
                    {
                        JYLX = entity.GLJYLX;
                        entity.GLJYLX = "";
                    }
                    if (entity.HC == "2" || entity.HC == "9" || entity.HC == "17" || entity.HC == "24")
                    {
                        // The split point is integer Length / 2, so an odd-length text gives its
                        // extra character to the second follower row.
                        entity.GLJYLX = JYLX.Substring(0, (int)Math.Ceiling(Convert.ToDouble(JYLX.Length / 2)));
                    }
                    if (entity.HC == "3" || entity.HC == "10" || entity.HC == "18" || entity.HC == "25")
                    {
                        entity.GLJYLX = JYLX.Substring((int)Math.Ceiling(Convert.ToDouble(JYLX.Length / 2)));
                    }
                    if (entity.HC == "7" || entity.HC == "14" || entity.HC == "15" || entity.HC == "22" || entity.HC == "29" || entity.HC == "30")
                    {
                        FMC = entity.GLFMC = entity.GLJYLX;

                        entity.GLJYLX = "";
                    }
                    r["GLJYLX"] = entity.GLJYLX;
                    r["GLFMC"] = entity.GLFMC;
                    r["GLJYNR"] = entity.GLJYNR;
                    r["JYJE"] = entity.JYJE;
                    r["BL"] = entity.JYBL;
                    tableBG103000_1.Rows.Add(r);
                    index15++;
                    if (entity.HC == "1" || entity.HC == "8" || entity.HC == "16" || entity.HC == "23")
                    {
                        entity.GLJYLX = JYLX;
                    }
                    if (entity.HC == "7" || entity.HC == "14" || entity.HC == "15" || entity.HC == "22" || entity.HC == "29" || entity.HC == "30")
                    {
                        entity.GLJYLX = FMC;
                    }
                }
                cellEntities4.Add(new CellEntity()
                {
                    CellValue = tableBG103000_1,
                    CellDataType = DataType.DataTable,
                    ParameterName = "DS_GLBBG103000_1",
                });
                // The fixed title key means a repeated call on the same dictionary throws.
                listReport.Add("无形资产所有权交易表", new PrintPreviewEntity()
                {

                    ReportPath = reportPath2,
                    CellEntities = cellEntities4,
                    ReportName = "无形资产所有权交易表"
                });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Does the same as FillReportBG102000 for rdgG104000's M_SB_GN2016_YXZCSYEntity rows,
        /// using the G104000 template and table, and adds the 有形资产使用权交易表 entry.
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillReportBG104000(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                string reportPath2 = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\RDLCReports\\ReportGLBB_G104000.rdlc";

                if (!dReportStream.ContainsKey(reportPath2))
                {
                    dReportStream.Add(reportPath2, PrintCommon.GetRdlc(reportPath2));
                }
                else
                {
                    dReportStream[reportPath2] = PrintCommon.GetRdlc(reportPath2);
                }
                List<CellEntity> cellEntities4 = new List<CellEntity>();
                string JYLX = "";
                string FMC = "";
                // The entities of rdgG104000 are changed in place by the HC steps, as in the other
                // sheets.
                List<M_SB_GN2016_YXZCSYEntity> list = this.rdgG104000.DataSource;
                PrintWindow.dsPrintGLYWWL.DT_GLBBG104000_1DataTable tableBG104000_1 = new PrintWindow.dsPrintGLYWWL.DT_GLBBG104000_1DataTable();
                int index21 = 1;
                foreach (M_SB_GN2016_YXZCSYEntity entity in list)
                {
                    DataRow r = tableBG104000_1.NewRow();
                    r["HC"] = entity.HC;
                    if (entity.HC == "1" || entity.HC == "8" || entity.HC == "16" || entity.HC == "23")
                    {
                        JYLX = entity.GLJYLX;
                        entity.GLJYLX = "";
                    }
                    if (entity.HC == "2" || entity.HC == "9" || entity.HC == "17" || entity.HC == "24")
                    {
                        // If JYLX is still empty because no header row came before, this yields an
                        // empty string.
                        entity.GLJYLX = JYLX.Substring(0, (int)Math.Ceiling(Convert.ToDouble(JYLX.Length / 2)));
                    }
                    if (entity.HC == "3" || entity.HC == "10" || entity.HC == "18" || entity.HC == "25")
                    {
                        entity.GLJYLX = JYLX.Substring((int)Math.Ceiling(Convert.ToDouble(JYLX.Length / 2)));
                    }
                    if (entity.HC == "7" || entity.HC == "14" || entity.HC == "15" || entity.HC == "22" || entity.HC == "29" || entity.HC == "30")
                    {
                        FMC = entity.GLFMC = entity.GLJYLX;

                        entity.GLJYLX = "";
                    }
                    r["GLJYLX"] = entity.GLJYLX;
                    r["GLFMC"] = entity.GLFMC;
                    r["GLJYNR"] = entity.GLJYNR;
                    r["JYJE"] = entity.JYJE;
                    r["BL"] = entity.JYBL;
                    tableBG104000_1.Rows.Add(r);
                    index21++;
                    if (entity.HC == "1" || entity.HC == "8" || entity.HC == "16" || entity.HC == "23")
                    {
                        entity.GLJYLX = JYLX;
                    }
                    if (entity.HC == "7" || entity.HC == "14" || entity.HC == "15" || entity.HC == "22" || entity.HC == "29" || entity.HC == "30")
                    {
                        entity.GLJYLX = FMC;
                    }
                }
                cellEntities4.Add(new CellEntity()
                {
                    CellValue = tableBG104000_1,
                    CellDataType = DataType.DataTable,
                    ParameterName = "DS_GLBBG104000_1",
                });
                // Uses the title as the dictionary key, so it can be added only once.
                listReport.Add("有形资产使用权交易表", new PrintPreviewEntity()
                {

                    ReportPath = reportPath2,
                    CellEntities = cellEntities4,
                    ReportName = "有形资产使用权交易表"
                });

                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Does the same as FillReportBG102000 for rdgG105000's M_SB_GN2016_WXZCSYEntity rows,
        /// using the G105000 template and table, and adds the 无形资产使用权交易表 entry.
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillReportBG105000(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {

                string reportPath2 = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\RDLCReports\\ReportGLBB_G105000.rdlc";
              
                if (!dReportStream.ContainsKey(reportPath2))
                {
                    dReportStream.Add(reportPath2, PrintCommon.GetRdlc(reportPath2));
                }
                else
                {
                    dReportStream[reportPath2] = PrintCommon.GetRdlc(reportPath2);
                }
                List<CellEntity> cellEntities4 = new List<CellEntity>();
                string JYLX = "";
                string FMC = "";
               
                // Rows come in grid order, and each header row's text is split across the two rows
                // that follow it.
                List<M_SB_GN2016_WXZCSYEntity> list = this.rdgG105000.DataSource;
                PrintWindow.dsPrintGLYWWL.DT_GLBBG105000_1DataTable tableBG105000_1 = new PrintWindow.dsPrintGLYWWL.DT_GLBBG105000_1DataTable();
                int index22 = 1;
                foreach (M_SB_GN2016_WXZCSYEntity entity in list)
                {
                    DataRow r = tableBG105000_1.NewRow();
                    r["HC"] = entity.HC;
                    if (entity.HC == "1" || entity.HC == "8" || entity.HC == "16" || entity.HC == "23")
                    {
                        JYLX = entity.GLJYLX;
                        entity.GLJYLX = "";
                    }
                    if (entity.HC == "2" || entity.HC == "9" || entity.HC == "17" || entity.HC == "24")
                    {
                        entity.GLJYLX = JYLX.Substring(0, (int)Math.Ceiling(Convert.ToDouble(JYLX.Length / 2)));
                    }
                    if (entity.HC == "3" || entity.HC == "10" || entity.HC == "18" || entity.HC == "25")
                    {
                        entity.GLJYLX = JYLX.Substring((int)Math.Ceiling(Convert.ToDouble(JYLX.Length / 2)));
                    }
                    if (entity.HC == "7" || entity.HC == "14" || entity.HC == "15" || entity.HC == "22" || entity.HC == "29" || entity.HC == "30")
                    {
                        // Puts the type text into GLFMC for printing. GLFMC keeps that value on
                        // the entity after the loop.
                        FMC = entity.GLFMC = entity.GLJYLX;

                        entity.GLJYLX = "";
                    }
                    r["GLJYLX"] = entity.GLJYLX;
                    r["GLFMC"] = entity.GLFMC;
                    r["GLJYNR"] = entity.GLJYNR;
                    r["JYJE"] = entity.JYJE;
                    r["BL"] = entity.JYBL;
                    tableBG105000_1.Rows.Add(r);
                    index22++;
                    if (entity.HC == "1" || entity.HC == "8" || entity.HC == "16" || entity.HC == "23")
                    {
                        entity.GLJYLX = JYLX;
                    }
                    if (entity.HC == "7" || entity.HC == "14" || entity.HC == "15" || entity.HC == "22" || entity.HC == "29" || entity.HC == "30")
                    {
                        entity.GLJYLX = FMC;
                    }
                }
                cellEntities4.Add(new CellEntity()
                {
                    CellValue = tableBG105000_1,
                    CellDataType = DataType.DataTable,
                    ParameterName = "DS_GLBBG105000_1",
                });
                // The entry's key and ReportName are the same title.
                listReport.Add("无形资产使用权交易表", new PrintPreviewEntity()
                {
                    ReportPath = reportPath2,
                    CellEntities = cellEntities4,
                    ReportName = "无形资产使用权交易表"
                });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Does the same as FillReportBG102000 for rdgG106000's M_SB_GN2016_JYZCJYEntity rows,
        /// using the G106000 template and table, and adds the 金融资产交易表 entry.
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillReportBG106000(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {

                string reportPath2 = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\RDLCReports\\ReportGLBB_G106000.rdlc";
                if (!dReportStream.ContainsKey(reportPath2))
                {
                    dReportStream.Add(reportPath2, PrintCommon.GetRdlc(reportPath2));
                }
                else
                {
                    dReportStream[reportPath2] = PrintCommon.GetRdlc(reportPath2);
                }
                List<CellEntity> cellEntities4 = new List<CellEntity>();
                string JYLX = "";
                string FMC = "";
               
                // Reads rdgG106000's list directly; entities are not filtered by BES here, unlike
                // the sheet built in FillReportBG107000.
                List<M_SB_GN2016_JYZCJYEntity> list = this.rdgG106000.DataSource;
                PrintWindow.dsPrintGLYWWL.DT_GLBBG106000_1DataTable tableBG106000_1 = new PrintWindow.dsPrintGLYWWL.DT_GLBBG106000_1DataTable();
                int index29 = 1;
                foreach (M_SB_GN2016_JYZCJYEntity entity in list)
                {
                    DataRow r = tableBG106000_1.NewRow();
                    r["HC"] = entity.HC;
                    if (entity.HC == "1" || entity.HC == "8" || entity.HC == "16" || entity.HC == "23")
                    {
                        JYLX = entity.GLJYLX;
                        entity.GLJYLX = "";
                    }
                    if (entity.HC == "2" || entity.HC == "9" || entity.HC == "17" || entity.HC == "24")
                    {
                        entity.GLJYLX = JYLX.Substring(0, (int)Math.Ceiling(Convert.ToDouble(JYLX.Length / 2)));
                    }
                    if (entity.HC == "3" || entity.HC == "10" || entity.HC == "18" || entity.HC == "25")
                    {
                        entity.GLJYLX = JYLX.Substring((int)Math.Ceiling(Convert.ToDouble(JYLX.Length / 2)));
                    }
                    if (entity.HC == "7" || entity.HC == "14" || entity.HC == "15" || entity.HC == "22" || entity.HC == "29" || entity.HC == "30")
                    {
                        // The text moved into GLFMC is also kept in FMC so that GLJYLX can be
                        // restored after the row is added.
                        FMC = entity.GLFMC = entity.GLJYLX;

                        entity.GLJYLX = "";
                    }
                    r["GLJYLX"] = entity.GLJYLX;
                    r["GLFMC"] = entity.GLFMC;
                    r["GLJYNR"] = entity.GLJYNR;
                    r["JYJE"] = entity.JYJE;
                    r["BL"] = entity.JYBL;
                    tableBG106000_1.Rows.Add(r);
                    index29++;
                    if (entity.HC == "1" || entity.HC == "8" || entity.HC == "16" || entity.HC == "23")
                    {
                        entity.GLJYLX = JYLX;
                    }
                    if (entity.HC == "7" || entity.HC == "14" || entity.HC == "15" || entity.HC == "22" || entity.HC == "29" || entity.HC == "30")
                    {
                        entity.GLJYLX = FMC;
                    }
                }
                cellEntities4.Add(new CellEntity()
                {
                    CellValue = tableBG106000_1,
                    CellDataType = DataType.DataTable,
                    ParameterName = "DS_GLBBG106000_1",
                });
                // Adds the 金融资产交易表 entry under its title key.
                listReport.Add("金融资产交易表", new PrintPreviewEntity()
                {
                    ReportPath = reportPath2,
                    CellEntities = cellEntities4,
                    ReportName = "金融资产交易表"
                });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Builds the 融通资金表 entry from two grids, RtzjReportGrid and rdgG107000_2. Each grid
        /// becomes its own DataTable ending in a total row, and both tables are registered under
        /// one entry. The grid entities are only read here, not edited.
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillReportBG107000(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {

                string reportPath2 = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\RDLCReports\\ReportGLBB_G107000.rdlc";
                if (!dReportStream.ContainsKey(reportPath2))
                {
                    dReportStream.Add(reportPath2, PrintCommon.GetRdlc(reportPath2));
                }
                else
                {
                    dReportStream[reportPath2] = PrintCommon.GetRdlc(reportPath2);
                }
                List<CellEntity> cellEntities6 = new List<CellEntity>();
                // Entities whose BES is Delete are skipped. ToList fixes the filtered set, so the
                // row loop and the sums below use the same entities.
                var enableInfo = RtzjReportGrid.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList();
                PrintWindow.dsPrintGLYWWL.DT_GLBBG107000_1DataTable tableBG107000_1 = new PrintWindow.dsPrintGLYWWL.DT_GLBBG107000_1DataTable();
                int index2 = 1;
                for (int j = 0; j < enableInfo.Count; j++)
                {
                    DataRow r = tableBG107000_1.NewRow();
                    // HC is a running number starting at 1 in filtered order, not the entity's
                    // stored line number. With three entities where the middle one is deleted, the
                    // printed HC values are 1 and 2.
                    r["HC"] = index2;
                    r["GLJYLX"] = enableInfo[j].GLJYLX;
                    r["GLFMC"] = enableInfo[j].GLFMC;
                    // GLJYNR is printed as the value returned by GetjxNameForExport, not as the
                    // raw entity value.
                    string name = GetjxNameForExport(enableInfo[j].GLJYNR);
                    r["GLJYNR"] = name;
                    r["JDJE"] = enableInfo[j].JDJE;
                    // Column names differ from the entity property names here: SJZYTS feeds
                    // BNSJZYTS and PJGLZQTZJE feeds NDPJ.
                    r["BNSJZYTS"] = enableInfo[j].SJZYTS;
                    r["JWGLJYJE"] = enableInfo[j].JWGLJYJE;
                    r["JNGLJYJE"] = enableInfo[j].JNGLJYJE;
                    r["NDPJ"] = enableInfo[j].PJGLZQTZJE;
                    tableBG107000_1.Rows.Add(r);
                    index2++;
                }
                // The CellEntity holds a reference to the DataTable, so the total row appended
                // afterwards is still part of this dataset.
                cellEntities6.Add(new CellEntity()
                {
                    CellValue = tableBG107000_1,
                    CellDataType = DataType.DataTable,
                    ParameterName = "DS_GLBBG107000_1",
                });
                // The total row puts a label in HC and the dash placeholder in the columns that
                // are not summed.
                DataRow r7 = tableBG107000_1.NewRow();
                r7["HC"] = "合  计";
                r7["GLJYLX"] = "——";
                r7["GLFMC"] = "——";
                r7["GLJYNR"] = "——";
                r7["JDJE"] = "——";
                r7["BNSJZYTS"] = "——";
                r7["JWGLJYJE"] = enableInfo.Sum(p => Convert.ToDouble(p.JWGLJYJE == "" ? "0" : p.JWGLJYJE));
                r7["JNGLJYJE"] = enableInfo.Sum(p => Convert.ToDouble(p.JNGLJYJE == "" ? "0" : p.JNGLJYJE));
                // The first table's NDPJ total is read from the grid footer through
                // GetFooterCellValue rather than computed here.
                r7["NDPJ"] = RtzjReportGrid.GetFooterCellValue("8", "0", false);
                tableBG107000_1.Rows.Add(r7);
                // The second table is built the same way from rdgG107000_2, with its own numbering
                // from 1 and its own filtering of deleted entities.
                var enableInfo2 = rdgG107000_2.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList();
                PrintWindow.dsPrintGLYWWL.DT_GLBBG107000_2DataTable tableBG107000_2 = new PrintWindow.dsPrintGLYWWL.DT_GLBBG107000_2DataTable();
                int index7 = 1;
                for (int j = 0; j < enableInfo2.Count; j++)
                {
                    DataRow r = tableBG107000_2.NewRow();
                    r["HC"] = index7;
                    r["GLJYLX"] = enableInfo2[j].GLJYLX;
                    r["GLFMC"] = enableInfo2[j].GLFMC;
                    string name = GetjxNameForExport(enableInfo2[j].GLJYNR);
                    r["GLJYNR"] = name;
                    r["JDJE"] = enableInfo2[j].JDJE;
                    r["BNSJZYTS"] = enableInfo2[j].SJZYTS;
                    r["JWGLJYJE"] = enableInfo2[j].JWGLJYJE;
                    r["JNGLJYJE"] = enableInfo2[j].JNGLJYJE;
                    r["NDPJ"] = enableInfo2[j].PJGLZQTZJE;
                    tableBG107000_2.Rows.Add(r);
                    index7++;
                }
                // Registered under DS_GLBBG107000_2 before its total row is added, which still
                // appears because the table is shared by reference.
                cellEntities6.Add(new CellEntity()
                {
                    CellValue = tableBG107000_2,
                    CellDataType = DataType.DataTable,
                    ParameterName = "DS_GLBBG107000_2",
                });
                DataRow r8 = tableBG107000_2.NewRow();
                r8["HC"] = "合  计";
                r8["GLJYLX"] = "——";
                r8["GLFMC"] = "——";
                r8["GLJYNR"] = "——";
                r8["JDJE"] = "——";
                r8["BNSJZYTS"] = "——";
                // The totals use the same empty-as-zero conversion as the first table, over the
                // second grid's filtered entities.
                r8["JWGLJYJE"] = enableInfo2.Sum(p => Convert.ToDouble(p.JWGLJYJE == "" ? "0" : p.JWGLJYJE));
                r8["JNGLJYJE"] = enableInfo2.Sum(p => Convert.ToDouble(p.JNGLJYJE == "" ? "0" : p.JNGLJYJE));
                // The second table's total row has no NDPJ figure; that column gets the dash
                // placeholder instead.
                r8["NDPJ"] = "——";
                tableBG107000_2.Rows.Add(r8);
                // Both datasets go into one entry, since cellEntities6 holds the two CellEntity
                // objects.
                listReport.Add("融通资金表", new PrintPreviewEntity()
                {
                    ReportPath = reportPath2,
                    CellEntities = cellEntities6,
                    ReportName = "融通资金表"
                });
                return listReport;
            }
            catch (Exception ex)
            {
                // Any exception goes back to the caller without adding the 融通资金表 entry.
                throw ex;
            }
        }
        #endregion
    }
}
