/*
 * Builds two print-preview entries, the purchase-sales table three and the labor table four, for
 * the year-connection report window. Each builder reads the current rows of several detail grids
 * and copies chosen fields into typed DataTables. It wraps each table in its own DataSet and
 * passes it on as a named CellEntity. It then adds a PrintPreviewEntity, holding the report path
 * and those cells, to the caller's dictionary and returns that same dictionary. The two builders
 * share nothing but the dictionary and AddRdlcToMemoryStream, so they can run in either order, but
 * each can succeed only once per dictionary because its key is fixed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.GeneralWindow.PrintWindow.YearConnection;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.MultiLanguage;
namespace Mibeto.KJPT.Client.SDSNB.ReportShowWindows
{
    /// <summary>
    /// YearConnectionShowWindows.xaml 的交互逻辑
    /// </summary>
    public partial class YearConnectionShowWindows : BaseWindow
    {

        /// <summary>
        /// Produces the "购销表(表三)" entry from the six MX grids of 003, each mapped to its own
        /// DataTable and parameter name, and adds it to listReport. If any step throws, nothing is
        /// added, because the add is the last step before the return.
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> BuildPurchaseSalesReportTable3(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                List<CellEntity> lstCellEntity = new List<CellEntity>();
                // MX1 and MX2 are taken as they stand, so their rows print whatever their BES
                // state, while MX3 to MX6 below drop rows whose BES is Delete. If a grid's
                // DataSource is null, the Count below (for MX1 and MX2) or Where (for the others)
                // throws.
                List<M_SB_NDGLYWWL003MX1Entity> lstM_SB_NDGLYWWL003MX1 = this.rdgM_SB_NDGLYWWL003MX1.DataSource;
                List<M_SB_NDGLYWWL003MX2Entity> lstM_SB_NDGLYWWL003MX2 = this.rdgM_SB_NDGLYWWL003MX2.DataSource;
                // Where plus ToList builds a new list. For example, a grid holding four rows, one
                // marked Delete, yields three rows here, and so three rows in list3MX3.
                List<M_SB_NDGLYWWL003MX3Entity> lstM_SB_NDGLYWWL003MX3 = this.rdgM_SB_NDGLYWWL003MX3.DataSource.Where(q => q.BES != BaseEntity.BaseEntityState.Delete).ToList();
                List<M_SB_NDGLYWWL003MX4Entity> lstM_SB_NDGLYWWL003MX4 = this.rdgM_SB_NDGLYWWL003MX4.DataSource.Where(q => q.BES != BaseEntity.BaseEntityState.Delete).ToList();
                List<M_SB_NDGLYWWL003MX5Entity> lstM_SB_NDGLYWWL003MX5 = this.rdgM_SB_NDGLYWWL003MX5.DataSource.Where(q => q.BES != BaseEntity.BaseEntityState.Delete).ToList();
                List<M_SB_NDGLYWWL003MX6Entity> lstM_SB_NDGLYWWL003MX6 = this.rdgM_SB_NDGLYWWL003MX6.DataSource.Where(q => q.BES != BaseEntity.BaseEntityState.Delete).ToList();
                // These typed tables define the columns that the string indexers below write to. A
                // column name that doesn't exist makes the DataRow indexer throw
                // ArgumentException.
                List_3MX1DataTableDataTable list3MX1 = new List_3MX1DataTableDataTable();
                List_3MX2DataTableDataTable list3MX2 = new List_3MX2DataTableDataTable();
                List_3MX3DataTableDataTable list3MX3 = new List_3MX3DataTableDataTable();
                List_3MX4DataTableDataTable list3MX4 = new List_3MX4DataTableDataTable();
                List_3MX5DataTableDataTable list3MX5 = new List_3MX5DataTableDataTable();
                List_3MX6DataTableDataTable list3MX6 = new List_3MX6DataTableDataTable();

                for (int i = 0; i < lstM_SB_NDGLYWWL003MX1.Count; i++)
                {
                    // NewRow gives a detached row with the table's schema; it is only part of the
                    // table after Rows.Add. An empty grid leaves the table empty, and the empty
                    // table is still passed to the report.
                    System.Data.DataRow rw = list3MX1.NewRow();

                    rw["JE1"] = lstM_SB_NDGLYWWL003MX1[i].JE1;
                    rw["JE2"] = lstM_SB_NDGLYWWL003MX1[i].JE2;

                    list3MX1.Rows.Add(rw);
                }

                for (int i = 0; i < lstM_SB_NDGLYWWL003MX2.Count; i++)
                {
                    System.Data.DataRow rw = list3MX2.NewRow();

                    rw["LLJGGLJE"] = lstM_SB_NDGLYWWL003MX2[i].LLJGGLJE; ;
                    rw["LLJGFGLJE"] = lstM_SB_NDGLYWWL003MX2[i].LLJGFGLJE;
                    rw["QTMYFSGLJE"] = lstM_SB_NDGLYWWL003MX2[i].QTMYFSGLJE;
                    rw["QTMYFSFGLJE"] = lstM_SB_NDGLYWWL003MX2[i].QTMYFSFGLJE;

                    list3MX2.Rows.Add(rw);
                }

                for (int i = 0; i < lstM_SB_NDGLYWWL003MX3.Count; i++)
                {
                    System.Data.DataRow rw = list3MX3.NewRow();

                    // MX3 and MX5 carry their own PriceFunctionValue, while MX4 and MX6 carry a
                    // name field called FJWGLFFMC and get a fixed "－－" in that column.
                    rw["JWGLFFMC"] = lstM_SB_NDGLYWWL003MX3[i].JWGLFFMC;
                    rw["GJDQ"] = lstM_SB_NDGLYWWL003MX3[i].GJDQ;
                    rw["JYJE"] = lstM_SB_NDGLYWWL003MX3[i].JYJE;
                    rw["PriceFunctionValue"] = lstM_SB_NDGLYWWL003MX3[i].PriceFunctionValue;
                    rw["BZ"] = lstM_SB_NDGLYWWL003MX3[i].BZ;

                    list3MX3.Rows.Add(rw);
                }

                for (int i = 0; i < lstM_SB_NDGLYWWL003MX4.Count; i++)
                {
                    System.Data.DataRow rw = list3MX4.NewRow();

                    rw["FJWGLFFMC"] = lstM_SB_NDGLYWWL003MX4[i].FJWGLFFMC;
                    rw["GJDQ"] = lstM_SB_NDGLYWWL003MX4[i].GJDQ;
                    rw["JYJE"] = lstM_SB_NDGLYWWL003MX4[i].JYJE;
                    // Writes the literal "－－" rather than any value from the MX4 entity, so every
                    // MX4 row prints the same text in this column.
                    rw["PriceFunctionValue"] = "－－";
                    rw["BZ"] = lstM_SB_NDGLYWWL003MX4[i].BZ;

                    list3MX4.Rows.Add(rw);
                }

                for (int i = 0; i < lstM_SB_NDGLYWWL003MX5.Count; i++)
                {
                    System.Data.DataRow rw = list3MX5.NewRow();

                    rw["JWGLFFMC"] = lstM_SB_NDGLYWWL003MX5[i].JWGLFFMC;
                    rw["GJDQ"] = lstM_SB_NDGLYWWL003MX5[i].GJDQ;
                    rw["JYJE"] = lstM_SB_NDGLYWWL003MX5[i].JYJE;
                    rw["PriceFunctionValue"] = lstM_SB_NDGLYWWL003MX5[i].PriceFunctionValue;
                    rw["BZ"] = lstM_SB_NDGLYWWL003MX5[i].BZ;

                    list3MX5.Rows.Add(rw);
                }

                for (int i = 0; i < lstM_SB_NDGLYWWL003MX6.Count; i++)
                {
                    System.Data.DataRow rw = list3MX6.NewRow();

                    rw["FJWGLFFMC"] = lstM_SB_NDGLYWWL003MX6[i].FJWGLFFMC;
                    rw["GJDQ"] = lstM_SB_NDGLYWWL003MX6[i].GJDQ;
                    rw["JYJE"] = lstM_SB_NDGLYWWL003MX6[i].JYJE;
                    // Same fixed "－－" as MX4; MX6 rows never print an entity value in this column.
                    rw["PriceFunctionValue"] = "－－";
                    rw["BZ"] = lstM_SB_NDGLYWWL003MX6[i].BZ;

                    list3MX6.Rows.Add(rw);
                }

                // Each table goes into its own DataSet, because a DataTable can belong to only one
                // DataSet and Tables.Add throws if it already belongs to another. ds1.Tables[0]
                // below is therefore the same list3MX1 instance, not a copy.
                DataSet ds1 = new DataSet();
                DataSet ds2 = new DataSet();
                DataSet ds3 = new DataSet();
                DataSet ds4 = new DataSet();
                DataSet ds5 = new DataSet();
                DataSet ds6 = new DataSet();
                ds1.Tables.Add(list3MX1);
                ds2.Tables.Add(list3MX2);
                ds3.Tables.Add(list3MX3);
                ds4.Tables.Add(list3MX4);
                ds5.Tables.Add(list3MX5);
                ds6.Tables.Add(list3MX6);

                // The order pairs ds1 to ds6 with MX1 to MX6, and each ParameterName is the name
                // its table is passed under. If ParameterName and CellValue get out of step, a
                // table is passed under another table's name.
                lstCellEntity.Add(new CellEntity() { CellDataType = DataType.DataTableDataType, CellValue = ds1.Tables[0], ParameterName = "List_3MX1DataTable" });
                lstCellEntity.Add(new CellEntity() { CellDataType = DataType.DataTableDataType, CellValue = ds2.Tables[0], ParameterName = "List_3MX2DataTable" });
                lstCellEntity.Add(new CellEntity() { CellDataType = DataType.DataTableDataType, CellValue = ds3.Tables[0], ParameterName = "List_3MX3DataTable" });
                lstCellEntity.Add(new CellEntity() { CellDataType = DataType.DataTableDataType, CellValue = ds4.Tables[0], ParameterName = "List_3MX4DataTable" });
                lstCellEntity.Add(new CellEntity() { CellDataType = DataType.DataTableDataType, CellValue = ds5.Tables[0], ParameterName = "List_3MX5DataTable" });
                lstCellEntity.Add(new CellEntity() { CellDataType = DataType.DataTableDataType, CellValue = ds6.Tables[0], ParameterName = "List_3MX6DataTable" });

                // The path is built from the application base directory and a fixed relative path
                // with backslashes. Table four instead takes its path from a constant.
                string reportPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\YearConnection\\Rp_FuBiao_3.rdlc";
                // Runs before the dictionary add, so if it throws, listReport gets no entry for
                // table three.
                AddRdlcToMemoryStream(reportPath);
                // Dictionary.Add throws ArgumentException if "购销表(表三)" is already a key, so
                // calling this twice with one dictionary fails on the second call. The key and
                // ReportName are the same string.
                listReport.Add("购销表(表三)", new PrintPreviewEntity() { ReportPath = reportPath, CellEntities = lstCellEntity, ReportName = "购销表(表三)" });
                // Returns the caller's own dictionary, now holding one more entry.
                return listReport;
            }
            catch (Exception ex)
            {
                // Any exception from the steps above goes on to the caller.
                throw ex;
            }
        }

        /// <summary>
        /// Produces the "劳务表(表四)" entry from the five MX grids of 004 in the same way as table
        /// three. Only MX1 keeps rows marked Delete; MX2 to MX5 are filtered on BES.
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> BuildLaborReportTable4(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                List<CellEntity> lstCellEntity = new List<CellEntity>();
                // Unfiltered like MX1 of table three. A null DataSource here throws at Count in
                // the loop below.
                List<M_SB_NDGLYWWL004MX1Entity> lstM_SB_NDGLYWWL004MX1 = this.rdgM_SB_NDGLYWWL004MX1.DataSource;
                // Rows whose BES is Delete are dropped. For example, two rows, one marked Delete,
                // give one row in list4MX2.
                List<M_SB_NDGLYWWL004MX2Entity> lstM_SB_NDGLYWWL004MX2 = this.rdgM_SB_NDGLYWWL004MX2.DataSource.Where(q => q.BES != BaseEntity.BaseEntityState.Delete).ToList();
                List<M_SB_NDGLYWWL004MX3Entity> lstM_SB_NDGLYWWL004MX3 = this.rdgM_SB_NDGLYWWL004MX3.DataSource.Where(q => q.BES != BaseEntity.BaseEntityState.Delete).ToList();
                List<M_SB_NDGLYWWL004MX4Entity> lstM_SB_NDGLYWWL004MX4 = this.rdgM_SB_NDGLYWWL004MX4.DataSource.Where(q => q.BES != BaseEntity.BaseEntityState.Delete).ToList();
                List<M_SB_NDGLYWWL004MX5Entity> lstM_SB_NDGLYWWL004MX5 = this.rdgM_SB_NDGLYWWL004MX5.DataSource.Where(q => q.BES != BaseEntity.BaseEntityState.Delete).ToList();
                List_4MX1DataTableDataTable list4MX1 = new List_4MX1DataTableDataTable();
                List_4MX2DataTableDataTable list4MX2 = new List_4MX2DataTableDataTable();
                List_4MX3DataTableDataTable list4MX3 = new List_4MX3DataTableDataTable();
                List_4MX4DataTableDataTable list4MX4 = new List_4MX4DataTableDataTable();
                List_4MX5DataTableDataTable list4MX5 = new List_4MX5DataTableDataTable();

                for (int i = 0; i < lstM_SB_NDGLYWWL004MX1.Count; i++)
                {
                    System.Data.DataRow rw = list4MX1.NewRow();

                    rw["JE1"] = lstM_SB_NDGLYWWL004MX1[i].JE1;
                    rw["JE2"] = lstM_SB_NDGLYWWL004MX1[i].JE2;

                    list4MX1.Rows.Add(rw);
                }

                // MX2 and MX4 copy PriceFunctionValue from the entity, while MX3 and MX5 use the
                // name field FJWGLFFMC and the fixed "－－".
                for (int i = 0; i < lstM_SB_NDGLYWWL004MX2.Count; i++)
                {
                    System.Data.DataRow rw = list4MX2.NewRow();

                    rw["JWGLFFMC"] = lstM_SB_NDGLYWWL004MX2[i].JWGLFFMC;
                    rw["GJDQ"] = lstM_SB_NDGLYWWL004MX2[i].GJDQ;
                    rw["JYJE"] = lstM_SB_NDGLYWWL004MX2[i].JYJE;
                    rw["PriceFunctionValue"] = lstM_SB_NDGLYWWL004MX2[i].PriceFunctionValue;
                    rw["BZ"] = lstM_SB_NDGLYWWL004MX2[i].BZ;

                    list4MX2.Rows.Add(rw);
                }

                for (int i = 0; i < lstM_SB_NDGLYWWL004MX3.Count; i++)
                {
                    System.Data.DataRow rw = list4MX3.NewRow();

                    rw["FJWGLFFMC"] = lstM_SB_NDGLYWWL004MX3[i].FJWGLFFMC;
                    rw["GJDQ"] = lstM_SB_NDGLYWWL004MX3[i].GJDQ;
                    rw["JYJE"] = lstM_SB_NDGLYWWL004MX3[i].JYJE;
                    // The literal "－－" replaces any price value for every MX3 row.
                    rw["PriceFunctionValue"] = "－－";
                    rw["BZ"] = lstM_SB_NDGLYWWL004MX3[i].BZ;

                    list4MX3.Rows.Add(rw);
                }

                for (int i = 0; i < lstM_SB_NDGLYWWL004MX4.Count; i++)
                {
                    System.Data.DataRow rw = list4MX4.NewRow();

                    rw["JWGLFFMC"] = lstM_SB_NDGLYWWL004MX4[i].JWGLFFMC;
                    rw["GJDQ"] = lstM_SB_NDGLYWWL004MX4[i].GJDQ;
                    rw["JYJE"] = lstM_SB_NDGLYWWL004MX4[i].JYJE;
                    rw["PriceFunctionValue"] = lstM_SB_NDGLYWWL004MX4[i].PriceFunctionValue;
                    rw["BZ"] = lstM_SB_NDGLYWWL004MX4[i].BZ;

                    list4MX4.Rows.Add(rw);
                }

                for (int i = 0; i < lstM_SB_NDGLYWWL004MX5.Count; i++)
                {
                    System.Data.DataRow rw = list4MX5.NewRow();

                    rw["FJWGLFFMC"] = lstM_SB_NDGLYWWL004MX5[i].FJWGLFFMC;
                    rw["GJDQ"] = lstM_SB_NDGLYWWL004MX5[i].GJDQ;
                    rw["JYJE"] = lstM_SB_NDGLYWWL004MX5[i].JYJE;
                    // Same fixed "－－" as MX3, for every MX5 row.
                    rw["PriceFunctionValue"] = "－－";
                    rw["BZ"] = lstM_SB_NDGLYWWL004MX5[i].BZ;

                    list4MX5.Rows.Add(rw);
                }

                // One DataSet per table, as in table three, since a DataTable can sit in only one
                // DataSet. Each ds.Tables[0] is the table just added.
                DataSet ds1 = new DataSet();
                DataSet ds2 = new DataSet();
                DataSet ds3 = new DataSet();
                DataSet ds4 = new DataSet();
                DataSet ds5 = new DataSet();
                ds1.Tables.Add(list4MX1);
                ds2.Tables.Add(list4MX2);
                ds3.Tables.Add(list4MX3);
                ds4.Tables.Add(list4MX4);
                ds5.Tables.Add(list4MX5);

                // ParameterName and CellValue must stay paired, so ds1 goes with
                // List_4MX1DataTable and so on through ds5.
                lstCellEntity.Add(new CellEntity() { CellDataType = DataType.DataTableDataType, CellValue = ds1.Tables[0], ParameterName = "List_4MX1DataTable" });
                lstCellEntity.Add(new CellEntity() { CellDataType = DataType.DataTableDataType, CellValue = ds2.Tables[0], ParameterName = "List_4MX2DataTable" });
                lstCellEntity.Add(new CellEntity() { CellDataType = DataType.DataTableDataType, CellValue = ds3.Tables[0], ParameterName = "List_4MX3DataTable" });
                lstCellEntity.Add(new CellEntity() { CellDataType = DataType.DataTableDataType, CellValue = ds4.Tables[0], ParameterName = "List_4MX4DataTable" });
                lstCellEntity.Add(new CellEntity() { CellDataType = DataType.DataTableDataType, CellValue = ds5.Tables[0], ParameterName = "List_4MX5DataTable" });

                // The path comes from a shared constant, not from the base directory as in table
                // three, so the two reports are located differently.
                string reportPath = CommonInfowithChina.CONS_UC_PRINT_YEARCONNECTIONTAX_LIST_4_PATH;
                // Runs before the dictionary add, so if it throws, no table four entry is added.
                AddRdlcToMemoryStream(reportPath);
                // Adding the same key twice throws ArgumentException, so this builder can run only
                // once per dictionary. ReportName repeats the key.
                listReport.Add("劳务表(表四)", new PrintPreviewEntity() { ReportPath = reportPath, CellEntities = lstCellEntity, ReportName = "劳务表(表四)" });
                return listReport;
            }
            catch (Exception ex)
            {
                // Exceptions from loading the grids, filling rows, or adding the entry go on to
                // the caller.
                throw ex;
            }
        }
    }
}
