/*
 * Builds print-preview entries for two report forms, the purchase-and-sales table (table three)
 * and the labour table (table four), from the detail grids on this window. Each method reads the
 * rows of its grids and skips rows whose BES is Delete in all grids but the first one or two. It
 * copies selected fields into typed DataTables from PrintWindow.YearConnection and wraps each
 * table in a DataTable-typed CellEntity named after that table. It then adds one
 * PrintPreviewEntity, keyed by the report title and pointing at an RDLC path, to the caller's
 * dictionary. The methods share only the grids and the dictionary passed in, so they can run in
 * either order on the same dictionary.
 */
using Mibeto.KJPT.Client.Common;
using Mibeto.KJPT.Client.GeneralWindow.ChangeHistoryWindows;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.PubSubEvents;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using Wpf.Controls;
using System.Linq.Expressions;

namespace Mibeto.KJPT.Client.GeneralWindow.ReportShowWindows
{
    /// <summary>
    /// YearConnectionShowWindows.xaml 的交互逻辑
    /// </summary>
    public partial class YearConnectionShowWindows : BaseWindow
    {


        /// <summary>
        /// 购销（表三）
        /// </summary>
        /// <param name="listReport"></param>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> NDGLYWWL_003(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                //存储报表参数集合
                List<CellEntity> cellEntities = new List<CellEntity>();
                // MX1 and MX2 are read straight from the grids with no state filter, so their rows
                // reach the report whatever their BES is. MX3 to MX6 keep only rows whose BES is
                // not Delete.
                List<M_SB_NDGLYWWL003MX1Entity> lstEntityMX1 = rdgM_SB_NDGLYWWL003MX1.DataSource;
                List<M_SB_NDGLYWWL003MX2Entity> lstEntityMX2 = rdgM_SB_NDGLYWWL003MX2.DataSource;
                // The filtered lists are new lists built by ToList. If a grid's DataSource is
                // null, Where throws ArgumentNullException and the exception leaves the method
                // with nothing added to the dictionary.
                List<M_SB_NDGLYWWL003MX3Entity> lstEntityMX3 = rdgM_SB_NDGLYWWL003MX3.DataSource.Where(q => q.BES != BaseEntity.BaseEntityState.Delete).ToList();
                List<M_SB_NDGLYWWL003MX4Entity> lstEntityMX4 = rdgM_SB_NDGLYWWL003MX4.DataSource.Where(q => q.BES != BaseEntity.BaseEntityState.Delete).ToList();
                List<M_SB_NDGLYWWL003MX5Entity> lstEntityMX5 = rdgM_SB_NDGLYWWL003MX5.DataSource.Where(q => q.BES != BaseEntity.BaseEntityState.Delete).ToList();
                List<M_SB_NDGLYWWL003MX6Entity> lstEntityMX6 = rdgM_SB_NDGLYWWL003MX6.DataSource.Where(q => q.BES != BaseEntity.BaseEntityState.Delete).ToList();

                // Each typed table fixes the column set for one report region. The string column
                // names used below must exist in that table's schema, or the DataRow indexer
                // throws ArgumentException.
                PrintWindow.YearConnection.List_3MX1DataTableDataTable tableTempMX1 = new PrintWindow.YearConnection.List_3MX1DataTableDataTable();
                PrintWindow.YearConnection.List_3MX2DataTableDataTable tableTempMX2 = new PrintWindow.YearConnection.List_3MX2DataTableDataTable();
                PrintWindow.YearConnection.List_3MX3DataTableDataTable tableTempMX3 = new PrintWindow.YearConnection.List_3MX3DataTableDataTable();
                PrintWindow.YearConnection.List_3MX4DataTableDataTable tableTempMX4 = new PrintWindow.YearConnection.List_3MX4DataTableDataTable();
                PrintWindow.YearConnection.List_3MX5DataTableDataTable tableTempMX5 = new PrintWindow.YearConnection.List_3MX5DataTableDataTable();
                PrintWindow.YearConnection.List_3MX6DataTableDataTable tableTempMX6 = new PrintWindow.YearConnection.List_3MX6DataTableDataTable();

