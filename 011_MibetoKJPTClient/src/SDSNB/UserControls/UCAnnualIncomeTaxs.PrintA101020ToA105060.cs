/*
 * Turns the rows of twelve grid data sources into report data for print preview. Each FillSDSNB
 * method reads one grid's list and copies every item into a new typed DataTable. It wraps that
 * table in a DataSet and a CellEntity, passes the matching .rdlc path to AddRdlcToMemoryStream,
 * and adds a PrintPreviewEntity to the caller's dictionary under the report code. The one
 * dictionary is threaded through the calls and handed back, so a caller can pass it from one
 * method to the next and collect every table. Several methods shrink long runs of spaces in the XM
 * label before copying it; those that change the grid item put the original text back right after
 * the row takes its copy. Each key is added with Dictionary.Add, so each method can run only once
 * per dictionary.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Mibeto.KJPT.ClientEntity;
using Microsoft.Win32;

namespace Mibeto.KJPT.Client.SDSNB.UserControls
{
    /// <summary>
    /// UCAnnualIncomeTaxs.xaml 的交互逻辑
    /// </summary>
    public partial class UCAnnualIncomeTaxs
    {
        #region 年报所有表格的申报

        /// <summary>
        /// A101020 会计利润总额计算表
        /// </summary>
        /// <param name="SSQQ">所属期起</param>
        /// <param name="SSQZ">所属期止</param>
        private Dictionary<string, PrintPreviewEntity> FillSDSNBA101020(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            // Any exception from the body is caught and thrown again, so it reaches the caller.
            // One example is a NullReferenceException when an item's XM is null and IndexOf is
            // called on it. The dictionary entry is added near the end, so a failure in the row
            // loop leaves listReport without an A101020 entry.
            try
            {
                // Collects the data handed to the report; each Fill method puts exactly one
                // DataTable entry into it.
                List<CellEntity> cellEntities = new List<CellEntity>();
                // This is the grid's own list, not a copy. Each XM value changed below is put
                // back into its grid item once its row is filled, so the grid keeps its labels.
                List<M_SB_SDSNBA101020Entity> listData = rdgM_SB_SDSNBA101020.DataSource;

                #region 会计利润总额计算表
                // A new typed table is made on each call, so rows from an earlier print never
                // carry over into this one.
                PrintWindow.dsAnnualIncomeTax.A101020DataTableDataTable A101020DataTable = new PrintWindow.dsAnnualIncomeTax.A101020DataTableDataTable();
                // An empty grid list skips the loop, yet the empty table is still wrapped and the
                // report entry still added, so the report gets no data rows.
                for (int i = 0; i < listData.Count; i++)
                {
                    // Kept so the grid item can get back its exact label once the shortened form
                    // has been copied into the row.
                    string originalXM = listData[i].XM;
                    #region XM 相关处理
                    // Only the first tier that matches runs, checked from the longest run of
                    // spaces down. Replace then swaps every non-overlapping run of that length,
                    // scanning from the left. A 14-space indent becomes 9 spaces. A 20-space
                    // indent holds one 14-space run plus 6 spaces left over, so it becomes 9 + 6 =
                    // 15. Labels whose longest run is under 5 spaces are copied unchanged.
                    if (listData[i].XM.IndexOf("              ") >= 0)
                    {
                        listData[i].XM = listData[i].XM.Replace("              ", "         ");
                    }
                    else if (listData[i].XM.IndexOf("             ") >= 0)
                    {
                        // Reached only when no 14-space run exists, so a 13-space indent lands
                        // here and becomes 8 spaces.
                        listData[i].XM = listData[i].XM.Replace("             ", "        ");
                    }
                    else if (listData[i].XM.IndexOf("            ") >= 0)
                    {
                        // A 12-space indent becomes 7 spaces.
                        listData[i].XM = listData[i].XM.Replace("            ", "       ");
                    }
                    else if (listData[i].XM.IndexOf("           ") >= 0)
                    {
                        // An 11-space indent also ends at 7 spaces, the same width as a 12-space
                        // one, so these two depths print alike.
                        listData[i].XM = listData[i].XM.Replace("           ", "       ");
                    }
                    else if (listData[i].XM.IndexOf("     ") >= 0)
                    {
                        // Catches runs of 5 to 10 spaces, and each run of 5 becomes 3. So 10
                        // spaces give 3 + 3 = 6, and 7 spaces give 3 plus the 2 left over, 5 in
                        // all.
                        listData[i].XM = listData[i].XM.Replace("     ", "   ");
                    }
                    #endregion

                    // NewRow gives a row with this table's columns that is not part of the table
                    // until Rows.Add below. A column name missing from the schema makes the string
                    // indexer throw ArgumentException.
                    DataRow objRow = A101020DataTable.NewRow();
                    objRow["HC"] = listData[i].HC;
                    objRow["XM"] = listData[i].XM;
                    // Must stay after the XM copy above. The row already holds the shortened
                    // string, so restoring the grid item here leaves the row unchanged while the
                    // grid item gets its full label again.
                    listData[i].XM = originalXM;
                    objRow["JE"] = listData[i].JE;
                    A101020DataTable.Rows.Add(objRow);
                }
                // The typed table joins a new DataSet, and Tables[0] below is that same table
                // object. A table can belong to only one DataSet, which holds here because the
                // table was created in this call.
                DataSet A101020DS = new DataSet();
                A101020DS.Tables.Add(A101020DataTable);
                // The table is tagged DataType.DataTable under the name A101020DataTable. Every
                // method below follows the same pattern with its own report code.
                cellEntities.Add(new CellEntity { CellDataType = DataType.DataTable, CellValue = A101020DS.Tables[0], ParameterName = "A101020DataTable" });
                #endregion

                #region 向内存流中插入Rdlc
                // BaseDirectory normally ends with a directory separator, so plain concatenation
                // gives the report file's path under the application folder. The same string is
                // stored as ReportPath below.
                string path = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\SDSNBRdlc\\AnnualIncomeTax\\Rp_A101020.rdlc";
                // Called before the entry is added, so if it throws, listReport gets no A101020
                // entry.
                AddRdlcToMemoryStream(path);
                #endregion

                //为报表集合添加报表对象
                listReport.Add("A101020", new PrintPreviewEntity { ReportPath = path, CellEntities = cellEntities, ReportName = "A101020" });

                // The dictionary handed back is the one passed in, now holding the A101020 entry.
                // Dictionary.Add throws ArgumentException for a key that is already there, so a
                // second call with the same dictionary fails and that exception reaches the caller
                // through the catch.
                return listReport;
            }
            catch (Exception ex)
            {
                // Passes the same exception object on to the caller; nothing is logged or undone
                // here.
                throw ex;
            }
        }

        /// <summary>
        /// A102010 纳税调整项目明细表（一）    收入
        /// </summary>
        /// <param name="SSQQ">所属期起</param>
        /// <param name="SSQZ">所属期止</param>
        private Dictionary<string, PrintPreviewEntity> FillSDSNBA102010(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            // Works like the A101020 method, with three indentation tiers instead of five and its
            // own table, .rdlc file and A102010 key.
            try
            {
                List<CellEntity> cellEntities = new List<CellEntity>();
                // As in A101020, each shortened label is put back into its grid item once its row
                // is filled.
                List<M_SB_SDSNBA102010Entity> listData = rdgM_SB_SDSNBA102010.DataSource;

                #region 纳税调整项目明细表（一） 收入
                PrintWindow.dsAnnualIncomeTax.A102010DataTableDataTable A102010DataTable = new PrintWindow.dsAnnualIncomeTax.A102010DataTableDataTable();
                for (int i = 0; i < listData.Count; i++)
                {
                    string originalXM = listData[i].XM;
                    #region XM 相关处理
                    // Without the 13- and 11-space tiers of A101020, a 13-space indent falls to
                    // the 12-space tier and becomes 7 + 1 = 8 spaces. An 11-space indent falls to
                    // the 5-space tier, where two runs of 5 become 3 + 3 and the spare space
                    // stays, giving 7.
                    if (listData[i].XM.IndexOf("              ") >= 0)
                    {
                        listData[i].XM = listData[i].XM.Replace("              ", "         ");
                    }
                    else if (listData[i].XM.IndexOf("            ") >= 0)
                    {
                        listData[i].XM = listData[i].XM.Replace("            ", "       ");
                    }
                    else if (listData[i].XM.IndexOf("     ") >= 0)
                    {
                        listData[i].XM = listData[i].XM.Replace("     ", "   ");
                    }
                    #endregion

                    DataRow objRow = A102010DataTable.NewRow();
                    objRow["HC"] = listData[i].HC;
                    objRow["XM"] = listData[i].XM;
                    // The shortened label is already in the row, so the original text can go back
                    // on the grid item without changing what prints.
                    listData[i].XM = originalXM;
                    objRow["JE"] = listData[i].JE;
                    A102010DataTable.Rows.Add(objRow);
                }
                DataSet A102010DS = new DataSet();
                A102010DS.Tables.Add(A102010DataTable);
                cellEntities.Add(new CellEntity { CellDataType = DataType.DataTable, CellValue = A102010DS.Tables[0], ParameterName = "A102010DataTable" });
                #endregion

                #region 向内存流中插入Rdlc
                // Each table has its own .rdlc file under the same AnnualIncomeTax folder, named
                // Rp_ plus the report code.
                string path = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\SDSNBRdlc\\AnnualIncomeTax\\Rp_A102010.rdlc";
                AddRdlcToMemoryStream(path);
                #endregion

                //为报表集合添加报表对象
                listReport.Add("A102010", new PrintPreviewEntity { ReportPath = path, CellEntities = cellEntities, ReportName = "A102010" });

                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// A102020 纳税调整项目明细表（二）    扣除类调整项目
        /// </summary>
        /// <param name="SSQQ">所属期起</param>
        /// <param name="SSQZ">所属期止</param>
        private Dictionary<string, PrintPreviewEntity> FillSDSNBA102020(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            // Uses the same tiers as A102010 (14 spaces to 9, 12 to 7, 5 to 3) on this grid's list
            // and its own table.
            try
            {
                List<CellEntity> cellEntities = new List<CellEntity>();
                List<M_SB_SDSNBA102020Entity> listData = rdgM_SB_SDSNBA102020.DataSource;

                #region 纳税调整项目明细表（二）. 扣除类调整项目
                PrintWindow.dsAnnualIncomeTax.A102020DataTableDataTable A102020DataTable = new PrintWindow.dsAnnualIncomeTax.A102020DataTableDataTable();
                for (int i = 0; i < listData.Count; i++)
                {
                    string originalXM = listData[i].XM;
                    #region XM 相关处理
                    // A 14-space indent prints as 9, and a 28-space one holds two 14-space runs
                    // and prints as 18.
                    if (listData[i].XM.IndexOf("              ") >= 0)
                    {
                        listData[i].XM = listData[i].XM.Replace("              ", "         ");
                    }
                    else if (listData[i].XM.IndexOf("            ") >= 0)
                    {
                        listData[i].XM = listData[i].XM.Replace("            ", "       ");
                    }
                    else if (listData[i].XM.IndexOf("     ") >= 0)
                    {
                        listData[i].XM = listData[i].XM.Replace("     ", "   ");
                    }
                    #endregion

                    DataRow objRow = A102020DataTable.NewRow();
                    objRow["HC"] = listData[i].HC;
                    objRow["XM"] = listData[i].XM;
                    // Restoring right after the XM copy leaves the grid item's label as it was,
                    // whichever tier was chosen.
                    listData[i].XM = originalXM;
                    objRow["JE"] = listData[i].JE;
                    A102020DataTable.Rows.Add(objRow);
                }
                DataSet A102020DS = new DataSet();
                A102020DS.Tables.Add(A102020DataTable);
                cellEntities.Add(new CellEntity { CellDataType = DataType.DataTable, CellValue = A102020DS.Tables[0], ParameterName = "A102020DataTable" });
                #endregion

                #region 向内存流中插入Rdlc
                string path = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\SDSNBRdlc\\AnnualIncomeTax\\Rp_A102020.rdlc";
                AddRdlcToMemoryStream(path);
                #endregion

                //为报表集合添加报表对象
                listReport.Add("A102020", new PrintPreviewEntity { ReportPath = path, CellEntities = cellEntities, ReportName = "A102020" });

                // Returns the same dictionary, now with the A102020 key added.
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// A103000 广告费和业务宣传费跨年度纳税调整表
        /// </summary>
        /// <param name="SSQQ">所属期起</param>
        /// <param name="SSQZ">所属期止</param>
        private Dictionary<string, PrintPreviewEntity> FillSDSNBA103000(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            // Same flow as the methods above, but with wider indentation tiers for this table's
            // labels.
            try
            {
                List<CellEntity> cellEntities = new List<CellEntity>();
                List<M_SB_SDSNBA103000Entity> listData = rdgM_SB_SDSNBA103000.DataSource;

                #region 广告费和业务宣传费跨年度纳税调整表
                PrintWindow.dsAnnualIncomeTax.A103000DataTableDataTable A103000DataTable = new PrintWindow.dsAnnualIncomeTax.A103000DataTableDataTable();
                for (int i = 0; i < listData.Count; i++)
                {
                    string originalXM = listData[i].XM;
                    #region XM 相关处理
                    // The tiers here are 24 spaces to 14, 15 to 8, and 5 to 3. A 30-space indent
                    // matches the first tier once and keeps its 6 spare spaces, so it prints as
                    // 20.
                    if (listData[i].XM.IndexOf("                        ") >= 0)
                    {
                        listData[i].XM = listData[i].XM.Replace("                        ", "              ");
                    }
                    else if (listData[i].XM.IndexOf("               ") >= 0)
                    {
                        // A 20-space indent lands here, since it has no 24-space run: 15 become 8
                        // and the 5 left over stay, 13 in all.
                        listData[i].XM = listData[i].XM.Replace("               ", "        ");
                    }
                    else if (listData[i].XM.IndexOf("     ") >= 0)
                    {
                        // Covers runs of 5 to 14 spaces. A 14-space indent, for example, prints as
                        // 3 + 3 + 4 = 10.
                        listData[i].XM = listData[i].XM.Replace("     ", "   ");
                    }
                    #endregion

                    DataRow objRow = A103000DataTable.NewRow();
                    objRow["HC"] = listData[i].HC;
                    objRow["XM"] = listData[i].XM;
                    // As in the methods above, the grid item gets its original label back once the
                    // row has the shortened one.
                    listData[i].XM = originalXM;
                    objRow["JE"] = listData[i].JE;
                    A103000DataTable.Rows.Add(objRow);
                }
                DataSet A103000DS = new DataSet();
                A103000DS.Tables.Add(A103000DataTable);
                cellEntities.Add(new CellEntity { CellDataType = DataType.DataTable, CellValue = A103000DS.Tables[0], ParameterName = "A103000DataTable" });
                #endregion

                #region 向内存流中插入Rdlc
                string path = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\SDSNBRdlc\\AnnualIncomeTax\\Rp_A103000.rdlc";
                AddRdlcToMemoryStream(path);
                #endregion

                //为报表集合添加报表对象
                listReport.Add("A103000", new PrintPreviewEntity { ReportPath = path, CellEntities = cellEntities, ReportName = "A103000" });

                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// A104000 职工薪酬支出及纳税调整明细表
        /// </summary>
        /// <param name="SSQQ">所属期起</param>
        /// <param name="SSQZ">所属期止</param>
        private Dictionary<string, PrintPreviewEntity> FillSDSNBA104000(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            try
            {
                List<CellEntity> cellEntities = new List<CellEntity>();
                List<M_SB_SDSNBA104000Entity> listData = rdgM_SB_SDSNBA104000.DataSource;

                #region 职工薪酬支出及纳税调整明细表
                PrintWindow.dsAnnualIncomeTax.A104000DataTableDataTable A104000DataTable = new PrintWindow.dsAnnualIncomeTax.A104000DataTableDataTable();
                // This table gets no label shortening: HC, XM and the six other columns are copied
                // as they are.
                for (int i = 0; i < listData.Count; i++)
                {
                    DataRow objRow = A104000DataTable.NewRow();
                    objRow["HC"] = listData[i].HC;
                    objRow["XM"] = listData[i].XM;
                    objRow["XSFY"] = listData[i].XSFY;
                    objRow["JWZFXSFY"] = listData[i].JWZFXSFY;
                    objRow["GLFY"] = listData[i].GLFY;
                    objRow["JWZFGLFY"] = listData[i].JWZFGLFY;
                    objRow["CWFY"] = listData[i].CWFY;
                    objRow["JWZFCWFY"] = listData[i].JWZFCWFY;
                    A104000DataTable.Rows.Add(objRow);
                }
                DataSet A104000DS = new DataSet();
                A104000DS.Tables.Add(A104000DataTable);
                cellEntities.Add(new CellEntity { CellDataType = DataType.DataTable, CellValue = A104000DS.Tables[0], ParameterName = "A104000DataTable" });
                #endregion

                #region 向内存流中插入Rdlc
                string path = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\SDSNBRdlc\\AnnualIncomeTax\\Rp_A104000.rdlc";
                AddRdlcToMemoryStream(path);
                #endregion

                //为报表集合添加报表对象
                listReport.Add("A104000", new PrintPreviewEntity { ReportPath = path, CellEntities = cellEntities, ReportName = "A104000" });

                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// A105000 纳税调整项目明细表
        /// </summary>
        /// <param name="SSQQ">所属期起</param>
        /// <param name="SSQZ">所属期止</param>
        private Dictionary<string, PrintPreviewEntity> FillSDSNBA105000(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            try
            {
                List<CellEntity> cellEntities = new List<CellEntity>();
                List<M_SB_SDSNBA105000Entity> listData = rdgM_SB_SDSNBA105000.DataSource;

                #region 纳税调整项目明细表
                PrintWindow.dsAnnualIncomeTax.A105000DataTableDataTable A105000DataTable = new PrintWindow.dsAnnualIncomeTax.A105000DataTableDataTable();
                // The XM column is first set from the unmodified label and then overwritten below,
                // but only if a tier matches.
                for (int i = 0; i < listData.Count; i++)
                {
                    DataRow objRow = A105000DataTable.NewRow();
                    objRow["HC"] = listData[i].HC;
                    objRow["XM"] = listData[i].XM;
                    objRow["ZZJE"] = listData[i].ZZJE;
                    objRow["SSJE"] = listData[i].SSJE;
                    objRow["TZJE"] = listData[i].TZJE;
                    objRow["TJJE"] = listData[i].TJJE;

                    // Only the row cell changes here. The grid item keeps its original indentation,
                    // so calling this again gives the same output.
                    if (listData[i].XM.IndexOf("                  ") >= 0)
                    {
                        // An 18-space indent prints as 12 spaces, and a 20-space one keeps its 2
                        // spare spaces and prints as 14.
                        objRow["XM"] = listData[i].XM.Replace("                  ", "            ");
                    }
                    else if (listData[i].XM.IndexOf("               ") >= 0)
                    {
                        // Reached for 15 to 17 spaces with no 18-space run. The 15 become 10, so
                        // 17 spaces print as 12.
                        objRow["XM"] = listData[i].XM.Replace("               ", "          ");
                    }
                    else if (listData[i].XM.IndexOf("     ") >= 0)
                    {
                        // Here each run of 5 loses just one space, so 10 spaces print as 8 and 7
                        // spaces as 6.
                        objRow["XM"] = listData[i].XM.Replace("     ", "    ");
                    }

                    // When no tier matches, the row keeps the label set at the top of the loop.
                    A105000DataTable.Rows.Add(objRow);
                }
                DataSet A105000DS = new DataSet();
                A105000DS.Tables.Add(A105000DataTable);
                cellEntities.Add(new CellEntity { CellDataType = DataType.DataTable, CellValue = A105000DS.Tables[0], ParameterName = "A105000DataTable" });
                #endregion

                #region 向内存流中插入Rdlc
                string path = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\SDSNBRdlc\\AnnualIncomeTax\\Rp_A105000.rdlc";
                AddRdlcToMemoryStream(path);
                #endregion

                //为报表集合添加报表对象
                listReport.Add("A105000", new PrintPreviewEntity { ReportPath = path, CellEntities = cellEntities, ReportName = "A105000" });

                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// A105010 视同销售和房地产开发企业特定业务纳税调整明细表
        /// </summary>
        /// <param name="SSQQ">所属期起</param>
        /// <param name="SSQZ">所属期止</param>
        private Dictionary<string, PrintPreviewEntity> FillSDSNBA105010(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            try
            {
                List<CellEntity> cellEntities = new List<CellEntity>();
                List<M_SB_SDSNBA105010Entity> listData = rdgM_SB_SDSNBA105010.DataSource;

                #region 视同销售和房地产开发企业特定业务纳税调整明细表
                PrintWindow.dsAnnualIncomeTax.A105010DataTableDataTable A105010DataTable = new PrintWindow.dsAnnualIncomeTax.A105010DataTableDataTable();
                for (int i = 0; i < listData.Count; i++)
                {
                    DataRow objRow = A105010DataTable.NewRow();
                    objRow["HC"] = listData[i].HC;
                    // The label goes through the class's Replace helper instead of inline tiers.
                    // Only the returned string reaches the row, and the grid item's XM property is
                    // not reassigned here.
                    objRow["XM"] = Replace(listData[i].XM);
                    objRow["SSJE"] = listData[i].SSJE;
                    objRow["NSTZJE"] = listData[i].NSTZJE;
                    A105010DataTable.Rows.Add(objRow);
                }
                DataSet A105010DS = new DataSet();
                A105010DS.Tables.Add(A105010DataTable);
                cellEntities.Add(new CellEntity { CellDataType = DataType.DataTable, CellValue = A105010DS.Tables[0], ParameterName = "A105010DataTable" });
                #endregion

                #region 向内存流中插入Rdlc
                string path = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\SDSNBRdlc\\AnnualIncomeTax\\Rp_A105010.rdlc";
                AddRdlcToMemoryStream(path);
                #endregion

                //为报表集合添加报表对象
                listReport.Add("A105010", new PrintPreviewEntity { ReportPath = path, CellEntities = cellEntities, ReportName = "A105010" });

                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// A105020 未按权责发生制确认收入纳税调整明细表
        /// </summary>
        /// <param name="SSQQ">所属期起</param>
        /// <param name="SSQZ">所属期止</param>
        private Dictionary<string, PrintPreviewEntity> FillSDSNBA105020(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            try
            {
                List<CellEntity> cellEntities = new List<CellEntity>();
                List<M_SB_SDSNBA105020Entity> listData = rdgM_SB_SDSNBA105020.DataSource;

                #region 未按权责发生制确认收入纳税调整明细表
                PrintWindow.dsAnnualIncomeTax.A105020DataTableDataTable A105020DataTable = new PrintWindow.dsAnnualIncomeTax.A105020DataTableDataTable();
                for (int i = 0; i < listData.Count; i++)
                {
                    DataRow objRow = A105020DataTable.NewRow();
                    objRow["HC"] = listData[i].HC;
                    // As in A105010, only the result of Replace is stored, and the other six
                    // columns are copied unchanged.
                    objRow["XM"] = Replace(listData[i].XM);
                    objRow["HTJE"] = listData[i].HTJE;
                    objRow["ZZJEBN"] = listData[i].ZZJEBN;
                    objRow["ZZJELJ"] = listData[i].ZZJELJ;
                    objRow["SSJEBN"] = listData[i].SSJEBN;
                    objRow["SSJELJ"] = listData[i].SSJELJ;
                    objRow["NSTZJE"] = listData[i].NSTZJE;
                    A105020DataTable.Rows.Add(objRow);
                }
                DataSet A105020DS = new DataSet();
                A105020DS.Tables.Add(A105020DataTable);
                cellEntities.Add(new CellEntity { CellDataType = DataType.DataTable, CellValue = A105020DS.Tables[0], ParameterName = "A105020DataTable" });
                #endregion

                #region 向内存流中插入Rdlc
                string path = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\SDSNBRdlc\\AnnualIncomeTax\\Rp_A105020.rdlc";
                AddRdlcToMemoryStream(path);
                #endregion

                //为报表集合添加报表对象
                listReport.Add("A105020", new PrintPreviewEntity { ReportPath = path, CellEntities = cellEntities, ReportName = "A105020" });

                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// A105030 投资收益纳税调整明细表
        /// </summary>
        /// <param name="SSQQ">所属期起</param>
        /// <param name="SSQZ">所属期止</param>
        private Dictionary<string, PrintPreviewEntity> FillSDSNBA105030(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            try
            {
                List<CellEntity> cellEntities = new List<CellEntity>();
                List<M_SB_SDSNBA105030Entity> listData = rdgM_SB_SDSNBA105030.DataSource;

                #region 投资收益纳税调整明细表
                PrintWindow.dsAnnualIncomeTax.A105030DataTableDataTable A105030DataTable = new PrintWindow.dsAnnualIncomeTax.A105030DataTableDataTable();
                for (int i = 0; i < listData.Count; i++)
                {
                    // Every label and all eleven other columns are copied as they are, with no
                    // shortening.
                    DataRow objRow = A105030DataTable.NewRow();
                    objRow["HC"] = listData[i].HC;
                    objRow["XM"] = listData[i].XM;
                    objRow["ZZJE"] = listData[i].ZZJE;
                    objRow["SSJE"] = listData[i].SSJE;
                    objRow["NSTZJECYSY"] = listData[i].NSTZJECYSY;
                    objRow["KJQRDCZSR"] = listData[i].KJQRDCZSR;
                    objRow["SSJSDCZSR"] = listData[i].SSJSDCZSR;
                    objRow["CZTZDZMJZ"] = listData[i].CZTZDZMJZ;
                    objRow["CZTZDJSJC"] = listData[i].CZTZDJSJC;
                    objRow["KJQRDCZSDFSS"] = listData[i].KJQRDCZSDFSS;
                    objRow["SSJSDCZSD"] = listData[i].SSJSDCZSD;
                    objRow["NSTZJECZSY"] = listData[i].NSTZJECZSY;
                    objRow["NSTZJE"] = listData[i].NSTZJE;
                    A105030DataTable.Rows.Add(objRow);
                }
                DataSet A105030DS = new DataSet();
                A105030DS.Tables.Add(A105030DataTable);
                cellEntities.Add(new CellEntity { CellDataType = DataType.DataTable, CellValue = A105030DS.Tables[0], ParameterName = "A105030DataTable" });
                #endregion

                #region 向内存流中插入Rdlc
                string path = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\SDSNBRdlc\\AnnualIncomeTax\\Rp_A105030.rdlc";
                AddRdlcToMemoryStream(path);
                #endregion

                //为报表集合添加报表对象
                listReport.Add("A105030", new PrintPreviewEntity { ReportPath = path, CellEntities = cellEntities, ReportName = "A105030" });

                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// A105040 专项用途财政性资金纳税调整明细表
        /// </summary>
        /// <param name="SSQQ">所属期起</param>
        /// <param name="SSQZ">所属期止</param>
        private Dictionary<string, PrintPreviewEntity> FillSDSNBA105040(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            try
            {
                List<CellEntity> cellEntities = new List<CellEntity>();
                List<M_SB_SDSNBA105040Entity> listData = rdgM_SB_SDSNBA105040.DataSource;

                #region 专项用途财政性资金纳税调整明细表
                PrintWindow.dsAnnualIncomeTax.A105040DataTableDataTable A105040DataTable = new PrintWindow.dsAnnualIncomeTax.A105040DataTableDataTable();
                for (int i = 0; i < listData.Count; i++)
                {
                    DataRow objRow = A105040DataTable.NewRow();
                    objRow["HC"] = listData[i].HC;
                    objRow["XM"] = listData[i].XM;
                    objRow["QDND"] = listData[i].QDND;
                    objRow["CZXZJ"] = listData[i].CZXZJ;
                    objRow["JE"] = listData[i].JE;
                    objRow["JRBNSYDJE"] = listData[i].JRBNSYDJE;
                    objRow["QWUND"] = listData[i].QWUND;
                    objRow["QSIND"] = listData[i].QSIND;
                    objRow["QSANND"] = listData[i].QSANND;
                    objRow["QERND"] = listData[i].QERND;
                    objRow["QYIND"] = listData[i].QYIND;
                    objRow["ZCJE"] = listData[i].ZCJE;
                    objRow["FYHZCJE"] = listData[i].FYHZCJE;
                    objRow["JYJE"] = listData[i].JYJE;
                    objRow["SJCZJE"] = listData[i].SJCZJE;
                    objRow["YJRBNYNSJE"] = listData[i].YJRBNYNSJE;
                    // The item at index 6, the seventh row, prints the fixed total label
                    // 合计(1+2+3+4+5+6) whatever text its grid item holds. The grid item itself
                    // keeps its XM. A list with six or fewer items gets no such label, and items
                    // after index 6 keep their own labels.
                    if (i == 6) { objRow["XM"] = "合计(1+2+3+4+5+6)"; }
                    A105040DataTable.Rows.Add(objRow);
                }
                DataSet A105040DS = new DataSet();
                A105040DS.Tables.Add(A105040DataTable);
                cellEntities.Add(new CellEntity { CellDataType = DataType.DataTable, CellValue = A105040DS.Tables[0], ParameterName = "A105040DataTable" });
                #endregion

                #region 向内存流中插入Rdlc
                string path = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\SDSNBRdlc\\AnnualIncomeTax\\Rp_A105040.rdlc";
                AddRdlcToMemoryStream(path);
                #endregion

                //为报表集合添加报表对象
                listReport.Add("A105040", new PrintPreviewEntity { ReportPath = path, CellEntities = cellEntities, ReportName = "A105040" });

                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// A105050 贷款损失准备金及专项准备金纳税调整明细表
        /// </summary>
        /// <param name="SSQQ">所属期起</param>
        /// <param name="SSQZ">所属期止</param>
        private Dictionary<string, PrintPreviewEntity> FillSDSNBA105050(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            try
            {
                List<CellEntity> cellEntities = new List<CellEntity>();
                List<M_SB_SDSNBA105050Entity> listData = rdgM_SB_SDSNBA105050.DataSource;

                #region 贷款损失准备金及专项准备金纳税调整明细表
                PrintWindow.dsAnnualIncomeTax.A105050DataTableDataTable A105050DataTable = new PrintWindow.dsAnnualIncomeTax.A105050DataTableDataTable();
                for (int i = 0; i < listData.Count; i++)
                {
                    string originalXM = listData[i].XM;
                    #region XM 相关处理
                    // Uses two tiers, 17 spaces to 10 and 7 to 4. A 20-space indent matches the
                    // first and prints as 10 + 3 = 13.
                    if (listData[i].XM.IndexOf("                 ") >= 0)
                    {
                        listData[i].XM = listData[i].XM.Replace("                 ", "          ");
                    }
                    else if (listData[i].XM.IndexOf("       ") >= 0)
                    {
                        // Covers 7 to 16 spaces. A 14-space indent holds two 7-space runs and
                        // prints as 8.
                        listData[i].XM = listData[i].XM.Replace("       ", "    ");
                    }
                    #endregion

                    DataRow objRow = A105050DataTable.NewRow();
                    objRow["HC"] = listData[i].HC;
                    objRow["XM"] = listData[i].XM;
                    // Restored before the remaining columns are read, which does not affect them
                    // because none of them uses XM.
                    listData[i].XM = originalXM;
                    objRow["ZZJE"] = listData[i].ZZJE;
                    objRow["SSGDKCL"] = listData[i].SSGDKCL;
                    objRow["YQNDZKCE"] = listData[i].YQNDZKCE;
                    objRow["SSJE"] = listData[i].SSJE;
                    objRow["NSTZJE"] = listData[i].NSTZJE;
                    objRow["LJJZYHNDKCE"] = listData[i].LJJZYHNDKCE;
                    A105050DataTable.Rows.Add(objRow);
                }
                DataSet A105050DS = new DataSet();
                A105050DS.Tables.Add(A105050DataTable);
                cellEntities.Add(new CellEntity { CellDataType = DataType.DataTable, CellValue = A105050DS.Tables[0], ParameterName = "A105050DataTable" });
                #endregion

                #region 向内存流中插入Rdlc
                string path = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\SDSNBRdlc\\AnnualIncomeTax\\Rp_A105050.rdlc";
                AddRdlcToMemoryStream(path);
                #endregion

                //为报表集合添加报表对象
                listReport.Add("A105050", new PrintPreviewEntity { ReportPath = path, CellEntities = cellEntities, ReportName = "A105050" });

                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// A105060 特殊行业准备金纳税调整明细表
        /// </summary>
        /// <param name="SSQQ">所属期起</param>
        /// <param name="SSQZ">所属期止</param>
        private Dictionary<string, PrintPreviewEntity> FillSDSNBA105060(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            try
            {
                List<CellEntity> cellEntities = new List<CellEntity>();
                List<M_SB_SDSNBA105060Entity> listData = rdgM_SB_SDSNBA105060.DataSource;

                #region 特殊行业准备金纳税调整明细表
                PrintWindow.dsAnnualIncomeTax.A105060DataTableDataTable A105060DataTable = new PrintWindow.dsAnnualIncomeTax.A105060DataTableDataTable();
                for (int i = 0; i < listData.Count; i++)
                {
                    DataRow objRow = A105060DataTable.NewRow();
                    objRow["HC"] = listData[i].HC;
                    // Only the label goes through Replace; HC and JE are copied as they are.
                    objRow["XM"] = Replace(listData[i].XM);
                    objRow["JE"] = listData[i].JE;
                    A105060DataTable.Rows.Add(objRow);
                }
                DataSet A105060DS = new DataSet();
                A105060DS.Tables.Add(A105060DataTable);
                cellEntities.Add(new CellEntity { CellDataType = DataType.DataTable, CellValue = A105060DS.Tables[0], ParameterName = "A105060DataTable" });
                #endregion

                #region 向内存流中插入Rdlc
                string path = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\SDSNBRdlc\\AnnualIncomeTax\\Rp_A105060.rdlc";
                AddRdlcToMemoryStream(path);
                #endregion

                //为报表集合添加报表对象
                listReport.Add("A105060", new PrintPreviewEntity { ReportPath = path, CellEntities = cellEntities, ReportName = "A105060" });

                // Works like every method above: the caller's dictionary comes back with one more
                // key, here A105060.
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion
    }
}
