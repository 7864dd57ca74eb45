/*
 * Builds print-preview entries for the annual income tax schedules A105100 to A108020 from the
 * grids and text controls of this window. Each Fill method reads the list bound to one grid and
 * copies it into one or more typed tables from dsAnnualIncomeTax. Each table is wrapped in its own
 * new DataSet and handed on as a CellEntity, named after the dataset the report layout expects.
 * The method then calls AddRdlcToMemoryStream with the layout path and adds a PrintPreviewEntity
 * to the caller's dictionary under the schedule code. It returns that same dictionary, so calls
 * can be chained. Because Dictionary.Add rejects a key that is already present, each schedule can
 * be added only once per dictionary, and FillSDSNBA107030 and FillSDSNBA107030_2016 exclude each
 * other because both use the key "A107030".
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.SDSNB.PrintWindow;

namespace Mibeto.KJPT.Client.SDSNB.ReportShowWindows
{
    /// <summary>
    /// 年度企业所得税纳税申报表(A类)的已申报查看：其余各表的打印数据（同填报界面的打印，取本窗口的表；A108020 取自 004 的旧版）
    /// </summary>
    public partial class AnnualIncomeTaxShowWindow : BaseWindow
    {
        /// <summary>
        /// 取得A105100表单数据
        /// </summary>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> FillSDSNBA105100(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            // Every row in the grid list becomes one table row in list order, and the finished
            // entry is added under "A105100".
            try
            {
                // Ends up holding one parameter, the filled detail table.
                List<CellEntity> parameterList = new List<CellEntity>();
                // The loop below writes to XM on the entities of this list and puts each original
                // value back once it has been copied.
                List<M_SB_SDSNBA105100Entity> mxA = mdgM_SB_SDSNBA105100.DataSource;

                // The typed table's columns must carry exactly the names used below ("HC", "XM",
                // ...), because the DataRow indexer throws ArgumentException on an unknown column
                // name.
                dsAnnualIncomeTax.A105100DataTableDataTable ds = new dsAnnualIncomeTax.A105100DataTableDataTable();
                #region   用表格中的数据填充dataset
                // No rows are skipped or filtered. An empty list gives an empty table, and the
                // report entry is still added.
                for (int i = 0; i < mxA.Count; i++)
                {
                    // Kept so the entity can get its own text back after the shortened copy has
                    // gone into the row.
                    string originalXM = mxA[i].XM;
                    // Indentation is shortened in two tiers, and only the first tier that matches
                    // applies: a 16-space run becomes 10, otherwise a 7-space run becomes 4.
                    // Replace rewrites every non-overlapping run from left to right, so 10 leading
                    // spaces hold one 7-space run and come out as 4 + 3 = 7. XM must not be null,
                    // because IndexOf is called on it directly.
                    if (mxA[i].XM.IndexOf("                ") >= 0)
                    {
                        // The entity in the grid gets its original text back once the row is
                        // filled, so calling this again gives the same output.
                        mxA[i].XM = mxA[i].XM.Replace("                ", "          ");
                    }
                    else if (mxA[i].XM.IndexOf("       ") >= 0)
                    {
                        // Example: 7 leading spaces become 4, and 14 leading spaces hold two runs
                        // and become 8.
                        mxA[i].XM = mxA[i].XM.Replace("       ", "    ");
                    }
                    // NewRow only gives a row with the table's schema. The row joins the table at
                    // Rows.Add further down.
                    DataRow defRow = ds.NewRow();
                    defRow["HC"] = mxA[i].HC;
                    defRow["XM"] = mxA[i].XM;
                    mxA[i].XM = originalXM;
                    // The six amount columns are copied as they are, with no parsing or formatting
                    // at this point.
                    defRow["ZZJEYBXSWCL"] = mxA[i].ZZJEYBXSWCL;
                    defRow["SSJEYBXSWCL"] = mxA[i].SSJEYBXSWCL;
                    defRow["NSTZJEYBXSWCL"] = mxA[i].NSTZJEYBXSWCL;
                    defRow["ZZJETSXSWCL"] = mxA[i].ZZJETSXSWCL;
                    defRow["SSJETSXSWCL"] = mxA[i].SSJETSXSWCL;
                    defRow["NSTZJETSXSWCL"] = mxA[i].NSTZJETSXSWCL;
                    defRow["NSTZJE"] = mxA[i].NSTZJE;
                    // Adding rows inside the loop keeps the printed order the same as the grid
                    // order.
                    ds.Rows.Add(defRow);
                }
                #endregion

                // A DataTable can belong to only one DataSet. This works because ds is created new
                // on every call.
                DataSet myDS1 = new DataSet();
                myDS1.Tables.Add(ds);

                //传递数据至打印
                parameterList.Add(new CellEntity() { CellDataType = DataType.String, CellValue = myDS1.Tables[0], ParameterName = "A105100DataTable" });

                // The layout is a file under the application base directory, so this relative
                // folder and file name must exist next to the executable at run time.
                string rdlcFile = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\SDSNBRdlc\\AnnualIncomeTax\\Rp_A105100.rdlc";
                // Called with the same path that later goes into ReportPath, before the entry is
                // added to the dictionary.
                AddRdlcToMemoryStream(rdlcFile);
                // Dictionary.Add throws ArgumentException if "A105100" is already a key, so this
                // method can be applied only once to a given dictionary.
                listReport.Add("A105100", new PrintPreviewEntity() { ReportPath = rdlcFile, CellEntities = parameterList, ReportName = "A105100" });
                return listReport;
            }
            catch (Exception ex)
            {
                // The catch only rethrows. A missing column, a null XM or a duplicate key reaches
                // the caller, and listReport keeps whatever entries earlier calls had already
                // added.
                throw ex;
            }
        }

        /// <summary>
        /// 取得A105110表单数据
        /// </summary>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> FillSDSNBA105110(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            try
            {
                // Holds the single table parameter for A105110.
                List<CellEntity> parameterList = new List<CellEntity>();
                // As in A105100, XM on these entities is changed for a moment during the loop and
                // then restored.
                List<M_SB_SDSNBA105110Entity> mxA = mdgM_SB_SDSNBA105110.DataSource;

                // The table has only the columns HC, XM and JE.
                dsAnnualIncomeTax.A105110DataTableDataTable ds = new dsAnnualIncomeTax.A105110DataTableDataTable();
                #region   用表格中的数据填充dataset
                // One table row per grid entry, in the same order and without filtering.
                for (int i = 0; i < mxA.Count; i++)
                {
                    string originalXM = mxA[i].XM;
                    // Four tiers, and only the first match applies: 16 spaces become 10, otherwise
                    // 13 become 7, otherwise 7 become 4, otherwise 5 become 3. The order matters
                    // because a longer run also contains every shorter one. If the 7-space test
                    // came before the 13-space test, 13 spaces would come out as 4 + 6 = 10
                    // instead of 7.
                    if (mxA[i].XM.IndexOf("                ") >= 0)
                    {
                        // As in A105100, the grid's own entity gets its original text back.
                        mxA[i].XM = mxA[i].XM.Replace("                ", "          ");
                    }
                    else if (mxA[i].XM.IndexOf("             ") >= 0)
                    {
                        // Example: 13 spaces become 7, and 14 spaces become 7 + 1 = 8, because the
                        // one leftover space is not part of a full run.
                        mxA[i].XM = mxA[i].XM.Replace("             ", "       ");
                    }
                    else if (mxA[i].XM.IndexOf("       ") >= 0)
                    {
                        // Reached only when no run of 13 or more is present. Example: 10 spaces
                        // become 4 + 3 = 7.
                        mxA[i].XM = mxA[i].XM.Replace("       ", "    ");
                    }
                    else if (mxA[i].XM.IndexOf("     ") >= 0)
                    {
                        // Last tier. Example: 5 spaces become 3, and 6 spaces become 3 + 1 = 4.
                        mxA[i].XM = mxA[i].XM.Replace("     ", "   ");
                    }
                    DataRow defRow = ds.NewRow();
                    defRow["HC"] = mxA[i].HC;
                    // The row receives the shortened text, and the next line restores the entity's
                    // saved original.
                    defRow["XM"] = mxA[i].XM;
                    mxA[i].XM = originalXM;
                    // JE is passed through unchanged.
                    defRow["JE"] = mxA[i].JE;
                    ds.Rows.Add(defRow);
                }
                #endregion

                // Gives the table its own DataSet before it is handed to the report parameters.
                DataSet myDS1 = new DataSet();
                myDS1.Tables.Add(ds);

                //传递数据至打印
                parameterList.Add(new CellEntity() { CellDataType = DataType.String, CellValue = myDS1.Tables[0], ParameterName = "A105110DataTable" });

                // Layout file Rp_A105110.rdlc, found relative to the application base directory.
                string rdlcFile = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\SDSNBRdlc\\AnnualIncomeTax\\Rp_A105110.rdlc";
                AddRdlcToMemoryStream(rdlcFile);
                // Key "A105110". A second call with the same dictionary would throw here.
                listReport.Add("A105110", new PrintPreviewEntity() { ReportPath = rdlcFile, CellEntities = parameterList, ReportName = "A105110" });
                return listReport;
            }
            catch (Exception ex)
            {
                // Only rethrows, so the caller sees any failure from filling the table or adding
                // the entry.
                throw ex;
            }
        }

        /// <summary>
        /// 取得A105120表单数据
        /// </summary>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> FillSDSNBA105120(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            try
            {
                // Single parameter, the A105120 detail table.
                List<CellEntity> parameterList = new List<CellEntity>();
                // Entity XM values are changed during the loop and restored right after copying,
                // as in the methods above.
                List<M_SB_SDSNBA105120Entity> mxA = mdgM_SB_SDSNBA105120.DataSource;

                // Columns are HC, XM and the three amounts ZZJE, SSJE and NSTZJE.
                dsAnnualIncomeTax.A105120DataTableDataTable ds = new dsAnnualIncomeTax.A105120DataTableDataTable();
                #region   用表格中的数据填充dataset
                // Copies every grid entry, in grid order.
                for (int i = 0; i < mxA.Count; i++)
                {
                    string originalXM = mxA[i].XM;
                    // Three tiers, and only the first match applies: 25 spaces become 14,
                    // otherwise 15 become 8, otherwise 5 become 3. A 20-space run fails the first
                    // test and becomes 8 + 5 = 13 through the 15-space rule, because Replace does
                    // not look at the leftover 5 spaces again.
                    if (mxA[i].XM.IndexOf("                         ") >= 0)
                    {
                        mxA[i].XM = mxA[i].XM.Replace("                         ", "              ");
                    }
                    else if (mxA[i].XM.IndexOf("               ") >= 0)
                    {
                        // Example: exactly 15 spaces become 8, and 30 spaces hold two runs and
                        // become 16.
                        mxA[i].XM = mxA[i].XM.Replace("               ", "        ");
                    }
                    else if (mxA[i].XM.IndexOf("     ") >= 0)
                    {
                        // Every separate 5-space run is shortened, so 10 spaces become 3 + 3 = 6.
                        mxA[i].XM = mxA[i].XM.Replace("     ", "   ");
                    }
                    DataRow defRow = ds.NewRow();
                    defRow["HC"] = mxA[i].HC;
                    defRow["XM"] = mxA[i].XM;
                    // Puts the saved text back on the grid entity once the row holds the shortened
                    // form.
                    mxA[i].XM = originalXM;
                    // The three amounts reach the report exactly as the entity holds them.
                    defRow["ZZJE"] = mxA[i].ZZJE;
                    defRow["SSJE"] = mxA[i].SSJE;
                    defRow["NSTZJE"] = mxA[i].NSTZJE;
                    ds.Rows.Add(defRow);
                }
                #endregion

                DataSet myDS1 = new DataSet();
                myDS1.Tables.Add(ds);

                //传递数据至打印
                parameterList.Add(new CellEntity() { CellDataType = DataType.String, CellValue = myDS1.Tables[0], ParameterName = "A105120DataTable" });

                string rdlcFile = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\SDSNBRdlc\\AnnualIncomeTax\\Rp_A105120.rdlc";
                AddRdlcToMemoryStream(rdlcFile);
                // Added under "A105120" with the layout path built just above.
                listReport.Add("A105120", new PrintPreviewEntity() { ReportPath = rdlcFile, CellEntities = parameterList, ReportName = "A105120" });
                return listReport;
            }
            catch (Exception ex)
            {
                // Rethrows unchanged to the caller.
                throw ex;
            }
        }

        /// <summary>
        /// 取得A106000表单数据
        /// </summary>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> FillSDSNBA106000(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            try
            {
                // Receives two parameters: the detail table and a separate total table.
                List<CellEntity> parameterList = new List<CellEntity>();
                // Read by fixed position. The list must have at least 7 entries, because index 6
                // is used for the total line; with fewer entries the indexer throws
                // ArgumentOutOfRangeException.
                List<M_SB_SDSNBA106000Entity> mxA = mdgM_SB_SDSNBA106000.DataSource;

                // Detail table for grid rows 0 to 5 only.
                dsAnnualIncomeTax.A106000DataTableDataTable ds = new dsAnnualIncomeTax.A106000DataTableDataTable();
                // One-row table for the total line, handed to the report as its own dataset.
                dsAnnualIncomeTax.A106000HJDataTableDataTable dsHJ = new dsAnnualIncomeTax.A106000HJDataTableDataTable();
                #region   用表格中的数据填充dataset
                // A fixed count of six. Grid rows 0 to 5 are printed whatever the list length, and
                // any rows after index 6 are not printed.
                for (int i = 0; i < 6; i++)
                {
                    // All twelve value columns of the detail row are copied as the entity holds
                    // them.
                    DataRow defRow = ds.NewRow();
                    defRow["HC"] = mxA[i].HC;
                    defRow["XM"] = mxA[i].XM;
                    defRow["ND"] = mxA[i].ND;
                    defRow["NSTZHSD"] = mxA[i].NSTZHSD;
                    defRow["HBFLZRKMBDKSE"] = mxA[i].HBFLZRKMBDKSE;
                    defRow["DNKMBDKSE"] = mxA[i].DNKMBDKSE;
                    defRow["QSIND"] = mxA[i].QSIND;
                    defRow["QSANND"] = mxA[i].QSANND;
                    defRow["QERND"] = mxA[i].QERND;
                    defRow["QYIND"] = mxA[i].QYIND;
                    defRow["HJ"] = mxA[i].HJ;
                    defRow["BNSJMBDYQNDKSE"] = mxA[i].BNSJMBDYQNDKSE;
                    defRow["KJZYHNDMBDKSE"] = mxA[i].KJZYHNDMBDKSE;
                    // Rows are added in grid order 0 to 5.
                    ds.Rows.Add(defRow);

                }
                // The total line takes its line number and caption from grid row 6. Its amount
                // BYHJ is computed below instead of being read from that row.
                DataRow defRow1 = dsHJ.NewRow();
                defRow1["BYHC"] = mxA[6].HC;
                defRow1["BYXM"] = mxA[6].XM;
                // Accumulates KJZYHNDMBDKSE over grid rows 1 to 5.
                double total = 0.00;
                // Starts at 1, so row 0's value is printed as a detail row but never enters the
                // total. Example: rows 1 to 5 holding "100", "", "50.5", "0", "" give 150.5.
                for (int i = 1; i < 6; i++)
                {
                    double temp = 0.00;
                    string test = mxA[i].KJZYHNDMBDKSE;
                    if (test != "")
                    {
                        temp = Convert.ToDouble( test);
                        total = total + temp;
                    }
                   
                }
                // The total goes into the column as a double and not as the entity's string form.
                defRow1["BYHJ"] = total;
                dsHJ.Rows.Add(defRow1);
                #endregion

                // Each of the two tables gets its own DataSet, because a DataTable can belong to
                // only one.
                DataSet myDS1 = new DataSet();
                DataSet myDS2 = new DataSet();
                
                myDS1.Tables.Add(ds);
                myDS2.Tables.Add(dsHJ);
                //传递数据至打印
                parameterList.Add(new CellEntity() { CellDataType = DataType.String, CellValue = myDS1.Tables[0], ParameterName = "A106000DataTable" });
                // The total table is sent under the name "A106000HJDataTable", next to the detail
                // table.
                parameterList.Add(new CellEntity() { CellDataType = DataType.String, CellValue = myDS2.Tables[0], ParameterName = "A106000HJDataTable" });

                string rdlcFile = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\SDSNBRdlc\\AnnualIncomeTax\\Rp_A106000.rdlc";
                AddRdlcToMemoryStream(rdlcFile);
                // Added under "A106000". Like every method here, it cannot be applied twice to one
                // dictionary.
                listReport.Add("A106000", new PrintPreviewEntity() { ReportPath = rdlcFile, CellEntities = parameterList, ReportName = "A106000" });
                return listReport;
            }
            catch (Exception ex)
            {
                // Rethrows. Too short a list, a bad number or a duplicate key surfaces here.
                throw ex;
            }
        }

        /// <summary>
        /// 报表编码A107010：免税收入
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillSDSNBA107010(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            try
            {
                // Single parameter, the A107010 table.
                List<CellEntity> cellEntities = new List<CellEntity>();

                // Every entry of the list is printed. This method applies no filter on BES.
                List<M_SB_SDSNBA107010Entity> listModelPerson = mdgM_SB_SDSNBA107010.DataSource;

                // Columns HC, XM and JE.
                dsAnnualIncomeTax.A107010DataTableDataTable tableStkwprmx = new dsAnnualIncomeTax.A107010DataTableDataTable();
                #region 数据赋值
                // One row per list entry, in list order.
                for (int i = 0; i < listModelPerson.Count; i++)
                {
                    DataRow rowStkwprmx = tableStkwprmx.NewRow();
                    // HC comes from the entity, so printed line numbers match the grid's own
                    // numbering.
                    rowStkwprmx["HC"] = listModelPerson[i].HC;
                    // XM goes through CompactIndentSpacesC, a helper of this window, instead of
                    // the inline tiered replacement. The entity's own XM is not written to here.
                    rowStkwprmx["XM"] = this.CompactIndentSpacesC(listModelPerson[i].XM);
                    rowStkwprmx["JE"] = listModelPerson[i].JE;
                    tableStkwprmx.Rows.Add(rowStkwprmx);
                }

                // New DataSet for the new table, as in every method of this file.
                var dataStkkwprmx = new DataSet();
                dataStkkwprmx.Tables.Add(tableStkwprmx);

                // From this schedule on, the parameter is tagged DataType.DataTable.
                cellEntities.Add(new CellEntity()
                {
                    CellDataType = DataType.DataTable,
                    CellValue = dataStkkwprmx.Tables[0],
                    ParameterName = "A107010DataTable"
                });
                #endregion
                string rpPath = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\SDSNBRdlc\AnnualIncomeTax\Rp_A107010.rdlc";

                // Uses the same path as ReportPath below.
                AddRdlcToMemoryStream(rpPath);
                // Added under "A107010". A key already present makes Add throw.
                listReport.Add("A107010",
                    new PrintPreviewEntity()
                    {
                        ReportPath = rpPath,
                        CellEntities = cellEntities,
                        ReportName = "A107010"
                    });
                return listReport;
            }
            catch (Exception ex)
            {
                // Rethrows to the caller.
                throw ex;
            }
        }

        /// <summary>
        /// Builds A107011 as a variable-length list: one row for each entity not marked deleted,
        /// followed by one total row.
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillSDSNBA107011(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            try
            {
                List<CellEntity> cellEntities = new List<CellEntity>();

                // Entities in the DELETE state are dropped, so rows deleted in the grid are not
                // printed. The remaining entities keep their order.
                List<M_SB_SDSNBA107011Entity> listModelPerson = mdgM_SB_SDSNBA107011.DataSource.Where(q => q.BES != BaseEntity.BaseEntityState.DELETE).ToList();

                // Columns match the field names assigned below, and the indexer throws on any
                // unknown name.
                dsAnnualIncomeTax.A107011DataTableDataTable tableStkwprmx = new dsAnnualIncomeTax.A107011DataTableDataTable();
                #region 数据赋值
                // Runs Count + 1 times. Passes below Count build data rows and the last pass
                // builds the total row, so an empty list still prints one total row with HC 1.
                for (int i = 0; i < listModelPerson.Count + 1; i++)
                {
                    DataRow rowStkwprmx = tableStkwprmx.NewRow();
                    // Separates the data passes from the final total pass.
                    if (i < listModelPerson.Count)
                    {
                        // Line numbers are generated from position and not read from the entity,
                        // so gaps left by deleted rows close up. With three live rows the data
                        // rows get 1, 2, 3 and the total row gets 4.
                        rowStkwprmx["HC"] = i + 1;
                        rowStkwprmx["BTZDQY"] = listModelPerson[i].BTZDQY;
                        // The column TZXZ is filled from TZXZValue, not from a property named
                        // TZXZ.
                        rowStkwprmx["TZXZ"] = listModelPerson[i].TZXZValue;
                        rowStkwprmx["TZCB"] = listModelPerson[i].TZCB;
                        rowStkwprmx["TZBL"] = listModelPerson[i].TZBL;
                        // The date cell is filled only when there is text to parse. Null or empty
                        // prints an empty cell.
                        if (listModelPerson[i].BTZQYZCLRFPFZGJDSJ != null && listModelPerson[i].BTZQYZCLRFPFZGJDSJ != "")
                        {
                            // Convert.ToDateTime reads the text with the current culture and
                            // throws FormatException on text it cannot parse. In the custom
                            // format, "/" is the culture's date separator.
                            rowStkwprmx["BTZQYZCLRFPFZGJDSJ"] = Convert.ToDateTime(listModelPerson[i].BTZQYZCLRFPFZGJDSJ).ToString("yyyy/MM/dd");
                        }
                        else
                        {
                            rowStkwprmx["BTZQYZCLRFPFZGJDSJ"] = "";
                        }
                        // The remaining amount and ratio columns are copied as the entity holds
                        // them.
                        rowStkwprmx["YJDGSBGSDGXHLDQYXTZSYJE"] = listModelPerson[i].YJDGSBGSDGXHLDQYXTZSYJE;
                        rowStkwprmx["FDDBQZDQYQSSYZC"] = listModelPerson[i].FDDBQZDQYQSSYZC;
                        rowStkwprmx["BQSQYLJWFPLRHLJYYYXYBF"] = listModelPerson[i].BQSQYLJWFPLRHLJYYYXYBF;
                        rowStkwprmx["YQRDGXSDBTZQYQSJE"] = listModelPerson[i].YQRDGXSDBTZQYQSJE;
                        rowStkwprmx["CBTZDQYCHHJSZC"] = listModelPerson[i].CBTZDQYCHHJSZC;
                        rowStkwprmx["JSTZBL"] = listModelPerson[i].JSTZBL;
                        rowStkwprmx["SHCSTZCB"] = listModelPerson[i].SHCSTZCB;
                        rowStkwprmx["QDZCZCGSHCSTZCBBF"] = listModelPerson[i].QDZCZCGSHCSTZCBBF;
                        rowStkwprmx["CHFJSTZXYBTZQYLJWFPLRHLJYYGJ"] = listModelPerson[i].CHFJSTZXYBTZQYLJWFPLRHLJYYGJ;
                        rowStkwprmx["YQRDGXSDCHFJSTZJE"] = listModelPerson[i].YQRDGXSDCHFJSTZJE;
                        rowStkwprmx["HJ"] = listModelPerson[i].HJ;
                    }
                    else
                    {
                        // The total row continues the numbering one past the last data row.
                        rowStkwprmx["HC"] = i + 1;
                        // The caption "合计" goes in the first text column, and columns that have no
                        // sum print "*".
                        rowStkwprmx["BTZDQY"] = "合计";
                        rowStkwprmx["TZXZ"] = "*";
                        rowStkwprmx["TZCB"] = "*";
                        rowStkwprmx["TZBL"] = "*";
                        rowStkwprmx["BTZQYZCLRFPFZGJDSJ"] = "*";
                        // Only four columns carry totals: footer keys "6", "9", "15" and "16" of
                        // the grid. They are read from the grid footer at call time, not summed
                        // from the filtered list. The footer value must not be null, because
                        // ToString is called on it.
                        rowStkwprmx["YJDGSBGSDGXHLDQYXTZSYJE"] = this.mdgM_SB_SDSNBA107011.GetFooterCellValue("6", "0", true).ToString();
                        rowStkwprmx["FDDBQZDQYQSSYZC"] = "*";
                        rowStkwprmx["BQSQYLJWFPLRHLJYYYXYBF"] = "*";
                        rowStkwprmx["YQRDGXSDBTZQYQSJE"] = this.mdgM_SB_SDSNBA107011.GetFooterCellValue("9", "0", true).ToString();
                        rowStkwprmx["CBTZDQYCHHJSZC"] = "*";
                        rowStkwprmx["JSTZBL"] = "*";
                        rowStkwprmx["SHCSTZCB"] = "*";
                        rowStkwprmx["QDZCZCGSHCSTZCBBF"] = "*";
                        rowStkwprmx["CHFJSTZXYBTZQYLJWFPLRHLJYYGJ"] = "*";
                        rowStkwprmx["YQRDGXSDCHFJSTZJE"] = this.mdgM_SB_SDSNBA107011.GetFooterCellValue("15", "0", true).ToString();
                        rowStkwprmx["HJ"] = this.mdgM_SB_SDSNBA107011.GetFooterCellValue("16", "0", true).ToString();
                    }
                    // Data rows and the total row both go through this single Add, so the total
                    // always comes last.
                    tableStkwprmx.Rows.Add(rowStkwprmx);
                }

                var dataStkkwprmx = new DataSet();
                dataStkkwprmx.Tables.Add(tableStkwprmx);

                cellEntities.Add(new CellEntity()
                {
                    CellDataType = DataType.DataTable,
                    CellValue = dataStkkwprmx.Tables[0],
                    ParameterName = "A107011DataTable"
                });
                #endregion
                // Layout file Rp_A107011.rdlc under the base directory.
                string rpPath = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\SDSNBRdlc\AnnualIncomeTax\Rp_A107011.rdlc";

                AddRdlcToMemoryStream(rpPath);
                // Added under "A107011".
                listReport.Add("A107011",
                    new PrintPreviewEntity()
                    {
                        ReportPath = rpPath,
                        CellEntities = cellEntities,
                        ReportName = "A107011"
                    });
                return listReport;
            }
            catch (Exception ex)
            {
                // Rethrows, including a FormatException from the date parse.
                throw ex;
            }
        }

        /// <summary>
        /// Uses the same pattern as A107011: live rows renumbered from 1, then one total row.
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillSDSNBA107012(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            try
            {
                List<CellEntity> cellEntities = new List<CellEntity>();

                // Entities in the DELETE state are left out. Order is kept.
                List<M_SB_SDSNBA107012Entity> listModelPerson = mdgM_SB_SDSNBA107012.DataSource.Where(q => q.BES != BaseEntity.BaseEntityState.DELETE).ToList();

                dsAnnualIncomeTax.A107012DataTableDataTable tableStkwprmx = new dsAnnualIncomeTax.A107012DataTableDataTable();
                #region 数据赋值
                // Count + 1 passes. Two live rows give HC 1 and 2, and the total row gets HC 3.
                for (int i = 0; i < listModelPerson.Count + 1; i++)
                {
                    DataRow rowStkwprmx = tableStkwprmx.NewRow();
                    // Data pass, as opposed to the closing total pass.
                    if (i < listModelPerson.Count)
                    {
                        // HC is the position plus one, not the entity's own value.
                        rowStkwprmx["HC"] = i + 1;
                        rowStkwprmx["SCDCPMC"] = listModelPerson[i].SCDCPMC;

                        // A blank or null date prints as an empty cell. Any other text must be a
                        // date the current culture can parse.
                        if (listModelPerson[i].ZYZHLYSQDSJ != null && listModelPerson[i].ZYZHLYSQDSJ != "")
                        {
                            // The date is printed as yyyy/MM/dd, and "/" becomes the culture's
                            // date separator.
                            rowStkwprmx["ZYZHLYSQDSJ"] = Convert.ToDateTime(listModelPerson[i].ZYZHLYSQDSJ).ToString("yyyy/MM/dd");
                        }
                        else
                        {
                            rowStkwprmx["ZYZHLYSQDSJ"] = "";
                        }
                        // The remaining columns are copied unchanged.
                        rowStkwprmx["ZYZHLYSYXQ"] = listModelPerson[i].ZYZHLYSYXQ;
                        rowStkwprmx["ZYZHLYSBH"] = listModelPerson[i].ZYZHLYSBH;
                        // The category column is filled from SYZYZHLYQYSDSYFMLLBValue.
                        rowStkwprmx["SYZYZHLYQYSDSYFMLLB"] = listModelPerson[i].SYZYZHLYQYSDSYFMLLBValue;
                        rowStkwprmx["ZHLYDZY"] = listModelPerson[i].ZHLYDZY;
                        rowStkwprmx["ZHLYDZYZSCCPCLDBL"] = listModelPerson[i].ZHLYDZYZSCCPCLDBL;
                        rowStkwprmx["ZYZHLYQYSDSYFMLGDDBZ"] = listModelPerson[i].ZYZHLYQYSDSYFMLGDDBZ;
                        rowStkwprmx["FHTJDZHLYZYSCCPDSRZE"] = listModelPerson[i].FHTJDZHLYZYSCCPDSRZE;
                        rowStkwprmx["ZHLYZYJJSR"] = listModelPerson[i].ZHLYZYJJSR;
                    }
                    else
                    {
                        // The total row numbers on from the last data row.
                        rowStkwprmx["HC"] = i + 1;
                        // Caption "合计" in the name column. Every other column except the last
                        // prints "*".
                        rowStkwprmx["SCDCPMC"] = "合计";
                        rowStkwprmx["ZYZHLYSQDSJ"] = "*";
                        rowStkwprmx["ZYZHLYSYXQ"] = "*";
                        rowStkwprmx["ZYZHLYSBH"] = "*";
                        rowStkwprmx["SYZYZHLYQYSDSYFMLLB"] = "*";
                        rowStkwprmx["ZHLYDZY"] = "*";
                        rowStkwprmx["ZHLYDZYZSCCPCLDBL"] = "*";
                        rowStkwprmx["ZYZHLYQYSDSYFMLGDDBZ"] = "*";
                        rowStkwprmx["FHTJDZHLYZYSCCPDSRZE"] = "*";
                        // Only ZHLYZYJJSR has a total, read from footer key "10". ToString
                        // requires a non-null footer value.
                        rowStkwprmx["ZHLYZYJJSR"] = this.mdgM_SB_SDSNBA107012.GetFooterCellValue("10", "0", true).ToString();
                    }
                    // Total row added last.
                    tableStkwprmx.Rows.Add(rowStkwprmx);
                }

                var dataStkkwprmx = new DataSet();
                dataStkkwprmx.Tables.Add(tableStkwprmx);

                cellEntities.Add(new CellEntity()
                {
                    CellDataType = DataType.DataTable,
                    CellValue = dataStkkwprmx.Tables[0],
                    ParameterName = "A107012DataTable"
                });
                #endregion
                // Layout Rp_A107012.rdlc under the base directory.
                string rpPath = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\SDSNBRdlc\AnnualIncomeTax\Rp_A107012.rdlc";

                AddRdlcToMemoryStream(rpPath);
                // Added under "A107012".
                listReport.Add("A107012",
                    new PrintPreviewEntity()
                    {
                        ReportPath = rpPath,
                        CellEntities = cellEntities,
                        ReportName = "A107012"
                    });
                return listReport;
            }
            catch (Exception ex)
            {
                // Rethrows to the caller.
                throw ex;
            }
        }

        /// <summary>
        /// 报表编码A107013：减免所得税
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillSDSNBA107013(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            try
            {
                // Single parameter, the A107013 table.
                List<CellEntity> cellEntities = new List<CellEntity>();

                // Every list entry is printed. There is no BES filter here.
                List<M_SB_SDSNBA107013Entity> listModelPerson = mdgM_SB_SDSNBA107013.DataSource;

                // Columns HC, XM and JE.
                dsAnnualIncomeTax.A107013DataTableDataTable tableStkwprmx = new dsAnnualIncomeTax.A107013DataTableDataTable();
                #region 数据赋值
                // One row per entry, in grid order.
                for (int i = 0; i < listModelPerson.Count; i++)
                {
                    DataRow rowStkwprmx = tableStkwprmx.NewRow();
                    // HC is taken as stored on the entity.
                    rowStkwprmx["HC"] = listModelPerson[i].HC;
                    // Indentation is handled by CompactIndentSpacesC. The entity is not modified.
                    rowStkwprmx["XM"] = this.CompactIndentSpacesC(listModelPerson[i].XM);
                    // JE is passed through unchanged.
                    rowStkwprmx["JE"] = listModelPerson[i].JE;
                    tableStkwprmx.Rows.Add(rowStkwprmx);
                }

                // Table wrapped in its own DataSet.
                var dataStkkwprmx = new DataSet();
                dataStkkwprmx.Tables.Add(tableStkwprmx);

                cellEntities.Add(new CellEntity()
                {
                    CellDataType = DataType.DataTable,
                    CellValue = dataStkkwprmx.Tables[0],
                    ParameterName = "A107013DataTable"
                });
                #endregion
                // Layout Rp_A107013.rdlc.
                string rpPath = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\SDSNBRdlc\AnnualIncomeTax\Rp_A107013.rdlc";

                AddRdlcToMemoryStream(rpPath);
                // Added under "A107013".
                listReport.Add("A107013",
                    new PrintPreviewEntity()
                    {
                        ReportPath = rpPath,
                        CellEntities = cellEntities,
                        ReportName = "A107013"
                    });
                return listReport;
            }
            catch (Exception ex)
            {
                // Rethrows.
                throw ex;
            }
        }

        /// <summary>
        /// 报表编码A107014：研发费用加计扣除
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillSDSNBA107014(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            try
            {
                // Single parameter, the A107014 table.
                List<CellEntity> cellEntities = new List<CellEntity>();

                // Entities marked DELETE are dropped before the rows are numbered.
                List<M_SB_SDSNBA107014Entity> listModelPerson = mdgM_SB_SDSNBA107014.DataSource.Where(q => q.BES != BaseEntity.BaseEntityState.DELETE).ToList();

                // Column names must match the assignments below.
                dsAnnualIncomeTax.A107014DataTableDataTable tableStkwprmx = new dsAnnualIncomeTax.A107014DataTableDataTable();
                #region 数据赋值
                // Count + 1 passes. The last pass writes the total row, so an empty list prints a
                // lone total with HC 1.
                for (int i = 0; i < listModelPerson.Count + 1; i++)
                {
                    DataRow rowStkwprmx = tableStkwprmx.NewRow();
                    if (i < listModelPerson.Count)
                    {
                        // Renumbered from position: 1 to n for live rows.
                        rowStkwprmx["HC"] = i + 1;
                        // YFXM is the text column. The total row puts "合计" here.
                        rowStkwprmx["YFXM"] = listModelPerson[i].YFXM;
                        // The eighteen amount columns are copied from the entity without
                        // conversion.
                        rowStkwprmx["YFHDZJXHDCLRLHDLFY"] = listModelPerson[i].YFHDZJXHDCLRLHDLFY;
                        rowStkwprmx["ZJCSDBQYZZRYFY"] = listModelPerson[i].ZJCSDBQYZZRYFY;
                        rowStkwprmx["ZMYYYFHDDZJFZLFYXWFF"] = listModelPerson[i].ZMYYYFHDDZJFZLFYXWFF;
                        rowStkwprmx["ZMYYYFHDDYGWXZCTXF"] = listModelPerson[i].ZMYYYFHDDYGWXZCTXF;
                        rowStkwprmx["ZJCPDYGFYYPYJJYBCSGZF"] = listModelPerson[i].ZJCPDYGFYYPYJJYBCSGZF;
                        rowStkwprmx["YFCGLZPSYSJDFY"] = listModelPerson[i].YFCGLZPSYSJDFY;
                        rowStkwprmx["KTKFJSDXCSYFXYYZDLCSYF"] = listModelPerson[i].KTKFJSDXCSYFXYYZDLCSYF;
                        rowStkwprmx["SJDZHFYFY"] = listModelPerson[i].SJDZHFYFY;
                        rowStkwprmx["NDYFFYHJ"] = listModelPerson[i].NDYFFYHJ;
                        rowStkwprmx["ZWBZSSRCLDCZXZJYYYFDBF"] = listModelPerson[i].ZWBZSSRCLDCZXZJYYYFDBF;
                        rowStkwprmx["KJJKCDYFFYHJ"] = listModelPerson[i].KJJKCDYFFYHJ;
                        rowStkwprmx["JRBNSYDJE"] = listModelPerson[i].JRBNSYDJE;
                        rowStkwprmx["JRBNYFYJJKCE"] = listModelPerson[i].JRBNYFYJJKCE;
                        rowStkwprmx["BNXCWXZCDJE"] = listModelPerson[i].BNXCWXZCDJE;
                        rowStkwprmx["BNXCWXZCDJJTXE"] = listModelPerson[i].BNXCWXZCDJJTXE;
                        rowStkwprmx["YQNDXCWXZCDJJTXE"] = listModelPerson[i].YQNDXCWXZCDJJTXE;
                        rowStkwprmx["WXZCJJTXE"] = listModelPerson[i].WXZCJJTXE;
                        rowStkwprmx["BNYFFYJJKCSEHJ"] = listModelPerson[i].BNYFFYJJKCSEHJ;
                    }
                    else
                    {
                        // The total row takes HC n + 1.
                        rowStkwprmx["HC"] = i + 1;
                        rowStkwprmx["YFXM"] = "合计";
                        // Every amount column has a footer total. Keys "2" to "19" follow the same
                        // column order as the data assignments above, eighteen in all, so a column
                        // added to the grid needs a matching key here. Each footer value must be
                        // non-null for ToString.
                        rowStkwprmx["YFHDZJXHDCLRLHDLFY"] = this.mdgM_SB_SDSNBA107014.GetFooterCellValue("2", "0", true).ToString();
                        rowStkwprmx["ZJCSDBQYZZRYFY"] = this.mdgM_SB_SDSNBA107014.GetFooterCellValue("3", "0", true).ToString();
                        rowStkwprmx["ZMYYYFHDDZJFZLFYXWFF"] = this.mdgM_SB_SDSNBA107014.GetFooterCellValue("4", "0", true).ToString();
                        rowStkwprmx["ZMYYYFHDDYGWXZCTXF"] = this.mdgM_SB_SDSNBA107014.GetFooterCellValue("5", "0", true).ToString();
                        rowStkwprmx["ZJCPDYGFYYPYJJYBCSGZF"] = this.mdgM_SB_SDSNBA107014.GetFooterCellValue("6", "0", true).ToString();
                        rowStkwprmx["YFCGLZPSYSJDFY"] = this.mdgM_SB_SDSNBA107014.GetFooterCellValue("7", "0", true).ToString();
                        rowStkwprmx["KTKFJSDXCSYFXYYZDLCSYF"] = this.mdgM_SB_SDSNBA107014.GetFooterCellValue("8", "0", true).ToString();
                        rowStkwprmx["SJDZHFYFY"] = this.mdgM_SB_SDSNBA107014.GetFooterCellValue("9", "0", true).ToString();
                        rowStkwprmx["NDYFFYHJ"] = this.mdgM_SB_SDSNBA107014.GetFooterCellValue("10", "0", true).ToString();
                        rowStkwprmx["ZWBZSSRCLDCZXZJYYYFDBF"] = this.mdgM_SB_SDSNBA107014.GetFooterCellValue("11", "0", true).ToString();
                        rowStkwprmx["KJJKCDYFFYHJ"] = this.mdgM_SB_SDSNBA107014.GetFooterCellValue("12", "0", true).ToString();
                        rowStkwprmx["JRBNSYDJE"] = this.mdgM_SB_SDSNBA107014.GetFooterCellValue("13", "0", true).ToString();
                        rowStkwprmx["JRBNYFYJJKCE"] = this.mdgM_SB_SDSNBA107014.GetFooterCellValue("14", "0", true).ToString();
                        rowStkwprmx["BNXCWXZCDJE"] = this.mdgM_SB_SDSNBA107014.GetFooterCellValue("15", "0", true).ToString();
                        rowStkwprmx["BNXCWXZCDJJTXE"] = this.mdgM_SB_SDSNBA107014.GetFooterCellValue("16", "0", true).ToString();
                        rowStkwprmx["YQNDXCWXZCDJJTXE"] = this.mdgM_SB_SDSNBA107014.GetFooterCellValue("17", "0", true).ToString();
                        rowStkwprmx["WXZCJJTXE"] = this.mdgM_SB_SDSNBA107014.GetFooterCellValue("18", "0", true).ToString();
                        rowStkwprmx["BNYFFYJJKCSEHJ"] = this.mdgM_SB_SDSNBA107014.GetFooterCellValue("19", "0", true).ToString();
                    }
                    // Total row added after all data rows.
                    tableStkwprmx.Rows.Add(rowStkwprmx);
                }

                var dataStkkwprmx = new DataSet();
                dataStkkwprmx.Tables.Add(tableStkwprmx);

                cellEntities.Add(new CellEntity()
                {
                    CellDataType = DataType.DataTable,
                    CellValue = dataStkkwprmx.Tables[0],
                    ParameterName = "A107014DataTable"
                });
                #endregion
                // Layout Rp_A107014.rdlc.
                string rpPath = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\SDSNBRdlc\AnnualIncomeTax\Rp_A107014.rdlc";

                AddRdlcToMemoryStream(rpPath);
                // Added under "A107014".
                listReport.Add("A107014",
                    new PrintPreviewEntity()
                    {
                        ReportPath = rpPath,
                        CellEntities = cellEntities,
                        ReportName = "A107014"
                    });
                return listReport;
            }
            catch (Exception ex)
            {
                // Rethrows to the caller.
                throw ex;
            }
        }

        /// <summary>
        /// Copies A107020 one row per grid entry, with no total row built here.
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillSDSNBA107020(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            try
            {
                List<CellEntity> cellEntities = new List<CellEntity>();

                // The list is used as it stands, without filtering on BES.
                List<M_SB_SDSNBA107020Entity> listModelPerson = mdgM_SB_SDSNBA107020.DataSource;

                // Columns HC, XM and seven amounts.
                dsAnnualIncomeTax.A107020DataTableDataTable tableStkwprmx = new dsAnnualIncomeTax.A107020DataTableDataTable();
                #region 数据赋值
                // One row per entry, in grid order.
                for (int i = 0; i < listModelPerson.Count; i++)
                {
                    DataRow rowStkwprmx = tableStkwprmx.NewRow();
                    // HC is taken from the entity.
                    rowStkwprmx["HC"] = listModelPerson[i].HC;
                    // XM goes through CompactIndentSpacesC. The entity keeps its text.
                    rowStkwprmx["XM"] = this.CompactIndentSpacesC(listModelPerson[i].XM);
                    // The seven amount columns are passed through unchanged.
                    rowStkwprmx["XMSR"] = listModelPerson[i].XMSR;
                    rowStkwprmx["XMCB"] = listModelPerson[i].XMCB;
                    rowStkwprmx["XGSF"] = listModelPerson[i].XGSF;
                    rowStkwprmx["YFTQJFY"] = listModelPerson[i].YFTQJFY;
                    rowStkwprmx["NSTZE"] = listModelPerson[i].NSTZE;
                    rowStkwprmx["XMSDE"] = listModelPerson[i].XMSDE;
                    rowStkwprmx["XMJME"] = listModelPerson[i].XMJME;
                    tableStkwprmx.Rows.Add(rowStkwprmx);
                }

                // Table in its own DataSet.
                var dataStkkwprmx = new DataSet();
                dataStkkwprmx.Tables.Add(tableStkwprmx);

                cellEntities.Add(new CellEntity()
                {
                    CellDataType = DataType.DataTable,
                    CellValue = dataStkkwprmx.Tables[0],
                    ParameterName = "A107020DataTable"
                });
                #endregion
                // Layout Rp_A107020.rdlc.
                string rpPath = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\SDSNBRdlc\AnnualIncomeTax\Rp_A107020.rdlc";

                AddRdlcToMemoryStream(rpPath);
                // Added under "A107020".
                listReport.Add("A107020",
                    new PrintPreviewEntity()
                    {
                        ReportPath = rpPath,
                        CellEntities = cellEntities,
                        ReportName = "A107020"
                    });
                return listReport;
            }
            catch (Exception ex)
            {
                // Rethrows.
                throw ex;
            }
        }

        /// <summary>
        /// 报表编码A107030：其他所得
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillSDSNBA107030(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            try
            {
                // Single parameter for the single-table layout.
                List<CellEntity> cellEntities = new List<CellEntity>();

                // Reads the same grid and entity type as FillSDSNBA107030_2016, but prints every
                // entry into one table.
                List<M_SB_2016SDSNBA107030Entity> listModelPerson = mdgM_SB_2016SDSNBA107030.DataSource;

                // Columns HC, XM and JE.
                dsAnnualIncomeTax.A107030DataTableDataTable tableStkwprmx = new dsAnnualIncomeTax.A107030DataTableDataTable();
                #region 数据赋值
                // All entries in grid order, with no rows skipped.
                for (int i = 0; i < listModelPerson.Count; i++)
                {
                    DataRow rowStkwprmx = tableStkwprmx.NewRow();
                    rowStkwprmx["HC"] = listModelPerson[i].HC;
                    // XM passes through Replace, a one-argument helper of this window.
                    rowStkwprmx["XM"] = this.Replace(listModelPerson[i].XM);
                    rowStkwprmx["JE"] = listModelPerson[i].JE;
                    tableStkwprmx.Rows.Add(rowStkwprmx);
                }

                // Table in its own DataSet.
                var dataStkkwprmx = new DataSet();
                dataStkkwprmx.Tables.Add(tableStkwprmx);

                cellEntities.Add(new CellEntity()
                {
                    CellDataType = DataType.DataTable,
                    CellValue = dataStkkwprmx.Tables[0],
                    ParameterName = "A107030DataTable"
                });
                #endregion
                // Layout Rp_A107030.rdlc, not the _2016 layout.
                string rpPath = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\SDSNBRdlc\AnnualIncomeTax\Rp_A107030.rdlc";

                AddRdlcToMemoryStream(rpPath);
                // Key "A107030", the same key FillSDSNBA107030_2016 uses, so only one of the two
                // can go into a given dictionary.
                listReport.Add("A107030",
                    new PrintPreviewEntity()
                    {
                        ReportPath = rpPath,
                        CellEntities = cellEntities,
                        ReportName = "A107030"
                    });
                return listReport;
            }
            catch (Exception ex)
            {
                // Rethrows, including the ArgumentException from a duplicate key.
                throw ex;
            }
        }

        /// <summary>
        /// 报表编码A107030：其他所得 2016年版
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillSDSNBA107030_2016(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            try
            {
                // Collects three parameters, one per section table.
                List<CellEntity> cellEntities = new List<CellEntity>();

                // The same grid as FillSDSNBA107030, but here it is split by position into three
                // sections.
                List<M_SB_2016SDSNBA107030Entity> listModelPerson = mdgM_SB_2016SDSNBA107030.DataSource;

                // Three tables with the same typed schema, each filled with one section of the
                // list.
                dsAnnualIncomeTax.A107030DataTableDataTable tableStkwprmx = new dsAnnualIncomeTax.A107030DataTableDataTable();//债券利息所得
                dsAnnualIncomeTax.A107030DataTableDataTable tableStkwprmx2 = new dsAnnualIncomeTax.A107030DataTableDataTable();//股息、红利等权益性投资所得
                dsAnnualIncomeTax.A107030DataTableDataTable tableStkwprmx3 = new dsAnnualIncomeTax.A107030DataTableDataTable(); //特殊行业准备金所得
                #region 数据赋值
                // Rows are split by index. Entries 1 to 8 go to the first table, 10 to 15 to the
                // second and 17 to 18 to the third. Entries 0, 9, 16 and 19 onward are not
                // printed. A list of 19 or more entries gives 8, 6 and 2 rows, and a shorter list
                // leaves the later tables short or empty.
                for (int i = 0; i < listModelPerson.Count; i++)
                {
                    // Both bounds are exclusive, which is why entry 0 and entry 9 fall outside
                    // this section.
                    if (i > 0 && i < 9)
                    {
                        DataRow rowStkwprmx = tableStkwprmx.NewRow();
                        // HC comes from the entity, so printed numbers keep the grid's numbering
                        // even where entries are skipped.
                        rowStkwprmx["HC"] = listModelPerson[i].HC;
                        // XM goes through the same Replace helper as the single-table version.
                        rowStkwprmx["XM"] = this.Replace(listModelPerson[i].XM);
                        rowStkwprmx["JE"] = listModelPerson[i].JE;
                        tableStkwprmx.Rows.Add(rowStkwprmx);
                    }
                    else if (i > 9 && i < 16)
                    {
                        DataRow rowStkwprmx2 = tableStkwprmx2.NewRow();
                        rowStkwprmx2["HC"] = listModelPerson[i].HC;
                        rowStkwprmx2["XM"] = this.Replace(listModelPerson[i].XM);
                        rowStkwprmx2["JE"] = listModelPerson[i].JE;
                        tableStkwprmx2.Rows.Add(rowStkwprmx2);
                    }
                    else if (i > 16 && i < 19)
                    {
                        DataRow rowStkwprmx3 = tableStkwprmx3.NewRow();
                        rowStkwprmx3["HC"] = listModelPerson[i].HC;
                        rowStkwprmx3["XM"] = this.Replace(listModelPerson[i].XM);
                        rowStkwprmx3["JE"] = listModelPerson[i].JE;
                        tableStkwprmx3.Rows.Add(rowStkwprmx3);
                    }
                }
                //债券利息所得
                var dataStkkwprmx = new DataSet();
                // Each section table goes into its own DataSet.
                dataStkkwprmx.Tables.Add(tableStkwprmx);

                // The three tables are named "A107030DataTable_1", "_2" and "_3", and the layout
                // must define datasets with these names.
                cellEntities.Add(new CellEntity()
                {
                    CellDataType = DataType.DataTable,
                    CellValue = dataStkkwprmx.Tables[0],
                    ParameterName = "A107030DataTable_1"
                });
                //股息、红利等权益性投资所得
                var dataStkkwprmx2 = new DataSet();
                dataStkkwprmx2.Tables.Add(tableStkwprmx2);

                cellEntities.Add(new CellEntity()
                {
                    CellDataType = DataType.DataTable,
                    CellValue = dataStkkwprmx2.Tables[0],
                    ParameterName = "A107030DataTable_2"
                });
                //特殊行业准备金
                var dataStkkwprmx3 = new DataSet();
                dataStkkwprmx3.Tables.Add(tableStkwprmx3);

                cellEntities.Add(new CellEntity()
                {
                    CellDataType = DataType.DataTable,
                    CellValue = dataStkkwprmx3.Tables[0],
                    ParameterName = "A107030DataTable_3"
                });
                #endregion
                // A separate layout file, Rp_A107030_2016.rdlc.
                string rpPath = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\SDSNBRdlc\AnnualIncomeTax\Rp_A107030_2016.rdlc";

                AddRdlcToMemoryStream(rpPath);
                // Registered under "A107030" like the single-table version, so the entry is found
                // under the same code whichever layout built it.
                listReport.Add("A107030",
                    new PrintPreviewEntity()
                    {
                        ReportPath = rpPath,
                        CellEntities = cellEntities,
                        ReportName = "A107030"
                    });
                return listReport;
            }
            catch (Exception ex)
            {
                // Rethrows to the caller.
                throw ex;
            }
        }

        /// <summary>
        /// 汇算清缴年度所得税纳税申报表A108010
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillSDSNBA108010(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            try
            {
                // Single parameter, the A108010 table.
                List<CellEntity> cellEntities = new List<CellEntity>();

                // Keeps entities whose BES is anything other than None, so entities in the None
                // state are not printed. A107011, A107012, A107014 and A108000 instead leave out
                // DELETE.
                List<M_SB_SDSNBA108010Entity> SDSNBA108010 = mdgM_SB_SDSNBA108010.DataSource.Where(q => q.BES != BaseEntity.BaseEntityState.None).ToList();

                // Column names must match the assignments below.
                dsAnnualIncomeTax.A108010DataTableDataTable A108010DataTable = new dsAnnualIncomeTax.A108010DataTableDataTable();

                // Count + 1 passes: data rows first, then one total row.
                for (int i = 0; i < SDSNBA108010.Count + 1; i++)
                {
                    DataRow dr = A108010DataTable.NewRow();

                    if (i < SDSNBA108010.Count)
                    {
                        // Renumbered 1 to n by position. The total row gets n + 1.
                        dr["HC"] = (i + 1);
                        // GJDQ is the text column. The total row writes "合计" into it.
                        dr["GJDQ"] = SDSNBA108010[i].GJDQ;
                        // The seventeen amount columns are copied as the entity holds them.
                        dr["FZJGYNSD"] = SDSNBA108010[i].FZJGYNSD;
                        dr["GXHLDQYXTZSD"] = SDSNBA108010[i].GXHLDQYXTZSD;
                        dr["LXSD"] = SDSNBA108010[i].LXSD;
                        dr["ZJSD"] = SDSNBA108010[i].ZJSD;
                        dr["TXQSYHSD"] = SDSNBA108010[i].TXQSYHSD;
                        dr["CCZRSD"] = SDSNBA108010[i].CCZRSD;
                        dr["QTSD"] = SDSNBA108010[i].QTSD;
                        dr["JWSHSDXJ"] = SDSNBA108010[i].JWSHSDXJ;
                        dr["ZJJNDSDSE"] = SDSNBA108010[i].ZJJNDSDSE;
                        dr["JJFDDSDSE"] = SDSNBA108010[i].JJFDDSDSE;
                        dr["XSSSRRDMSE"] = SDSNBA108010[i].XSSSRRDMSE;
                        dr["JWSDKDMDSDSEXJ"] = SDSNBA108010[i].JWSDKDMDSDSEXJ;
                        dr["JWSQSD"] = SDSNBA108010[i].JWSQSD;
                        dr["JWFZJGYZCNSTZE"] = SDSNBA108010[i].JWFZJGYZCNSTZE;
                        dr["JWFZJGTZFTKCDYGCBFY"] = SDSNBA108010[i].JWFZJGTZFTKCDYGCBFY;
                        dr["JWSDTZDXGCPFYZC"] = SDSNBA108010[i].JWSDTZDXGCPFYZC;
                        dr["JWTZNSSD"] = SDSNBA108010[i].JWTZNSSD;
                    }
                    else
                    {
                        // Total pass: HC continues after the last data row.
                        dr["HC"] = (i + 1);
                        dr["GJDQ"] = "合计";
                        // Each amount column totals from the grid footer. Keys "2" to "18",
                        // seventeen in all, follow the column order of the data rows. Each footer
                        // value must be non-null for ToString.
                        dr["FZJGYNSD"] = mdgM_SB_SDSNBA108010.GetFooterCellValue("2", "0",true).ToString();
                        dr["GXHLDQYXTZSD"] = mdgM_SB_SDSNBA108010.GetFooterCellValue("3", "0",true).ToString();
                        dr["LXSD"] = mdgM_SB_SDSNBA108010.GetFooterCellValue("4", "0", true).ToString();
                        dr["ZJSD"] = mdgM_SB_SDSNBA108010.GetFooterCellValue("5", "0", true).ToString();
                        dr["TXQSYHSD"] = mdgM_SB_SDSNBA108010.GetFooterCellValue("6", "0", true).ToString();
                        dr["CCZRSD"] = mdgM_SB_SDSNBA108010.GetFooterCellValue("7", "0", true).ToString();
                        dr["QTSD"] = mdgM_SB_SDSNBA108010.GetFooterCellValue("8", "0", true).ToString();
                        dr["JWSHSDXJ"] = mdgM_SB_SDSNBA108010.GetFooterCellValue("9", "0", true).ToString();
                        dr["ZJJNDSDSE"] = mdgM_SB_SDSNBA108010.GetFooterCellValue("10", "0", true).ToString();
                        dr["JJFDDSDSE"] = mdgM_SB_SDSNBA108010.GetFooterCellValue("11", "0", true).ToString();
                        dr["XSSSRRDMSE"] = mdgM_SB_SDSNBA108010.GetFooterCellValue("12", "0", true).ToString();
                        dr["JWSDKDMDSDSEXJ"] = mdgM_SB_SDSNBA108010.GetFooterCellValue("13", "0", true).ToString();
                        dr["JWSQSD"] = mdgM_SB_SDSNBA108010.GetFooterCellValue("14", "0", true).ToString();
                        dr["JWFZJGYZCNSTZE"] = mdgM_SB_SDSNBA108010.GetFooterCellValue("15", "0", true).ToString();
                        dr["JWFZJGTZFTKCDYGCBFY"] = mdgM_SB_SDSNBA108010.GetFooterCellValue("16", "0", true).ToString();
                        dr["JWSDTZDXGCPFYZC"] = mdgM_SB_SDSNBA108010.GetFooterCellValue("17", "0", true).ToString();
                        dr["JWTZNSSD"] = mdgM_SB_SDSNBA108010.GetFooterCellValue("18", "0", true).ToString();
                    }
                    // Data rows and the total row are both added here, with the total always last.
                    A108010DataTable.Rows.Add(dr);
                }
                // Table in its own DataSet.
                DataSet dataSet = new DataSet();
                dataSet.Tables.Add(A108010DataTable);

                // Tagged DataType.BG_DATASET, where the A107 methods use DataType.DataTable.
                cellEntities.Add(new CellEntity
                {
                    CellDataType = DataType.BG_DATASET,
                    CellValue = dataSet.Tables[0],
                    ParameterName = "A108010DataTable"
                });

                // Layout Rp_A108010.rdlc under the application base directory.
                string rdlcPath =
                    AppDomain.CurrentDomain.BaseDirectory +
                    @"PrintWindow\SDSNBRdlc\AnnualIncomeTax\Rp_A108010.rdlc";

                // Called with the same path stored in ReportPath below.
                AddRdlcToMemoryStream(rdlcPath);

                // Built first and added on the next step, with the same contents as in the other
                // methods.
                PrintPreviewEntity printPreview = new PrintPreviewEntity
                {
                    ReportPath = rdlcPath,
                    CellEntities = cellEntities,
                    ReportName = "A108010"
                };

                // Key "A108010". Add throws if it is already present.
                listReport.Add("A108010", printPreview);

                return listReport;
            }
            catch (Exception ex)
            {
                // Rethrows to the caller.
                throw ex;
            }
        }

        /// <summary>
        /// Copies A107040 one row per grid entry into a single table.
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillSDSNBA107040_2016(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            try
            {
                // Single parameter.
                List<CellEntity> cellEntities = new List<CellEntity>();

                // The list is used without a BES filter.
                List<M_SB_2016SDSNBA107040Entity> lstA107040Datas = this.mdgM_SB_2016SDSNBA107040.DataSource;

                // Columns HC, XM and JE.
                dsAnnualIncomeTax.A107040DataTableDataTable dtA107040 = new dsAnnualIncomeTax.A107040DataTableDataTable();

                // Every entry in grid order.
                for (int i = 0; i < lstA107040Datas.Count; i++)
                {
                    DataRow row1 = dtA107040.NewRow();
                    // HC is taken as stored on the entity.
                    row1["HC"] = lstA107040Datas[i].HC;
                    // XM is shortened through CompactIndentSpacesC. The entity is left as it is.
                    row1["XM"] = this.CompactIndentSpacesC(lstA107040Datas[i].XM);
                    row1["JE"] = lstA107040Datas[i].JE;
                    dtA107040.Rows.Add(row1);
                }
                // Table in its own DataSet.
                DataSet dsA107040 = new DataSet();
                dsA107040.Tables.Add(dtA107040);

                // Named "A107040DataTable" for the layout.
                cellEntities.Add(new CellEntity { CellDataType = DataType.DataTable, CellValue = dsA107040.Tables[0], ParameterName = "A107040DataTable" });

                // The layout name Rp_A107040.rdlc carries no _2016 suffix.
                string rdlcPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\SDSNBRdlc\\AnnualIncomeTax\\Rp_A107040.rdlc";
                AddRdlcToMemoryStream(rdlcPath);
                // Key "A107040".
                listReport.Add("A107040", new PrintPreviewEntity { ReportPath = rdlcPath, CellEntities = cellEntities, ReportName = "A107040" });

                return listReport;
            }
            catch (Exception ex)
            {
                // Rethrows.
                throw ex;
            }
        }

        private Dictionary<string, PrintPreviewEntity> FillSDSNBA107041(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            try
            {
                // Collects the detail table and the one-row header table.
                List<CellEntity> cellEntities = new List<CellEntity>();

                string sel = "☑";
                string cel = "□";


                // Read by fixed positions. The list needs at least 26 entries, because entry 25 is
                // read after the loop.
                List<M_SB_SDSNBA107041Entity> lstA107041Datas = this.mdgM_SB_SDSNBA107041.DataSource;

                // Detail table with HC, ZB, XM and NR.
                dsAnnualIncomeTax.A107041DataTableDataTable dtA107041 = new dsAnnualIncomeTax.A107041DataTableDataTable();

                // One-row table of header fields taken from this window's controls.
                dsAnnualIncomeTax.A107041MXDataTableDataTable dtA107041MX = new dsAnnualIncomeTax.A107041MXDataTableDataTable();

                // Skips the first and last entries. With 27 entries, indices 1 to 25 are printed.
                for (int i = 1; i < lstA107041Datas.Count - 1; i++)
                {
                    // Saved so the grid entity can be restored after the row is filled.
                    string originalXM = lstA107041Datas[i].XM;
                    // Three tiers, and only the first match applies: 15 spaces become 10,
                    // otherwise 13 become 7, otherwise 7 become 4. Example: 14 spaces miss the
                    // first test and become 7 + 1 = 8.
                    if (lstA107041Datas[i].XM.IndexOf("               ") >= 0)
                    {
                        lstA107041Datas[i].XM = lstA107041Datas[i].XM.Replace("               ", "          ");
                    }
                    else if (lstA107041Datas[i].XM.IndexOf("             ") >= 0)
                    {
                        lstA107041Datas[i].XM = lstA107041Datas[i].XM.Replace("             ", "       ");
                    }
                    else if (lstA107041Datas[i].XM.IndexOf("       ") >= 0)
                    {
                        lstA107041Datas[i].XM = lstA107041Datas[i].XM.Replace("       ", "    ");
                    }
                    DataRow row1 = dtA107041.NewRow();
                    row1["HC"] = lstA107041Datas[i].HC;
                    // ZB is set by position: 1 to 5, 6 to 10 and 11 to 24 each get their own group
                    // label. Any index past 24 that the loop reaches gets no assignment and keeps
                    // the column's default.
                    if (1 <= i && i <= 5)
                    {
                        row1["ZB"] = "收入指标";
                    }
                    if (6 <= i && i <= 10)
                    {
                        row1["ZB"] = "人员指标";
                    }
                    if (11 <= i && i <= 24)
                    {
                        row1["ZB"] = "研究开发费用指标";
                    }

                    // The row gets the shortened text, and the entity gets its original back on
                    // the next line.
                    row1["XM"] = lstA107041Datas[i].XM;
                    lstA107041Datas[i].XM = originalXM;
                    // NR is copied unchanged.
                    row1["NR"] = lstA107041Datas[i].NR;
                    dtA107041.Rows.Add(row1);
                }
                // The header table has exactly one row.
                DataRow row2 = dtA107041MX.NewRow();
                // The first three fields are trimmed text from text controls on this window.
                row2["JBXX_1"] = this.A107041GXJSQYZSBH.Text.Trim().ToString();
                row2["JBXX_2"] = this.A107041GXJSQYZSQDSJ.Text.Trim().ToString();
                row2["JBXX_3"] = this.A107041GJZDZCDGXKJLY.Text.Trim().ToString();
                // These six fields copy the controls' Text without trimming.
                row2["JBXX_4"] = A107041_ISFSZDAQZLSG.Text;
                row2["JBXX_5"] = A107041_NOTFSZDAQZLSG.Text;
                row2["JBXX_6"] = A107041_ISFSYHJDWF.Text;
                row2["JBXX_7"] = A107041_NOTFSYHJDWF.Text;
                row2["JBXX_8"] = A107041_ISFSTPXW.Text;
                row2["JBXX_9"] = A107041_NOTFSTPXW.Text;
                // JBXX_10 is NR of entry 25. When the list has 27 or more entries, the loop above
                // also prints that same entry as a detail row.
                row2["JBXX_10"] = lstA107041Datas[25].NR;
                dtA107041MX.Rows.Add(row2);

                // Each table gets its own DataSet.
                DataSet dsA107041 = new DataSet();
                DataSet dsA107041MX = new DataSet();
                dsA107041.Tables.Add(dtA107041);
                dsA107041MX.Tables.Add(dtA107041MX);

                // Two parameters, "A107041DataTable" and "A107041MXDataTable". The layout expects
                // both.
                cellEntities.Add(new CellEntity { CellDataType = DataType.DataTable, CellValue = dsA107041.Tables[0], ParameterName = "A107041DataTable" });
                cellEntities.Add(new CellEntity { CellDataType = DataType.DataTable, CellValue = dsA107041MX.Tables[0], ParameterName = "A107041MXDataTable" });
                // Layout Rp_A107041.rdlc.
                string rdlcPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\SDSNBRdlc\\AnnualIncomeTax\\Rp_A107041.rdlc";
                AddRdlcToMemoryStream(rdlcPath);
                // Added under "A107041".
                listReport.Add("A107041", new PrintPreviewEntity { ReportPath = rdlcPath, CellEntities = cellEntities, ReportName = "A107041" });


                return listReport;

            }
            catch (Exception ex)
            {
                // Rethrows, including ArgumentOutOfRangeException when the list is too short.
                throw ex;
            }
        }

        private Dictionary<string, PrintPreviewEntity> FillSDSNBA107042(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            try
            {
                // Collects three parameters: two detail sections and a header row.
                List<CellEntity> cellEntities = new List<CellEntity>();

                // Read by fixed positions. Entry 36 is used after the loops, so at least 37
                // entries are needed.
                List<M_SB_SDSNBA107042Entity> lstA107042Datas = this.mdgM_SB_SDSNBA107042.DataSource;

                // First detail section.
                dsAnnualIncomeTax.A107042MX1DataTableDataTable dtA107042MX1 = new dsAnnualIncomeTax.A107042MX1DataTableDataTable();

                // Second detail section.
                dsAnnualIncomeTax.A107042MX2DataTableDataTable dtA107042MX2 = new dsAnnualIncomeTax.A107042MX2DataTableDataTable();

                // One-row header table built from window controls.
                dsAnnualIncomeTax.A107042MX3DataTableDataTable dtA107042MX3 = new dsAnnualIncomeTax.A107042MX3DataTableDataTable();

                // The first section runs from index 1 to Count − 13. With 38 entries that is 1 to
                // 25, and the second loop takes 26 to 36, so together they cover every entry
                // except the first and the last. With 37 entries entry 25 falls between the
                // sections, and with 39 entries entry 26 is printed in both.
                for (int i = 1; i < lstA107042Datas.Count - 12; i++)
                {
                    // Saved for restoring the entity after the row is filled.
                    string originalXM = lstA107042Datas[i].XM;
                    // Two tiers, and only the first match applies: 16 spaces become 8, otherwise 7
                    // become 4. Example: 10 spaces become 4 + 3 = 7.
                    if (lstA107042Datas[i].XM.IndexOf("                ") >= 0)
                    {
                        lstA107042Datas[i].XM = lstA107042Datas[i].XM.Replace("                ", "        ");
                    }
                    else if (lstA107042Datas[i].XM.IndexOf("       ") >= 0)
                    {
                        lstA107042Datas[i].XM = lstA107042Datas[i].XM.Replace("       ", "    ");
                    }


                    // NewRow gives a detached row. It joins the first section at the Add below.
                    DataRow row1 = dtA107042MX1.NewRow();
                    row1["HC"] = lstA107042Datas[i].HC;
                    // ZB starts empty and gets a label only for the line numbers below. HC is
                    // compared as a string, so "8" matches but "08" or " 8" would not.
                    row1["ZB"] = "";
                    // HC "8" gets "人员".
                    if (lstA107042Datas[i].HC == "8".ToString())
                    {
                        row1["ZB"] = "人员";
                    }
                    // Three line numbers, "9", "20" and "29", share the label "指标".
                    if (lstA107042Datas[i].HC == "9".ToString() ||
                        lstA107042Datas[i].HC == "20".ToString() ||
                        lstA107042Datas[i].HC == "29".ToString())
                    {
                        row1["ZB"] = "指标";
                    }
                    // The remaining labels are one per line number: "19", "26", "27" and "28".
                    if (lstA107042Datas[i].HC == "19".ToString())
                    {
                        row1["ZB"] = "收入";
                    }
                    if (lstA107042Datas[i].HC == "26".ToString())
                    {
                        row1["ZB"] = "研究";
                    }
                    if (lstA107042Datas[i].HC == "27".ToString())
                    {
                        row1["ZB"] = "开发";
                    }
                    if (lstA107042Datas[i].HC == "28".ToString())
                    {
                        row1["ZB"] = "费用";
                    }
                    // The shortened text goes into the row, then the original goes back on the
                    // entity.
                    row1["XM"] = lstA107042Datas[i].XM;
                    lstA107042Datas[i].XM = originalXM;
                    // NR is copied unchanged.
                    row1["NR"] = lstA107042Datas[i].NR;
                    dtA107042MX1.Rows.Add(row1);
                }
                // The second section starts at a fixed index 26 and stops before the last entry.
                // Its start does not depend on the list length.
                for (int i = 26; i < lstA107042Datas.Count - 1; i++)
                {
                    string originalXM = lstA107042Datas[i].XM;
                    // The same two indentation tiers as the first section.
                    if (lstA107042Datas[i].XM.IndexOf("                ") >= 0)
                    {
                        lstA107042Datas[i].XM = lstA107042Datas[i].XM.Replace("                ", "        ");
                    }
                    else if (lstA107042Datas[i].XM.IndexOf("       ") >= 0)
                    {
                        lstA107042Datas[i].XM = lstA107042Datas[i].XM.Replace("       ", "    ");
                    }

                    DataRow row1 = dtA107042MX2.NewRow();
                    row1["HC"] = lstA107042Datas[i].HC;
                    // Empty unless HC is one of "32", "36", "39" or "40".
                    row1["ZB"] = "";
                    // Each of these four line numbers gets its own label, matched as a string.
                    if (lstA107042Datas[i].HC == "32".ToString())
                    {
                        row1["ZB"] = "人员指标";
                    }
                    if (lstA107042Datas[i].HC == "36".ToString())
                    {
                        row1["ZB"] = "收入指标";
                    }
                    if (lstA107042Datas[i].HC == "39".ToString())
                    {
                        row1["ZB"] = "研究开发";
                    }
                    if (lstA107042Datas[i].HC == "40".ToString())
                    {
                        row1["ZB"] = "经费指标";
                    }
                    // Row text is shortened, and the entity text is restored right after.
                    row1["XM"] = lstA107042Datas[i].XM;
                    lstA107042Datas[i].XM = originalXM;
                    row1["NR"] = lstA107042Datas[i].NR;
                    dtA107042MX2.Rows.Add(row1);
                }
                // The header table has exactly one row.
                DataRow row2 = dtA107042MX3.NewRow();
                // QYJBXX_1 gets the trimmed text, and a blank field gives "".
                if (A107042GXJSQYZSBH.Text.Trim() != null && A107042GXJSQYZSBH.Text.Trim() != "")
                {
                    row2["QYJBXX_1"] = this.A107042GXJSQYZSBH.Text.Trim().ToString();
                }
                else
                {
                    row2["QYJBXX_1"] = "";
                }
                // QYJBXX_2 follows the same rule as QYJBXX_1.
                if (A107042RJQYZSQDRQ.Text.Trim() != null && A107042RJQYZSQDRQ.Text.Trim() != "")
                {
                    row2["QYJBXX_2"] = this.A107042RJQYZSQDRQ.Text.Trim().ToString();
                }
                else
                {
                    row2["QYJBXX_2"] = "";
                }
                // The other five fields are the trimmed text of their controls.
                row2["QYJBXX_3"] = this.A107042RJQYRDZSBH.Text.Trim().ToString();
                row2["QYJBXX_4"] = this.A107042RJCPDJZSBH.Text.Trim().ToString();
                row2["QYJBXX_5"] = this.A107042JSJXXXTJCZZDJRDZSBH.Text.Trim().ToString();
                row2["QYJBXX_6"] = this.A107042JCDLSCQYRDWH.Text.Trim().ToString();
                row2["QYJBXX_7"] = this.A107042JCDLSJQYRDZSBH.Text.Trim().ToString();
                // JMSJE is NR of entry 36. With 38 entries this is also the last row of the second
                // section.
                row2["JMSJE"] = lstA107042Datas[36].NR;
                dtA107042MX3.Rows.Add(row2);

                // One DataSet per table.
                DataSet dsA107042MX1 = new DataSet();
                DataSet dsA107042MX2 = new DataSet();
                DataSet dsA107042MX3 = new DataSet();
                dsA107042MX1.Tables.Add(dtA107042MX1);
                dsA107042MX2.Tables.Add(dtA107042MX2);
                dsA107042MX3.Tables.Add(dtA107042MX3);

                // Parameter names "A107042MX1DataTable", "MX2" and "MX3" must match the datasets
                // in the layout.
                cellEntities.Add(new CellEntity { CellDataType = DataType.DataTable, CellValue = dsA107042MX1.Tables[0], ParameterName = "A107042MX1DataTable" });
                cellEntities.Add(new CellEntity { CellDataType = DataType.DataTable, CellValue = dsA107042MX2.Tables[0], ParameterName = "A107042MX2DataTable" });
                cellEntities.Add(new CellEntity { CellDataType = DataType.DataTable, CellValue = dsA107042MX3.Tables[0], ParameterName = "A107042MX3DataTable" });

                // Layout Rp_A107042.rdlc.
                string rdlcPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\SDSNBRdlc\\AnnualIncomeTax\\Rp_A107042.rdlc";
                AddRdlcToMemoryStream(rdlcPath);
                // Added under "A107042".
                listReport.Add("A107042", new PrintPreviewEntity { ReportPath = rdlcPath, CellEntities = cellEntities, ReportName = "A107042" });

                return listReport;

            }
            catch (Exception ex)
            {
                // Rethrows, including ArgumentOutOfRangeException when the list has fewer entries
                // than the fixed indices need.
                throw ex;
            }
        }

        private Dictionary<string, PrintPreviewEntity> FillSDSNBA107050(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            try
            {
                // Collects the detail table and two summary tables.
                List<CellEntity> cellEntities = new List<CellEntity>();

                // Read partly by fixed position. Entries 6 to 10 are read directly, so the list
                // needs at least 11 entries.
                List<M_SB_SDSNBA107050Entity> lstA107050Datas = this.mdgM_SB_SDSNBA107050.DataSource;

                // Detail table for the leading entries.
                dsAnnualIncomeTax.A107050DataTableDataTable dtA107050 = new dsAnnualIncomeTax.A107050DataTableDataTable();

                // One-row summary that takes values from two different entries.
                dsAnnualIncomeTax.A107050HJDataTableDataTable dtA107050HJ = new dsAnnualIncomeTax.A107050HJDataTableDataTable();

                // One-row summary of three QYIND values.
                dsAnnualIncomeTax.A107050HJ2DataTableDataTable dtA107050HJ2 = new dsAnnualIncomeTax.A107050HJ2DataTableDataTable();

                // Detail rows are indices 0 to Count − 6. With 11 entries that is 0 to 5, leaving
                // 6 to 10 for the summaries. A longer list prints more detail rows, and those rows
                // can also include entries 6 onward.
                for (int i = 0; i < lstA107050Datas.Count - 5; i++)
                {
                    DataRow row1 = dtA107050.NewRow();
                    row1["HC"] = lstA107050Datas[i].HC;
                    row1["XM"] = lstA107050Datas[i].XM;
                    row1["ND"] = lstA107050Datas[i].ND;
                    // The amount columns are copied unchanged from the entity.
                    row1["BNDMQYNSE"] = lstA107050Datas[i].BNDMQYNSE;
                    row1["BNYYDMDZYSBTZE"] = lstA107050Datas[i].BNYYDMDZYSBTZE;
                    row1["BNKDMSE"] = lstA107050Datas[i].BNKDMSE;
                    row1["QWUND"] = lstA107050Datas[i].QWUND;
                    row1["QSIND"] = lstA107050Datas[i].QSIND;
                    row1["QSANND"] = lstA107050Datas[i].QSANND;
                    row1["QERND"] = lstA107050Datas[i].QERND;
                    row1["QYIND"] = lstA107050Datas[i].QYIND;
                    row1["XJ"] = lstA107050Datas[i].XJ;
                    row1["BNSJDMDGNDSE"] = lstA107050Datas[i].BNSJDMDGNDSE;
                    row1["KJZYHNDDMDSE"] = lstA107050Datas[i].KJZYHNDDMDSE;
                    dtA107050.Rows.Add(row1);
                }

                // Takes BNSJDMDGNDSE from entry 6 and KJZYHNDDMDSE from entry 7, which are
                // different columns from different rows.
                DataRow row2 = dtA107050HJ.NewRow();
                row2["SJDMHJ"] = lstA107050Datas[6].BNSJDMDGNDSE;
                row2["NDDMHJ"] = lstA107050Datas[7].KJZYHNDDMDSE;
                dtA107050HJ.Rows.Add(row2);

                // Takes QYIND from entries 8, 9 and 10 into three named columns.
                DataRow row3 = dtA107050HJ2.NewRow();
                row3["HJBHTZE"] = lstA107050Datas[8].QYIND;
                row3["JSZYTZE"] = lstA107050Datas[9].QYIND;
                row3["AQSCTZE"] = lstA107050Datas[10].QYIND;
                dtA107050HJ2.Rows.Add(row3);


                // Each of the three tables gets its own DataSet.
                DataSet dsA107050 = new DataSet();
                DataSet dsA107050HJ = new DataSet();
                DataSet dsA107050HJ2 = new DataSet();

                dsA107050.Tables.Add(dtA107050);
                dsA107050HJ.Tables.Add(dtA107050HJ);
                dsA107050HJ2.Tables.Add(dtA107050HJ2);

                // Three parameters named for the layout's three datasets.
                cellEntities.Add(new CellEntity { CellDataType = DataType.DataTable, CellValue = dsA107050.Tables[0], ParameterName = "A107050DataTable" });
                cellEntities.Add(new CellEntity { CellDataType = DataType.DataTable, CellValue = dsA107050HJ.Tables[0], ParameterName = "A107050HJDataTable" });
                cellEntities.Add(new CellEntity { CellDataType = DataType.DataTable, CellValue = dsA107050HJ2.Tables[0], ParameterName = "A107050HJ2DataTable" });
                // Layout Rp_A107050.rdlc.
                string rdlcPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\SDSNBRdlc\\AnnualIncomeTax\\Rp_A107050.rdlc";
                AddRdlcToMemoryStream(rdlcPath);
                // Added under "A107050".
                listReport.Add("A107050", new PrintPreviewEntity { ReportPath = rdlcPath, CellEntities = cellEntities, ReportName = "A107050" });

                return listReport;

            }
            catch (Exception ex)
            {
                // Rethrows to the caller.
                throw ex;
            }
        }

        private Dictionary<string, PrintPreviewEntity> FillSDSNBA108000(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            try
            {
                // Single parameter, the A108000 table.
                List<CellEntity> cellEntities = new List<CellEntity>();

                // Entities in the DELETE state are left out. The others keep their order.
                List<M_SB_SDSNBA108000Entity> lstA108000Datas = this.mdgM_SB_SDSNBA108000.DataSource.Where(q => (q.BES != BaseEntity.BaseEntityState.DELETE)).ToList<M_SB_SDSNBA108000Entity>();

                // Columns must match the names assigned below.
                dsAnnualIncomeTax.A108000DataTableDataTable dtA108000 = new dsAnnualIncomeTax.A108000DataTableDataTable();

                // Count + 1 passes, with the last one building the total row. An empty list prints
                // just the total with HC 1.
                for (int i = 0; i < lstA108000Datas.Count + 1; i++)
                {
                    DataRow row = dtA108000.NewRow();
                    if (i < lstA108000Datas.Count)
                    {
                        // Renumbered 1 to n by position.
                        row["HC"] = i + 1;
                        row["GJDQ"] = lstA108000Datas[i].GJDQ;
                        row["QWSQSD"] = lstA108000Datas[i].QWSQSD;
                        row["QWNSTZHSD"] = lstA108000Datas[i].QWNSTZHSD;
                        row["MBQWQYNDKS"] = lstA108000Datas[i].MBQWQYNDKS;
                        row["JWYNSSDE"] = lstA108000Datas[i].JWYNSSDE;
                        row["DJQLKS"] = lstA108000Datas[i].DJQLKS;
                        row["DJQLKSDJWYNSSDE"] = lstA108000Datas[i].DJQLKSDJWYNSSDE;
                        // The rate column SL is filled from SLValue.
                        row["SL"] = lstA108000Datas[i].SLValue;
                        row["QWSDYNSE"] = lstA108000Datas[i].QWSDYNSE;
                        row["QWSDKDMSE"] = lstA108000Datas[i].QWSDKDMSE;
                        row["QWSDDMXE"] = lstA108000Datas[i].QWSDDMXE;
                        row["BNKDMQWSDSE"] = lstA108000Datas[i].BNKDMQWSDSE;
                        row["WCGJWSDSDMXEDYE"] = lstA108000Datas[i].WCGJWSDSDMXEDYE;
                        row["BNKDMYQNDWDMJWSDSE"] = lstA108000Datas[i].BNKDMYQNDWDMJWSDSE;
                        row["ADY12D5DSJSLJSDDME"] = lstA108000Datas[i].ADY12D5DSJSLJSDDME;
                        row["A12D5JSDDME"] = lstA108000Datas[i].A12D5JSDDME;
                        row["A25JSDDME"] = lstA108000Datas[i].A25JSDDME;
                        row["XJ"] = lstA108000Datas[i].XJ;
                        row["JWSDDMSDSEDHJ"] = lstA108000Datas[i].JWSDDMSDSEDHJ;
                    }
                    else
                    {
                        // The total row gets HC n + 1 and the caption "合计".
                        row["HC"] = i + 1;
                        row["GJDQ"] = "合计";
                        // Every column after GJDQ, including SL, takes its total from the grid
                        // footer. Keys "2" to "19", eighteen in all, follow the column order of
                        // the data rows, and each value must be non-null for ToString.
                        row["QWSQSD"] = this.mdgM_SB_SDSNBA108000.GetFooterCellValue("2", "0", true).ToString();
                        row["QWNSTZHSD"] = this.mdgM_SB_SDSNBA108000.GetFooterCellValue("3", "0", true).ToString();
                        row["MBQWQYNDKS"] = this.mdgM_SB_SDSNBA108000.GetFooterCellValue("4", "0", true).ToString();
                        row["JWYNSSDE"] = this.mdgM_SB_SDSNBA108000.GetFooterCellValue("5", "0", true).ToString();
                        row["DJQLKS"] = this.mdgM_SB_SDSNBA108000.GetFooterCellValue("6", "0", true).ToString();
                        row["DJQLKSDJWYNSSDE"] = this.mdgM_SB_SDSNBA108000.GetFooterCellValue("7", "0", true).ToString();
                        row["SL"] = this.mdgM_SB_SDSNBA108000.GetFooterCellValue("8", "0", true).ToString();
                        row["QWSDYNSE"] = this.mdgM_SB_SDSNBA108000.GetFooterCellValue("9", "0", true).ToString();
                        row["QWSDKDMSE"] = this.mdgM_SB_SDSNBA108000.GetFooterCellValue("10", "0", true).ToString();
                        row["QWSDDMXE"] = this.mdgM_SB_SDSNBA108000.GetFooterCellValue("11", "0", true).ToString();
                        row["BNKDMQWSDSE"] = this.mdgM_SB_SDSNBA108000.GetFooterCellValue("12", "0", true).ToString();
                        row["WCGJWSDSDMXEDYE"] = this.mdgM_SB_SDSNBA108000.GetFooterCellValue("13", "0", true).ToString();
                        row["BNKDMYQNDWDMJWSDSE"] = this.mdgM_SB_SDSNBA108000.GetFooterCellValue("14", "0", true).ToString();
                        row["ADY12D5DSJSLJSDDME"] = this.mdgM_SB_SDSNBA108000.GetFooterCellValue("15", "0", true).ToString();
                        row["A12D5JSDDME"] = this.mdgM_SB_SDSNBA108000.GetFooterCellValue("16", "0", true).ToString();
                        row["A25JSDDME"] = this.mdgM_SB_SDSNBA108000.GetFooterCellValue("17", "0", true).ToString();
                        row["XJ"] = this.mdgM_SB_SDSNBA108000.GetFooterCellValue("18", "0", true).ToString();
                        row["JWSDDMSDSEDHJ"] = this.mdgM_SB_SDSNBA108000.GetFooterCellValue("19", "0", true).ToString();
                    }
                    // The total row is added after all data rows.
                    dtA108000.Rows.Add(row);
                }

                // Table in its own DataSet.
                DataSet dsA108000 = new DataSet();

                dsA108000.Tables.Add(dtA108000);

                // Named "A108000DataTable".
                cellEntities.Add(new CellEntity { CellDataType = DataType.DataTable, CellValue = dsA108000.Tables[0], ParameterName = "A108000DataTable" });

                // Layout Rp_A108000.rdlc.
                string rdlcPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\SDSNBRdlc\\AnnualIncomeTax\\Rp_A108000.rdlc";
                AddRdlcToMemoryStream(rdlcPath);
                // Added under "A108000".
                listReport.Add("A108000", new PrintPreviewEntity { ReportPath = rdlcPath, CellEntities = cellEntities, ReportName = "A108000" });

                return listReport;

            }
            catch (Exception ex)
            {
                // Rethrows.
                throw ex;
            }
        }

        /// <summary>
        /// A108020关联企业利息费用支出明细表
        /// </summary>
        /// <param name="listReport"></param>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> FillSDSNBA108020(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            try
            {
                // Single parameter, the A108020 table.
                List<CellEntity> lstCell = new List<CellEntity>();

                // Entities in the BaseEntityState.Delete state are left out. The rest keep grid
                // order.
                List<M_SB_SDSNBA108020Entity> tableM_SB_SDSNBA108020 = mdgM_SB_SDSNBA108020.DataSource.Where(q => q.BES != BaseEntity.BaseEntityState.Delete).ToList();

                // Columns must match the assignments below.
                dsAnnualIncomeTax.A108020DataTableDataTable tableA108020 = new dsAnnualIncomeTax.A108020DataTableDataTable();

                // Count + 1 passes with index k. The last pass builds the total row.
                for (int k = 0; k < tableM_SB_SDSNBA108020.Count + 1; k++)
                {
                    DataRow dr = tableA108020.NewRow();

                    if (k < tableM_SB_SDSNBA108020.Count)
                    {
                        // Renumbered 1 to n by position, and the total row gets n + 1.
                        dr["HC"] = k + 1;
                        // GJDQ holds the name text, and "合计" in the total row.
                        dr["GJDQ"] = tableM_SB_SDSNBA108020[k].GJDQ;
                        // The eighteen amount columns are copied unchanged.
                        dr["YQNDJZSWMBDFSJKSE"] = tableM_SB_SDSNBA108020[k].YQNDJZSWMBDFSJKSE;
                        dr["BNFSDFSJKSE"] = tableM_SB_SDSNBA108020[k].BNFSDFSJKSE;
                        dr["BNMBDYQNDFSJKSE"] = tableM_SB_SDSNBA108020[k].BNMBDYQNDFSJKSE;
                        dr["JZYHNDMBDFSJKSE"] = tableM_SB_SDSNBA108020[k].JZYHNDMBDFSJKSE;
                        dr["YQNDQWUN"] = tableM_SB_SDSNBA108020[k].YQNDQWUN;
                        dr["YQNDQSIN"] = tableM_SB_SDSNBA108020[k].YQNDQSIN;
                        dr["YQNDQSANN"] = tableM_SB_SDSNBA108020[k].YQNDQSANN;
                        dr["YQNDQERN"] = tableM_SB_SDSNBA108020[k].YQNDQERN;
                        dr["YQNDQYIN"] = tableM_SB_SDSNBA108020[k].YQNDQYIN;
                        dr["YQNDXJ"] = tableM_SB_SDSNBA108020[k].YQNDXJ;
                        dr["BNFSDSJKSE"] = tableM_SB_SDSNBA108020[k].BNFSDSJKSE;
                        dr["BNMBDYQNDSJKSE"] = tableM_SB_SDSNBA108020[k].BNMBDYQNDSJKSE;
                        dr["JZYHNDQSIN"] = tableM_SB_SDSNBA108020[k].JZYHNDQSIN;
                        dr["JZYHNDQSANN"] = tableM_SB_SDSNBA108020[k].JZYHNDQSANN;
                        dr["JZYHNDQERN"] = tableM_SB_SDSNBA108020[k].JZYHNDQERN;
                        dr["JZYHNDQYIN"] = tableM_SB_SDSNBA108020[k].JZYHNDQYIN;
                        dr["JZYHNDBN"] = tableM_SB_SDSNBA108020[k].JZYHNDBN;
                        dr["JZYHNDXJ"] = tableM_SB_SDSNBA108020[k].JZYHNDXJ;
                    }
                    else
                    {
                        // Total pass: numbering continues after the last data row.
                        dr["HC"] = k + 1;
                        dr["GJDQ"] = "合计";
                        // Footer keys "2" to "19", eighteen in all, in the same column order as
                        // the data rows. Each must give a non-null value for ToString.
                        dr["YQNDJZSWMBDFSJKSE"] = mdgM_SB_SDSNBA108020.GetFooterCellValue("2", "0", true).ToString();
                        dr["BNFSDFSJKSE"] = mdgM_SB_SDSNBA108020.GetFooterCellValue("3", "0", true).ToString();
                        dr["BNMBDYQNDFSJKSE"] = mdgM_SB_SDSNBA108020.GetFooterCellValue("4", "0", true).ToString();
                        dr["JZYHNDMBDFSJKSE"] = mdgM_SB_SDSNBA108020.GetFooterCellValue("5", "0", true).ToString();
                        dr["YQNDQWUN"] = mdgM_SB_SDSNBA108020.GetFooterCellValue("6", "0", true).ToString();
                        dr["YQNDQSIN"] = mdgM_SB_SDSNBA108020.GetFooterCellValue("7", "0", true).ToString();
                        dr["YQNDQSANN"] = mdgM_SB_SDSNBA108020.GetFooterCellValue("8", "0", true).ToString();
                        dr["YQNDQERN"] = mdgM_SB_SDSNBA108020.GetFooterCellValue("9", "0", true).ToString();
                        dr["YQNDQYIN"] = mdgM_SB_SDSNBA108020.GetFooterCellValue("10", "0", true).ToString();
                        dr["YQNDXJ"] = mdgM_SB_SDSNBA108020.GetFooterCellValue("11", "0", true).ToString();
                        dr["BNFSDSJKSE"] = mdgM_SB_SDSNBA108020.GetFooterCellValue("12", "0", true).ToString();
                        dr["BNMBDYQNDSJKSE"] = mdgM_SB_SDSNBA108020.GetFooterCellValue("13", "0", true).ToString();
                        dr["JZYHNDQSIN"] = mdgM_SB_SDSNBA108020.GetFooterCellValue("14", "0", true).ToString();
                        dr["JZYHNDQSANN"] = mdgM_SB_SDSNBA108020.GetFooterCellValue("15", "0", true).ToString();
                        dr["JZYHNDQERN"] = mdgM_SB_SDSNBA108020.GetFooterCellValue("16", "0", true).ToString();
                        dr["JZYHNDQYIN"] = mdgM_SB_SDSNBA108020.GetFooterCellValue("17", "0", true).ToString();
                        dr["JZYHNDBN"] = mdgM_SB_SDSNBA108020.GetFooterCellValue("18", "0", true).ToString();
                        dr["JZYHNDXJ"] = mdgM_SB_SDSNBA108020.GetFooterCellValue("19", "0", true).ToString();
                    }

                    // The total row is added last.
                    tableA108020.Rows.Add(dr);
                }

                // Table in its own DataSet.
                System.Data.DataSet ds = new System.Data.DataSet();
                ds.Tables.Add(tableA108020);

                // Tagged DataType.DataTable and named "A108020DataTable".
                lstCell.Add(new CellEntity
                {
                    CellDataType = DataType.DataTable,
                    CellValue = ds.Tables[0],
                    ParameterName = "A108020DataTable"
                });

                // ReportPath here is a dotted, resource-style name instead of a path under the
                // base directory, and AddRdlcToMemoryStream is not called for this entry.
                listReport.Add("A108020", new PrintPreviewEntity
                {
                    ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.AnnualIncomeTax.Rp_A108020.rdlc",
                    CellEntities = lstCell,
                    ReportName = "A108020"
                });

                return listReport;
            }
            catch (Exception ex)
            {
                // Rethrows to the caller.
                throw ex;
            }
        }
    }
}