                // Each loop adds one row per entity in list order, so two entities give two rows.
                // An empty list still yields an empty table, and that table is still passed to the
                // report.
                for (int i = 0; i < lstEntityMX1.Count; i++)
                {
                    DataRow dr = tableTempMX1.NewRow();
                    dr["JE1"] = lstEntityMX1[i].JE1;
                    dr["JE2"] = lstEntityMX1[i].JE2;
                    tableTempMX1.Rows.Add(dr);
                }
                for (int i = 0; i < lstEntityMX2.Count; i++)
                {
                    DataRow dr = tableTempMX2.NewRow();
                    dr["LLJGGLJE"] = lstEntityMX2[i].LLJGGLJE;
                    dr["LLJGFGLJE"] = lstEntityMX2[i].LLJGFGLJE;
                    dr["QTMYFSGLJE"] = lstEntityMX2[i].QTMYFSGLJE;
                    dr["QTMYFSFGLJE"] = lstEntityMX2[i].QTMYFSFGLJE;
                    tableTempMX2.Rows.Add(dr);
                }
                // MX3 and MX5 fill the JWGLFFMC column and copy each entity's own
                // PriceFunctionValue into the row.
                for (int i = 0; i < lstEntityMX3.Count; i++)
                {
                    DataRow dr = tableTempMX3.NewRow();
                    dr["JWGLFFMC"] = lstEntityMX3[i].JWGLFFMC;
                    dr["GJDQ"] = lstEntityMX3[i].GJDQ;
                    dr["JYJE"] = lstEntityMX3[i].JYJE;
                    dr["PriceFunctionValue"] = lstEntityMX3[i].PriceFunctionValue;
                    dr["BZ"] = lstEntityMX3[i].BZ;
                    tableTempMX3.Rows.Add(dr);
                }
                // MX4 and MX6 fill the FJWGLFFMC column instead. They never read a price function
                // value from the entity.
                for (int i = 0; i < lstEntityMX4.Count; i++)
                {
                    DataRow dr = tableTempMX4.NewRow();
                    dr["FJWGLFFMC"] = lstEntityMX4[i].FJWGLFFMC;
                    dr["GJDQ"] = lstEntityMX4[i].GJDQ;
                    dr["JYJE"] = lstEntityMX4[i].JYJE;
                    // The full-width dash string is written as a fixed display value, so every MX4
                    // row shows the same text in this column whatever the entity holds.
                    dr["PriceFunctionValue"] = "－－";
                    dr["BZ"] = lstEntityMX4[i].BZ;
                    tableTempMX4.Rows.Add(dr);
                }
                for (int i = 0; i < lstEntityMX5.Count; i++)
                {
                    DataRow dr = tableTempMX5.NewRow();
                    dr["JWGLFFMC"] = lstEntityMX5[i].JWGLFFMC;
                    dr["GJDQ"] = lstEntityMX5[i].GJDQ;
                    dr["JYJE"] = lstEntityMX5[i].JYJE;
                    dr["PriceFunctionValue"] = lstEntityMX5[i].PriceFunctionValue;
                    dr["BZ"] = lstEntityMX5[i].BZ;
                    tableTempMX5.Rows.Add(dr);
                }
                for (int i = 0; i < lstEntityMX6.Count; i++)
                {
                    DataRow dr = tableTempMX6.NewRow();
                    dr["FJWGLFFMC"] = lstEntityMX6[i].FJWGLFFMC;
                    dr["GJDQ"] = lstEntityMX6[i].GJDQ;
                    dr["JYJE"] = lstEntityMX6[i].JYJE;
                    // The same fixed dash string fills this column for every MX6 row, matching
                    // MX4.
                    dr["PriceFunctionValue"] = "－－";
                    dr["BZ"] = lstEntityMX6[i].BZ;
                    tableTempMX6.Rows.Add(dr);
                }

                // A DataTable can belong to only one DataSet at a time, and adding it to a second
                // one throws ArgumentException. Each fresh table therefore goes into its own new
                // DataSet, and Tables[0] below is exactly the table added here.
                DataSet tableSourceEntityMX1 = new DataSet();
                DataSet tableSourceEntityMX2 = new DataSet();
                DataSet tableSourceEntityMX3 = new DataSet();
                DataSet tableSourceEntityMX4 = new DataSet();
                DataSet tableSourceEntityMX5 = new DataSet();
                DataSet tableSourceEntityMX6 = new DataSet();

                tableSourceEntityMX1.Tables.Add(tableTempMX1);
                tableSourceEntityMX2.Tables.Add(tableTempMX2);
                tableSourceEntityMX3.Tables.Add(tableTempMX3);
                tableSourceEntityMX4.Tables.Add(tableTempMX4);
                tableSourceEntityMX5.Tables.Add(tableTempMX5);
                tableSourceEntityMX6.Tables.Add(tableTempMX6);

