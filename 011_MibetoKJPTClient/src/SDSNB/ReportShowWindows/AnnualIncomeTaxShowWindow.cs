/*
 * Builds print-preview entries for three annual income tax schedules (A105081 2016 edition,
 * A105090, A105091) from data grids held by the window. Each Fill method reads its grid's
 * DataSource list and copies fields into typed tables from dsAnnualIncomeTax, with label strings
 * passed as extra string cells where needed. Each table is wrapped as a CellEntity under a
 * ParameterName. The method then passes the .rdlc template path to AddRdlcToMemoryStream and adds
 * a PrintPreviewEntity under the schedule code to the caller's dictionary, returning that same
 * dictionary. The methods share only that dictionary and the window's grids. Because
 * Dictionary.Add is used, each schedule may be filled at most once per dictionary.
 */
#pragma warning disable 1591

namespace Mibeto.KJPT.Client.SDSNB.ReportShowWindows {
    
    
    /// <summary>
    /// AnnualIncomeTaxShowWindow
    /// </summary>
    public partial class AnnualIncomeTaxShowWindow : Mibeto.KJPT.Client.Commons.BaseWindow, System.Windows.Markup.IComponentConnector {
        #region A105090  企业所得税年度纳税调整减免税项目明细表
        #endregion
        #region A105091  研发费用税前加计扣除横向归集年度优惠明细表
        #endregion
        #region A105081  跨地区经营汇总纳税企业年度分配表（2016版）
        /// <summary>
        /// FillSDSNBA105081_2016
        /// </summary>
        /// <param name="listReport">Dictionary</param>
        /// <param name="SSQQ">SSQQ</param>
        /// <param name="SSQZ">SSQZ</param>
        /// <returns>Dictionary</returns>
        private System.Collections.Generic.Dictionary<string, Mibeto.KJPT.ClientEntity.PrintPreviewEntity> FillSDSNBA105081_2016(System.Collections.Generic.Dictionary<string, Mibeto.KJPT.ClientEntity.PrintPreviewEntity> listReport, string SSQQ, string SSQZ) {
            // Produces the A105081 entry. Two row labels become string cells, the grid rows are
            // split across two tables of the same type, and both tables plus the template path are
            // registered under "A105081". Any exception is caught and thrown again.
            try {
                System.Collections.Generic.List<Mibeto.KJPT.ClientEntity.CellEntity> listCell = new System.Collections.Generic.List<Mibeto.KJPT.ClientEntity.CellEntity>();
                // dt holds the entities of the A105081 grid, read by position: fixed indexes 1 and
                // 8 supply the labels, and each row's index decides which table it lands in.
                System.Collections.Generic.List<Mibeto.KJPT.ClientEntity.M_SB_2016SDSNBA105081Entity> dt = this.mdgM_SB_2016SDSNBA105081.DataSource;
                Mibeto.KJPT.Client.SDSNB.PrintWindow.dsAnnualIncomeTax.A105081DataTable1_2016DataTable dataSource = new Mibeto.KJPT.Client.SDSNB.PrintWindow.dsAnnualIncomeTax.A105081DataTable1_2016DataTable();
                Mibeto.KJPT.Client.SDSNB.PrintWindow.dsAnnualIncomeTax.A105081DataTable1_2016DataTable dataSource2 = new Mibeto.KJPT.Client.SDSNB.PrintWindow.dsAnnualIncomeTax.A105081DataTable1_2016DataTable();
                // Enumerable.Count over a string counts its characters, so this is the length of
                // XM. Index 1 requires the grid to hold at least two rows, and a null XM makes
                // Count throw. A label longer than 15 characters is split: with 20 characters,
                // rpxm1 gets characters 0 to 14 and rpxm3 gets the last 5. A label of exactly 15
                // characters goes whole into rpxm1, and no rpxm3 cell is added.
                int XMLength = System.Linq.Enumerable.Count(this.mdgM_SB_2016SDSNBA105081.DataSource[1].XM);
                if (XMLength > 15) {
                    Mibeto.KJPT.ClientEntity.CellEntity newCellXM1 = new Mibeto.KJPT.ClientEntity.CellEntity();
                    newCellXM1.ParameterName = "rpxm1";
                    newCellXM1.CellDataType = Mibeto.KJPT.ClientEntity.DataType.StringType;
                    newCellXM1.CellValue = this.mdgM_SB_2016SDSNBA105081.DataSource[1].XM.Substring(0, 15);
                    listCell.Add(newCellXM1);
                    Mibeto.KJPT.ClientEntity.CellEntity newCellXM3 = new Mibeto.KJPT.ClientEntity.CellEntity();
                    newCellXM3.ParameterName = "rpxm3";
                    newCellXM3.CellDataType = Mibeto.KJPT.ClientEntity.DataType.StringType;
                    newCellXM3.CellValue = this.mdgM_SB_2016SDSNBA105081.DataSource[1].XM.Substring(15, XMLength - 15);
                    listCell.Add(newCellXM3);
                } else {
                    Mibeto.KJPT.ClientEntity.CellEntity newCellXM1 = new Mibeto.KJPT.ClientEntity.CellEntity();
                    newCellXM1.ParameterName = "rpxm1";
                    newCellXM1.CellDataType = Mibeto.KJPT.ClientEntity.DataType.StringType;
                    newCellXM1.CellValue = this.mdgM_SB_2016SDSNBA105081.DataSource[1].XM;
                    listCell.Add(newCellXM1);
                }
                // Same split for the label of row 8, which needs at least nine rows, into rpxm2
                // and rpxm4. For example, 18 characters give 15 in rpxm2 and 3 in rpxm4.
                int XMLength2 = System.Linq.Enumerable.Count(this.mdgM_SB_2016SDSNBA105081.DataSource[8].XM);
                if (XMLength2 > 15) {
                    Mibeto.KJPT.ClientEntity.CellEntity newCellXM2 = new Mibeto.KJPT.ClientEntity.CellEntity();
                    newCellXM2.ParameterName = "rpxm2";
                    newCellXM2.CellDataType = Mibeto.KJPT.ClientEntity.DataType.StringType;
                    newCellXM2.CellValue = this.mdgM_SB_2016SDSNBA105081.DataSource[8].XM.Substring(0, 15);
                    listCell.Add(newCellXM2);
                    Mibeto.KJPT.ClientEntity.CellEntity newCellXM4 = new Mibeto.KJPT.ClientEntity.CellEntity();
                    newCellXM4.ParameterName = "rpxm4";
                    newCellXM4.CellDataType = Mibeto.KJPT.ClientEntity.DataType.StringType;
                    newCellXM4.CellValue = this.mdgM_SB_2016SDSNBA105081.DataSource[8].XM.Substring(15, XMLength2 - 15);
                    listCell.Add(newCellXM4);
                } else {
                    Mibeto.KJPT.ClientEntity.CellEntity newCellXM2 = new Mibeto.KJPT.ClientEntity.CellEntity();
                    newCellXM2.ParameterName = "rpxm2";
                    newCellXM2.CellDataType = Mibeto.KJPT.ClientEntity.DataType.StringType;
                    newCellXM2.CellValue = this.mdgM_SB_2016SDSNBA105081.DataSource[8].XM;
                    listCell.Add(newCellXM2);
                }
                // Rows with index 0 to 13 go to dataSource and rows from index 15 up go to
                // dataSource2; neither test accepts 14, so the row at index 14 is written to
                // neither table. With 20 rows, the first table gets 14 and the second gets 5.
                for (int i = 0; i < dt.Count; i++) {
                            if (i < 14) {
                                System.Data.DataRow dataRow = dataSource.NewRow();
                                // The typed table's column names differ from the entity's property
                                // names (each …SSZJE column takes a …SSZJKCE property, and some
                                // middle letters differ too), so every pairing is spelled out. A
                                // rename on either side must change this list and the identical
                                // one below together.
                                dataRow["FWJZWYZ"] = dt[i].FWJZWYZ;
                                dataRow["FWJZWSSZJE"] = dt[i].FWJZWSSZJKCE;
                                dataRow["FJHCLCJQJXHJTSCSBYZ"] = dt[i].FJHCLCJXHQTSCSBYZ;
                                dataRow["FJHCLCJQJXHJTSCSBSSZJE"] = dt[i].FJHCLCJXHQTSCSBSSZJKCE;
                                dataRow["YSCJYHDYGDQJGJGJYZ"] = dt[i].YSCJYHDXGDQJGJJJYZ;
                                dataRow["YSCJYHDYGDQJGJGJSSZJE"] = dt[i].YSCJYHDXGDQJGJJJSSZJKCE;
                                dataRow["FJHCLCYWDYSGJYZ"] = dt[i].FJHCLCYWDYSGJYZ;
                                dataRow["FJHCLCYWDYSGJSSZJE"] = dt[i].FJHCLCYWDYSGJSSZJKCE;
                                dataRow["DZSBYZ"] = dt[i].DZSBYZ;
                                dataRow["DZSBSSZJE"] = dt[i].DZSBSSZJKCE;
                                dataRow["QTYZ"] = dt[i].QTYZ;
                                dataRow["QTSSZJE"] = dt[i].QTSSZJKCE;
                                dataRow["SSZJEHJYZ"] = dt[i].SSZJKCEHJYZ;
                                dataRow["SSZJEHJKJZJE"] = dt[i].SSZJKCEHJKJZJE;
                                dataRow["SSZJEHJZCZJE"] = dt[i].SSZJKCEHJZCZJE;
                                dataRow["SSZJEHJSSZJE"] = dt[i].SSZJKCEHJSSZJE;
                                dataRow["SSZJEHJNSJSE"] = dt[i].SSZJKCEHJNSJSE;
                                dataRow["SSZJEHJJSZJYHTJE"] = dt[i].SSZJKCEHJJSZJYHTJE;
                                dataSource.Rows.Add(dataRow);
                            }
                            // Same field mapping as above, aimed at dataSource2; the two blocks
                            // must stay in step.
                            if (i > 14) {
                                System.Data.DataRow dataRow = dataSource2.NewRow();
                                dataRow["FWJZWYZ"] = dt[i].FWJZWYZ;
                                dataRow["FWJZWSSZJE"] = dt[i].FWJZWSSZJKCE;
                                dataRow["FJHCLCJQJXHJTSCSBYZ"] = dt[i].FJHCLCJXHQTSCSBYZ;
                                dataRow["FJHCLCJQJXHJTSCSBSSZJE"] = dt[i].FJHCLCJXHQTSCSBSSZJKCE;
                                dataRow["YSCJYHDYGDQJGJGJYZ"] = dt[i].YSCJYHDXGDQJGJJJYZ;
                                dataRow["YSCJYHDYGDQJGJGJSSZJE"] = dt[i].YSCJYHDXGDQJGJJJSSZJKCE;
                                dataRow["FJHCLCYWDYSGJYZ"] = dt[i].FJHCLCYWDYSGJYZ;
                                dataRow["FJHCLCYWDYSGJSSZJE"] = dt[i].FJHCLCYWDYSGJSSZJKCE;
                                dataRow["DZSBYZ"] = dt[i].DZSBYZ;
                                dataRow["DZSBSSZJE"] = dt[i].DZSBSSZJKCE;
                                dataRow["QTYZ"] = dt[i].QTYZ;
                                dataRow["QTSSZJE"] = dt[i].QTSSZJKCE;
                                dataRow["SSZJEHJYZ"] = dt[i].SSZJKCEHJYZ;
                                dataRow["SSZJEHJKJZJE"] = dt[i].SSZJKCEHJKJZJE;
                                dataRow["SSZJEHJZCZJE"] = dt[i].SSZJKCEHJZCZJE;
                                dataRow["SSZJEHJSSZJE"] = dt[i].SSZJKCEHJSSZJE;
                                dataRow["SSZJEHJNSJSE"] = dt[i].SSZJKCEHJNSJSE;
                                dataRow["SSZJEHJJSZJYHTJE"] = dt[i].SSZJKCEHJJSZJYHTJE;
                                dataSource2.Rows.Add(dataRow);
                            }
                        }
                // Each table is attached to its own new DataSet, and Tables[0] is then that same
                // table object, handed out as a DataTableType cell.
                System.Data.DataSet dataSource3 = new System.Data.DataSet();
                dataSource3.Tables.Add(dataSource);
                listCell.Add(new Mibeto.KJPT.ClientEntity.CellEntity() { CellDataType = Mibeto.KJPT.ClientEntity.DataType.DataTableType, CellValue = dataSource3.Tables[0], ParameterName = "A105081DataTable_2016" });

                System.Data.DataSet dataSource4 = new System.Data.DataSet();

                dataSource4.Tables.Add(dataSource2);
                // The second table has the same schema as the first and differs only by its
                // ParameterName, which carries the _1 suffix.
                listCell.Add(new Mibeto.KJPT.ClientEntity.CellEntity() { CellDataType = Mibeto.KJPT.ClientEntity.DataType.DataTableType, CellValue = dataSource4.Tables[0], ParameterName = "A105081DataTable_2016_1" });

                // The template path is resolved against the application base directory, so the
                // .rdlc file must sit under PrintWindow\SDSNBRdlc\AnnualIncomeTax below the
                // running program.
                string pathUrl = System.AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\SDSNBRdlc\\AnnualIncomeTax\\Rp_A105081_2016_.rdlc";
                // The template goes to AddRdlcToMemoryStream before the entry is registered, so if
                // that call throws, nothing is added to listReport.
                this.AddRdlcToMemoryStream(pathUrl);
                // Dictionary.Add throws ArgumentException if "A105081" is already a key. The entry
                // carries the listCell built above: the label cells followed by the two table
                // cells.
                listReport.Add("A105081", new Mibeto.KJPT.ClientEntity.PrintPreviewEntity() { ReportPath = pathUrl, CellEntities = listCell ,ReportName= "A105081" });
                return listReport;

            } catch (System.Exception ex) {
                throw ex;
            }
        }
        #endregion
        #region A105090年度纳税调整减免税表
        /// <param name="listReport">Dictionary</param>
        /// <param name="SSQQ">SSQQ</param>
        /// <param name="SSQZ">SSQZ</param>
        /// <returns>Dictionary</returns>
        private System.Collections.Generic.Dictionary<string, Mibeto.KJPT.ClientEntity.PrintPreviewEntity> FillSDSNBA105090(System.Collections.Generic.Dictionary<string, Mibeto.KJPT.ClientEntity.PrintPreviewEntity> listReport, string SSQQ, string SSQZ) {
            // Produces the A105090 entry: one table row per grid entity, in grid order, holding
            // the line number, the label and three amounts, registered under "A105090".
            try {
                System.Collections.Generic.List<Mibeto.KJPT.ClientEntity.CellEntity> listCell = new System.Collections.Generic.List<Mibeto.KJPT.ClientEntity.CellEntity>();
                System.Collections.Generic.List<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA105090Entity> dt = this.mdgM_SB_SDSNBA105090.DataSource;
                Mibeto.KJPT.Client.SDSNB.PrintWindow.dsAnnualIncomeTax.A105090DataTableDataTable dataSource = new Mibeto.KJPT.Client.SDSNB.PrintWindow.dsAnnualIncomeTax.A105090DataTableDataTable();
                
                for (int i = 0; i < dt.Count; i++) {
                    // The label is altered only for the printed row. Replace acts on every
                    // non-overlapping run of four spaces, so a label starting with 8 spaces prints
                    // with 6. A null XM makes IndexOf throw.
                    string originalXM = dt[i].XM;
                    if (dt[i].XM.IndexOf("    ") >= 0) {
                        dt[i].XM = dt[i].XM.Replace("    ", "   ");
                    }
                    System.Data.DataRow dataRow = dataSource.NewRow();
                    dataRow["HC"] = dt[i].HC;
                    dataRow["XM"] = dt[i].XM;
                    // The entity gets its original text back once the DataRow already holds the
                    // altered string, so printing leaves the grid's entity as it was.
                    dt[i].XM = originalXM;
                    dataRow["ZZJE"] = dt[i].ZZJE;
                    dataRow["SSJE"] = dt[i].SSJE;
                    dataRow["NSTZJE"] = dt[i].NSTZJE;
                    dataSource.Rows.Add(dataRow);
                }

                // Wrapped in a fresh DataSet like the other schedules; the cell's value is the
                // table itself.
                System.Data.DataSet dataSource2 = new System.Data.DataSet();
                dataSource2.Tables.Add(dataSource);
                listCell.Add(new Mibeto.KJPT.ClientEntity.CellEntity() { CellDataType = Mibeto.KJPT.ClientEntity.DataType.DataTableType, CellValue = dataSource2.Tables[0], ParameterName = "A105090DataTable" });
                // Same template and registration pattern as A105081; the key "A105090" must not
                // already be in listReport.
                string pathUrl = System.AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\SDSNBRdlc\\AnnualIncomeTax\\Rp_A105090.rdlc";
                this.AddRdlcToMemoryStream(pathUrl);
                listReport.Add("A105090", new Mibeto.KJPT.ClientEntity.PrintPreviewEntity() { ReportPath = pathUrl, CellEntities = listCell ,ReportName= "A105090" });
                return listReport;
            } catch (System.Exception ex) {
                throw ex;
            }
        }
        #endregion
        #region A105091研发费用加计扣除
        /// <param name="listReport">Dictionary</param>
        /// <param name="SSQQ">SSQQ</param>
        /// <param name="SSQZ">SSQZ</param>
        /// <returns>Dictionary</returns>
        private System.Collections.Generic.Dictionary<string, Mibeto.KJPT.ClientEntity.PrintPreviewEntity> FillSDSNBA105091(System.Collections.Generic.Dictionary<string, Mibeto.KJPT.ClientEntity.PrintPreviewEntity> listReport, string SSQQ, string SSQZ) {
            // Produces the A105091 entry from five grids: four detail sections, one total row and
            // one row of section subtotals. The line numbers (HC) are computed so that each
            // section continues from the one before. Each section's subtotal line takes one
            // number, and a section with no rows still takes one blank line. The total line comes
            // last.
            try {
                System.Collections.Generic.List<Mibeto.KJPT.ClientEntity.CellEntity> listCell = new System.Collections.Generic.List<Mibeto.KJPT.ClientEntity.CellEntity>();
                // Only the four detail lists drop entities whose BES is Delete, so rows marked as
                // deleted in a grid are not printed. dt5 is read unfiltered, and only its first
                // item is used.
                System.Collections.Generic.List<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA105091MX5Entity> dt5 = this.mdgM_SB_SDSNBA105091MX5.DataSource;
                System.Collections.Generic.List<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA105091MX1Entity> dt1 = System.Linq.Enumerable.ToList(System.Linq.Enumerable.Where(this.mdgM_SB_SDSNBA105091MX1.DataSource, q => q.BES != Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Delete));
                System.Collections.Generic.List<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA105091MX2Entity> dt2 = System.Linq.Enumerable.ToList(System.Linq.Enumerable.Where(this.mdgM_SB_SDSNBA105091MX2.DataSource, q => q.BES != Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Delete));
                System.Collections.Generic.List<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA105091MX3Entity> dt3 = System.Linq.Enumerable.ToList(System.Linq.Enumerable.Where(this.mdgM_SB_SDSNBA105091MX3.DataSource, q => q.BES != Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Delete));
                System.Collections.Generic.List<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA105091MX4Entity> dt4 = System.Linq.Enumerable.ToList(System.Linq.Enumerable.Where(this.mdgM_SB_SDSNBA105091MX4.DataSource, q => q.BES != Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Delete));
                Mibeto.KJPT.Client.SDSNB.PrintWindow.dsAnnualIncomeTax.A105091MX1DataTableDataTable dataSourceMX1 = new Mibeto.KJPT.Client.SDSNB.PrintWindow.dsAnnualIncomeTax.A105091MX1DataTableDataTable();
                Mibeto.KJPT.Client.SDSNB.PrintWindow.dsAnnualIncomeTax.A105091MX2DataTableDataTable dataSourceMX2 = new Mibeto.KJPT.Client.SDSNB.PrintWindow.dsAnnualIncomeTax.A105091MX2DataTableDataTable();
                Mibeto.KJPT.Client.SDSNB.PrintWindow.dsAnnualIncomeTax.A105091MX3DataTableDataTable dataSourceMX3 = new Mibeto.KJPT.Client.SDSNB.PrintWindow.dsAnnualIncomeTax.A105091MX3DataTableDataTable();
                Mibeto.KJPT.Client.SDSNB.PrintWindow.dsAnnualIncomeTax.A105091MX4DataTableDataTable dataSourceMX4 = new Mibeto.KJPT.Client.SDSNB.PrintWindow.dsAnnualIncomeTax.A105091MX4DataTableDataTable();
                Mibeto.KJPT.Client.SDSNB.PrintWindow.dsAnnualIncomeTax.A105091MX5DataTableDataTable dataSourceMX5 = new Mibeto.KJPT.Client.SDSNB.PrintWindow.dsAnnualIncomeTax.A105091MX5DataTableDataTable();
                Mibeto.KJPT.Client.SDSNB.PrintWindow.dsAnnualIncomeTax.A105091_XJDataTableDataTable dataSourceXJ = new Mibeto.KJPT.Client.SDSNB.PrintWindow.dsAnnualIncomeTax.A105091_XJDataTableDataTable();
                // Section 1's subtotal line is number 1, so its details start at 2: three entities
                // get HC 2, 3 and 4. With no entities, a single blank row numbered "2" keeps the
                // section visible.
                if (dt1.Count != 0) {
                    for (int i = 0; i < dt1.Count; i++) {
                        System.Data.DataRow rowMX1 = dataSourceMX1.NewRow();
                        rowMX1["HC"] = (i + 2);
                        rowMX1["XM"] = dt1[i].XM;
                        rowMX1["ZZJE"] = dt1[i].ZZJE;
                        rowMX1["CZSR"] = dt1[i].CZSR;
                        rowMX1["PCSR"] = dt1[i].PCSR;
                        rowMX1["JSJC"] = dt1[i].JSJC;
                        rowMX1["SSJE"] = dt1[i].SSJE;
                        rowMX1["NSTZJE"] = dt1[i].NSTZJE;
                        dataSourceMX1.Rows.Add(rowMX1);
                    }
                } else {
                    System.Data.DataRow rowMX1 = dataSourceMX1.NewRow();
                    rowMX1["HC"] = "2";
                    rowMX1["XM"] = "";
                    rowMX1["ZZJE"] = "";
                    rowMX1["CZSR"] = "";
                    rowMX1["PCSR"] = "";
                    rowMX1["JSJC"] = "";
                    rowMX1["SSJE"] = "";
                    rowMX1["NSTZJE"] = "";
                    dataSourceMX1.Rows.Add(rowMX1);
                }
                // lengthMX1 is the line number of section 2's subtotal line, one past section 1's
                // last detail. Three entities give 5; none gives 3, because the blank row took 2.
                int lengthMX1 = dt1.Count + 2;
                if (dt1.Count == 0) {
                    lengthMX1 = 3;
                }
                // Section 2's details follow its subtotal line, starting at lengthMX1 + 1.
                // Sections 3 and 4 repeat the pattern from lengthMX2 and lengthMX3.
                if (dt2.Count != 0) {
                    for (int i = 0; i < dt2.Count; i++) {
                        System.Data.DataRow rowMX2 = dataSourceMX2.NewRow();
                        rowMX2["HC"] = lengthMX1 + 1 + i;
                        rowMX2["XM"] = dt2[i].XM;
                        rowMX2["ZZJE"] = dt2[i].ZZJE;
                        rowMX2["CZSR"] = dt2[i].CZSR;
                        rowMX2["PCSR"] = dt2[i].PCSR;
                        rowMX2["JSJC"] = dt2[i].JSJC;
                        rowMX2["SSJE"] = dt2[i].SSJE;
                        rowMX2["NSTZJE"] = dt2[i].NSTZJE;
                        dataSourceMX2.Rows.Add(rowMX2);
                    }
                } else {
                    System.Data.DataRow rowMX2 = dataSourceMX2.NewRow();
                    rowMX2["HC"] = lengthMX1 + 1;
                    rowMX2["XM"] = "";
                    rowMX2["ZZJE"] = "";
                    rowMX2["CZSR"] = "";
                    rowMX2["PCSR"] = "";
                    rowMX2["JSJC"] = "";
                    rowMX2["SSJE"] = "";
                    rowMX2["NSTZJE"] = "";
                    dataSourceMX2.Rows.Add(rowMX2);
                }
                // Worked trace: dt1 with 3 rows gives lengthMX1 = 5. An empty dt2 puts a blank row
                // at 6 and gives lengthMX2 = 7. dt3 with 2 rows takes 8 and 9, so lengthMX3 = 10.
                // dt4 with 1 row takes 11, so lengthMX4 = 12, which is the total line.
                int lengthMX2 = lengthMX1 + dt2.Count + 1;
                if (dt2.Count == 0) {
                    lengthMX2 = lengthMX1 + 2;
                }
                if (dt3.Count != 0) {
                    for (int i = 0; i < dt3.Count; i++) {
                        System.Data.DataRow rowMX3 = dataSourceMX3.NewRow();
                        rowMX3["HC"] = lengthMX2 + 1 + i;
                        rowMX3["XM"] = dt3[i].XM;
                        rowMX3["ZZJE"] = dt3[i].ZZJE;
                        rowMX3["CZSR"] = dt3[i].CZSR;
                        rowMX3["PCSR"] = dt3[i].PCSR;
                        rowMX3["JSJC"] = dt3[i].JSJC;
                        rowMX3["SSJE"] = dt3[i].SSJE;
                        rowMX3["NSTZJE"] = dt3[i].NSTZJE;
                        dataSourceMX3.Rows.Add(rowMX3);
                    }
                } else {
                    System.Data.DataRow rowMX3 = dataSourceMX3.NewRow();
                    rowMX3["HC"] = lengthMX2 + 1;
                    rowMX3["XM"] = "";
                    rowMX3["ZZJE"] = "";
                    rowMX3["CZSR"] = "";
                    rowMX3["PCSR"] = "";
                    rowMX3["JSJC"] = "";
                    rowMX3["SSJE"] = "";
                    rowMX3["NSTZJE"] = "";
                    dataSourceMX3.Rows.Add(rowMX3);
                }
                // Same rule as lengthMX2: the subtotal line of section 4 sits one past section 3's
                // last row, or two past lengthMX2 when section 3 only has its blank row.
                int lengthMX3 = lengthMX2 + dt3.Count + 1;
                if (dt3.Count == 0) {
                    lengthMX3 = lengthMX2 + 2;
                }
                if (dt4.Count != 0) {
                    for (int i = 0; i < dt4.Count; i++) {
                        System.Data.DataRow rowMX4 = dataSourceMX4.NewRow();
                        rowMX4["HC"] = lengthMX3 + 1 + i;
                        rowMX4["XM"] = dt4[i].XM;
                        rowMX4["ZZJE"] = dt4[i].ZZJE;
                        rowMX4["CZSR"] = dt4[i].CZSR;
                        rowMX4["PCSR"] = dt4[i].PCSR;
                        rowMX4["JSJC"] = dt4[i].JSJC;
                        rowMX4["SSJE"] = dt4[i].SSJE;
                        rowMX4["NSTZJE"] = dt4[i].NSTZJE;
                        dataSourceMX4.Rows.Add(rowMX4);
                    }
                } else {
                    System.Data.DataRow rowMX4 = dataSourceMX4.NewRow();
                    rowMX4["HC"] = lengthMX3 + 1;
                    rowMX4["XM"] = "";
                    rowMX4["ZZJE"] = "";
                    rowMX4["CZSR"] = "";
                    rowMX4["PCSR"] = "";
                    rowMX4["JSJC"] = "";
                    rowMX4["SSJE"] = "";
                    rowMX4["NSTZJE"] = "";
                    dataSourceMX4.Rows.Add(rowMX4);
                }
                // lengthMX4 ends up one past section 4's last row and becomes the number of the
                // total line.
                int lengthMX4 = lengthMX3 + dt4.Count + 1;
                if (dt4.Count == 0) {
                    lengthMX4 = lengthMX3 + 2;
                }
                // The total row takes number lengthMX4, a fixed label of 合计, and the amounts of
                // the first MX5 entity. An empty MX5 list makes dt5[0] throw.
                System.Data.DataRow rowMX5 = dataSourceMX5.NewRow();
                rowMX5["HC"] =lengthMX4;
                rowMX5["XM"] = "合计";
                rowMX5["ZZJE"] = dt5[0].ZZJE;
                rowMX5["CZSR"] = dt5[0].CZSR;
                rowMX5["PCSR"] = dt5[0].PCSR;
                rowMX5["JSJC"] = dt5[0].JSJC;
                rowMX5["SSJE"] = dt5[0].SSJE;
                rowMX5["NSTZJE"] = dt5[0].NSTZJE;
                dataSourceMX5.Rows.Add(rowMX5);

                // One row carries all four subtotal lines. Section 1's number is fixed at 1, and
                // sections 2 to 4 use lengthMX1, lengthMX2 and lengthMX3, the numbers skipped when
                // the details were numbered. Amounts come from each grid's footer through
                // GetFooterCellValue, with the first argument "2" to "7" in the order ZZJE, CZSR,
                // PCSR, JSJC, SSJE, NSTZJE, and are stored as text.
                System.Data.DataRow rowXJ = dataSourceXJ.NewRow();
                rowXJ["XM_1_HC"] ="1";
                rowXJ["XM_1_ZZJE"] = this.mdgM_SB_SDSNBA105091MX1.GetFooterCellValue("2", "0", true).ToString();
                rowXJ["XM_1_CZSR"] = this.mdgM_SB_SDSNBA105091MX1.GetFooterCellValue("3", "0", true).ToString();
                rowXJ["XM_1_PCSR"] = this.mdgM_SB_SDSNBA105091MX1.GetFooterCellValue("4", "0", true).ToString();
                rowXJ["XM_1_JSJC"] = this.mdgM_SB_SDSNBA105091MX1.GetFooterCellValue("5", "0", true).ToString();
                rowXJ["XM_1_SSJE"] = this.mdgM_SB_SDSNBA105091MX1.GetFooterCellValue("6", "0", true).ToString();
                rowXJ["XM_1_NSTZJE"] = this.mdgM_SB_SDSNBA105091MX1.GetFooterCellValue("7", "0", true).ToString();

                rowXJ["XM_2_HC"] = lengthMX1;
                rowXJ["XM_2_ZZJE"] = this.mdgM_SB_SDSNBA105091MX2.GetFooterCellValue("2", "0", true).ToString();
                rowXJ["XM_2_CZSR"] = this.mdgM_SB_SDSNBA105091MX2.GetFooterCellValue("3", "0", true).ToString();
                rowXJ["XM_2_PCSR"] = this.mdgM_SB_SDSNBA105091MX2.GetFooterCellValue("4", "0", true).ToString();
                rowXJ["XM_2_JSJC"] = this.mdgM_SB_SDSNBA105091MX2.GetFooterCellValue("5", "0", true).ToString();
                rowXJ["XM_2_SSJE"] = this.mdgM_SB_SDSNBA105091MX2.GetFooterCellValue("6", "0", true).ToString();
                rowXJ["XM_2_NSTZJE"] = this.mdgM_SB_SDSNBA105091MX2.GetFooterCellValue("7", "0", true).ToString();
                rowXJ["XM_3_HC"] = lengthMX2;
                rowXJ["XM_3_ZZJE"] = this.mdgM_SB_SDSNBA105091MX3.GetFooterCellValue("2", "0", true).ToString();
                rowXJ["XM_3_CZSR"] = this.mdgM_SB_SDSNBA105091MX3.GetFooterCellValue("3", "0", true).ToString();
                rowXJ["XM_3_PCSR"] = this.mdgM_SB_SDSNBA105091MX3.GetFooterCellValue("4", "0", true).ToString();
                rowXJ["XM_3_JSJC"] = this.mdgM_SB_SDSNBA105091MX3.GetFooterCellValue("5", "0", true).ToString();
                rowXJ["XM_3_SSJE"] = this.mdgM_SB_SDSNBA105091MX3.GetFooterCellValue("6", "0", true).ToString();
                rowXJ["XM_3_NSTZJE"] = this.mdgM_SB_SDSNBA105091MX3.GetFooterCellValue("7", "0", true).ToString();
                rowXJ["XM_4_HC"] = lengthMX3;
                rowXJ["XM_4_ZZJE"] = this.mdgM_SB_SDSNBA105091MX4.GetFooterCellValue("2", "0", true).ToString();
                rowXJ["XM_4_CZSR"] = this.mdgM_SB_SDSNBA105091MX4.GetFooterCellValue("3", "0", true).ToString();
                rowXJ["XM_4_PCSR"] = this.mdgM_SB_SDSNBA105091MX4.GetFooterCellValue("4", "0", true).ToString();
                rowXJ["XM_4_JSJC"] = this.mdgM_SB_SDSNBA105091MX4.GetFooterCellValue("5", "0", true).ToString();
                rowXJ["XM_4_SSJE"] = this.mdgM_SB_SDSNBA105091MX4.GetFooterCellValue("6", "0", true).ToString();
                rowXJ["XM_4_NSTZJE"] = this.mdgM_SB_SDSNBA105091MX4.GetFooterCellValue("7", "0", true).ToString();
                dataSourceXJ.Rows.Add(rowXJ);

                // Each of the six tables gets its own DataSet and then becomes one DataTableType
                // cell, named after the table it carries.
                System.Data.DataSet dataSourceMX1_ds = new System.Data.DataSet();
                System.Data.DataSet dataSourceMX2_ds = new System.Data.DataSet();
                System.Data.DataSet dataSourceMX3_ds = new System.Data.DataSet();
                System.Data.DataSet dataSourceMX4_ds = new System.Data.DataSet();
                System.Data.DataSet dataSourceMX5_ds = new System.Data.DataSet();
                System.Data.DataSet dataSourceXJ_ds = new System.Data.DataSet();
                dataSourceMX1_ds.Tables.Add(dataSourceMX1);
                dataSourceMX2_ds.Tables.Add(dataSourceMX2);
                dataSourceMX3_ds.Tables.Add(dataSourceMX3);
                dataSourceMX4_ds.Tables.Add(dataSourceMX4);
                dataSourceMX5_ds.Tables.Add(dataSourceMX5);
                dataSourceXJ_ds.Tables.Add(dataSourceXJ);
                listCell.Add(new Mibeto.KJPT.ClientEntity.CellEntity() { CellDataType = Mibeto.KJPT.ClientEntity.DataType.DataTableType, CellValue = dataSourceMX1_ds.Tables[0], ParameterName = "A105091MX1DataTable" });
                listCell.Add(new Mibeto.KJPT.ClientEntity.CellEntity() { CellDataType = Mibeto.KJPT.ClientEntity.DataType.DataTableType, CellValue = dataSourceMX2_ds.Tables[0], ParameterName = "A105091MX2DataTable" });
                listCell.Add(new Mibeto.KJPT.ClientEntity.CellEntity() { CellDataType = Mibeto.KJPT.ClientEntity.DataType.DataTableType, CellValue = dataSourceMX3_ds.Tables[0], ParameterName = "A105091MX3DataTable" });
                listCell.Add(new Mibeto.KJPT.ClientEntity.CellEntity() { CellDataType = Mibeto.KJPT.ClientEntity.DataType.DataTableType, CellValue = dataSourceMX4_ds.Tables[0], ParameterName = "A105091MX4DataTable" });
                listCell.Add(new Mibeto.KJPT.ClientEntity.CellEntity() { CellDataType = Mibeto.KJPT.ClientEntity.DataType.DataTableType, CellValue = dataSourceMX5_ds.Tables[0], ParameterName = "A105091MX5DataTable" });
                listCell.Add(new Mibeto.KJPT.ClientEntity.CellEntity() { CellDataType = Mibeto.KJPT.ClientEntity.DataType.DataTableType, CellValue = dataSourceXJ_ds.Tables[0], ParameterName = "A105091_XJDataTable" });
                // Same template loading and registration as the other schedules; the key "A105091"
                // must not already be in listReport.
                string pathUrl = System.AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\SDSNBRdlc\\AnnualIncomeTax\\Rp_A105091.rdlc";
                this.AddRdlcToMemoryStream(pathUrl);
                listReport.Add("A105091", new Mibeto.KJPT.ClientEntity.PrintPreviewEntity() { ReportPath = pathUrl, CellEntities = listCell, ReportName = "A105091" });
                return listReport;
            } catch (System.Exception ex) {
                throw ex;
            }
        }
        #endregion
        
    }
}
