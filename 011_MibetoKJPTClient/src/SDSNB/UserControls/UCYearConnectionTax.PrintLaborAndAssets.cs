/*
 * Builds the print data for three printed tables from the grids on this control. Each builder
 * reads a grid's DataSource, copies chosen fields row by row into typed DataTables, and puts each
 * table in its own DataSet. It then wraps every table in a CellEntity under a parameter name,
 * passes the report path to AddRdlcToMemoryStream, and adds a PrintPreviewEntity under the table's
 * title to the dictionary the caller passed in. The intangible-asset and fixed-asset builders
 * route rows by their position in the grid, so the grid's row order decides which printed section
 * each row lands in.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using Mibeto.KJPT.Client.GeneralWindow.PrintWindow.YearConnection;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.MultiLanguage;

namespace Mibeto.KJPT.Client.SDSNB.UserControls
{
    /// <summary>
    /// UCYearConnectionTax.xaml 的交互逻辑
    /// </summary>
    public partial class UCYearConnectionTax
    {
        #region 生成劳务表数据(表四)

        /// <summary>
        /// 生成劳务表数据(表四)
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> BuildLaborReport(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            // Any exception from reading the grids, filling the tables or adding to the dictionary
            // is caught and thrown on to the caller. Because the dictionary insert is the last
            // step, a failure earlier in the method leaves no entry for this table.
            try
            {
                // Holds one CellEntity per DataTable. This list becomes the CellEntities of the
                // preview entry added at the end.
                List<CellEntity> cellEntities = new List<CellEntity>();

                // 数据源
                List<M_SB_NDGLYWWL004MX1Entity> listM_SB_NDGLYWWL004MX1Entity = LaborGridMx1.DataSource;
                // The MX1 rows above are copied as they come. These four lists drop entities whose
                // BES is Discard, so discarded grid rows never reach the printed tables.
                List<M_SB_NDGLYWWL004MX2Entity> listM_SB_NDGLYWWL004MX2Entity = LaborGridMx2.DataSource.Where(q => q.BES != BaseEntity.BaseEntityState.Discard).ToList();
                List<M_SB_NDGLYWWL004MX3Entity> listM_SB_NDGLYWWL004MX3Entity = LaborGridMx3.DataSource.Where(q => q.BES != BaseEntity.BaseEntityState.Discard).ToList();
                List<M_SB_NDGLYWWL004MX4Entity> listM_SB_NDGLYWWL004MX4Entity = LaborGridMx4.DataSource.Where(q => q.BES != BaseEntity.BaseEntityState.Discard).ToList();
                List<M_SB_NDGLYWWL004MX5Entity> listM_SB_NDGLYWWL004MX5Entity = LaborGridMx5.DataSource.Where(q => q.BES != BaseEntity.BaseEntityState.Discard).ToList();

                // The loops below index these typed tables by column-name strings. The DataRow
                // indexer throws when a name is not a column of the table, so renaming a column in
                // a typed table means changing the matching string here.
                List_4MX1DataTableDataTable dt1 = new List_4MX1DataTableDataTable();
                List_4MX2DataTableDataTable dt2 = new List_4MX2DataTableDataTable();
                List_4MX3DataTableDataTable dt3 = new List_4MX3DataTableDataTable();
                List_4MX4DataTableDataTable dt4 = new List_4MX4DataTableDataTable();
                List_4MX5DataTableDataTable dt5 = new List_4MX5DataTableDataTable();

                // Makes one output row per grid entity, in grid order, and carries over only JE1
                // and JE2. An empty list leaves dt1 without rows, and the empty table is still
                // handed to the report.
                for (int i = 0; i < listM_SB_NDGLYWWL004MX1Entity.Count; i++)
                {
                    DataRow dr = dt1.NewRow();
                    dr["JE1"] = listM_SB_NDGLYWWL004MX1Entity[i].JE1;
                    dr["JE2"] = listM_SB_NDGLYWWL004MX1Entity[i].JE2;
                    dt1.Rows.Add(dr);
                }

                // dt2 and dt4 take the same five fields, including the entity's
                // PriceFunctionValue. dt3 and dt5 take FJWGLFFMC in place of JWGLFFMC and do not
                // read a price value from the entity.
                for (int i = 0; i < listM_SB_NDGLYWWL004MX2Entity.Count; i++)
                {
                    DataRow dr = dt2.NewRow();
                    dr["JWGLFFMC"] = listM_SB_NDGLYWWL004MX2Entity[i].JWGLFFMC;
                    dr["GJDQ"] = listM_SB_NDGLYWWL004MX2Entity[i].GJDQ;
                    dr["JYJE"] = listM_SB_NDGLYWWL004MX2Entity[i].JYJE;
                    dr["PriceFunctionValue"] = listM_SB_NDGLYWWL004MX2Entity[i].PriceFunctionValue;
                    dr["BZ"] = listM_SB_NDGLYWWL004MX2Entity[i].BZ;
                    dt2.Rows.Add(dr);
                }

                for (int i = 0; i < listM_SB_NDGLYWWL004MX3Entity.Count; i++)
                {
                    DataRow dr = dt3.NewRow();
                    dr["FJWGLFFMC"] = listM_SB_NDGLYWWL004MX3Entity[i].FJWGLFFMC;
                    dr["GJDQ"] = listM_SB_NDGLYWWL004MX3Entity[i].GJDQ;
                    dr["JYJE"] = listM_SB_NDGLYWWL004MX3Entity[i].JYJE;
                    // PriceFunctionValue is set to a fixed dash string here rather than read from
                    // the entity. Every dt3 row therefore shows the same text in that column.
                    dr["PriceFunctionValue"] = "－－";
                    dr["BZ"] = listM_SB_NDGLYWWL004MX3Entity[i].BZ;
                    dt3.Rows.Add(dr);
                }

                for (int i = 0; i < listM_SB_NDGLYWWL004MX4Entity.Count; i++)
                {
                    DataRow dr = dt4.NewRow();
                    dr["JWGLFFMC"] = listM_SB_NDGLYWWL004MX4Entity[i].JWGLFFMC;
                    dr["GJDQ"] = listM_SB_NDGLYWWL004MX4Entity[i].GJDQ;
                    dr["JYJE"] = listM_SB_NDGLYWWL004MX4Entity[i].JYJE;
                    dr["PriceFunctionValue"] = listM_SB_NDGLYWWL004MX4Entity[i].PriceFunctionValue;
                    dr["BZ"] = listM_SB_NDGLYWWL004MX4Entity[i].BZ;
                    dt4.Rows.Add(dr);
                }

                for (int i = 0; i < listM_SB_NDGLYWWL004MX5Entity.Count; i++)
                {
                    DataRow dr = dt5.NewRow();
                    dr["FJWGLFFMC"] = listM_SB_NDGLYWWL004MX5Entity[i].FJWGLFFMC;
                    dr["GJDQ"] = listM_SB_NDGLYWWL004MX5Entity[i].GJDQ;
                    dr["JYJE"] = listM_SB_NDGLYWWL004MX5Entity[i].JYJE;
                    // Uses the same fixed dash string as dt3. The dt5 loop matches the dt3 loop
                    // column for column and differs only in its source list.
                    dr["PriceFunctionValue"] = "－－";
                    dr["BZ"] = listM_SB_NDGLYWWL004MX5Entity[i].BZ;
                    dt5.Rows.Add(dr);
                }

                // Each table goes into its own DataSet. A DataTable can belong to only one DataSet
                // at a time, and Tables[0] below returns the same table object added here, so the
                // DataSets add no data of their own.
                DataSet ds1 = new DataSet();
                DataSet ds2 = new DataSet();
                DataSet ds3 = new DataSet();
                DataSet ds4 = new DataSet();
                DataSet ds5 = new DataSet();

                ds1.Tables.Add(dt1);
                ds2.Tables.Add(dt2);
                ds3.Tables.Add(dt3);
                ds4.Tables.Add(dt4);
                ds5.Tables.Add(dt5);

                // Each ParameterName is the name the table is passed under. The string is the
                // typed class name without its final DataTable, so List_4MX1DataTableDataTable is
                // passed as List_4MX1DataTable. Entries are listed MX1 to MX5.
                cellEntities.Add(new CellEntity() { CellDataType = DataType.DataTable, CellValue = ds1.Tables[0], ParameterName = "List_4MX1DataTable" });
                cellEntities.Add(new CellEntity() { CellDataType = DataType.DataTable, CellValue = ds2.Tables[0], ParameterName = "List_4MX2DataTable" });
                cellEntities.Add(new CellEntity() { CellDataType = DataType.DataTable, CellValue = ds3.Tables[0], ParameterName = "List_4MX3DataTable" });
                cellEntities.Add(new CellEntity() { CellDataType = DataType.DataTable, CellValue = ds4.Tables[0], ParameterName = "List_4MX4DataTable" });
                cellEntities.Add(new CellEntity() { CellDataType = DataType.DataTable, CellValue = ds5.Tables[0], ParameterName = "List_4MX5DataTable" });

                // The report path comes from a shared constant. The same path is given to
                // AddRdlcToMemoryStream and stored as ReportPath on the preview entry.
                string path = CommonInfowithChina.CONS_UC_PRINT_YEARCONNECTIONTAX_LIST_4_PATH;
                AddRdlcToMemoryStream(path);
                // Dictionary.Add throws ArgumentException when the key already exists, so a second
                // call with the same dictionary fails at this line. The key and ReportName are the
                // same title string.
                listReport.Add("劳务表(表四)", new PrintPreviewEntity() { ReportPath = path, CellEntities = cellEntities, ReportName = "劳务表(表四)" });

                // Returns the dictionary that was passed in, now holding one more entry.
                return listReport;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        #endregion

        #region 生成无形资产表数据(表五)

        /// <summary>
        /// 生成无形资产表数据(表五)
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> BuildIntangibleAssetsReport(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            // As in the labor builder, exceptions are thrown on to the caller. On failure the
            // title key is never added.
            try
            {
                List<CellEntity> cellEntities = new List<CellEntity>();

                // 数据源
                List<M_SB_NDGLYWWL005Entity> listM_SB_NDGLYWWL005Entity = IntangibleAssetsGrid.DataSource;

                // These seven typed tables receive grid rows by fixed index, not by content. Each
                // table stands for one section of the printed form.
                List_5_SYQDataTableDataTable dt1 = new List_5_SYQDataTableDataTable();
                List_5_SQZDataTableDataTable dt2 = new List_5_SQZDataTableDataTable();
                List_5_YYQDataTableDataTable dt3 = new List_5_YYQDataTableDataTable();
                List_5_YQZDataTableDataTable dt4 = new List_5_YQZDataTableDataTable();
                List_5_14HDataTableDataTable dt5 = new List_5_14HDataTableDataTable();
                List_5HJDataTableDataTable dt6 = new List_5HJDataTableDataTable();
                List_5_7HDataTableDataTable dt7 = new List_5_7HDataTableDataTable();

                // The grid is read by index. With 16 rows, rows 0–5 fill dt1, row 6 fills dt2, row
                // 7 fills dt7, rows 8–12 fill dt3, and rows 13, 14 and 15 fill dt4, dt5 and dt6,
                // which accounts for all 16. Rows past 15 match no branch and are not printed. A
                // shorter grid leaves the later tables empty. This data source is not filtered on
                // BES.
                for (int i = 0; i < listM_SB_NDGLYWWL005Entity.Count; i++)
                {
                    // The label is kept in a local for the printed rows; the grid's own entity
                    // is left as it is. Rows 0 to 7 get one label and rows from 8 on get the
                    // other. Only the dt1 and dt3 rows copy this label to the report.
                    string bbxmmc;
                    if (i < 8)
                        bbxmmc = "使用权";
                    else
                        bbxmmc = "所有权";

                    // Rows 0 to 5 fill dt1 with the local label, BBXMMC1 and the ten SR/CR amount
                    // fields, giving six rows that all carry the first label.
                    if (i < 6)
                    {
                        DataRow dr = dt1.NewRow();
                        dr["BBXMMC"] = bbxmmc;
                        dr["BBXMMC1"] = listM_SB_NDGLYWWL005Entity[i].BBXMMC1;
                        dr["SRZJYJE"] = listM_SB_NDGLYWWL005Entity[i].SRZJYJE;
                        dr["SRJWGLJYJE"] = listM_SB_NDGLYWWL005Entity[i].SRJWGLJYJE;
                        dr["SRJWFGLJYJE"] = listM_SB_NDGLYWWL005Entity[i].SRJWFGLJYJE;
                        dr["SRJNGLJYJE"] = listM_SB_NDGLYWWL005Entity[i].SRJNGLJYJE;
                        dr["SRJNFGLJYJE"] = listM_SB_NDGLYWWL005Entity[i].SRJNFGLJYJE;
                        dr["CRZJYJE"] = listM_SB_NDGLYWWL005Entity[i].CRZJYJE;
                        dr["CRJWGLJYJE"] = listM_SB_NDGLYWWL005Entity[i].CRJWGLJYJE;
                        dr["CRJWFGLJYJE"] = listM_SB_NDGLYWWL005Entity[i].CRJWFGLJYJE;
                        dr["CRJNGLJYJE"] = listM_SB_NDGLYWWL005Entity[i].CRJNGLJYJE;
                        dr["CRJNFGLJYJE"] = listM_SB_NDGLYWWL005Entity[i].CRJNFGLJYJE;
                        dt1.Rows.Add(dr);
                    }

                    // Row 6 goes alone into dt2. It carries QZ in place of the label and BBXMMC1,
                    // followed by the same ten amount fields.
                    if (i == 6)
                    {
                        DataRow dr = dt2.NewRow();
                        dr["QZ"] = listM_SB_NDGLYWWL005Entity[i].QZ;
                        dr["SRZJYJE"] = listM_SB_NDGLYWWL005Entity[i].SRZJYJE;
                        dr["SRJWGLJYJE"] = listM_SB_NDGLYWWL005Entity[i].SRJWGLJYJE;
                        dr["SRJWFGLJYJE"] = listM_SB_NDGLYWWL005Entity[i].SRJWFGLJYJE;
                        dr["SRJNGLJYJE"] = listM_SB_NDGLYWWL005Entity[i].SRJNGLJYJE;
                        dr["SRJNFGLJYJE"] = listM_SB_NDGLYWWL005Entity[i].SRJNFGLJYJE;
                        dr["CRZJYJE"] = listM_SB_NDGLYWWL005Entity[i].CRZJYJE;
                        dr["CRJWGLJYJE"] = listM_SB_NDGLYWWL005Entity[i].CRJWGLJYJE;
                        dr["CRJWFGLJYJE"] = listM_SB_NDGLYWWL005Entity[i].CRJWFGLJYJE;
                        dr["CRJNGLJYJE"] = listM_SB_NDGLYWWL005Entity[i].CRJNGLJYJE;
                        dr["CRJNFGLJYJE"] = listM_SB_NDGLYWWL005Entity[i].CRJNFGLJYJE;
                        dt2.Rows.Add(dr);
                    }

                    // Row 7 goes alone into dt7. It takes BBXMMC1 and the amounts but has no label
                    // column, even though its local label is still the first one.
                    if (i == 7)
                    {
                        DataRow dr = dt7.NewRow();
                        dr["BBXMMC1"] = listM_SB_NDGLYWWL005Entity[i].BBXMMC1;
                        dr["SRZJYJE"] = listM_SB_NDGLYWWL005Entity[i].SRZJYJE;
                        dr["SRJWGLJYJE"] = listM_SB_NDGLYWWL005Entity[i].SRJWGLJYJE;
                        dr["SRJWFGLJYJE"] = listM_SB_NDGLYWWL005Entity[i].SRJWFGLJYJE;
                        dr["SRJNGLJYJE"] = listM_SB_NDGLYWWL005Entity[i].SRJNGLJYJE;
                        dr["SRJNFGLJYJE"] = listM_SB_NDGLYWWL005Entity[i].SRJNFGLJYJE;
                        dr["CRZJYJE"] = listM_SB_NDGLYWWL005Entity[i].CRZJYJE;
                        dr["CRJWGLJYJE"] = listM_SB_NDGLYWWL005Entity[i].CRJWGLJYJE;
                        dr["CRJWFGLJYJE"] = listM_SB_NDGLYWWL005Entity[i].CRJWFGLJYJE;
                        dr["CRJNGLJYJE"] = listM_SB_NDGLYWWL005Entity[i].CRJNGLJYJE;
                        dr["CRJNFGLJYJE"] = listM_SB_NDGLYWWL005Entity[i].CRJNFGLJYJE;
                        dt7.Rows.Add(dr);
                    }

                    // Rows 8 to 12 fill dt3, five rows in all. Each row gets the second label from
                    // the local variable.
                    if (7 < i && i < 13)
                    {
                        DataRow dr = dt3.NewRow();
                        dr["BBXMMC"] = bbxmmc;
                        dr["BBXMMC1"] = listM_SB_NDGLYWWL005Entity[i].BBXMMC1;
                        dr["SRZJYJE"] = listM_SB_NDGLYWWL005Entity[i].SRZJYJE;
                        dr["SRJWGLJYJE"] = listM_SB_NDGLYWWL005Entity[i].SRJWGLJYJE;
                        dr["SRJWFGLJYJE"] = listM_SB_NDGLYWWL005Entity[i].SRJWFGLJYJE;
                        dr["SRJNGLJYJE"] = listM_SB_NDGLYWWL005Entity[i].SRJNGLJYJE;
                        dr["SRJNFGLJYJE"] = listM_SB_NDGLYWWL005Entity[i].SRJNFGLJYJE;
                        dr["CRZJYJE"] = listM_SB_NDGLYWWL005Entity[i].CRZJYJE;
                        dr["CRJWGLJYJE"] = listM_SB_NDGLYWWL005Entity[i].CRJWGLJYJE;
                        dr["CRJWFGLJYJE"] = listM_SB_NDGLYWWL005Entity[i].CRJWFGLJYJE;
                        dr["CRJNGLJYJE"] = listM_SB_NDGLYWWL005Entity[i].CRJNGLJYJE;
                        dr["CRJNFGLJYJE"] = listM_SB_NDGLYWWL005Entity[i].CRJNFGLJYJE;
                        dt3.Rows.Add(dr);
                    }

                    // Row 13 goes into dt4 and has the same shape as row 6: QZ followed by the ten
                    // amounts.
                    if (i == 13)
                    {
                        DataRow dr = dt4.NewRow();
                        dr["QZ"] = listM_SB_NDGLYWWL005Entity[i].QZ;
                        dr["SRZJYJE"] = listM_SB_NDGLYWWL005Entity[i].SRZJYJE;
                        dr["SRJWGLJYJE"] = listM_SB_NDGLYWWL005Entity[i].SRJWGLJYJE;
                        dr["SRJWFGLJYJE"] = listM_SB_NDGLYWWL005Entity[i].SRJWFGLJYJE;
                        dr["SRJNGLJYJE"] = listM_SB_NDGLYWWL005Entity[i].SRJNGLJYJE;
                        dr["SRJNFGLJYJE"] = listM_SB_NDGLYWWL005Entity[i].SRJNFGLJYJE;
                        dr["CRZJYJE"] = listM_SB_NDGLYWWL005Entity[i].CRZJYJE;
                        dr["CRJWGLJYJE"] = listM_SB_NDGLYWWL005Entity[i].CRJWGLJYJE;
                        dr["CRJWFGLJYJE"] = listM_SB_NDGLYWWL005Entity[i].CRJWFGLJYJE;
                        dr["CRJNGLJYJE"] = listM_SB_NDGLYWWL005Entity[i].CRJNGLJYJE;
                        dr["CRJNFGLJYJE"] = listM_SB_NDGLYWWL005Entity[i].CRJNFGLJYJE;
                        dt4.Rows.Add(dr);
                    }

                    // Row 14 goes into dt5 and has the same shape as the row 7 entry in dt7:
                    // BBXMMC1 followed by the amounts.
                    if (i == 14)
                    {
                        DataRow dr = dt5.NewRow();
                        dr["BBXMMC1"] = listM_SB_NDGLYWWL005Entity[i].BBXMMC1;
                        dr["SRZJYJE"] = listM_SB_NDGLYWWL005Entity[i].SRZJYJE;
                        dr["SRJWGLJYJE"] = listM_SB_NDGLYWWL005Entity[i].SRJWGLJYJE;
                        dr["SRJWFGLJYJE"] = listM_SB_NDGLYWWL005Entity[i].SRJWFGLJYJE;
                        dr["SRJNGLJYJE"] = listM_SB_NDGLYWWL005Entity[i].SRJNGLJYJE;
                        dr["SRJNFGLJYJE"] = listM_SB_NDGLYWWL005Entity[i].SRJNFGLJYJE;
                        dr["CRZJYJE"] = listM_SB_NDGLYWWL005Entity[i].CRZJYJE;
                        dr["CRJWGLJYJE"] = listM_SB_NDGLYWWL005Entity[i].CRJWGLJYJE;
                        dr["CRJWFGLJYJE"] = listM_SB_NDGLYWWL005Entity[i].CRJWFGLJYJE;
                        dr["CRJNGLJYJE"] = listM_SB_NDGLYWWL005Entity[i].CRJNGLJYJE;
                        dr["CRJNFGLJYJE"] = listM_SB_NDGLYWWL005Entity[i].CRJNFGLJYJE;
                        dt5.Rows.Add(dr);
                    }

                    // Row 15 is the last one printed. It copies the entity's own BBXMMC.
                    if (i == 15)
                    {
                        DataRow dr = dt6.NewRow();
                        dr["BBXMMC"] = listM_SB_NDGLYWWL005Entity[i].BBXMMC;
                        dr["SRZJYJE"] = listM_SB_NDGLYWWL005Entity[i].SRZJYJE;
                        dr["SRJWGLJYJE"] = listM_SB_NDGLYWWL005Entity[i].SRJWGLJYJE;
                        dr["SRJWFGLJYJE"] = listM_SB_NDGLYWWL005Entity[i].SRJWFGLJYJE;
                        dr["SRJNGLJYJE"] = listM_SB_NDGLYWWL005Entity[i].SRJNGLJYJE;
                        dr["SRJNFGLJYJE"] = listM_SB_NDGLYWWL005Entity[i].SRJNFGLJYJE;
                        dr["CRZJYJE"] = listM_SB_NDGLYWWL005Entity[i].CRZJYJE;
                        dr["CRJWGLJYJE"] = listM_SB_NDGLYWWL005Entity[i].CRJWGLJYJE;
                        dr["CRJWFGLJYJE"] = listM_SB_NDGLYWWL005Entity[i].CRJWFGLJYJE;
                        dr["CRJNGLJYJE"] = listM_SB_NDGLYWWL005Entity[i].CRJNGLJYJE;
                        dr["CRJNFGLJYJE"] = listM_SB_NDGLYWWL005Entity[i].CRJNFGLJYJE;
                        dt6.Rows.Add(dr);
                    }
                }

                // As in the labor builder, each table gets its own DataSet, and Tables[0] returns
                // the table itself.
                DataSet ds1 = new DataSet();
                DataSet ds2 = new DataSet();
                DataSet ds3 = new DataSet();
                DataSet ds4 = new DataSet();
                DataSet ds5 = new DataSet();
                DataSet ds6 = new DataSet();
                DataSet ds7 = new DataSet();

                ds1.Tables.Add(dt1);
                ds2.Tables.Add(dt2);
                ds3.Tables.Add(dt3);
                ds4.Tables.Add(dt4);
                ds5.Tables.Add(dt5);
                ds6.Tables.Add(dt6);
                ds7.Tables.Add(dt7);

                // Parameter names again follow each typed class name without its final DataTable.
                // Each string must name the table it is paired with.
                cellEntities.Add(new CellEntity() { CellDataType = DataType.DataTable, CellValue = ds1.Tables[0], ParameterName = "List_5_SYQDataTable" });
                cellEntities.Add(new CellEntity() { CellDataType = DataType.DataTable, CellValue = ds2.Tables[0], ParameterName = "List_5_SQZDataTable" });
                cellEntities.Add(new CellEntity() { CellDataType = DataType.DataTable, CellValue = ds3.Tables[0], ParameterName = "List_5_YYQDataTable" });
                cellEntities.Add(new CellEntity() { CellDataType = DataType.DataTable, CellValue = ds4.Tables[0], ParameterName = "List_5_YQZDataTable" });
                cellEntities.Add(new CellEntity() { CellDataType = DataType.DataTable, CellValue = ds5.Tables[0], ParameterName = "List_5_14HDataTable" });
                cellEntities.Add(new CellEntity() { CellDataType = DataType.DataTable, CellValue = ds6.Tables[0], ParameterName = "List_5HJDataTable" });
                // dt7 holds grid row 7 but is listed last, so the order of this list does not
                // follow grid order.
                cellEntities.Add(new CellEntity() { CellDataType = DataType.DataTable, CellValue = ds7.Tables[0], ParameterName = "List_5_7HDataTable" });

                string path = CommonInfowithChina.CONS_UC_PRINT_YEARCONNECTIONTAX_LIST_5_PATH;
                AddRdlcToMemoryStream(path);
                // The title key differs from the keys used by the labor and fixed-asset builders,
                // so all three entries can be added to one dictionary.
                listReport.Add("无形资产表(表五)", new PrintPreviewEntity() { ReportPath = path, CellEntities = cellEntities, ReportName = "无形资产表(表五)" });

                return listReport;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        #endregion

        #region 生成固定资产表数据(表六)

        /// <summary>
        /// 生成固定资产表数据(表六)
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> BuildFixedAssetsReport(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            // Exceptions are thrown on to the caller, as in the other two builders.
            try
            {
                List<CellEntity> cellEntities = new List<CellEntity>();

                // This list is used without a BES filter. No fixed row count is assumed, because
                // the last row is split off wherever it falls.
                List<M_SB_NDGLYWWL006Entity> listM_SB_NDGLYWWL006Entity = FixedAssetsGrid.DataSource;

                // dt1 takes every row except the last one, and dt2 takes only the last row.
                List_6DataTableDataTable dt1 = new List_6DataTableDataTable();
                List_6HJDataTableDataTable dt2 = new List_6HJDataTableDataTable();

                // Example: with 12 rows, rows 0–10 go to dt1, where rows 0–6 get the first label
                // and rows 7–10 the second, and row 11 goes alone to dt2. A single row lands only
                // in dt2. An empty grid leaves both tables empty.
                for (int i = 0; i < listM_SB_NDGLYWWL006Entity.Count; i++)
                {
                    if (i < listM_SB_NDGLYWWL006Entity.Count - 1)
                    {
                        var dr = dt1.NewRow();
                        // The label changes at index 7 here, one row earlier than the change at
                        // index 8 in the intangible-asset table, so the two tables do not share a
                        // label boundary.
                        if (i < 7)
                            dr["BBXMMC"] = "使用权";
                        else
                            dr["BBXMMC"] = "所有权";
                        dr["BBXMMC1"] = listM_SB_NDGLYWWL006Entity[i].BBXMMC1;
                        dr["SRZJYJE"] = listM_SB_NDGLYWWL006Entity[i].SRZJYJE;
                        dr["SRJWGLJYJE"] = listM_SB_NDGLYWWL006Entity[i].SRJWGLJYJE;
                        dr["SRJWFGLJYJE"] = listM_SB_NDGLYWWL006Entity[i].SRJWFGLJYJE;
                        dr["SRJNGLJYJE"] = listM_SB_NDGLYWWL006Entity[i].SRJNGLJYJE;
                        dr["SRJNFGLJYJE"] = listM_SB_NDGLYWWL006Entity[i].SRJNFGLJYJE;
                        dr["CRZJYJE"] = listM_SB_NDGLYWWL006Entity[i].CRZJYJE;
                        dr["CRJWGLJYJE"] = listM_SB_NDGLYWWL006Entity[i].CRJWGLJYJE;
                        dr["CRJWFGLJYJE"] = listM_SB_NDGLYWWL006Entity[i].CRJWFGLJYJE;
                        dr["CRJNGLJYJE"] = listM_SB_NDGLYWWL006Entity[i].CRJNGLJYJE;
                        dr["CRJNFGLJYJE"] = listM_SB_NDGLYWWL006Entity[i].CRJNFGLJYJE;
                        dt1.Rows.Add(dr);
                    }
                    else
                    {
                        // The last row keeps the entity's own BBXMMC instead of a fixed label and
                        // has no BBXMMC1 column.
                        var dr = dt2.NewRow();
                        dr["BBXMMC"] = listM_SB_NDGLYWWL006Entity[i].BBXMMC;
                        dr["SRZJYJE"] = listM_SB_NDGLYWWL006Entity[i].SRZJYJE;
                        dr["SRJWGLJYJE"] = listM_SB_NDGLYWWL006Entity[i].SRJWGLJYJE;
                        dr["SRJWFGLJYJE"] = listM_SB_NDGLYWWL006Entity[i].SRJWFGLJYJE;
                        dr["SRJNGLJYJE"] = listM_SB_NDGLYWWL006Entity[i].SRJNGLJYJE;
                        dr["SRJNFGLJYJE"] = listM_SB_NDGLYWWL006Entity[i].SRJNFGLJYJE;
                        dr["CRZJYJE"] = listM_SB_NDGLYWWL006Entity[i].CRZJYJE;
                        dr["CRJWGLJYJE"] = listM_SB_NDGLYWWL006Entity[i].CRJWGLJYJE;
                        dr["CRJWFGLJYJE"] = listM_SB_NDGLYWWL006Entity[i].CRJWFGLJYJE;
                        dr["CRJNGLJYJE"] = listM_SB_NDGLYWWL006Entity[i].CRJNGLJYJE;
                        dr["CRJNFGLJYJE"] = listM_SB_NDGLYWWL006Entity[i].CRJNFGLJYJE;
                        dt2.Rows.Add(dr);
                    }
                }

                // Each table gets its own DataSet, as in the other builders.
                DataSet ds1 = new DataSet();
                DataSet ds2 = new DataSet();

                ds1.Tables.Add(dt1);
                ds2.Tables.Add(dt2);

                // dt1 is passed as List_6DataTable and dt2 as List_6HJDataTable, again each class
                // name without its final DataTable.
                cellEntities.Add(new CellEntity() { CellDataType = DataType.DataTable, CellValue = ds1.Tables[0], ParameterName = "List_6DataTable" });
                cellEntities.Add(new CellEntity() { CellDataType = DataType.DataTable, CellValue = ds2.Tables[0], ParameterName = "List_6HJDataTable" });

                // The path constant is loaded through AddRdlcToMemoryStream and stored on the
                // entry, as in the other builders.
                string path = CommonInfowithChina.CONS_UC_PRINT_YEARCONNECTIONTAX_LIST_6_PATH;
                AddRdlcToMemoryStream(path);
                // Adds the entry under the third title key. Dictionary.Add throws if this key is
                // already in the dictionary.
                listReport.Add("固定资产表(表六)", new PrintPreviewEntity() { ReportPath = path, CellEntities = cellEntities, ReportName = "固定资产表(表六)" });

                // Returns the caller's dictionary, now holding the fixed-asset entry as well.
                return listReport;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        #endregion
    }
}