                // Each ParameterName repeats the name of its typed table, from List_3MX1DataTable
                // to List_3MX6DataTable, so each filled table is tied to the name its report
                // region is declared under.
                cellEntities.Add(new CellEntity() { CellDataType = DataType.DataTable, CellValue = tableSourceEntityMX1.Tables[0], ParameterName = "List_3MX1DataTable" });
                cellEntities.Add(new CellEntity() { CellDataType = DataType.DataTable, CellValue = tableSourceEntityMX2.Tables[0], ParameterName = "List_3MX2DataTable" });
                cellEntities.Add(new CellEntity() { CellDataType = DataType.DataTable, CellValue = tableSourceEntityMX3.Tables[0], ParameterName = "List_3MX3DataTable" });
                cellEntities.Add(new CellEntity() { CellDataType = DataType.DataTable, CellValue = tableSourceEntityMX4.Tables[0], ParameterName = "List_3MX4DataTable" });
                cellEntities.Add(new CellEntity() { CellDataType = DataType.DataTable, CellValue = tableSourceEntityMX5.Tables[0], ParameterName = "List_3MX5DataTable" });
                cellEntities.Add(new CellEntity() { CellDataType = DataType.DataTable, CellValue = tableSourceEntityMX6.Tables[0], ParameterName = "List_3MX6DataTable" });

