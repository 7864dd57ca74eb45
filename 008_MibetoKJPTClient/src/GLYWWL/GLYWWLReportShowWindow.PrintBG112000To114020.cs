/*
 * Builds print-preview entries for seven related-party report forms, one method per form, and
 * every method follows the same path. It loads the form's RDLC definition into the shared
 * dReportStream dictionary. It then copies rows from a grid's DataSource into a typed DataTable
 * from dsPrintGLYWWL, wraps that table and any text-box values in CellEntity objects, and adds a
 * PrintPreviewEntity keyed by the report title to the caller's dictionary. Each method mutates and
 * returns the same dictionary it received, so calls can be chained. A title already present makes
 * Dictionary.Add throw, and the catch passes that exception on to the caller.
 */
#pragma warning disable 1591
namespace Mibeto.KJPT.Client.GLYWWL
{
  using System;
  using System.Collections.Generic;
  using System.Windows;
  using System.Windows.Controls;
  using System.Windows.Controls.Primitives;
  using System.Windows.Input;
  using System.Windows.Media.Animation;
  using System.Windows.Media.Effects;
  using System.Data;
  using Mibeto.KJPT.Client.Commons;
  using Mibeto.KJPT.ClientEntity;
  using Mibeto.KJPT.Client.GLYWWL;
  using Mibeto.KJPT.Client.GLYWWL.PrintWindow;
  using System.Linq;
  using NPOI.HSSF.UserModel;
  using NPOI.SS.UserModel;
  using NPOI.HPSF;
  using NPOI.XSSF.UserModel;

  /// <summary>
  /// GLYWWLReportShowWindow.xaml 的交互逻辑
  /// </summary>
  public partial class GLYWWLReportShowWindow : global::Mibeto.KJPT.Client.Commons.BaseWindow, System.Windows.Markup.IComponentConnector
  {
        /// <summary>
        /// G112000报表数据填充
        /// </summary>
        /// <param name="listReport">预览报表集合（Key：报表标题；Value：PrintPreviewEntity对象）</param>
        /// <returns>预览报表集合（Key：报表标题；Value：PrintPreviewEntity对象）</returns>
        private Dictionary<string, PrintPreviewEntity> FillReportBG112000(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                // The path is built from the application base directory, so the RDLC file must sit
                // under PrintWindow\RDLCReports beside the executable. This same string is both
                // the dReportStream key and the ReportPath stored in every preview entry below.
                string sReportRdlcPath = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\RDLCReports\ReportGLBB_G112000.rdlc";

                // Add-or-replace. The key stays in dReportStream after a first print, so a bare
                // Add would throw on the next one. An existing entry is instead overwritten with a
                // freshly read definition.
                if (!dReportStream.ContainsKey(sReportRdlcPath))
                    dReportStream.Add(sReportRdlcPath, PrintCommon.GetRdlc(sReportRdlcPath));
                else
                    dReportStream[sReportRdlcPath] = PrintCommon.GetRdlc(sReportRdlcPath);

                #region 全部报表填充

                string sReportName = "";

                // Rows marked DELETE are still in the grid's DataSource but are left out here, so
                // they get no report. If nothing remains, the loop never runs and no entry is
                // added for this form.
                List<M_SB_GN2016_JWGLXXEntity> list = overseasRelatedPartyGrid.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.DELETE).ToList();

