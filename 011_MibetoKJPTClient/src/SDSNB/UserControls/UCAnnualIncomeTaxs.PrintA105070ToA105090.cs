/*
 * Builds print-preview data for the annual income tax forms A105070, A105080, A105081 and A105090
 * from this control's grids. Each Fill method copies one grid's entities into a typed report
 * DataTable from dsAnnualIncomeTax and wraps each table in its own DataSet. Each table becomes a
 * CellEntity whose ParameterName names the data source the report reads, and the A105081 2016
 * variant also passes plain string parameters. The method then builds the .rdlc path under the
 * application base directory and hands it to AddRdlcToMemoryStream. Last, it adds a
 * PrintPreviewEntity to the caller's dictionary under the form code and returns that same
 * dictionary instance. Because Dictionary.Add rejects a key already present, each form code can be
 * filled only once per dictionary, and both A105081 methods use the key "A105081".
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.SDSNB.PrintWindow;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace Mibeto.KJPT.Client.SDSNB.UserControls
{
    public partial class UCAnnualIncomeTaxs : UserControl
    {
        #region 打印方法
        /// <summary>
        /// 填充 A105070 打印数据
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillSDSNBA105070(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            try
            {
                List<CellEntity> listCellEntity = new List<CellEntity>();
                // Rows in Remove state are still in the grid's DataSource but are left out of
                // printing. HC below is numbered by position in this filtered list, so a removed
                // row leaves no gap in the numbering.
                List<M_SB_SDSNBA105070Entity> thisDate = rdgM_SB_SDSNBA105070.DataSource.Where(q => q.BES != Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Remove).ToList();
                // Detail rows marked for removal are left out as well.
                List<M_SB_SDSNBA105070MXEntity> thisDate1 = this.Form105070Grid.DataSource.Where(q => q.BES != Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Remove).ToList();
                dsAnnualIncomeTax.A105070DataTableDataTable rpADataTable = new dsAnnualIncomeTax.A105070DataTableDataTable();
                dsAnnualIncomeTax.A105070MXDataTableDataTable rpADataTable1 = new dsAnnualIncomeTax.A105070MXDataTableDataTable();
                // With no main rows the report still gets one placeholder line, numbered 1, with
                // 0.00 in the two ZZJE amount columns and "*" in the other four value columns.
                if (thisDate.Count == 0)
                {
                    DataRow dr = rpADataTable.NewRow();
                    dr["HC"] = "1";
                    dr["SZDWMC"] = "";
                    dr["ZZJEGYXJZ"] = "0.00";
                    dr["ASSGDDKCXE"] = "*";
                    dr["SSJE"] = "*";
                    dr["NSTZJEGYXJZ"] = "*";
                    dr["ZZJEFGYXJZ"] = "0.00";
                    dr["NSTZJE"] = "*";
                    rpADataTable.Rows.Add(dr);
                }
                for (int i = 0; i < thisDate.Count; i++)
                {
                    DataRow dr = rpADataTable.NewRow();
                    dr["HC"] = i + 1;
                    dr["SZDWMC"] = thisDate[i].SZDWMC;
                    dr["ZZJEGYXJZ"] = thisDate[i].ZZJEGYXJZ;
                    dr["ASSGDDKCXE"] = thisDate[i].ASSGDDKCXE;
                    dr["SSJE"] = thisDate[i].SSJE;
                    dr["NSTZJEGYXJZ"] = thisDate[i].NSTZJEGYXJZ;
                    dr["ZZJEFGYXJZ"] = thisDate[i].ZZJEFGYXJZ;
                    dr["NSTZJE"] = thisDate[i].NSTZJE;
                    rpADataTable.Rows.Add(dr);
                }
                // Every detail row gets the same HC, one past the last main row: three main rows
                // give each detail row HC 4.
                for (int i = 0; i < thisDate1.Count; i++)
                {
                    DataRow dr = rpADataTable1.NewRow();
                    dr["HC"] = thisDate.Count + 1;
                    // With no main rows, Count + 1 would give 1, the placeholder's number, so
                    // detail rows take 2 so that they follow it.
                    if (thisDate.Count == 0)
                    {
                        dr["HC"] = "2";
                    }
                    dr["SZDWMC"] = thisDate1[i].SZDWMC;
                    dr["ZZJEGYXJZ"] = thisDate1[i].ZZJEGYXJZ;
                    dr["ASSGDDKCXE"] = thisDate1[i].ASSGDDKCXE;
                    dr["SSJE"] = thisDate1[i].SSJE;
                    dr["NSTZJEGYXJZ"] = thisDate1[i].NSTZJEGYXJZ;
                    dr["ZZJEFGYXJZ"] = thisDate1[i].ZZJEFGYXJZ;
                    dr["NSTZJE"] = thisDate1[i].NSTZJE;
                    rpADataTable1.Rows.Add(dr);
                }
                // A DataTable can belong to only one DataSet, so each table gets its own.
                // Tables[0] below is simply the table added here.
                DataSet rpADataSet = new DataSet();
                DataSet rpADataSet1 = new DataSet();
                rpADataSet.Tables.Add(rpADataTable);
                rpADataSet1.Tables.Add(rpADataTable1);
                //构建数据源
                listCellEntity.Add(new CellEntity() { CellDataType = DataType.DataSetDataType, CellValue = rpADataSet.Tables[0], ParameterName = "A105070DataTable" });
                // The detail table is registered under a second parameter name, so the report
                // receives the main and detail rows as separate data sources.
                listCellEntity.Add(new CellEntity() { CellDataType = DataType.DataSetDataType, CellValue = rpADataSet1.Tables[0], ParameterName = "A105070MXDataTable" });
                // The path is rooted at the application base directory, so the rdlc file must be
                // deployed under PrintWindow\SDSNBRdlc\AnnualIncomeTax beside the executable.
                string sPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\SDSNBRdlc\\AnnualIncomeTax\\Rp_A105070.rdlc";
                AddRdlcToMemoryStream(sPath);
                // Add is the last step, so a failure earlier in the method leaves listReport
                // unchanged. A second call with the same dictionary throws ArgumentException here.
                listReport.Add("A105070", new PrintPreviewEntity() { ReportPath = sPath, CellEntities = listCellEntity, ReportName = "A105070" });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 填充 A105080 打印数据
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillSDSNBA105080(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            try
            {
                List<CellEntity> listCellEntity = new List<CellEntity>();
                // Every row of Form105080Grid is printed as it stands. Unlike A105070, there is no
                // Remove-state filter and no placeholder row, so an empty grid yields an empty
                // table.
                List<M_SB_SDSNBA105080Entity> thisDate = this.Form105080Grid.DataSource;
                dsAnnualIncomeTax.A105080DataTableDataTable rpADataTable = new dsAnnualIncomeTax.A105080DataTableDataTable();
                for (int i = 0; i < thisDate.Count; i++)
                {
                    DataRow dr = rpADataTable.NewRow();
                    // HC is copied from the entity rather than derived from the row's position, so
                    // the printed line numbers are whatever the grid holds.
                    dr["HC"] = thisDate[i].HC;
                    // XM is passed through this class's Replace helper before it reaches the
                    // report; the other columns are copied unchanged.
                    dr["XM"] = Replace(thisDate[i].XM);
                    dr["ZCZZJE"] = thisDate[i].ZCZZJE;
                    dr["BNZJTXE"] = thisDate[i].BNZJTXE;
                    dr["LJZJTXEZZJE"] = thisDate[i].LJZJTXEZZJE;
                    dr["ZCJSJC"] = thisDate[i].ZCJSJC;
                    dr["ZJTXE"] = thisDate[i].ZJTXE;
                    dr["BNJSZJE"] = thisDate[i].BNJSZJE;
                    dr["GDZCJSZJE"] = thisDate[i].GDZCJSZJE;
                    dr["LJZJTXESSJE"] = thisDate[i].LJZJTXESSJE;
                    dr["JE"] = thisDate[i].JE;
                    dr["TZYY"] = thisDate[i].TZYY;
                    rpADataTable.Rows.Add(dr);
                }
                DataSet rpADataSet = new DataSet();
                rpADataSet.Tables.Add(rpADataTable);

                //构建数据源
                listCellEntity.Add(new CellEntity() { CellDataType = DataType.DataSetDataType, CellValue = rpADataSet.Tables[0], ParameterName = "A105080DataTable" });

                string sPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\SDSNBRdlc\\AnnualIncomeTax\\Rp_A105080.rdlc";
                AddRdlcToMemoryStream(sPath);
                // The key "A105080" must not already be in listReport, or Dictionary.Add throws
                // and nothing is added.
                listReport.Add("A105080", new PrintPreviewEntity() { ReportPath = sPath, CellEntities = listCellEntity, ReportName = "A105080" });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 填充 A105081 打印数据
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillSDSNBA105081(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            try
            {
                List<CellEntity> listCellEntity = new List<CellEntity>();
                // The A105081 table is filled from the same Form105081Grid entity list that the
                // 2016 variant reads.
                List<M_SB_2016SDSNBA105081Entity> thisDate = this.Form105081Grid.DataSource;
                dsAnnualIncomeTax.A105081DataTableDataTable rpADataTable = new dsAnnualIncomeTax.A105081DataTableDataTable();
                for (int i = 0; i < thisDate.Count; i++)
                {
                    DataRow dr = rpADataTable.NewRow();

                    rpADataTable.Rows.Add(dr);
                }
                DataSet rpADataSet = new DataSet();
                rpADataSet.Tables.Add(rpADataTable);

                //构建数据源
                listCellEntity.Add(new CellEntity() { CellDataType = DataType.DataSetDataType, CellValue = rpADataSet.Tables[0], ParameterName = "A105081DataTable" });

                string sPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\SDSNBRdlc\\AnnualIncomeTax\\Rp_A105081.rdlc";
                AddRdlcToMemoryStream(sPath);
                // This uses the same key as FillSDSNBA105081_2016, so only one of the two methods
                // can run against a given dictionary.
                listReport.Add("A105081", new PrintPreviewEntity() { ReportPath = sPath, CellEntities = listCellEntity, ReportName = "A105081" });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 填充 A105081（2016版）打印数据
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillSDSNBA105081_2016(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            try
            {
                List<CellEntity> listCellEntity = new List<CellEntity>();
                List<M_SB_2016SDSNBA105081Entity> thisDate = this.Form105081Grid.DataSource;
                dsAnnualIncomeTax.A105081DataTable1_2016DataTable rpADataTable_2016 = new dsAnnualIncomeTax.A105081DataTable1_2016DataTable();
                dsAnnualIncomeTax.A105081DataTable1_2016DataTable rpADataTable_2016_1 = new dsAnnualIncomeTax.A105081DataTable1_2016DataTable();

                // Count() here is LINQ over the string's characters. The grid must hold at least
                // two rows, and a null XM on row index 1 throws.
                int len = Form105081Grid.DataSource[1].XM.Count();
                // An XM longer than 15 characters is split: a 20-character name sends its first 15
                // characters to rpxm1 and the remaining 5 to rpxm3. At 15 characters or fewer,
                // rpxm3 is never added.
                if (len > 15)
                {
                    CellEntity cellEntity = new CellEntity();
                    cellEntity.ParameterName = "rpxm1";
                    cellEntity.CellDataType = DataType.StringDataType;
                    cellEntity.CellValue = Form105081Grid.DataSource[1].XM.Substring(0, 15);
                    listCellEntity.Add(cellEntity);

                    CellEntity cellEntity2 = new CellEntity();
                    cellEntity2.ParameterName = "rpxm3";
                    cellEntity2.CellDataType = DataType.StringDataType;
                    cellEntity2.CellValue = Form105081Grid.DataSource[1].XM.Substring(15, len - 15);
                    listCellEntity.Add(cellEntity2);
                }
                else
                {
                    CellEntity cellEntity = new CellEntity();
                    cellEntity.ParameterName = "rpxm1";
                    cellEntity.CellDataType = DataType.StringDataType;
                    cellEntity.CellValue = Form105081Grid.DataSource[1].XM;
                    listCellEntity.Add(cellEntity);
                }


                // Row index 8 is read the same way, so the grid must hold at least nine rows or
                // the indexer throws ArgumentOutOfRangeException.
                int len2 = Form105081Grid.DataSource[8].XM.Count();
                // This split mirrors the one above: the first 15 characters go to rpxm2 and any
                // remainder goes to rpxm4.
                if (len2 > 15)
                {
                    CellEntity cellEntity = new CellEntity();
                    cellEntity.ParameterName = "rpxm2";
                    cellEntity.CellDataType = DataType.StringDataType;
                    cellEntity.CellValue = Form105081Grid.DataSource[8].XM.Substring(0, 15);
                    listCellEntity.Add(cellEntity);


                    CellEntity cellEntity2 = new CellEntity();
                    cellEntity2.ParameterName = "rpxm4";
                    cellEntity2.CellDataType = DataType.StringDataType;
                    cellEntity2.CellValue = Form105081Grid.DataSource[8].XM.Substring(15, len2 - 15);
                    listCellEntity.Add(cellEntity2);
                }
                else
                {
                    CellEntity cellEntity = new CellEntity();
                    cellEntity.ParameterName = "rpxm2";
                    cellEntity.CellDataType = DataType.StringDataType;
                    cellEntity.CellValue = Form105081Grid.DataSource[8].XM;
                    listCellEntity.Add(cellEntity);
                }
                // Rows are divided by index into two tables of the same schema. With 20 rows,
                // indices 0 to 13 fill the first table with 14 rows, and indices 15 to 19 fill the
                // second with 5 rows. The row at index 14 goes to neither table.
                for (int i = 0; i < thisDate.Count; i++)
                {
                    if (i < 14)
                    {
                        DataRow dr = rpADataTable_2016.NewRow();

                        // Entity properties carry a KCE suffix that the report columns drop, so
                        // each column is mapped by hand. The two branches must list the same
                        // pairs.
                        dr["FWJZWYZ"] = thisDate[i].FWJZWYZ;
                        dr["FWJZWSSZJE"] = thisDate[i].FWJZWSSZJKCE;
                        dr["FJHCLCJQJXHJTSCSBYZ"] = thisDate[i].FJHCLCJXHQTSCSBYZ;
                        dr["FJHCLCJQJXHJTSCSBSSZJE"] = thisDate[i].FJHCLCJXHQTSCSBSSZJKCE;
                        dr["YSCJYHDYGDQJGJGJYZ"] = thisDate[i].YSCJYHDXGDQJGJJJYZ;
                        dr["YSCJYHDYGDQJGJGJSSZJE"] = thisDate[i].YSCJYHDXGDQJGJJJSSZJKCE;
                        dr["FJHCLCYWDYSGJYZ"] = thisDate[i].FJHCLCYWDYSGJYZ;
                        dr["FJHCLCYWDYSGJSSZJE"] = thisDate[i].FJHCLCYWDYSGJSSZJKCE;
                        dr["DZSBYZ"] = thisDate[i].DZSBYZ;
                        dr["DZSBSSZJE"] = thisDate[i].DZSBSSZJKCE;
                        dr["QTYZ"] = thisDate[i].QTYZ;
                        dr["QTSSZJE"] = thisDate[i].QTSSZJKCE;
                        dr["SSZJEHJYZ"] = thisDate[i].SSZJKCEHJYZ;
                        dr["SSZJEHJKJZJE"] = thisDate[i].SSZJKCEHJKJZJE;
                        dr["SSZJEHJZCZJE"] = thisDate[i].SSZJKCEHJZCZJE;
                        dr["SSZJEHJSSZJE"] = thisDate[i].SSZJKCEHJSSZJE;
                        dr["SSZJEHJNSJSE"] = thisDate[i].SSZJKCEHJNSJSE;
                        dr["SSZJEHJJSZJYHTJE"] = thisDate[i].SSZJKCEHJJSZJYHTJE;

                        rpADataTable_2016.Rows.Add(dr);
                    }
                    else if (i > 14)
                    {
                        DataRow dr = rpADataTable_2016_1.NewRow();

                        dr["FWJZWYZ"] = thisDate[i].FWJZWYZ;
                        dr["FWJZWSSZJE"] = thisDate[i].FWJZWSSZJKCE;
                        dr["FJHCLCJQJXHJTSCSBYZ"] = thisDate[i].FJHCLCJXHQTSCSBYZ;
                        dr["FJHCLCJQJXHJTSCSBSSZJE"] = thisDate[i].FJHCLCJXHQTSCSBSSZJKCE;
                        dr["YSCJYHDYGDQJGJGJYZ"] = thisDate[i].YSCJYHDXGDQJGJJJYZ;
                        dr["YSCJYHDYGDQJGJGJSSZJE"] = thisDate[i].YSCJYHDXGDQJGJJJSSZJKCE;
                        dr["FJHCLCYWDYSGJYZ"] = thisDate[i].FJHCLCYWDYSGJYZ;
                        dr["FJHCLCYWDYSGJSSZJE"] = thisDate[i].FJHCLCYWDYSGJSSZJKCE;
                        dr["DZSBYZ"] = thisDate[i].DZSBYZ;
                        dr["DZSBSSZJE"] = thisDate[i].DZSBSSZJKCE;
                        dr["QTYZ"] = thisDate[i].QTYZ;
                        dr["QTSSZJE"] = thisDate[i].QTSSZJKCE;
                        dr["SSZJEHJYZ"] = thisDate[i].SSZJKCEHJYZ;
                        dr["SSZJEHJKJZJE"] = thisDate[i].SSZJKCEHJKJZJE;
                        dr["SSZJEHJZCZJE"] = thisDate[i].SSZJKCEHJZCZJE;
                        dr["SSZJEHJSSZJE"] = thisDate[i].SSZJKCEHJSSZJE;
                        dr["SSZJEHJNSJSE"] = thisDate[i].SSZJKCEHJNSJSE;
                        dr["SSZJEHJJSZJYHTJE"] = thisDate[i].SSZJKCEHJJSZJYHTJE;

                        rpADataTable_2016_1.Rows.Add(dr);
                    }
                }
                DataSet rpADataSet = new DataSet();
                rpADataSet.Tables.Add(rpADataTable_2016);

                //构建数据源
                listCellEntity.Add(new CellEntity() { CellDataType = DataType.DataSetDataType, CellValue = rpADataSet.Tables[0], ParameterName = "A105081DataTable_2016" });

                // The second table gets its own DataSet and parameter name, so the report binds
                // the rows after index 14 separately from the first 14.
                DataSet rpADataSet_1 = new DataSet();
                rpADataSet_1.Tables.Add(rpADataTable_2016_1);

                //构建数据源
                listCellEntity.Add(new CellEntity() { CellDataType = DataType.DataSetDataType, CellValue = rpADataSet_1.Tables[0], ParameterName = "A105081DataTable_2016_1" });

                string sPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\SDSNBRdlc\\AnnualIncomeTax\\Rp_A105081_2016_.rdlc";
                AddRdlcToMemoryStream(sPath);
                // Although this path points to the 2016 rdlc, the entry is still stored under
                // "A105081", the same key as the non-2016 method.
                listReport.Add("A105081", new PrintPreviewEntity() { ReportPath = sPath, CellEntities = listCellEntity, ReportName = "A105081" });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Fills A105090 from every row of rdgM_SB_SDSNBA105090 with no Remove-state filter. HC is
        /// copied from each entity and not renumbered.
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillSDSNBA105090(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            try
            {
                List<CellEntity> listCellEntity = new List<CellEntity>();
                List<M_SB_SDSNBA105090Entity> thisDate = this.rdgM_SB_SDSNBA105090.DataSource;
                dsAnnualIncomeTax.A105090DataTableDataTable rpADataTable = new dsAnnualIncomeTax.A105090DataTableDataTable();
                for (int i = 0; i < thisDate.Count; i++)
                {
                    // The entity's own XM is edited below for the copy, so its original text is
                    // kept here to put back afterwards.
                    string originalXM = thisDate[i].XM;
                    // Each run of four spaces in XM becomes three, so a name indented by 8 spaces
                    // prints with 6. The grid entity gets its text back once the row is filled. A
                    // null XM throws here.
                    if (thisDate[i].XM.IndexOf("    ") >= 0)
                    {
                        thisDate[i].XM = thisDate[i].XM.Replace("    ", "   ");
                    }
                    DataRow dr = rpADataTable.NewRow();
                    dr["HC"] = thisDate[i].HC;
                    dr["XM"] = thisDate[i].XM;
                    // Putting the text back must come after XM is copied into dr. The report then
                    // gets the shortened name while the grid's entity ends with its original
                    // value.
                    thisDate[i].XM = originalXM;
                    dr["ZZJE"] = thisDate[i].ZZJE;
                    dr["SSJE"] = thisDate[i].SSJE;
                    dr["NSTZJE"] = thisDate[i].NSTZJE;
                    rpADataTable.Rows.Add(dr);
                }
                DataSet rpADataSet = new DataSet();
                rpADataSet.Tables.Add(rpADataTable);

                //构建数据源
                listCellEntity.Add(new CellEntity() { CellDataType = DataType.DataSetDataType, CellValue = rpADataSet.Tables[0], ParameterName = "A105090DataTable" });

                string sPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\SDSNBRdlc\\AnnualIncomeTax\\Rp_A105090.rdlc";
                AddRdlcToMemoryStream(sPath);
                // As with the other forms, the "A105090" key must be absent from listReport, and
                // the same dictionary is returned to the caller.
                listReport.Add("A105090", new PrintPreviewEntity() { ReportPath = sPath, CellEntities = listCellEntity, ReportName = "A105090" });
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