                // Dictionary.Add throws ArgumentException if this title is already a key. This
                // method can run only once per dictionary, although it can share one with the
                // table-four entry. ReportName repeats the key, and ReportPath names the embedded
                // Rp_FuBiao_3 definition.
                listReport.Add("购销表(表三)", new PrintPreviewEntity() { ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.YearConnection.Rp_FuBiao_3.rdlc", CellEntities = cellEntities, ReportName = "购销表(表三)" });
                // The dictionary passed in is changed in place and returned as the same instance.
                // A caller can chain this with the other builder.
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 劳务（表四）
        /// </summary>
        /// <param name="listReport"></param>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> NDGLYWWL_004(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                //存储报表参数集合
                List<CellEntity> cellEntities = new List<CellEntity>();
                // Only MX1 is taken unfiltered here. MX2 to MX5 drop rows whose BES is Delete, as
                // MX3 to MX6 do in table three.
                List<M_SB_NDGLYWWL004MX1Entity> lstEntityMX1 = rdgM_SB_NDGLYWWL004MX1.DataSource;
                List<M_SB_NDGLYWWL004MX2Entity> lstEntityMX2 = rdgM_SB_NDGLYWWL004MX2.DataSource.Where(q => q.BES != BaseEntity.BaseEntityState.Delete).ToList();
                List<M_SB_NDGLYWWL004MX3Entity> lstEntityMX3 = rdgM_SB_NDGLYWWL004MX3.DataSource.Where(q => q.BES != BaseEntity.BaseEntityState.Delete).ToList();
                List<M_SB_NDGLYWWL004MX4Entity> lstEntityMX4 = rdgM_SB_NDGLYWWL004MX4.DataSource.Where(q => q.BES != BaseEntity.BaseEntityState.Delete).ToList();
                List<M_SB_NDGLYWWL004MX5Entity> lstEntityMX5 = rdgM_SB_NDGLYWWL004MX5.DataSource.Where(q => q.BES != BaseEntity.BaseEntityState.Delete).ToList();

                // There are five typed tables for table four against six for table three, and the
                // parameter names below follow the List_4 prefix.
                PrintWindow.YearConnection.List_4MX1DataTableDataTable tableTempMX1 = new PrintWindow.YearConnection.List_4MX1DataTableDataTable();
                PrintWindow.YearConnection.List_4MX2DataTableDataTable tableTempMX2 = new PrintWindow.YearConnection.List_4MX2DataTableDataTable();
                PrintWindow.YearConnection.List_4MX3DataTableDataTable tableTempMX3 = new PrintWindow.YearConnection.List_4MX3DataTableDataTable();
                PrintWindow.YearConnection.List_4MX4DataTableDataTable tableTempMX4 = new PrintWindow.YearConnection.List_4MX4DataTableDataTable();
                PrintWindow.YearConnection.List_4MX5DataTableDataTable tableTempMX5 = new PrintWindow.YearConnection.List_4MX5DataTableDataTable();

                
                // This loop copies the same two amount columns as MX1 of table three, one row per
                // entity, with an empty list giving an empty table.
                for (int i = 0; i < lstEntityMX1.Count; i++)
                {
                    DataRow dr = tableTempMX1.NewRow();
                    dr["JE1"] = lstEntityMX1[i].JE1;
                    dr["JE2"] = lstEntityMX1[i].JE2;
                    tableTempMX1.Rows.Add(dr);
                }
                // In table four the price-bearing JWGLFFMC lists are MX2 and MX4, not MX3 and MX5
                // as in table three. A change to one method's column mapping needs its own check
                // against its table.
                for (int i = 0; i < lstEntityMX2.Count; i++)
                {
                    DataRow dr = tableTempMX2.NewRow();
                    dr["JWGLFFMC"] = lstEntityMX2[i].JWGLFFMC;
                    dr["GJDQ"] = lstEntityMX2[i].GJDQ;
                    dr["JYJE"] = lstEntityMX2[i].JYJE;
                    dr["PriceFunctionValue"] = lstEntityMX2[i].PriceFunctionValue;
                    dr["BZ"] = lstEntityMX2[i].BZ;
                    tableTempMX2.Rows.Add(dr);
                }
                for (int i = 0; i < lstEntityMX3.Count; i++)
                {
                    DataRow dr = tableTempMX3.NewRow();
                    dr["FJWGLFFMC"] = lstEntityMX3[i].FJWGLFFMC;
                    dr["GJDQ"] = lstEntityMX3[i].GJDQ;
                    dr["JYJE"] = lstEntityMX3[i].JYJE;
                    // MX3 and MX5 here use FJWGLFFMC and write the fixed dash string instead of an
                    // entity value.
                    dr["PriceFunctionValue"] = "－－";
                    dr["BZ"] = lstEntityMX3[i].BZ;
                    tableTempMX3.Rows.Add(dr);
                }
                for (int i = 0; i < lstEntityMX4.Count; i++)
                {
                    DataRow dr = tableTempMX4.NewRow();
                    dr["JWGLFFMC"] = lstEntityMX4[i].JWGLFFMC;
                    dr["GJDQ"] = lstEntityMX4[i].GJDQ;
                    dr["JYJE"] = lstEntityMX4[i].JYJE;
                    dr["PriceFunctionValue"] = lstEntityMX4[i].PriceFunctionValue;
                    dr["BZ"] = lstEntityMX4[i].BZ;
                    tableTempMX4.Rows.Add(dr);
                }
                for (int i = 0; i < lstEntityMX5.Count; i++)
                {
                    DataRow dr = tableTempMX5.NewRow();
                    dr["FJWGLFFMC"] = lstEntityMX5[i].FJWGLFFMC;
                    dr["GJDQ"] = lstEntityMX5[i].GJDQ;
                    dr["JYJE"] = lstEntityMX5[i].JYJE;
                    // This is the same fixed dash text as in MX3, so every MX5 row shows identical
                    // content in this column.
                    dr["PriceFunctionValue"] = "－－";
                    dr["BZ"] = lstEntityMX5[i].BZ;
                    tableTempMX5.Rows.Add(dr);
                }

                // Each table again gets its own DataSet, because a DataTable may belong to only
                // one DataSet.
                DataSet tableSourceEntityMX1 = new DataSet();
                DataSet tableSourceEntityMX2 = new DataSet();
                DataSet tableSourceEntityMX3 = new DataSet();
                DataSet tableSourceEntityMX4 = new DataSet();
                DataSet tableSourceEntityMX5 = new DataSet();

                tableSourceEntityMX1.Tables.Add(tableTempMX1);
                tableSourceEntityMX2.Tables.Add(tableTempMX2);
                tableSourceEntityMX3.Tables.Add(tableTempMX3);
                tableSourceEntityMX4.Tables.Add(tableTempMX4);
                tableSourceEntityMX5.Tables.Add(tableTempMX5);

                // There are five parameters, List_4MX1DataTable to List_4MX5DataTable, added in
                // table order. Each name must equal its typed table's name, as in table three.
                cellEntities.Add(new CellEntity() { CellDataType = DataType.DataTable, CellValue = tableSourceEntityMX1.Tables[0], ParameterName = "List_4MX1DataTable" });
                cellEntities.Add(new CellEntity() { CellDataType = DataType.DataTable, CellValue = tableSourceEntityMX2.Tables[0], ParameterName = "List_4MX2DataTable" });
                cellEntities.Add(new CellEntity() { CellDataType = DataType.DataTable, CellValue = tableSourceEntityMX3.Tables[0], ParameterName = "List_4MX3DataTable" });
                cellEntities.Add(new CellEntity() { CellDataType = DataType.DataTable, CellValue = tableSourceEntityMX4.Tables[0], ParameterName = "List_4MX4DataTable" });
                cellEntities.Add(new CellEntity() { CellDataType = DataType.DataTable, CellValue = tableSourceEntityMX5.Tables[0], ParameterName = "List_4MX5DataTable" });

                // Both entries can sit in one dictionary because this key differs from the
                // table-three key. Adding it a second time to the same dictionary throws
                // ArgumentException.
                listReport.Add("劳务表(表四)", new PrintPreviewEntity() { ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.YearConnection.Rp_FuBiao_4.rdlc", CellEntities = cellEntities, ReportName = "劳务表(表四)" });
                // The same dictionary instance is returned with the table-four entry added.
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }
}