                //这张报表可以多个，动态添加数据
                for (int i = 0; i < list.Count; i++)
                {
                    // A new DataTable per related party gives each generated report its own
                    // single-row data set, rather than one table shared across all of them.
                    dsPrintGLYWWL.DT_GLBBG112000_1DataTable dt = new dsPrintGLYWWL.DT_GLBBG112000_1DataTable();

                    List<CellEntity> cells = new List<CellEntity>();

                    // Titles are numbered from 1 in filtered-list order, so three remaining
                    // entries give 境外关联方信息表1, 境外关联方信息表2 and 境外关联方信息表3. The number keeps the
                    // dictionary keys distinct, because Add rejects a repeated title.
                    sReportName = "境外关联方信息表" + (i + 1).ToString();

                    DataRow row = dt.NewRow();
                    // Several column names differ from the entity property they read: ZCDZGJ takes
                    // ZCDZ, JYDZGJ takes JYDZ, JYFW takes YYFW and SYSDSXZDSZMC takes SZMC.
                    // Renaming either side must keep these pairings matched.
                    row["NSRMC"] = list[i].NSRMC;
                    row["ZCDZGJ"] = list[i].ZCDZ;
                    // ZCDZGJDQ, JYDZGJDQ, ZCZBBZ, TZZEBZ, SSHY and JZBWB are passed through
                    // GetjxNameForExport before being stored. The other fields are copied into the
                    // row as they are.
                    string ZCDZDQ = GetjxNameForExport(list[i].ZCDZGJDQ);
                    row["ZCDZDQ"] = ZCDZDQ;
                    row["NSRSBH"] = list[i].NSRSBH;
                    row["JYDZGJ"] = list[i].JYDZ;
                    string JYDZDQ = GetjxNameForExport(list[i].JYDZGJDQ);
                    row["JYDZDQ"] = JYDZDQ;
                    row["JYFW"] = list[i].YYFW;
                    row["SYSDSXZDSZMC"] = list[i].SZMC;
                    row["SJSF"] = list[i].SJSF;
                    string ZCZBBZ = GetjxNameForExport(list[i].ZCZBBZ);
                    row["ZCZBBZ"] = ZCZBBZ;
                    row["ZCZBJE"] = list[i].ZCZBJE;
                    string TZZEBZ = GetjxNameForExport(list[i].TZZEBZ);
                    row["TZZEBZ"] = TZZEBZ;
                    row["TZZEJE"] = list[i].TZZEJE;
                    row["XSSDSXZDSZDSSYH"] = list[i].SSYH;
                    string SSHY = GetjxNameForExport(list[i].SSHY);
                    row["SSHY"] = SSHY;
                    row["SZGNSNDQSRQ"] = list[i].QSRQ;
                    row["SZGNSNDJZRQ"] = list[i].JZRQ;

                    // Each flag string becomes a tick-box pair printed as text. "1" ticks 是, "0"
                    // ticks 否, and any other value, null included, leaves both boxes unticked.
                    if (list[i].DLFr == "1")
                    {
                        row["DLFR_R"] = "是☑      否□";
                    }
                    else if (list[i].DLFr == "0")
                    {
                        row["DLFR_R"] = "是□      否☑";
                    }
                    else
                    {
                        row["DLFR_R"] = "是□      否□";
                    }

                    row["FDDBRHFZE"] = list[i].FDDBR;

                    // DLHS uses the same three-way rule as DLFr. Only the exact strings "1" and
                    // "0" match, so a padded value such as " 1" falls through to the both-unticked
                    // branch.
                    if (list[i].DLHS == "1")
                    {
                        row["DLHS_R"] = "是☑      否□";
                    }
                    else if (list[i].DLHS == "0")
                    {
                        row["DLHS_R"] = "是□      否☑";
                    }
                    else
                    {
                        row["DLHS_R"] = "是□      否□";
                    }

                    // BZGBCWBB follows the same rule. For example, "0" yields 是□ followed by 否☑.
                    if (list[i].BZGBCWBB == "1")
                    {
                        row["BZGBCWBB_R"] = "是☑      否□";
                    }
                    else if (list[i].BZGBCWBB == "0")
                    {
                        row["BZGBCWBB_R"] = "是□      否☑";
                    }
                    else
                    {
                        row["BZGBCWBB_R"] = "是□      否□";
                    }

                    // SSGS is the last flag mapped this way. The spacing inside the literal is
                    // printed as it stands.
                    if (list[i].SSGS == "1")
                    {
                        row["SSGS_R"] = "是☑      否□";
                    }
                    else if (list[i].SSGS == "0")
                    {
                        row["SSGS_R"] = "是□      否☑";
                    }
                    else
                    {
                        row["SSGS_R"] = "是□      否□";
                    }

                    row["SSGPDM"] = list[i].SSGPDM;
                    row["SSJYS"] = list[i].SSJYS;
                    string JZBWB = GetjxNameForExport(list[i].JZBWB);
                    row["JZBWB"] = JZBWB;
                    // NewRow only creates a row with this table's schema and does not attach it.
                    // The row therefore joins the table only here, after every column has been
                    // set.
                    dt.Rows.Add(row);

                    // The table is passed as a DataType.ADO cell under DS_GLBBG112000_1. It is the
                    // only cell in this report's cells list.
                    cells.Add(new CellEntity() { CellValue = dt, CellDataType = DataType.ADO, ParameterName = "DS_GLBBG112000_1" });

                    // Every numbered entry points at the same RDLC path, so all of them render
                    // from one definition with different data. Entries added before a later
                    // exception stay in the caller's dictionary, because the dictionary is changed
                    // in place.
                    listReport.Add(sReportName, new PrintPreviewEntity() { ReportPath = sReportRdlcPath, CellEntities = cells, ReportName = sReportName });
                }
                #endregion
            }
            catch (Exception ex)
            {
                // Any failure inside the try, including a duplicate title from Add, reaches the
                // caller. Nothing added so far is removed.
                throw ex;
            }
            // Returns the same dictionary instance that was passed in, now holding the added
            // entries.
            return listReport;
        }

        /// <summary>
        /// G113010报表数据填充
        /// </summary>
        /// <param name="listReport">预览报表集合（Key：报表标题；Value：PrintPreviewEntity对象）</param>
        /// <returns>预览报表集合（Key：报表标题；Value：PrintPreviewEntity对象）</returns>
        private Dictionary<string, PrintPreviewEntity> FillReportBG113010(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                string sReportRdlcPath = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\RDLCReports\ReportGLBB_G113010.rdlc";

                if (!dReportStream.ContainsKey(sReportRdlcPath))
                    dReportStream.Add(sReportRdlcPath, PrintCommon.GetRdlc(sReportRdlcPath));
                else
                    dReportStream[sReportRdlcPath] = PrintCommon.GetRdlc(sReportRdlcPath);


                // One cells list serves the single report this method produces. It collects the
                // explanatory text and the data table.
                List<CellEntity> cells = new List<CellEntity>();

                #region 全部报表填充

                // No BES filter is applied here, unlike G112000 and the G114 forms. Every item in
                // rdgG113010.DataSource is printed, whatever its state.
                List<M_SB_GN2016_CWZKGBEntity> listG113010DS = rdgG113010.DataSource;
                dsPrintGLYWWL.DT_GLBBG113010_1DataTable dtG113010 = new dsPrintGLYWWL.DT_GLBBG113010_1DataTable();

                // HC is a running row number that starts at 1 in grid order and is not read from
                // the entity. For example, the third item gets HC 3.
                int i = 1;
                foreach (M_SB_GN2016_CWZKGBEntity details in listG113010DS)
                {
                    DataRow row = dtG113010.NewRow();
                    row["HC"] = i;
                    row["XM"] = details.XM;
                    row["JWGLJY"] = details.JWGLJY;
                    row["JWFGLJY"] = details.JWFGLJY;
                    row["JNGLJY"] = details.JNGLJY;
                    row["JNFGLJY"] = details.JNFGLJY;
                    // Here the entity's HJ goes into a column also named HJ, whereas the G113020
                    // table names this column JE.
                    row["HJ"] = details.HJ;
                    dtG113010.Rows.Add(row);
                    i++;
                }

                //说明（换行打印）
                CellEntity cellHFSM = new CellEntity();
                cellHFSM.ParameterName = "SM";
                cellHFSM.CellDataType = DataType.STRING;
                // The text box content is passed unchanged as the SM string parameter.
                cellHFSM.CellValue = txtG113010_HFSM.Text;
                cells.Add(cellHFSM);

                cells.Add(new CellEntity() { CellValue = dtG113010, CellDataType = DataType.ADO, ParameterName = "DS_GLBBG113010_1" });
                // One fixed title serves as both the key and the ReportName. Calling this method
                // twice on the same dictionary therefore makes Add throw.
                listReport.Add("年度关联交易财务状况分析表（企业个别报表信息）", new PrintPreviewEntity() { ReportPath = sReportRdlcPath, CellEntities = cells, ReportName = "年度关联交易财务状况分析表（企业个别报表信息）" });

                #endregion
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return listReport;
        }

        /// <summary>
        /// G113020报表数据填充
        /// </summary>
        /// <param name="listReport">预览报表集合（Key：报表标题；Value：PrintPreviewEntity对象）</param>
        /// <returns>预览报表集合（Key：报表标题；Value：PrintPreviewEntity对象）</returns>
        private Dictionary<string, PrintPreviewEntity> FillReportBG113020(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                string sReportRdlcPath = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\RDLCReports\ReportGLBB_G113020.rdlc";

                if (!dReportStream.ContainsKey(sReportRdlcPath))
                    dReportStream.Add(sReportRdlcPath, PrintCommon.GetRdlc(sReportRdlcPath));
                else
                    dReportStream[sReportRdlcPath] = PrintCommon.GetRdlc(sReportRdlcPath);

                List<CellEntity> cells = new List<CellEntity>();

                #region 全部报表填充

                // Mirrors G113010 but reads rdgG113020 and fills DT_GLBBG113020_1. Again no BES
                // filter is applied, so every grid item becomes a row.
                List<M_SB_GN2016_CWZKHBEntity> listG113020DS = rdgG113020.DataSource;
                dsPrintGLYWWL.DT_GLBBG113020_1DataTable dtG113020 = new dsPrintGLYWWL.DT_GLBBG113020_1DataTable();

                int i = 1;
                foreach (M_SB_GN2016_CWZKHBEntity details in listG113020DS)
                {
                    DataRow row = dtG113020.NewRow();
                    // Row numbers restart at 1 for this table, independent of the G113010
                    // numbering.
                    row["HC"] = i;
                    row["XM"] = details.XM;
                    row["JWGLJY"] = details.JWGLJY;
                    row["JWFGLJY"] = details.JWFGLJY;
                    row["JNGLJY"] = details.JNGLJY;
                    row["JNFGLJY"] = details.JNFGLJY;
                    // The entity's HJ value lands in this table's JE column.
                    row["JE"] = details.HJ;
                    dtG113020.Rows.Add(row);
                    i++;
                }

                //说明（换行打印）
                CellEntity cellHFSM = new CellEntity();
                cellHFSM.ParameterName = "SM";
                cellHFSM.CellDataType = DataType.STRING;
                // The SM text comes from txtG113020_HFSM, a separate text box from the one G113010
                // reads.
                cellHFSM.CellValue = txtG113020_HFSM.Text;
                cells.Add(cellHFSM);

                cells.Add(new CellEntity() { CellValue = dtG113020, CellDataType = DataType.ADO, ParameterName = "DS_GLBBG113020_1" });
                // Uses its own fixed title, so this entry and the G113010 one can share a
                // dictionary without a key clash.
                listReport.Add("年度关联交易财务状况分析表（企业合并报表信息）", new PrintPreviewEntity() { ReportPath = sReportRdlcPath, CellEntities = cells, ReportName = "年度关联交易财务状况分析表（企业合并报表信息）" });

                #endregion
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return listReport;
        }

        /// <summary>
        /// G114011报表数据填充（营业收入、税收和经营活动国别分布表（英文））
        /// </summary>
        /// <param name="listReport">预览报表集合（Key：报表标题；Value：PrintPreviewEntity对象）</param>
        /// <returns>预览报表集合（Key：报表标题；Value：PrintPreviewEntity对象）</returns>
        private Dictionary<string, PrintPreviewEntity> FillReportBG114011(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                // The English form has its own RDLC file and therefore its own dReportStream
                // entry, separate from G114010.
                string sReportRdlcPath = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\RDLCReports\ReportGLBB_G114011.rdlc";

                if (!dReportStream.ContainsKey(sReportRdlcPath))
                    dReportStream.Add(sReportRdlcPath, PrintCommon.GetRdlc(sReportRdlcPath));
                else
                    dReportStream[sReportRdlcPath] = PrintCommon.GetRdlc(sReportRdlcPath);

                List<CellEntity> cells = new List<CellEntity>();

                #region 全部报表填充
                
                // Deleted rows are removed before numbering, so HC has no gaps. For example, four
                // grid rows with the second marked DELETE print HC 1, 2 and 3.
                List<M_SB_GN2016_YSFBBEntity> list = rdgG114011.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.DELETE).ToList();

                // The English form reuses the DT_GLBBG114010_1 table type of G114010. Only the
                // RDLC file, the source grid, the group-name text box and the data set parameter
                // name differ.
                dsPrintGLYWWL.DT_GLBBG114010_1DataTable dt = new dsPrintGLYWWL.DT_GLBBG114010_1DataTable();

                int i = 1;
                foreach (M_SB_GN2016_YSFBBEntity details in list)
                {
                    DataRow row = dt.NewRow();
                    row["HC"] = i;
                    // The GJDQ code is passed through GetjxNameForExport. All figures after it are
                    // copied from the entity without conversion.
                    string GJDQ = GetjxNameForExport(details.GJDQ);
                    row["GJDQ"] = GJDQ;
                    // SRFGLF reads property SRFGL, BNDJTDQYSDS reads JTQYSDS and LCSY reads CLSY.
                    // These pairings must hold if either side is renamed.
                    row["SRFGLF"] = details.SRFGL;
                    row["SRGLF"] = details.SRGLF;
                    row["SRZJ"] = details.SRZJ;
                    row["SQLR"] = details.SQLR;
                    row["YJNQYSDS"] = details.YJNQYSDS;
                    row["BNDJTDQYSDS"] = details.JTQYSDS;
                    row["ZCZB"] = details.ZCZB;
                    row["LCSY"] = details.CLSY;
                    row["GYRS"] = details.GYRS;
                    row["YXZC"] = details.YXZC;
                    dt.Rows.Add(row);
                    i++;
                }

                //添加会计年度参数
                CellEntity cellKJND = new CellEntity();
                cellKJND.ParameterName = "KJND";
                cellKJND.CellDataType = DataType.STRING;
                cells.Add(cellKJND);

                //添加集团名称
                CellEntity cellJTMC = new CellEntity();
                cellJTMC.ParameterName = "JTMC";
                cellJTMC.CellDataType = DataType.STRING;
                // The group name comes from the English text box txtJTMCEn rather than txtJTMC.
                cellJTMC.CellValue = txtJTMCEn.Text;
                cells.Add(cellJTMC);

                // The table travels as an ADO cell named DT_GLBBG114010_1, whereas G114010 passes
                // the same table type under DS_GLBBG114010_1.
                cells.Add(new CellEntity() { CellValue = dt, CellDataType = DataType.ADO, ParameterName = "DT_GLBBG114010_1" });
                // The title uses ASCII parentheses, so it stays distinct from the Chinese G114010
                // title as a dictionary key.
                listReport.Add("营业收入、税收和经营活动国别分布表(英文)", new PrintPreviewEntity() { ReportPath = sReportRdlcPath, CellEntities = cells, ReportName = "营业收入、税收和经营活动国别分布表(英文)" });

                #endregion
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return listReport;
        }


        /// <summary>
        /// G114010报表数据填充（营业收入、税收和经营活动国别分布表）
        /// </summary>
        /// <param name="listReport">预览报表集合（Key：报表标题；Value：PrintPreviewEntity对象）</param>
        /// <returns>预览报表集合（Key：报表标题；Value：PrintPreviewEntity对象）</returns>
        private Dictionary<string, PrintPreviewEntity> FillReportBG114010(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                // The Chinese version loads ReportGLBB_G114010.rdlc and keeps it under its own key
                // in dReportStream.
                string sReportRdlcPath = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\RDLCReports\ReportGLBB_G114010.rdlc";

                if (!dReportStream.ContainsKey(sReportRdlcPath))
                    dReportStream.Add(sReportRdlcPath, PrintCommon.GetRdlc(sReportRdlcPath));
                else
                    dReportStream[sReportRdlcPath] = PrintCommon.GetRdlc(sReportRdlcPath);

                List<CellEntity> cells = new List<CellEntity>();

                #region 全部报表填充

                // Reads rdgG114010 with the same DELETE filter and gap-free HC numbering as the
                // English version.
                List<M_SB_GN2016_YSFBBEntity> list = rdgG114010.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.DELETE).ToList();

                dsPrintGLYWWL.DT_GLBBG114010_1DataTable dt = new dsPrintGLYWWL.DT_GLBBG114010_1DataTable();

                int i = 1;
                foreach (M_SB_GN2016_YSFBBEntity details in list)
                {
                    DataRow row = dt.NewRow();
                    row["HC"] = i;
                    // The country code goes through GetjxNameForExport. The remaining columns
                    // reuse the same property-to-column pairings as G114011.
                    string GJDQ= GetjxNameForExport(details.GJDQ);
                    row["GJDQ"] = GJDQ;
                    row["SRFGLF"] = details.SRFGL;
                    row["SRGLF"] = details.SRGLF;
                    row["SRZJ"] = details.SRZJ;
                    row["SQLR"] = details.SQLR;
                    row["YJNQYSDS"] = details.YJNQYSDS;
                    row["BNDJTDQYSDS"] = details.JTQYSDS;
                    row["ZCZB"] = details.ZCZB;
                    row["LCSY"] = details.CLSY;
                    row["GYRS"] = details.GYRS;
                    row["YXZC"] = details.YXZC;
                    dt.Rows.Add(row);
                    i++;
                }

                //添加会计年度参数
                CellEntity cellKJND = new CellEntity();
                cellKJND.ParameterName = "KJND";
                cellKJND.CellDataType = DataType.STRING;
                cells.Add(cellKJND);

                //添加集团名称
                CellEntity cellJTMC = new CellEntity();
                cellJTMC.ParameterName = "JTMC";
                cellJTMC.CellDataType = DataType.STRING;
                // The Chinese group name comes from txtJTMC.
                cellJTMC.CellValue = txtJTMC.Text;
                cells.Add(cellJTMC);

                // Uses the data set parameter name DS_GLBBG114010_1 for this table.
                cells.Add(new CellEntity() { CellValue = dt, CellDataType = DataType.ADO, ParameterName = "DS_GLBBG114010_1" });
                // This fixed title must not already be in the dictionary, or Add throws and the
                // exception reaches the caller.
                listReport.Add("营业收入、税收和经营活动国别分布表", new PrintPreviewEntity() { ReportPath = sReportRdlcPath, CellEntities = cells, ReportName = "营业收入、税收和经营活动国别分布表" });

                #endregion
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return listReport;
        }


        /// <summary>
        /// G114021报表数据填充（跨国集团成员实体名单（英文））
        /// </summary>
        /// <param name="listReport">预览报表集合（Key：报表标题；Value：PrintPreviewEntity对象）</param>
        /// <returns>预览报表集合（Key：报表标题；Value：PrintPreviewEntity对象）</returns>
        private Dictionary<string, PrintPreviewEntity> FillReportBG114021(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                string sReportRdlcPath = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\RDLCReports\ReportGLBB_G114021.rdlc";

                if (!dReportStream.ContainsKey(sReportRdlcPath))
                    dReportStream.Add(sReportRdlcPath, PrintCommon.GetRdlc(sReportRdlcPath));
                else
                    dReportStream[sReportRdlcPath] = PrintCommon.GetRdlc(sReportRdlcPath);

                List<CellEntity> cells = new List<CellEntity>();

                #region 全部报表填充

                // Member-entity rows exclude DELETE-state items, and HC numbers the remaining ones
                // from 1.
                List< M_SB_GN2016_CYSTMDEntity> list = rdgG114021.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.DELETE).ToList();

                // Both the English and the Chinese member lists fill a DT_GLBBG114020_1 table.
                dsPrintGLYWWL.DT_GLBBG114020_1DataTable dt = new dsPrintGLYWWL.DT_GLBBG114020_1DataTable();

                int i = 1;
                foreach (M_SB_GN2016_CYSTMDEntity details in list)
                {
                    DataRow row = dt.NewRow();
                    row["HC"] = i;
                    string GJDQ = GetjxNameForExport(details.GJDQ);
                    row["GJDQ"] = GJDQ;
                    // CYSTMC takes STMC and CYSTZCCLD takes STZCDZ. Several flag columns are also
                    // named differently from their properties, such as XZGLHZCFW from XZGLZFZC and
                    // XFGLFTGLW from LWFW.
                    row["CYSTMC"] = details.STMC;
                    row["CYSTZCCLD"] = details.STZCDZ;
                    // Each activity flag is read as a bool, so every flag column receives exactly
                    // 是 or 否 and never an empty value. For example, YF true prints 是 and false
                    // prints 否.
                    row["YF"] = details.YF ? "是" : "否";
                    row["CYHGLWXZC"] = details.CYGLWXZC ? "是" : "否";
                    row["CG"] = details.CG ? "是" : "否";
                    row["SCZZ"] = details.SCZZ ? "是" : "否";
                    row["XSSCYXHFX"] = details.XSSCYXFX ? "是" : "否";
                    row["XZGLHZCFW"] = details.XZGLZFZC ? "是" : "否";
                    row["XFGLFTGLW"] = details.LWFW ? "是" : "否";
                    row["JTNBRZ"] = details.JTNBRZ ? "是" : "否";
                    row["JRFW"] = details.JRFW ? "是" : "否";
                    row["BX"] = details.BX ? "是" : "否";
                    row["CYGFHQTQYGJ"] = details.CYGFHQTQYSY ? "是" : "否";
                    row["FYYQY"] = details.FYYQY ? "是" : "否";
                    row["QT"] = details.QT ? "是" : "否";
                    // Rows join the table in filtered-list order, matching their HC numbers.
                    dt.Rows.Add(row);
                    i++;
                }

                //添加会计年度参数
                CellEntity cellKJND = new CellEntity();
                // This form uses the parameter names KJND2 and JTMC2 rather than the KJND and JTMC
                // of the G114010 forms.
                cellKJND.ParameterName = "KJND2";
                cellKJND.CellDataType = DataType.STRING;
                cells.Add(cellKJND);

                //添加集团名称
                CellEntity cellJTMC = new CellEntity();
                cellJTMC.ParameterName = "JTMC2";
                cellJTMC.CellDataType = DataType.STRING;
                // The group name comes from txtJTMCG114021, separate from the G114010 text boxes.
                cellJTMC.CellValue = txtJTMCG114021.Text;
                cells.Add(cellJTMC);

                // Passed as DT_GLBBG114020_1, while G114020 uses DS_GLBBG114020_1 for the same
                // table type.
                cells.Add(new CellEntity() { CellValue = dt, CellDataType = DataType.ADO, ParameterName = "DT_GLBBG114020_1" });
                // Uses the full-width parentheses title. It differs from the G114020 key only by
                // the 英文 suffix.
                listReport.Add("跨国集团成员实体名单（英文）", new PrintPreviewEntity() { ReportPath = sReportRdlcPath, CellEntities = cells, ReportName = "跨国集团成员实体名单（英文）" });

                #endregion
            }
            catch (Exception ex)
            {
                // Errors reach the caller, and any entries added earlier by other methods remain
                // in the dictionary.
                throw ex;
            }
            return listReport;
        }

        /// <summary>
        /// G114020报表数据填充（跨国集团成员实体名单）
        /// </summary>
        /// <param name="listReport">预览报表集合（Key：报表标题；Value：PrintPreviewEntity对象）</param>
        /// <returns>预览报表集合（Key：报表标题；Value：PrintPreviewEntity对象）</returns>
        private Dictionary<string, PrintPreviewEntity> FillReportBG114020(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                string sReportRdlcPath = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\RDLCReports\ReportGLBB_G114020.rdlc";

                if (!dReportStream.ContainsKey(sReportRdlcPath))
                    dReportStream.Add(sReportRdlcPath, PrintCommon.GetRdlc(sReportRdlcPath));
                else
                    dReportStream[sReportRdlcPath] = PrintCommon.GetRdlc(sReportRdlcPath);

                List<CellEntity> cells = new List<CellEntity>();

                #region 全部报表填充

                // Same DELETE filter, HC numbering and 是/否 mapping as G114021, but reading
                // rdgG114020.
                List<M_SB_GN2016_CYSTMDEntity> list = rdgG114020.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.DELETE).ToList();

                dsPrintGLYWWL.DT_GLBBG114020_1DataTable dt = new dsPrintGLYWWL.DT_GLBBG114020_1DataTable();

                int i = 1;
                foreach (M_SB_GN2016_CYSTMDEntity details in list)
                {
                    DataRow row = dt.NewRow();
                    row["HC"] = i;
                    // The country code is converted with GetjxNameForExport, exactly as in the
                    // English list.
                    string GJDQ = GetjxNameForExport(details.GJDQ);
                    row["GJDQ"] = GJDQ;
                    row["CYSTMC"] = details.STMC;
                    row["CYSTZCCLD"] = details.STZCDZ;
                    row["YF"] = details.YF ? "是" : "否";
                    row["CYHGLWXZC"] = details.CYGLWXZC ? "是" : "否";
                    row["CG"] = details.CG ? "是" : "否";
                    row["SCZZ"] = details.SCZZ ? "是" : "否";
                    row["XSSCYXHFX"] = details.XSSCYXFX ? "是" : "否";
                    row["XZGLHZCFW"] = details.XZGLZFZC ? "是" : "否";
                    row["XFGLFTGLW"] = details.LWFW ? "是" : "否";
                    row["JTNBRZ"] = details.JTNBRZ ? "是" : "否";
                    row["JRFW"] = details.JRFW ? "是" : "否";
                    row["BX"] = details.BX ? "是" : "否";
                    row["CYGFHQTQYGJ"] = details.CYGFHQTQYSY ? "是" : "否";
                    row["FYYQY"] = details.FYYQY ? "是" : "否";
                    row["QT"] = details.QT ? "是" : "否";
                    dt.Rows.Add(row);
                    i++;
                }

                //添加会计年度参数
                CellEntity cellKJND = new CellEntity();
                cellKJND.ParameterName = "KJND2";
                cellKJND.CellDataType = DataType.STRING;
                cells.Add(cellKJND);

                //添加集团名称
                CellEntity cellJTMC = new CellEntity();
                cellJTMC.ParameterName = "JTMC2";
                cellJTMC.CellDataType = DataType.STRING;
                // The group name comes from txtJTMCG114020.
                cellJTMC.CellValue = txtJTMCG114020.Text;
                cells.Add(cellJTMC);

                // The data set parameter is DS_GLBBG114020_1 here.
                cells.Add(new CellEntity() { CellValue = dt, CellDataType = DataType.ADO, ParameterName = "DS_GLBBG114020_1" });
                // Adds the Chinese member-list entry under its fixed title.
                listReport.Add("跨国集团成员实体名单", new PrintPreviewEntity() { ReportPath = sReportRdlcPath, CellEntities = cells, ReportName = "跨国集团成员实体名单" });

                #endregion
            }
            catch (Exception ex)
            {
                throw ex;
            }
            // Returns the caller's dictionary with the member-list entry added.
            return listReport;
        }
    }
}
