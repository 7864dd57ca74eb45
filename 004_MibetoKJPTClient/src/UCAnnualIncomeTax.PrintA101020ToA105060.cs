/*
 * Turns the rows shown in twelve report grids of the annual income-tax return into print jobs.
 * Each Fill method reads its grid's DataSource list and copies the fields of every item into a new
 * typed DataTable from the dsAnnualIncomeTax dataset. It then wraps that table in a CellEntity and
 * adds a PrintPreviewEntity naming an .rdlc report to the dictionary it was passed, keyed by the
 * schedule code. Several methods first shorten runs of spaces in the item label XM before it is
 * printed: most keep the shortened label on the grid item, A101020 puts the original back, and
 * A105000 changes only the row. Beyond the grids and the caller's dictionary the methods share no
 * state, so they may run in any order, but each code can be added only once per dictionary.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media.Animation;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.Client.GeneralWindow.Selection;
using Microsoft.Windows.Controls;
using Mibeto.KJPT.Exceptions;

namespace Mibeto.KJPT.Client
{
    /// <summary>
    /// 年度所得税纳税申请表打印
    /// </summary>
    public partial class UCAnnualIncomeTax : UserControl
    {
        #region 年度所得税纳税申报表-附表一（一般企业成本支出明细表）
        /// <summary>
        /// Grid for schedule A101020. FillSDSNBA101020 walks its DataSource list in order, and
        /// while filling it changes each item's XM for a moment and then restores it.
        /// </summary>
        private ReportDataGrid<M_SB_SDSNBA101020Entity> rdgM_SB_SDSNBA101020;
        /// <summary>
        /// 年度所得税纳税申请表附表一（一般企业成本支出明细表）
        /// </summary>
        /// <param name="SSQQ">所属期起</param>
        /// <param name="SSQZ">所属期止</param>
        /// <returns>打印报表的内容列表</returns>
        private Dictionary<string, PrintPreviewEntity> FillSDSNBA101020(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            // Returns the very dictionary it was given, with one entry added under "A101020", so
            // calls for several schedules can be chained on one dictionary. Nothing touches the
            // dictionary before the final Add, so on any failure it gains no entry and the
            // exception reaches the caller.
            try
            {
                // A new list per call, so the PrintPreviewEntity built below owns its own single
                // cell.
                List<CellEntity> listCellEntity = new List<CellEntity>();

                // A null grid or DataSource throws NullReferenceException here or at Count. An
                // empty list still gives a report entry, just with a table of no rows.
                List<M_SB_SDSNBA101020Entity> M_SB_SDSNBA101020Datas = this.rdgM_SB_SDSNBA101020.DataSource;
                // A fresh typed table each call. It belongs to no DataSet yet, which is what lets
                // it be added to the DataSet further down.
                Mibeto.KJPT.Client.GeneralWindow.PrintWindow.dsAnnualIncomeTax.A101020DataTableDataTable A101020DataTable = new Mibeto.KJPT.Client.GeneralWindow.PrintWindow.dsAnnualIncomeTax.A101020DataTableDataTable();
                // Rows are added in list order, so the printed order is the grid's order.
                for (int indexD = 0; indexD < M_SB_SDSNBA101020Datas.Count; indexD++)
                {
                    // Saved before any change, so the grid item gets its label back once the row
                    // holds the shortened text.
                    string originalXM = M_SB_SDSNBA101020Datas[indexD].XM;
                    // The branches test the longest run first and only the first match applies.
                    // The order matters: were the five-space test first, a 14-space run would
                    // become 3+3+4 = 10 spaces instead of 9. Replace acts on non-overlapping runs
                    // from the left, so a 16-space indent becomes 9+2 = 11. A null XM throws here.
                    if (M_SB_SDSNBA101020Datas[indexD].XM.IndexOf("              ") >= 0)
                    {
                        // The 14-space run becomes 9 spaces. The grid's own item holds the
                        // result only until the row is filled, then its original label is
                        // restored.
                        M_SB_SDSNBA101020Datas[indexD].XM = M_SB_SDSNBA101020Datas[indexD].XM.Replace("              ", "         ");
                    }
                    else if (M_SB_SDSNBA101020Datas[indexD].XM.IndexOf("             ") >= 0)
                    {
                        // Reached only when no 14-space run exists. A 13-space run becomes 8.
                        M_SB_SDSNBA101020Datas[indexD].XM = M_SB_SDSNBA101020Datas[indexD].XM.Replace("             ", "        ");
                    }
                    else if (M_SB_SDSNBA101020Datas[indexD].XM.IndexOf("            ") >= 0)
                    {
                        // A 12-space run becomes 7.
                        M_SB_SDSNBA101020Datas[indexD].XM = M_SB_SDSNBA101020Datas[indexD].XM.Replace("            ", "       ");
                    }
                    else if (M_SB_SDSNBA101020Datas[indexD].XM.IndexOf("           ") >= 0)
                    {
                        // An 11-space run also becomes 7, so labels indented by 11 or 12 spaces
                        // print at the same depth.
                        M_SB_SDSNBA101020Datas[indexD].XM = M_SB_SDSNBA101020Datas[indexD].XM.Replace("           ", "       ");
                    }
                    else if (M_SB_SDSNBA101020Datas[indexD].XM.IndexOf("     ") >= 0)
                    {
                        // Fallback for runs of 5 to 10 spaces: each 5-space run becomes 3. So 6
                        // spaces print as 3+1 = 4, and 10 spaces as 3+3 = 6.
                        M_SB_SDSNBA101020Datas[indexD].XM = M_SB_SDSNBA101020Datas[indexD].XM.Replace("     ", "   ");
                    }
                    // NewRow gives a row with the table's columns. It is not part of the table
                    // until Rows.Add below.
                    System.Data.DataRow row = A101020DataTable.NewRow();
                    // Column names must match those of the typed table; an unknown name throws
                    // ArgumentException.
                    row["HC"] = M_SB_SDSNBA101020Datas[indexD].HC;
                    row["XM"] = M_SB_SDSNBA101020Datas[indexD].XM;
                    // Put back right after the row took its copy of the shortened string, so the
                    // grid keeps showing the original label while the printed row keeps the
                    // shortened one.
                    M_SB_SDSNBA101020Datas[indexD].XM = originalXM;
                    row["JE"] = M_SB_SDSNBA101020Datas[indexD].JE;
                    A101020DataTable.Rows.Add(row);
                }

                // The DataSet only holds the table; Tables[0] below is that same A101020 table.
                System.Data.DataSet dsReport = new System.Data.DataSet();
                dsReport.Tables.Add(A101020DataTable);

                // Hands the filled table over as a DataTable-typed cell whose ParameterName
                // repeats the typed table's name.
                listCellEntity.Add(new CellEntity { CellDataType = Mibeto.KJPT.ClientEntity.DataType.DataTable, CellValue = dsReport.Tables[0], ParameterName = "A101020DataTable" });

                // The schedule code is both the dictionary key and ReportName, and ReportPath
                // names the Rp_A101020.rdlc definition. Dictionary.Add throws ArgumentException if
                // "A101020" is already a key, for example when the same dictionary is filled
                // twice.
                listReport.Add("A101020", new PrintPreviewEntity() { ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.AnnualIncomeTax.Rp_A101020.rdlc", CellEntities = listCellEntity, ReportName = "A101020" });

                return listReport;
            }
            catch (System.Exception ex)
            {
                // Any failure above, including the duplicate-key case, is passed on to the caller
                // unhandled.
                throw ex;
            }
        }
        #endregion

        #region 年度所得税纳税申报表-附表二（金融企业收入明细表）
        /// <summary>
        /// Grid for schedule A102010. Its items' XM values are shortened in place by
        /// FillSDSNBA102010 and stay shortened afterwards.
        /// </summary>
        private ReportDataGrid<M_SB_SDSNBA102010Entity> rdgM_SB_SDSNBA102010;
        /// <summary>
        /// 年度所得税纳税申请表附表二（金融企业收入明细表）
        /// </summary>
        /// <param name="SSQQ">所属期起</param>
        /// <param name="SSQZ">所属期止</param>
        /// <returns>打印报表的内容列表</returns>
        private Dictionary<string, PrintPreviewEntity> FillSDSNBA102010(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            // Same flow as FillSDSNBA101020, but with three space rules and no restore of XM.
            // Because the grid item keeps the shortened label, a later call starts from that text.
            // For example, 9 spaces left by one call match only the five-space rule next time and
            // become 3+4 = 7.
            try
            {
                List<CellEntity> listCellEntity = new List<CellEntity>();

                // A null grid, DataSource or XM throws. An empty list still adds an "A102010"
                // entry with an empty table.
                List<M_SB_SDSNBA102010Entity> M_SB_SDSNBA102010Datas = this.rdgM_SB_SDSNBA102010.DataSource;
                Mibeto.KJPT.Client.GeneralWindow.PrintWindow.dsAnnualIncomeTax.A102010DataTableDataTable A102010DataTable = new Mibeto.KJPT.Client.GeneralWindow.PrintWindow.dsAnnualIncomeTax.A102010DataTableDataTable();
                for (int indexD = 0; indexD < M_SB_SDSNBA102010Datas.Count; indexD++)
                {
                    // Longest run first, and only one branch applies. A 14-space run becomes 9; if
                    // the five-space rule came first it would become 3+3+4 = 10.
                    if (M_SB_SDSNBA102010Datas[indexD].XM.IndexOf("              ") >= 0)
                    {
                        M_SB_SDSNBA102010Datas[indexD].XM = M_SB_SDSNBA102010Datas[indexD].XM.Replace("              ", "         ");
                    }
                    else if (M_SB_SDSNBA102010Datas[indexD].XM.IndexOf("            ") >= 0)
                    {
                        // Catches runs of 12 or 13 spaces: 12 become 7, and 13 become 7+1 = 8.
                        M_SB_SDSNBA102010Datas[indexD].XM = M_SB_SDSNBA102010Datas[indexD].XM.Replace("            ", "       ");
                    }
                    else if (M_SB_SDSNBA102010Datas[indexD].XM.IndexOf("     ") >= 0)
                    {
                        // Runs of 5 to 11 spaces: each 5-space run becomes 3, so 7 spaces print as
                        // 3+2 = 5.
                        M_SB_SDSNBA102010Datas[indexD].XM = M_SB_SDSNBA102010Datas[indexD].XM.Replace("     ", "   ");
                    }
                    System.Data.DataRow row = A102010DataTable.NewRow();
                    row["HC"] = M_SB_SDSNBA102010Datas[indexD].HC;
                    // The row gets the label as already written back onto the grid item above.
                    row["XM"] = M_SB_SDSNBA102010Datas[indexD].XM;
                    row["JE"] = M_SB_SDSNBA102010Datas[indexD].JE;
                    A102010DataTable.Rows.Add(row);
                }

                System.Data.DataSet dsReport = new System.Data.DataSet();
                dsReport.Tables.Add(A102010DataTable);

                // Cell named after the typed table, as in the other schedules.
                listCellEntity.Add(new CellEntity { CellDataType = Mibeto.KJPT.ClientEntity.DataType.DataTable, CellValue = dsReport.Tables[0], ParameterName = "A102010DataTable" });

                // Throws ArgumentException if "A102010" is already in the dictionary.
                listReport.Add("A102010", new PrintPreviewEntity() { ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.AnnualIncomeTax.Rp_A102010.rdlc", CellEntities = listCellEntity, ReportName = "A102010" });

                return listReport;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 年度所得税纳税申报表-附表三（金融企业支出明细表）
        /// <summary>
        /// Grid for schedule A102020. FillSDSNBA102020 shortens its items' XM in place with the
        /// same rules as A102010.
        /// </summary>
        private ReportDataGrid<M_SB_SDSNBA102020Entity> rdgM_SB_SDSNBA102020;
        /// <summary>
        /// 年度所得税纳税申请表附表三（金融企业支出明细表）
        /// </summary>
        /// <param name="SSQQ">所属期起</param>
        /// <param name="SSQZ">所属期止</param>
        /// <returns>打印报表的内容列表</returns>
        private Dictionary<string, PrintPreviewEntity> FillSDSNBA102020(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            // Identical to FillSDSNBA102010 apart from the table type, report path and key. The
            // shortened labels stay on the grid items after the call.
            try
            {
                List<CellEntity> listCellEntity = new List<CellEntity>();

                List<M_SB_SDSNBA102020Entity> M_SB_SDSNBA102020Datas = this.rdgM_SB_SDSNBA102020.DataSource;
                Mibeto.KJPT.Client.GeneralWindow.PrintWindow.dsAnnualIncomeTax.A102020DataTableDataTable A102020DataTable = new Mibeto.KJPT.Client.GeneralWindow.PrintWindow.dsAnnualIncomeTax.A102020DataTableDataTable();
                for (int indexD = 0; indexD < M_SB_SDSNBA102020Datas.Count; indexD++)
                {
                    // Same order as A102010: a 14-space run becomes 9, then 12 become 7, then each
                    // 5-space run becomes 3. For example, a 13-space indent has no 14-run but has
                    // a 12-run, so it becomes 7+1 = 8.
                    if (M_SB_SDSNBA102020Datas[indexD].XM.IndexOf("              ") >= 0)
                    {
                        M_SB_SDSNBA102020Datas[indexD].XM = M_SB_SDSNBA102020Datas[indexD].XM.Replace("              ", "         ");
                    }
                    else if (M_SB_SDSNBA102020Datas[indexD].XM.IndexOf("            ") >= 0)
                    {
                        M_SB_SDSNBA102020Datas[indexD].XM = M_SB_SDSNBA102020Datas[indexD].XM.Replace("            ", "       ");
                    }
                    else if (M_SB_SDSNBA102020Datas[indexD].XM.IndexOf("     ") >= 0)
                    {
                        M_SB_SDSNBA102020Datas[indexD].XM = M_SB_SDSNBA102020Datas[indexD].XM.Replace("     ", "   ");
                    }
                    // Row columns HC, XM and JE must exist in the typed A102020 table.
                    System.Data.DataRow row = A102020DataTable.NewRow();
                    row["HC"] = M_SB_SDSNBA102020Datas[indexD].HC;
                    row["XM"] = M_SB_SDSNBA102020Datas[indexD].XM;
                    row["JE"] = M_SB_SDSNBA102020Datas[indexD].JE;
                    A102020DataTable.Rows.Add(row);
                }

                System.Data.DataSet dsReport = new System.Data.DataSet();
                dsReport.Tables.Add(A102020DataTable);

                listCellEntity.Add(new CellEntity { CellDataType = Mibeto.KJPT.ClientEntity.DataType.DataTable, CellValue = dsReport.Tables[0], ParameterName = "A102020DataTable" });

                // Adds the "A102020" entry; a duplicate key throws and nothing is added.
                listReport.Add("A102020", new PrintPreviewEntity() { ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.AnnualIncomeTax.Rp_A102020.rdlc", CellEntities = listCellEntity, ReportName = "A102020" });

                return listReport;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 年度所得税纳税申报表-附表四（事业单位、社会团体、民办非企业单位收入明细表）
        /// <summary>
        /// Grid for schedule A103000. FillSDSNBA103000 shortens its labels in place with longer
        /// thresholds than the other schedules.
        /// </summary>
        private ReportDataGrid<M_SB_SDSNBA103000Entity> rdgM_SB_SDSNBA103000;
        /// <summary>
        /// 年度所得税纳税申请表附表四（事业单位、社会团体、民办非企业单位收入明细表）
        /// </summary>
        /// <param name="SSQQ">所属期起</param>
        /// <param name="SSQZ">所属期止</param>
        /// <returns>打印报表的内容列表</returns>
        private Dictionary<string, PrintPreviewEntity> FillSDSNBA103000(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            // Same flow as FillSDSNBA102010 with its own three space rules. The shortened XM is
            // left on the grid items.
            try
            {
                List<CellEntity> listCellEntity = new List<CellEntity>();

                List<M_SB_SDSNBA103000Entity> M_SB_SDSNBA103000Datas = this.rdgM_SB_SDSNBA103000.DataSource;
                Mibeto.KJPT.Client.GeneralWindow.PrintWindow.dsAnnualIncomeTax.A103000DataTableDataTable A103000DataTable = new Mibeto.KJPT.Client.GeneralWindow.PrintWindow.dsAnnualIncomeTax.A103000DataTableDataTable();
                for (int indexD = 0; indexD < M_SB_SDSNBA103000Datas.Count; indexD++)
                {
                    // A 24-space run becomes 14. It is checked before the 15-space rule, which
                    // would otherwise turn 24 spaces into 8+9 = 17.
                    if (M_SB_SDSNBA103000Datas[indexD].XM.IndexOf("                        ") >= 0)
                    {
                        M_SB_SDSNBA103000Datas[indexD].XM = M_SB_SDSNBA103000Datas[indexD].XM.Replace("                        ", "              ");
                    }
                    else if (M_SB_SDSNBA103000Datas[indexD].XM.IndexOf("               ") >= 0)
                    {
                        // For runs of 15 to 23 spaces, the 15-space part becomes 8 and the rest is
                        // kept. For example, 20 spaces print as 8+5 = 13.
                        M_SB_SDSNBA103000Datas[indexD].XM = M_SB_SDSNBA103000Datas[indexD].XM.Replace("               ", "        ");
                    }
                    else if (M_SB_SDSNBA103000Datas[indexD].XM.IndexOf("     ") >= 0)
                    {
                        // Runs of 5 to 14 spaces: each 5-space run becomes 3, so 14 spaces print
                        // as 3+3+4 = 10.
                        M_SB_SDSNBA103000Datas[indexD].XM = M_SB_SDSNBA103000Datas[indexD].XM.Replace("     ", "   ");
                    }
                    System.Data.DataRow row = A103000DataTable.NewRow();
                    row["HC"] = M_SB_SDSNBA103000Datas[indexD].HC;
                    row["XM"] = M_SB_SDSNBA103000Datas[indexD].XM;
                    row["JE"] = M_SB_SDSNBA103000Datas[indexD].JE;
                    A103000DataTable.Rows.Add(row);
                }

                System.Data.DataSet dsReport = new System.Data.DataSet();
                dsReport.Tables.Add(A103000DataTable);

                // The table goes to the report as the cell named A103000DataTable.
                listCellEntity.Add(new CellEntity { CellDataType = Mibeto.KJPT.ClientEntity.DataType.DataTable, CellValue = dsReport.Tables[0], ParameterName = "A103000DataTable" });

                // Adds the "A103000" entry; a duplicate key throws.
                listReport.Add("A103000", new PrintPreviewEntity() { ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.AnnualIncomeTax.Rp_A103000.rdlc", CellEntities = listCellEntity, ReportName = "A103000" });

                return listReport;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 年度所得税纳税申报表-附表五（一般企业期间费用明细表）
        /// <summary>
        /// Grid for schedule A104000. Its items are copied without any change to XM.
        /// </summary>
        private ReportDataGrid<M_SB_SDSNBA104000Entity> rdgM_SB_SDSNBA104000;
        /// <summary>
        /// 年度所得税纳税申请表附表五（一般企业期间费用明细表）
        /// </summary>
        /// <param name="SSQQ">所属期起</param>
        /// <param name="SSQZ">所属期止</param>
        /// <returns>打印报表的内容列表</returns>
        private Dictionary<string, PrintPreviewEntity> FillSDSNBA104000(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            // The only label handling here is a plain copy. Each item's six amount fields go into
            // same-named columns of the typed table.
            try
            {
                List<CellEntity> listCellEntity = new List<CellEntity>();

                List<M_SB_SDSNBA104000Entity> M_SB_SDSNBA104000Datas = this.rdgM_SB_SDSNBA104000.DataSource;
                Mibeto.KJPT.Client.GeneralWindow.PrintWindow.dsAnnualIncomeTax.A104000DataTableDataTable A104000DataTable = new Mibeto.KJPT.Client.GeneralWindow.PrintWindow.dsAnnualIncomeTax.A104000DataTableDataTable();
                // An empty list gives a table with no rows; a null DataSource throws at Count.
                for (int indexD = 0; indexD < M_SB_SDSNBA104000Datas.Count; indexD++)
                {
                    System.Data.DataRow row = A104000DataTable.NewRow();
                    row["HC"] = M_SB_SDSNBA104000Datas[indexD].HC;
                    row["XM"] = M_SB_SDSNBA104000Datas[indexD].XM;
                    // The amount columns pair each figure with a second column whose name adds the
                    // JWZF prefix, and are copied as they stand.
                    row["XSFY"] = M_SB_SDSNBA104000Datas[indexD].XSFY;
                    row["JWZFXSFY"] = M_SB_SDSNBA104000Datas[indexD].JWZFXSFY;
                    row["GLFY"] = M_SB_SDSNBA104000Datas[indexD].GLFY;
                    row["JWZFGLFY"] = M_SB_SDSNBA104000Datas[indexD].JWZFGLFY;
                    row["CWFY"] = M_SB_SDSNBA104000Datas[indexD].CWFY;
                    row["JWZFCWFY"] = M_SB_SDSNBA104000Datas[indexD].JWZFCWFY;
                    A104000DataTable.Rows.Add(row);
                }

                System.Data.DataSet dsReport = new System.Data.DataSet();
                dsReport.Tables.Add(A104000DataTable);

                listCellEntity.Add(new CellEntity { CellDataType = Mibeto.KJPT.ClientEntity.DataType.DataTable, CellValue = dsReport.Tables[0], ParameterName = "A104000DataTable" });

                // Adds the "A104000" entry; a duplicate key throws ArgumentException.
                listReport.Add("A104000", new PrintPreviewEntity() { ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.AnnualIncomeTax.Rp_A104000.rdlc", CellEntities = listCellEntity, ReportName = "A104000" });

                return listReport;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 年度所得税纳税申报表-附表六（职工薪酬支出及纳税调整明细表）
        /// <summary>
        /// Grid for schedule A105000. FillSDSNBA105000 never writes to its items, so their labels
        /// stay as entered.
        /// </summary>
        private ReportDataGrid<M_SB_SDSNBA105000Entity> rdgM_SB_SDSNBA105000;
        /// <summary>
        /// 年度所得税纳税申请表附表六（职工薪酬支出及纳税调整明细表）
        /// </summary>
        /// <param name="SSQQ">所属期起</param>
        /// <param name="SSQZ">所属期止</param>
        /// <returns>打印报表的内容列表</returns>
        private Dictionary<string, PrintPreviewEntity> FillSDSNBA105000(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            // Unlike the methods above, the shortened label is written only to the DataRow, so the
            // grid item keeps its original text and repeated calls give the same result.
            try
            {
                List<CellEntity> listCellEntity = new List<CellEntity>();

                List<M_SB_SDSNBA105000Entity> M_SB_SDSNBA105000Datas = this.rdgM_SB_SDSNBA105000.DataSource;
                Mibeto.KJPT.Client.GeneralWindow.PrintWindow.dsAnnualIncomeTax.A105000DataTableDataTable A105000DataTable = new Mibeto.KJPT.Client.GeneralWindow.PrintWindow.dsAnnualIncomeTax.A105000DataTableDataTable();
                for (int indexD = 0; indexD < M_SB_SDSNBA105000Datas.Count; indexD++)
                {
                    System.Data.DataRow row = A105000DataTable.NewRow();
                    row["HC"] = M_SB_SDSNBA105000Datas[indexD].HC;
                    // A first copy of the label. The branches below may overwrite it with a
                    // shortened version.
                    row["XM"] = M_SB_SDSNBA105000Datas[indexD].XM;
                    row["ZZJE"] = M_SB_SDSNBA105000Datas[indexD].ZZJE;
                    row["SSJE"] = M_SB_SDSNBA105000Datas[indexD].SSJE;
                    row["TZJE"] = M_SB_SDSNBA105000Datas[indexD].TZJE;
                    row["TJJE"] = M_SB_SDSNBA105000Datas[indexD].TJJE;
                    // Longest run first, one branch only. An 18-space run becomes 12, and 20
                    // spaces become 12+2 = 14.
                    if (M_SB_SDSNBA105000Datas[indexD].XM.IndexOf("                  ") >= 0)
                    {
                        // Only row["XM"] changes; the item's XM is read, not assigned.
                        row["XM"] = M_SB_SDSNBA105000Datas[indexD].XM.Replace("                  ", "            ");
                    }
                    else if (M_SB_SDSNBA105000Datas[indexD].XM.IndexOf("               ") >= 0)
                    {
                        // Runs of 15 to 17 spaces: the 15-space part becomes 10, so 16 spaces
                        // print as 10+1 = 11.
                        row["XM"] = M_SB_SDSNBA105000Datas[indexD].XM.Replace("               ", "          ");
                    }
                    else if (M_SB_SDSNBA105000Datas[indexD].XM.IndexOf("     ") >= 0)
                    {
                        // Runs of 5 to 14 spaces: each 5-space run becomes 4, so 10 spaces print
                        // as 8 and 14 as 4+4+4 = 12.
                        row["XM"] = M_SB_SDSNBA105000Datas[indexD].XM.Replace("     ", "    ");
                    }
                    // The row is added only after its label has taken its final value.
                    A105000DataTable.Rows.Add(row);
                }

                System.Data.DataSet dsReport = new System.Data.DataSet();
                dsReport.Tables.Add(A105000DataTable);

                listCellEntity.Add(new CellEntity { CellDataType = Mibeto.KJPT.ClientEntity.DataType.DataTable, CellValue = dsReport.Tables[0], ParameterName = "A105000DataTable" });

                // Adds the "A105000" entry; a duplicate key throws.
                listReport.Add("A105000", new PrintPreviewEntity() { ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.AnnualIncomeTax.Rp_A105000.rdlc", CellEntities = listCellEntity, ReportName = "A105000" });

                return listReport;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region 年度所得税纳税申报表-附表七（广告费和业务宣传费跨年度纳税调整明细表）
        /// <summary>
        /// Grid for schedule A105010. Its labels go through the Replace method, and the result is
        /// kept on the items.
        /// </summary>
        private ReportDataGrid<M_SB_SDSNBA105010Entity> rdgM_SB_SDSNBA105010;
        /// <summary>
        /// 年度所得税纳税申请表附表七（广告费和业务宣传费跨年度纳税调整明细表）
        /// </summary>
        /// <param name="SSQQ">所属期起</param>
        /// <param name="SSQZ">所属期止</param>
        /// <returns>打印报表的内容列表</returns>
        private Dictionary<string, PrintPreviewEntity> FillSDSNBA105010(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            // Same flow as the other schedules, except that the label text comes from Replace
            // instead of an inline space rule.
            try
            {
                List<CellEntity> listCellEntity = new List<CellEntity>();

                List<M_SB_SDSNBA105010Entity> M_SB_SDSNBA105010Datas = this.rdgM_SB_SDSNBA105010.DataSource;
                Mibeto.KJPT.Client.GeneralWindow.PrintWindow.dsAnnualIncomeTax.A105010DataTableDataTable A105010DataTable = new Mibeto.KJPT.Client.GeneralWindow.PrintWindow.dsAnnualIncomeTax.A105010DataTableDataTable();
                for (int indexD = 0; indexD < M_SB_SDSNBA105010Datas.Count; indexD++)
                {
                    // Whatever Replace returns is written back onto the grid item before the row
                    // copies it, so the grid keeps the returned text after this call.
                    M_SB_SDSNBA105010Datas[indexD].XM = Replace(M_SB_SDSNBA105010Datas[indexD].XM);
                    System.Data.DataRow row = A105010DataTable.NewRow();
                    row["HC"] = M_SB_SDSNBA105010Datas[indexD].HC;
                    row["XM"] = M_SB_SDSNBA105010Datas[indexD].XM;
                    // SSJE and NSTZJE are copied as they stand.
                    row["SSJE"] = M_SB_SDSNBA105010Datas[indexD].SSJE;
                    row["NSTZJE"] = M_SB_SDSNBA105010Datas[indexD].NSTZJE;
                    A105010DataTable.Rows.Add(row);
                }

                System.Data.DataSet dsReport = new System.Data.DataSet();
                dsReport.Tables.Add(A105010DataTable);

                listCellEntity.Add(new CellEntity { CellDataType = Mibeto.KJPT.ClientEntity.DataType.DataTable, CellValue = dsReport.Tables[0], ParameterName = "A105010DataTable" });

                // Adds the "A105010" entry; a duplicate key throws ArgumentException.
                listReport.Add("A105010", new PrintPreviewEntity() { ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.AnnualIncomeTax.Rp_A105010.rdlc", CellEntities = listCellEntity, ReportName = "A105010" });

                return listReport;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region 年度所得税纳税申报表-附表八（资产/设备折旧/摊销及纳税调整明细表）
        /// <summary>
        /// Grid for schedule A105020. Like A105010, its labels go through Replace and the result
        /// stays on the items.
        /// </summary>
        private ReportDataGrid<M_SB_SDSNBA105020Entity> rdgM_SB_SDSNBA105020;
        /// <summary>
        /// 年度所得税纳税申请表附表八（资产/设备折旧/摊销及纳税调整明细表）
        /// </summary>
        /// <param name="SSQQ">所属期起</param>
        /// <param name="SSQZ">所属期止</param>
        /// <returns>打印报表的内容列表</returns>
        private Dictionary<string, PrintPreviewEntity> FillSDSNBA105020(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            // Copies each item into the A105020 table after passing its label through Replace.
            try
            {
                List<CellEntity> listCellEntity = new List<CellEntity>();

                List<M_SB_SDSNBA105020Entity> M_SB_SDSNBA105020Datas = this.rdgM_SB_SDSNBA105020.DataSource;
                Mibeto.KJPT.Client.GeneralWindow.PrintWindow.dsAnnualIncomeTax.A105020DataTableDataTable A105020DataTable = new Mibeto.KJPT.Client.GeneralWindow.PrintWindow.dsAnnualIncomeTax.A105020DataTableDataTable();
                for (int indexD = 0; indexD < M_SB_SDSNBA105020Datas.Count; indexD++)
                {
                    // The label from Replace is stored on the item first, then copied into the
                    // row.
                    M_SB_SDSNBA105020Datas[indexD].XM = Replace(M_SB_SDSNBA105020Datas[indexD].XM);
                    System.Data.DataRow row = A105020DataTable.NewRow();
                    row["HC"] = M_SB_SDSNBA105020Datas[indexD].HC;
                    row["XM"] = M_SB_SDSNBA105020Datas[indexD].XM;
                    // The six amount columns are copied as they stand, in the same order as the
                    // typed table.
                    row["HTJE"] = M_SB_SDSNBA105020Datas[indexD].HTJE;
                    row["ZZJEBN"] = M_SB_SDSNBA105020Datas[indexD].ZZJEBN;
                    row["ZZJELJ"] = M_SB_SDSNBA105020Datas[indexD].ZZJELJ;
                    row["SSJEBN"] = M_SB_SDSNBA105020Datas[indexD].SSJEBN;
                    row["SSJELJ"] = M_SB_SDSNBA105020Datas[indexD].SSJELJ;
                    row["NSTZJE"] = M_SB_SDSNBA105020Datas[indexD].NSTZJE;
                    A105020DataTable.Rows.Add(row);
                }

                System.Data.DataSet dsReport = new System.Data.DataSet();
                dsReport.Tables.Add(A105020DataTable);

                listCellEntity.Add(new CellEntity { CellDataType = Mibeto.KJPT.ClientEntity.DataType.DataTable, CellValue = dsReport.Tables[0], ParameterName = "A105020DataTable" });

                // Adds the "A105020" entry; a duplicate key throws.
                listReport.Add("A105020", new PrintPreviewEntity() { ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.AnnualIncomeTax.Rp_A105020.rdlc", CellEntities = listCellEntity, ReportName = "A105020" });

                return listReport;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region 年度所得税纳税申报表-附表九（跨年度结转抵扣境外所得税明细表）
        /// <summary>
        /// Grid for schedule A105030. Its items are copied unchanged.
        /// </summary>
        private ReportDataGrid<M_SB_SDSNBA105030Entity> rdgM_SB_SDSNBA105030;
        /// <summary>
        /// 年度所得税纳税申请表附表九（跨年度结转抵扣境外所得税明细表）
        /// </summary>
        /// <param name="SSQQ">所属期起</param>
        /// <param name="SSQZ">所属期止</param>
        /// <returns>打印报表的内容列表</returns>
        private Dictionary<string, PrintPreviewEntity> FillSDSNBA105030(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            // A plain field-by-field copy with no label handling. Every column named below must
            // exist in the typed A105030 table, or the indexer throws ArgumentException.
            try
            {
                List<CellEntity> listCellEntity = new List<CellEntity>();

                List<M_SB_SDSNBA105030Entity> M_SB_SDSNBA105030Datas = this.rdgM_SB_SDSNBA105030.DataSource;
                Mibeto.KJPT.Client.GeneralWindow.PrintWindow.dsAnnualIncomeTax.A105030DataTableDataTable A105030DataTable = new Mibeto.KJPT.Client.GeneralWindow.PrintWindow.dsAnnualIncomeTax.A105030DataTableDataTable();
                // Rows keep the grid's order; an empty list gives an empty table.
                for (int indexD = 0; indexD < M_SB_SDSNBA105030Datas.Count; indexD++)
                {
                    System.Data.DataRow row = A105030DataTable.NewRow();
                    row["HC"] = M_SB_SDSNBA105030Datas[indexD].HC;
                    row["XM"] = M_SB_SDSNBA105030Datas[indexD].XM;
                    row["ZZJE"] = M_SB_SDSNBA105030Datas[indexD].ZZJE;
                    row["SSJE"] = M_SB_SDSNBA105030Datas[indexD].SSJE;
                    row["NSTZJECYSY"] = M_SB_SDSNBA105030Datas[indexD].NSTZJECYSY;
                    row["KJQRDCZSR"] = M_SB_SDSNBA105030Datas[indexD].KJQRDCZSR;
                    row["SSJSDCZSR"] = M_SB_SDSNBA105030Datas[indexD].SSJSDCZSR;
                    row["CZTZDZMJZ"] = M_SB_SDSNBA105030Datas[indexD].CZTZDZMJZ;
                    row["CZTZDJSJC"] = M_SB_SDSNBA105030Datas[indexD].CZTZDJSJC;
                    row["KJQRDCZSDFSS"] = M_SB_SDSNBA105030Datas[indexD].KJQRDCZSDFSS;
                    row["SSJSDCZSD"] = M_SB_SDSNBA105030Datas[indexD].SSJSDCZSD;
                    row["NSTZJECZSY"] = M_SB_SDSNBA105030Datas[indexD].NSTZJECZSY;
                    row["NSTZJE"] = M_SB_SDSNBA105030Datas[indexD].NSTZJE;
                    A105030DataTable.Rows.Add(row);
                }

                System.Data.DataSet dsReport = new System.Data.DataSet();
                dsReport.Tables.Add(A105030DataTable);

                listCellEntity.Add(new CellEntity { CellDataType = Mibeto.KJPT.ClientEntity.DataType.DataTable, CellValue = dsReport.Tables[0], ParameterName = "A105030DataTable" });

                // Adds the "A105030" entry; a duplicate key throws.
                listReport.Add("A105030", new PrintPreviewEntity() { ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.AnnualIncomeTax.Rp_A105030.rdlc", CellEntities = listCellEntity, ReportName = "A105030" });

                return listReport;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region 年度所得税纳税申报表-附表十（企业所得税弥补亏损明细表）
        /// <summary>
        /// Grid for schedule A105040. Its items are copied unchanged, though the printed label of
        /// one row is set by position.
        /// </summary>
        private ReportDataGrid<M_SB_SDSNBA105040Entity> rdgM_SB_SDSNBA105040;
        /// <summary>
        /// 年度所得税纳税申请表附表十（企业所得税弥补亏损明细表）
        /// </summary>
        /// <param name="SSQQ">所属期起</param>
        /// <param name="SSQZ">所属期止</param>
        /// <returns>打印报表的内容列表</returns>
        private Dictionary<string, PrintPreviewEntity> FillSDSNBA105040(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            // Copies every item and fixes the label of the row at index 6. Neither the grid items
            // nor their order are changed.
            try
            {
                List<CellEntity> listCellEntity = new List<CellEntity>();

                List<M_SB_SDSNBA105040Entity> M_SB_SDSNBA105040Datas = this.rdgM_SB_SDSNBA105040.DataSource;
                Mibeto.KJPT.Client.GeneralWindow.PrintWindow.dsAnnualIncomeTax.A105040DataTableDataTable A105040DataTable = new Mibeto.KJPT.Client.GeneralWindow.PrintWindow.dsAnnualIncomeTax.A105040DataTableDataTable();
                // A list shorter than 7 items never reaches index 6, so no row gets the fixed
                // label.
                for (int indexD = 0; indexD < M_SB_SDSNBA105040Datas.Count; indexD++)
                {
                    System.Data.DataRow row = A105040DataTable.NewRow();
                    row["HC"] = M_SB_SDSNBA105040Datas[indexD].HC;
                    row["XM"] = M_SB_SDSNBA105040Datas[indexD].XM;
                    row["QDND"] = M_SB_SDSNBA105040Datas[indexD].QDND;
                    row["CZXZJ"] = M_SB_SDSNBA105040Datas[indexD].CZXZJ;
                    row["JE"] = M_SB_SDSNBA105040Datas[indexD].JE;
                    row["JRBNSYDJE"] = M_SB_SDSNBA105040Datas[indexD].JRBNSYDJE;
                    row["QWUND"] = M_SB_SDSNBA105040Datas[indexD].QWUND;
                    row["QSIND"] = M_SB_SDSNBA105040Datas[indexD].QSIND;
                    row["QSANND"] = M_SB_SDSNBA105040Datas[indexD].QSANND;
                    row["QERND"] = M_SB_SDSNBA105040Datas[indexD].QERND;
                    row["QYIND"] = M_SB_SDSNBA105040Datas[indexD].QYIND;
                    row["ZCJE"] = M_SB_SDSNBA105040Datas[indexD].ZCJE;
                    row["FYHZCJE"] = M_SB_SDSNBA105040Datas[indexD].FYHZCJE;
                    row["JYJE"] = M_SB_SDSNBA105040Datas[indexD].JYJE;
                    row["SJCZJE"] = M_SB_SDSNBA105040Datas[indexD].SJCZJE;
                    row["YJRBNYNSJE"] = M_SB_SDSNBA105040Datas[indexD].YJRBNYNSJE;
                    // Chosen by position alone: whatever the seventh item's XM holds, the printed
                    // row shows a fixed label naming the sum of rows 1 to 6. Only row["XM"]
                    // changes; the item keeps its own text.
                    if (indexD == 6)
                    {
                        row["XM"] = "合计(1+2+3+4+5+6)";
                    }
                    A105040DataTable.Rows.Add(row);
                }

                System.Data.DataSet dsReport = new System.Data.DataSet();
                dsReport.Tables.Add(A105040DataTable);

                listCellEntity.Add(new CellEntity { CellDataType = Mibeto.KJPT.ClientEntity.DataType.DataTable, CellValue = dsReport.Tables[0], ParameterName = "A105040DataTable" });

                // Adds the "A105040" entry; a duplicate key throws ArgumentException.
                listReport.Add("A105040", new PrintPreviewEntity() { ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.AnnualIncomeTax.Rp_A105040.rdlc", CellEntities = listCellEntity, ReportName = "A105040" });

                return listReport;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region 年度所得税纳税申报表-附表十一（职工福利费、工会经费、职工教育经费税前扣除情况明细表）
        /// <summary>
        /// Grid for schedule A105050. FillSDSNBA105050 shortens its labels in place and leaves them
        /// shortened.
        /// </summary>
        private ReportDataGrid<M_SB_SDSNBA105050Entity> rdgM_SB_SDSNBA105050;
        /// <summary>
        /// 年度所得税纳税申请表附表十一（职工福利费、工会经费、职工教育经费税前扣除情况明细表）
        /// </summary>
        /// <param name="SSQQ">所属期起</param>
        /// <param name="SSQZ">所属期止</param>
        /// <returns>打印报表的内容列表</returns>
        private Dictionary<string, PrintPreviewEntity> FillSDSNBA105050(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            // Same flow as FillSDSNBA102010 with two space rules. The shortened XM stays on the
            // grid items, so a later call starts from that text.
            try
            {
                List<CellEntity> listCellEntity = new List<CellEntity>();

                List<M_SB_SDSNBA105050Entity> M_SB_SDSNBA105050Datas = this.rdgM_SB_SDSNBA105050.DataSource;
                Mibeto.KJPT.Client.GeneralWindow.PrintWindow.dsAnnualIncomeTax.A105050DataTableDataTable A105050DataTable = new Mibeto.KJPT.Client.GeneralWindow.PrintWindow.dsAnnualIncomeTax.A105050DataTableDataTable();
                for (int indexD = 0; indexD < M_SB_SDSNBA105050Datas.Count; indexD++)
                {
                    // A 17-space run becomes 10, so 20 spaces print as 10+3 = 13. It is tested
                    // first because the 7-space rule would turn 17 spaces into 4+4+3 = 11.
                    if (M_SB_SDSNBA105050Datas[indexD].XM.IndexOf("                 ") >= 0)
                    {
                        M_SB_SDSNBA105050Datas[indexD].XM = M_SB_SDSNBA105050Datas[indexD].XM.Replace("                 ", "          ");
                    }
                    else if (M_SB_SDSNBA105050Datas[indexD].XM.IndexOf("       ") >= 0)
                    {
                        // Runs of 7 to 16 spaces: each 7-space run becomes 4, so 8 spaces print as
                        // 4+1 = 5. There is no five-space rule, so runs of 5 or 6 spaces are
                        // printed as they are.
                        M_SB_SDSNBA105050Datas[indexD].XM = M_SB_SDSNBA105050Datas[indexD].XM.Replace("       ", "    ");
                    }
                    System.Data.DataRow row = A105050DataTable.NewRow();
                    row["HC"] = M_SB_SDSNBA105050Datas[indexD].HC;
                    // The row takes the label as already written back onto the grid item.
                    row["XM"] = M_SB_SDSNBA105050Datas[indexD].XM;
                    row["ZZJE"] = M_SB_SDSNBA105050Datas[indexD].ZZJE;
                    row["SSGDKCL"] = M_SB_SDSNBA105050Datas[indexD].SSGDKCL;
                    row["YQNDZKCE"] = M_SB_SDSNBA105050Datas[indexD].YQNDZKCE;
                    row["SSJE"] = M_SB_SDSNBA105050Datas[indexD].SSJE;
                    row["NSTZJE"] = M_SB_SDSNBA105050Datas[indexD].NSTZJE;
                    row["LJJZYHNDKCE"] = M_SB_SDSNBA105050Datas[indexD].LJJZYHNDKCE;
                    A105050DataTable.Rows.Add(row);
                }

                System.Data.DataSet dsReport = new System.Data.DataSet();
                dsReport.Tables.Add(A105050DataTable);

                listCellEntity.Add(new CellEntity { CellDataType = Mibeto.KJPT.ClientEntity.DataType.DataTable, CellValue = dsReport.Tables[0], ParameterName = "A105050DataTable" });

                // Adds the "A105050" entry; a duplicate key throws.
                listReport.Add("A105050", new PrintPreviewEntity() { ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.AnnualIncomeTax.Rp_A105050.rdlc", CellEntities = listCellEntity, ReportName = "A105050" });

                return listReport;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region 年度所得税纳税申报表-附表十二（有限合伙企业法人合伙人分得的应纳税所得额分配表）
        /// <summary>
        /// Grid for schedule A105060. Its labels go through Replace and keep the result.
        /// </summary>
        private ReportDataGrid<M_SB_SDSNBA105060Entity> rdgM_SB_SDSNBA105060;
        /// <summary>
        /// 年度所得税纳税申请表附表十二（有限合伙企业法人合伙人分得的应纳税所得额分配表）
        /// </summary>
        /// <param name="SSQQ">所属期起</param>
        /// <param name="SSQZ">所属期止</param>
        /// <returns>打印报表的内容列表</returns>
        private Dictionary<string, PrintPreviewEntity> FillSDSNBA105060(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            // Same pattern as FillSDSNBA105010: Replace the label, store it on the item, then copy
            // HC, XM and JE.
            try
            {
                List<CellEntity> listCellEntity = new List<CellEntity>();

                List<M_SB_SDSNBA105060Entity> M_SB_SDSNBA105060Datas = this.rdgM_SB_SDSNBA105060.DataSource;
                Mibeto.KJPT.Client.GeneralWindow.PrintWindow.dsAnnualIncomeTax.A105060DataTableDataTable A105060DataTable = new Mibeto.KJPT.Client.GeneralWindow.PrintWindow.dsAnnualIncomeTax.A105060DataTableDataTable();
                for (int indexD = 0; indexD < M_SB_SDSNBA105060Datas.Count; indexD++)
                {
                    // The grid item keeps whatever Replace returns after this call.
                    M_SB_SDSNBA105060Datas[indexD].XM = Replace(M_SB_SDSNBA105060Datas[indexD].XM);
                    System.Data.DataRow row = A105060DataTable.NewRow();
                    row["HC"] = M_SB_SDSNBA105060Datas[indexD].HC;
                    row["XM"] = M_SB_SDSNBA105060Datas[indexD].XM;
                    row["JE"] = M_SB_SDSNBA105060Datas[indexD].JE;
                    A105060DataTable.Rows.Add(row);
                }

                System.Data.DataSet dsReport = new System.Data.DataSet();
                dsReport.Tables.Add(A105060DataTable);

                listCellEntity.Add(new CellEntity { CellDataType = Mibeto.KJPT.ClientEntity.DataType.DataTable, CellValue = dsReport.Tables[0], ParameterName = "A105060DataTable" });

                // Adds the "A105060" entry; a duplicate key throws ArgumentException, and nothing
                // is added.
                listReport.Add("A105060", new PrintPreviewEntity() { ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.AnnualIncomeTax.Rp_A105060.rdlc", CellEntities = listCellEntity, ReportName = "A105060" });

                return listReport;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
