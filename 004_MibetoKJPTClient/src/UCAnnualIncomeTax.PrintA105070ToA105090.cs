/*
 * Turns the grid contents of the annual income tax control into print-preview data for schedules
 * A105070, A105080, A105081 and A105090. Each Fill method reads one grid's DataSource, copies its
 * items row by row into a typed DataTable from dsAnnualIncomeTax, and wraps each table (and, for
 * one layout, some text pieces) as CellEntity report parameters. It then adds one
 * PrintPreviewEntity under the schedule code to the dictionary it was given, pointing at an
 * embedded RDLC report, and returns that same dictionary. The methods share no state besides the
 * grids and that dictionary. Because Dictionary.Add rejects a key that is already present, each
 * schedule can be added to a given dictionary only once. FillSDSNBA105081 and
 * FillSDSNBA105081_2016 both use the key "A105081", so only one of them can be called on the same
 * dictionary.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Windows.Markup;

using Mibeto.KJPT.ClientBLL.Common;
using Mibeto.KJPT.ClientBLL.BLLImplement;
using Mibeto.KJPT.ClientBLL.BLLInterface;

using Mibeto.KJPT.ClientDAL.DataFactory;
using Mibeto.KJPT.ClientDAL.DALFactory;
using Mibeto.KJPT.ClientDAL.DALImplement;
using Mibeto.KJPT.ClientDAL.DALInterface;
using Mibeto.KJPT.ClientDAL.DBFrameWork;

using Mibeto.KJPT.ClientEntity;

using PTALib;

using Mibeto.KJPT.ClientBLL.Model;
using System.Data;
using Mibeto.KJPT.Client.GeneralWindow.PrintWindow;
using Mibeto.KJPT.Exceptions.CustomException;
using System.Windows;

using System.Windows.Controls;

namespace Mibeto.KJPT.Client
{
    /// <summary>
    /// 企业所得税年度纳税申报表表单
    /// </summary>
    public partial class UCAnnualIncomeTax : UserControl
    {

        #region A105070
        /// <summary>
        /// Builds the A105070 report from two grids: main rows, numbered 1 to n, and detail (MX)
        /// rows that are all printed under the line number after them. Items whose BES state is
        /// Deleted are left out of both grids' data before anything is copied.
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillSDSNBA105070(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            try
            {
                List<CellEntity> listCell = new List<CellEntity>();
                // ToList already returns a List of this entity type, so the as-cast always yields
                // the filtered list and never null.
                List<M_SB_SDSNBA105070Entity> listCellrdgM_SB_SDSNBA105070 = (this.rdgM_SB_SDSNBA105070.DataSource.Where(q => q.BES != Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Deleted).ToList() as List<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA105070Entity>);
                List<M_SB_SDSNBA105070MXEntity> listCellrdgM_SB_SDSNBA105070MX = this.rdgM_SB_SDSNBA105070MX.DataSource.Where(q => q.BES != Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Deleted).ToList();
                dsAnnualIncomeTax.A105070DataTableDataTable dsA105070 = new dsAnnualIncomeTax.A105070DataTableDataTable();
                dsAnnualIncomeTax.A105070MXDataTableDataTable dsA105070MX = new dsAnnualIncomeTax.A105070MXDataTableDataTable();

                if (listCellrdgM_SB_SDSNBA105070.Count == 0)
                {
                    DataRow dr0 = dsA105070.NewRow();
                    dr0["HC"] = "1";
                    dr0["SZDWMC"] = "";
                    dr0["ZZJEGYXJZ"] = "0.00";
                    dr0["ASSGDDKCXE"] = "*";
                    dr0["SSJE"] = "*";
                    dr0["NSTZJEGYXJZ"] = "*";
                    dr0["ZZJEFGYXJZ"] = "0.00";
                    dr0["NSTZJE"] = "*";
                    dsA105070.Rows.Add(dr0);
                }

                // Line numbers are positional, not read from the entity: three items give HC 1, 2
                // and 3.
                for (int i = 0; i < listCellrdgM_SB_SDSNBA105070.Count; i++)
                {
                    DataRow dr = dsA105070.NewRow();
                    dr["HC"] = i + 1;
                    dr["SZDWMC"] = listCellrdgM_SB_SDSNBA105070[i].SZDWMC;
                    dr["ZZJEGYXJZ"] = listCellrdgM_SB_SDSNBA105070[i].ZZJEGYXJZ;
                    dr["ASSGDDKCXE"] = listCellrdgM_SB_SDSNBA105070[i].ASSGDDKCXE;
                    dr["SSJE"] = listCellrdgM_SB_SDSNBA105070[i].SSJE;
                    dr["NSTZJEGYXJZ"] = listCellrdgM_SB_SDSNBA105070[i].NSTZJEGYXJZ;
                    dr["ZZJEFGYXJZ"] = listCellrdgM_SB_SDSNBA105070[i].ZZJEFGYXJZ;
                    dr["NSTZJE"] = listCellrdgM_SB_SDSNBA105070[i].NSTZJE;
                    dsA105070.Rows.Add(dr);
                }

                for (int i = 0; i < listCellrdgM_SB_SDSNBA105070MX.Count; i++)
                {
                    DataRow dr = dsA105070MX.NewRow();
                    dr["HC"] = listCellrdgM_SB_SDSNBA105070.Count + 1;
                    if (listCellrdgM_SB_SDSNBA105070.Count == 0)
                    {
                        dr["HC"] = "2";
                    }
                    dr["SZDWMC"] = listCellrdgM_SB_SDSNBA105070MX[i].SZDWMC;
                    dr["ZZJEGYXJZ"] = listCellrdgM_SB_SDSNBA105070MX[i].ZZJEGYXJZ;
                    dr["ASSGDDKCXE"] = listCellrdgM_SB_SDSNBA105070MX[i].ASSGDDKCXE;
                    dr["SSJE"] = listCellrdgM_SB_SDSNBA105070MX[i].SSJE;
                    dr["NSTZJEGYXJZ"] = listCellrdgM_SB_SDSNBA105070MX[i].NSTZJEGYXJZ;
                    dr["ZZJEFGYXJZ"] = listCellrdgM_SB_SDSNBA105070MX[i].ZZJEFGYXJZ;
                    dr["NSTZJE"] = listCellrdgM_SB_SDSNBA105070MX[i].NSTZJE;
                    dsA105070MX.Rows.Add(dr);
                }
                // Each table is placed in its own DataSet before its Tables[0] is passed on. A
                // DataTable can belong to only one DataSet at a time.
                DataSet dsA105070Data = new DataSet();
                DataSet dsA105070MXData = new DataSet();
                dsA105070Data.Tables.Add(dsA105070);
                dsA105070MXData.Tables.Add(dsA105070MX);
                // The ParameterName values must match the data source names that the RDLC report
                // expects. Both tables are passed as DataType.Dt entries.
                listCell.Add(new CellEntity() { CellDataType = DataType.Dt, CellValue = dsA105070Data.Tables[0], ParameterName = "A105070DataTable" });
                listCell.Add(new CellEntity() { CellDataType = DataType.Dt, CellValue = dsA105070MXData.Tables[0], ParameterName = "A105070MXDataTable" });
                // Adding under a key that already exists throws, so this method can add "A105070"
                // to a given dictionary only once. The report is located by its embedded-resource
                // path.
                listReport.Add("A105070", new PrintPreviewEntity() { ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.AnnualIncomeTax.Rp_A105070.rdlc", CellEntities = listCell, ReportName = "A105070" });
                return listReport;
            }
            catch (Exception ec)
            {
                // Add is the last step that can throw before return. If anything fails, the
                // dictionary gets no A105070 entry and the exception goes to the caller.
                throw ec;
            }
        }
        #endregion

        #region A105080
        /// <summary>
        /// Builds the A105080 report from one grid. The line number HC is copied from each entity
        /// rather than counted, so the printed numbering follows the data.
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillSDSNBA105080(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            try
            {
                List<CellEntity> listCell = new List<CellEntity>();
                // All items of the grid's DataSource are taken in grid order, with no filter on
                // entity state.
                List<M_SB_SDSNBA105080Entity> listCellrdgM_SB_SDSNBA105080 = this.rdgM_SB_SDSNBA105080.DataSource;
                dsAnnualIncomeTax.A105080DataTableDataTable dsA105080 = new dsAnnualIncomeTax.A105080DataTableDataTable();

                for (int i = 0; i < listCellrdgM_SB_SDSNBA105080.Count; i++)
                {
                    // XM is passed through Replace and the result is written back to the item's XM
                    // before it is copied into the row. The row therefore gets the transformed
                    // text.
                    listCellrdgM_SB_SDSNBA105080[i].XM = Replace(listCellrdgM_SB_SDSNBA105080[i].XM);
                    DataRow dr = dsA105080.NewRow();
                    dr["HC"] = listCellrdgM_SB_SDSNBA105080[i].HC;
                    dr["XM"] = listCellrdgM_SB_SDSNBA105080[i].XM;
                    dr["ZCZZJE"] = listCellrdgM_SB_SDSNBA105080[i].ZCZZJE;
                    dr["BNZJTXE"] = listCellrdgM_SB_SDSNBA105080[i].BNZJTXE;
                    dr["LJZJTXEZZJE"] = listCellrdgM_SB_SDSNBA105080[i].LJZJTXEZZJE;
                    dr["ZCJSJC"] = listCellrdgM_SB_SDSNBA105080[i].ZCJSJC;
                    dr["ZJTXE"] = listCellrdgM_SB_SDSNBA105080[i].ZJTXE;
                    dr["BNJSZJE"] = listCellrdgM_SB_SDSNBA105080[i].BNJSZJE;
                    dr["GDZCJSZJE"] = listCellrdgM_SB_SDSNBA105080[i].GDZCJSZJE;
                    dr["LJZJTXESSJE"] = listCellrdgM_SB_SDSNBA105080[i].LJZJTXESSJE;
                    dr["JE"] = listCellrdgM_SB_SDSNBA105080[i].JE;
                    dr["TZYY"] = listCellrdgM_SB_SDSNBA105080[i].TZYY;

                    dsA105080.Rows.Add(dr);
                }

                DataSet dsA105080Data = new DataSet();
                dsA105080Data.Tables.Add(dsA105080);
                // Only a single table parameter is passed; this report has no string parameters.
                listCell.Add(new CellEntity() { CellDataType = DataType.Dt, CellValue = dsA105080Data.Tables[0], ParameterName = "A105080DataTable" });

                // One "A105080" entry is added. A second call with the same dictionary throws on
                // the duplicate key.
                listReport.Add("A105080", new PrintPreviewEntity() { ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.AnnualIncomeTax.Rp_A105080.rdlc", CellEntities = listCell, ReportName = "A105080" });
                return listReport;
            }
            catch (Exception ec)
            {
                throw ec;
            }
        }
        #endregion

        #region A105081
        /// <summary>
        /// Earlier A105081 layout: one row per grid item goes into A105081DataTable, and XM is
        /// rewritten through Replace_1 on each item first.
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillSDSNBA105081(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            try
            {
                List<CellEntity> listCell = new List<CellEntity>();
                List<M_SB_2016SDSNBA105081Entity> listCellrdgM_SB_2016SDSNBA105081 = this.rdgM_SB_2016SDSNBA105081.DataSource;
                dsAnnualIncomeTax.A105081DataTableDataTable dsA105081 = new dsAnnualIncomeTax.A105081DataTableDataTable();

                for (int i = 0; i < listCellrdgM_SB_2016SDSNBA105081.Count; i++)
                {
                    listCellrdgM_SB_2016SDSNBA105081[i].XM = Replace_1(listCellrdgM_SB_2016SDSNBA105081[i].XM);
                    DataRow dr = dsA105081.NewRow();

                    dsA105081.Rows.Add(dr);
                }
                DataSet dsA105081Data = new DataSet();
                dsA105081Data.Tables.Add(dsA105081);
                listCell.Add(new CellEntity() { CellDataType = DataType.Dt, CellValue = dsA105081Data.Tables[0], ParameterName = "A105081DataTable" });
                // Uses the key "A105081", the same key FillSDSNBA105081_2016 adds. Only one of the
                // two can be added to the same dictionary.
                listReport.Add("A105081", new PrintPreviewEntity() { ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.AnnualIncomeTax.Rp_A105081.rdlc", CellEntities = listCell, ReportName = "A105081" });
                return listReport;
            }
            catch (Exception ec)
            {
                throw ec;
            }
        }

        /// <summary>
        /// 2016 A105081 layout. Two item texts are split into string parameters, and the items are
        /// spread over two tables of the same type, one per part of the report.
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillSDSNBA105081_2016(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            try
            {
                List<CellEntity> listCell = new List<CellEntity>();
                List<M_SB_2016SDSNBA105081Entity> listCellrdgM_SB_2016SDSNBA105081 = this.rdgM_SB_2016SDSNBA105081.DataSource;
                dsAnnualIncomeTax.A105081DataTable1_2016DataTable dsA105081 = new dsAnnualIncomeTax.A105081DataTable1_2016DataTable();
                dsAnnualIncomeTax.A105081DataTable1_2016DataTable dsA105081_1 = new dsAnnualIncomeTax.A105081DataTable1_2016DataTable();
                // The grid must hold at least nine items, because indexes 1 and 8 are read
                // directly. Count() on a string counts its characters, which here equals its
                // Length.
                int shulianglength = this.rdgM_SB_2016SDSNBA105081.DataSource[1].XM.Count();
                // A text longer than 15 characters is split in two. For example, a 20-character XM
                // gives rpxm1 = characters 0–14 and rpxm3 = the last 5 characters.
                if (shulianglength > 15)
                {
                    CellEntity rpxm1 = new CellEntity();
                    rpxm1.ParameterName = "rpxm1";
                    rpxm1.CellDataType = DataType.Str;
                    rpxm1.CellValue = this.rdgM_SB_2016SDSNBA105081.DataSource[1].XM.Substring(0, 15);
                    listCell.Add(rpxm1);
                    CellEntity rpxm3 = new CellEntity();
                    rpxm3.ParameterName = "rpxm3";
                    rpxm3.CellDataType = DataType.Str;
                    rpxm3.CellValue = this.rdgM_SB_2016SDSNBA105081.DataSource[1].XM.Substring(15, shulianglength - 15);
                    listCell.Add(rpxm3);
                }
                else
                {
                    CellEntity rpxm1 = new CellEntity();
                    rpxm1.ParameterName = "rpxm1";
                    rpxm1.CellDataType = DataType.Str;
                    rpxm1.CellValue = this.rdgM_SB_2016SDSNBA105081.DataSource[1].XM;
                    listCell.Add(rpxm1);
                }

                // Same split for the item at index 8, using rpxm2 for the first 15 characters and
                // rpxm4 for the rest.
                int shulianglength2 = this.rdgM_SB_2016SDSNBA105081.DataSource[8].XM.Count();
                if (shulianglength2 > 15)
                {
                    CellEntity rpxm2 = new CellEntity();
                    rpxm2.ParameterName = "rpxm2";
                    rpxm2.CellDataType = DataType.Str;
                    rpxm2.CellValue = this.rdgM_SB_2016SDSNBA105081.DataSource[8].XM.Substring(0, 15);
                    listCell.Add(rpxm2);
                    CellEntity rpxm4 = new CellEntity();
                    rpxm4.ParameterName = "rpxm4";
                    rpxm4.CellDataType = DataType.Str;
                    rpxm4.CellValue = this.rdgM_SB_2016SDSNBA105081.DataSource[8].XM.Substring(15, shulianglength2 - 15);
                    listCell.Add(rpxm4);
                }
                else
                {
                    CellEntity rpxm2 = new CellEntity();
                    rpxm2.ParameterName = "rpxm2";
                    rpxm2.CellDataType = DataType.Str;
                    rpxm2.CellValue = this.rdgM_SB_2016SDSNBA105081.DataSource[8].XM;
                    listCell.Add(rpxm2);
                }

                // The texts above are read before this loop runs Replace_1. The string parameters
                // therefore carry XM as it was in the grid, not the replaced text.
                for (int i = 0; i < listCellrdgM_SB_2016SDSNBA105081.Count; i++)
                {
                    // Items 0 to 13, the first 14, go into the first table.
                    if (i < 14)
                    {
                        listCellrdgM_SB_2016SDSNBA105081[i].XM = Replace_1(listCellrdgM_SB_2016SDSNBA105081[i].XM);
                        DataRow dr = dsA105081.NewRow();
                        // The table's column names do not match the entity's property names, so
                        // each column is mapped here pair by pair. A renamed property or column
                        // has to be changed in both branches.
                        dr["FWJZWYZ"] = listCellrdgM_SB_2016SDSNBA105081[i].FWJZWYZ;
                        dr["FWJZWSSZJE"] = listCellrdgM_SB_2016SDSNBA105081[i].FWJZWSSZJKCE;

                        dr["FJHCLCJQJXHJTSCSBYZ"] = listCellrdgM_SB_2016SDSNBA105081[i].FJHCLCJXHQTSCSBYZ;
                        dr["FJHCLCJQJXHJTSCSBSSZJE"] = listCellrdgM_SB_2016SDSNBA105081[i].FJHCLCJXHQTSCSBSSZJKCE;

                        dr["YSCJYHDYGDQJGJGJYZ"] = listCellrdgM_SB_2016SDSNBA105081[i].YSCJYHDXGDQJGJJJYZ;
                        dr["YSCJYHDYGDQJGJGJSSZJE"] = listCellrdgM_SB_2016SDSNBA105081[i].YSCJYHDXGDQJGJJJSSZJKCE;

                        dr["FJHCLCYWDYSGJYZ"] = listCellrdgM_SB_2016SDSNBA105081[i].FJHCLCYWDYSGJYZ;
                        dr["FJHCLCYWDYSGJSSZJE"] = listCellrdgM_SB_2016SDSNBA105081[i].FJHCLCYWDYSGJSSZJKCE;

                        dr["DZSBYZ"] = listCellrdgM_SB_2016SDSNBA105081[i].DZSBYZ;
                        dr["DZSBSSZJE"] = listCellrdgM_SB_2016SDSNBA105081[i].DZSBSSZJKCE;

                        dr["QTYZ"] = listCellrdgM_SB_2016SDSNBA105081[i].QTYZ;
                        dr["QTSSZJE"] = listCellrdgM_SB_2016SDSNBA105081[i].QTSSZJKCE;

                        dr["SSZJEHJYZ"] = listCellrdgM_SB_2016SDSNBA105081[i].SSZJKCEHJYZ;
                        dr["SSZJEHJKJZJE"] = listCellrdgM_SB_2016SDSNBA105081[i].SSZJKCEHJKJZJE;
                        dr["SSZJEHJZCZJE"] = listCellrdgM_SB_2016SDSNBA105081[i].SSZJKCEHJZCZJE;
                        dr["SSZJEHJSSZJE"] = listCellrdgM_SB_2016SDSNBA105081[i].SSZJKCEHJSSZJE;
                        dr["SSZJEHJNSJSE"] = listCellrdgM_SB_2016SDSNBA105081[i].SSZJKCEHJNSJSE;
                        dr["SSZJEHJJSZJYHTJE"] = listCellrdgM_SB_2016SDSNBA105081[i].SSZJKCEHJJSZJYHTJE;

                        dsA105081.Rows.Add(dr);
                    }
                    else if (i> 14)
                    {
                        listCellrdgM_SB_2016SDSNBA105081[i].XM = Replace_1(listCellrdgM_SB_2016SDSNBA105081[i].XM);
                        DataRow dr = dsA105081_1.NewRow();
                        dr["FWJZWYZ"] = listCellrdgM_SB_2016SDSNBA105081[i].FWJZWYZ;
                        dr["FWJZWSSZJE"] = listCellrdgM_SB_2016SDSNBA105081[i].FWJZWSSZJKCE;

                        dr["FJHCLCJQJXHJTSCSBYZ"] = listCellrdgM_SB_2016SDSNBA105081[i].FJHCLCJXHQTSCSBYZ;
                        dr["FJHCLCJQJXHJTSCSBSSZJE"] = listCellrdgM_SB_2016SDSNBA105081[i].FJHCLCJXHQTSCSBSSZJKCE;

                        dr["YSCJYHDYGDQJGJGJYZ"] = listCellrdgM_SB_2016SDSNBA105081[i].YSCJYHDXGDQJGJJJYZ;
                        dr["YSCJYHDYGDQJGJGJSSZJE"] = listCellrdgM_SB_2016SDSNBA105081[i].YSCJYHDXGDQJGJJJSSZJKCE;

                        dr["FJHCLCYWDYSGJYZ"] = listCellrdgM_SB_2016SDSNBA105081[i].FJHCLCYWDYSGJYZ;
                        dr["FJHCLCYWDYSGJSSZJE"] = listCellrdgM_SB_2016SDSNBA105081[i].FJHCLCYWDYSGJSSZJKCE;

                        dr["DZSBYZ"] = listCellrdgM_SB_2016SDSNBA105081[i].DZSBYZ;
                        dr["DZSBSSZJE"] = listCellrdgM_SB_2016SDSNBA105081[i].DZSBSSZJKCE;

                        dr["QTYZ"] = listCellrdgM_SB_2016SDSNBA105081[i].QTYZ;
                        dr["QTSSZJE"] = listCellrdgM_SB_2016SDSNBA105081[i].QTSSZJKCE;

                        dr["SSZJEHJYZ"] = listCellrdgM_SB_2016SDSNBA105081[i].SSZJKCEHJYZ;
                        dr["SSZJEHJKJZJE"] = listCellrdgM_SB_2016SDSNBA105081[i].SSZJKCEHJKJZJE;
                        dr["SSZJEHJZCZJE"] = listCellrdgM_SB_2016SDSNBA105081[i].SSZJKCEHJZCZJE;
                        dr["SSZJEHJSSZJE"] = listCellrdgM_SB_2016SDSNBA105081[i].SSZJKCEHJSSZJE;
                        dr["SSZJEHJNSJSE"] = listCellrdgM_SB_2016SDSNBA105081[i].SSZJKCEHJNSJSE;
                        dr["SSZJEHJJSZJYHTJE"] = listCellrdgM_SB_2016SDSNBA105081[i].SSZJKCEHJJSZJYHTJE;

                        dsA105081_1.Rows.Add(dr);
                    }
                    
                }
                
                DataSet dsA105081Data = new DataSet();
                dsA105081Data.Tables.Add(dsA105081);
                // The two tables go to the report as A105081DataTable_2016 and
                // A105081DataTable_2016_1. Those names must match the data sources in
                // Rp_A105081_2016_.rdlc.
                listCell.Add(new CellEntity() { CellDataType = DataType.Dt, CellValue = dsA105081Data.Tables[0], ParameterName = "A105081DataTable_2016" });

                DataSet dsA105081_1Data = new DataSet();
                dsA105081_1Data.Tables.Add(dsA105081_1);
                listCell.Add(new CellEntity() { CellDataType = DataType.Dt, CellValue = dsA105081_1Data.Tables[0], ParameterName = "A105081DataTable_2016_1" });

                // The 2016 layout reuses the report key "A105081" and the report name, but points
                // at a different RDLC file.
                listReport.Add("A105081", new PrintPreviewEntity() { ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.AnnualIncomeTax.Rp_A105081_2016_.rdlc", CellEntities = listCell, ReportName = "A105081" });
                return listReport;
            }
            catch (Exception ec)
            {
                throw ec;
            }
        }
        #endregion

        #region A105090
        /// <summary>
        /// Builds the A105090 report from one grid. HC comes from each entity, and the item text is
        /// adjusted before it is copied.
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillSDSNBA105090(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            try
            {
                List<CellEntity> listCell = new List<CellEntity>();
                List<M_SB_SDSNBA105090Entity> listCellrdgM_SB_SDSNBA105090 = this.rdgM_SB_SDSNBA105090.DataSource;
                dsAnnualIncomeTax.A105090DataTableDataTable dsA105090 = new dsAnnualIncomeTax.A105090DataTableDataTable();

                for (int i = 0; i < listCellrdgM_SB_SDSNBA105090.Count; i++)
                {
                    // Each run of four spaces in XM becomes three. Replace handles every
                    // non-overlapping run, so eight spaces become six and "    X" becomes "   X".
                    // The change is written back to the item's XM.
                    if (listCellrdgM_SB_SDSNBA105090[i].XM.IndexOf("    ") >= 0)
                    {
                        listCellrdgM_SB_SDSNBA105090[i].XM = listCellrdgM_SB_SDSNBA105090[i].XM.Replace("    ", "   ");
                    }
                    // The row takes the text after the change, together with the three amount
                    // columns ZZJE, SSJE and NSTZJE.
                    DataRow dr = dsA105090.NewRow();
                    dr["HC"] = listCellrdgM_SB_SDSNBA105090[i].HC;
                    dr["XM"] = listCellrdgM_SB_SDSNBA105090[i].XM;
                    dr["ZZJE"] = listCellrdgM_SB_SDSNBA105090[i].ZZJE;
                    dr["SSJE"] = listCellrdgM_SB_SDSNBA105090[i].SSJE;
                    dr["NSTZJE"] = listCellrdgM_SB_SDSNBA105090[i].NSTZJE;
                    dsA105090.Rows.Add(dr);
                }


                DataSet dsA105090Data = new DataSet();
                dsA105090Data.Tables.Add(dsA105090);
                // One table parameter, A105090DataTable, is the only data the report receives.
                listCell.Add(new CellEntity() { CellDataType = DataType.Dt, CellValue = dsA105090Data.Tables[0], ParameterName = "A105090DataTable" });
                // Adds the "A105090" entry and returns the same dictionary the caller passed in.
                // Calling again with it throws on the duplicate key.
                listReport.Add("A105090", new PrintPreviewEntity() { ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.AnnualIncomeTax.Rp_A105090.rdlc", CellEntities = listCell, ReportName = "A105090" });
                return listReport;
            }
            catch (Exception ec)
            {
                // No entry is added when an earlier step throws. Changes already written to items'
                // XM stay in place.
                throw ec;
            }
        }
        #endregion


        
    }
}
