/*
 * Turns the rows currently held by the window's grid controls into typed DataTables and registers
 * them as print-preview entries for three reports. Each method takes the caller's dictionary and
 * splits its grid's list by row position into section tables. It wraps each table in its own
 * DataSet and describes it as a CellEntity with a parameter name. It then adds one
 * PrintPreviewEntity keyed by the report title and returns the same dictionary, so the calls can
 * be chained. The dictionary is the only shared state, and each method can add its key to a given
 * dictionary only once.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Data;
using Mibeto.KJPT.Client.Util;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.PresentationLogic;
using Mibeto.KJPT.Client.GeneralWindow.PrintWindow.YearConnection;

namespace Mibeto.KJPT.Client.GeneralWindow.ReportShowWindows
{
    /// <summary>
    /// YearConnectionShowWindows.xaml 的交互逻辑
    /// </summary>
    public partial class YearConnectionShowWindows : BaseWindow
    {
        #region 无形资产表打印
        /// <summary>
        ///    无形资产表打印
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> NDGLYWWL_005(Dictionary<string, PrintPreviewEntity> listReport)
        {
            // Any exception is passed on to the caller. Because the dictionary is only touched by
            // the Add just before the return, a failure while building rows leaves listReport
            // unchanged.
            try
            {
                // Collects the seven table descriptions in the order they are added below; that
                // order is the order the PrintPreviewEntity receives them in.
                List<CellEntity> cellEntities = new List<CellEntity>();
                // Rows are routed by their index in this list, not by their content, so the grid
                // must present them in the fixed order the report layout expects.
                List<M_SB_NDGLYWWL005Entity> dataSource = this.rdgM_SB_NDGLYWWL005.DataSource;

                // The typed tables are created fresh on every call, so rows from an earlier print
                // never carry over into a new one.
                List_5_SYQDataTableDataTable List_5_SYQDataTable = new List_5_SYQDataTableDataTable();
                List_5_SQZDataTableDataTable List_5_SQZDataTable = new List_5_SQZDataTableDataTable();
                List_5_YYQDataTableDataTable List_5_YYQDataTable = new List_5_YYQDataTableDataTable();
                List_5_YQZDataTableDataTable List_5_YQZDataTable = new List_5_YQZDataTableDataTable();
                List_5_14HDataTableDataTable List_5_14HDataTable = new List_5_14HDataTableDataTable();
                List_5HJDataTableDataTable List_5HJDataTable = new List_5HJDataTableDataTable();

                List_5_7HDataTableDataTable List_5_7HDataTable = new List_5_7HDataTableDataTable();

                // Fixed routing by index: 0–5 go to the SYQ table, 6 to SQZ, 7 to 7H, 8–12 to YYQ,
                // 13 to YQZ, 14 to 14H and 15 to HJ. Any index above 15 matches no branch and is
                // dropped. With fewer than 16 rows, the later tables stay empty.
                for (int i = 0; i < dataSource.Count; i++)
                {
                    // The label is kept in a local for the report rows. The DataSource entity
                    // itself is left as it is.
                    string bbxmmc;
                    // Worked cases: index 3 gets the first label and index 9 gets the second.
                    // Indexes 6 and 7 also get the first label, but their branches never write
                    // BBXMMC, so the label is only used for rows 0–5 and 8–12.
                    if (i < 8)
                    {
                        bbxmmc = "使用权";
                    }
                    else
                    {
                        bbxmmc = "所有权";
                    }

                    // Detail rows of the first section carry both the computed label and the
                    // entity's own BBXMMC1 sub-item name, plus the ten received and paid amount
                    // columns.
                    if (i < 6)
                    {
                        DataRow dr = List_5_SYQDataTable.NewRow();
                        dr["BBXMMC"] = bbxmmc;
                        dr["BBXMMC1"] = dataSource[i].BBXMMC1;
                        dr["SRZJYJE"] = dataSource[i].SRZJYJE;
                        dr["SRJWGLJYJE"] = dataSource[i].SRJWGLJYJE;
                        dr["SRJWFGLJYJE"] = dataSource[i].SRJWFGLJYJE;
                        dr["SRJNGLJYJE"] = dataSource[i].SRJNGLJYJE;
                        dr["SRJNFGLJYJE"] = dataSource[i].SRJNFGLJYJE;
                        dr["CRZJYJE"] = dataSource[i].CRZJYJE;
                        dr["CRJWGLJYJE"] = dataSource[i].CRJWGLJYJE;
                        dr["CRJWFGLJYJE"] = dataSource[i].CRJWFGLJYJE;
                        dr["CRJNGLJYJE"] = dataSource[i].CRJNGLJYJE;
                        dr["CRJNFGLJYJE"] = dataSource[i].CRJNFGLJYJE;
                        List_5_SYQDataTable.Rows.Add(dr);
                    }

                    // Row 6 fills QZ instead of the label columns; the rest of its amount columns
                    // match the detail rows.
                    if (i == 6)
                    {
                        DataRow dr = List_5_SQZDataTable.NewRow();
                        dr["QZ"] = dataSource[i].QZ;
                        dr["SRZJYJE"] = dataSource[i].SRZJYJE;
                        dr["SRJWGLJYJE"] = dataSource[i].SRJWGLJYJE;
                        dr["SRJWFGLJYJE"] = dataSource[i].SRJWFGLJYJE;
                        dr["SRJNGLJYJE"] = dataSource[i].SRJNGLJYJE;
                        dr["SRJNFGLJYJE"] = dataSource[i].SRJNFGLJYJE;
                        dr["CRZJYJE"] = dataSource[i].CRZJYJE;
                        dr["CRJWGLJYJE"] = dataSource[i].CRJWGLJYJE;
                        dr["CRJWFGLJYJE"] = dataSource[i].CRJWFGLJYJE;
                        dr["CRJNGLJYJE"] = dataSource[i].CRJNGLJYJE;
                        dr["CRJNFGLJYJE"] = dataSource[i].CRJNFGLJYJE;
                        List_5_SQZDataTable.Rows.Add(dr);
                    }
                    // Row 7 has its own table, which takes BBXMMC1 but no computed label.
                    if (i == 7)
                    {
                        DataRow dr = List_5_7HDataTable.NewRow();
                        dr["BBXMMC1"] = dataSource[i].BBXMMC1;
                        dr["SRZJYJE"] = dataSource[i].SRZJYJE;
                        dr["SRJWGLJYJE"] = dataSource[i].SRJWGLJYJE;
                        dr["SRJWFGLJYJE"] = dataSource[i].SRJWFGLJYJE;
                        dr["SRJNGLJYJE"] = dataSource[i].SRJNGLJYJE;
                        dr["SRJNFGLJYJE"] = dataSource[i].SRJNFGLJYJE;
                        dr["CRZJYJE"] = dataSource[i].CRZJYJE;
                        dr["CRJWGLJYJE"] = dataSource[i].CRJWGLJYJE;
                        dr["CRJWFGLJYJE"] = dataSource[i].CRJWFGLJYJE;
                        dr["CRJNGLJYJE"] = dataSource[i].CRJNGLJYJE;
                        dr["CRJNFGLJYJE"] = dataSource[i].CRJNFGLJYJE;
                        List_5_7HDataTable.Rows.Add(dr);
                    }

                    // Rows 8 through 12 (five rows) form the second detail section and take the
                    // second label from the local above.
                    if (i > 7 && i < 13)
                    {
                        DataRow dr = List_5_YYQDataTable.NewRow();
                        dr["BBXMMC"] = bbxmmc;
                        dr["BBXMMC1"] = dataSource[i].BBXMMC1;
                        dr["SRZJYJE"] = dataSource[i].SRZJYJE;
                        dr["SRJWGLJYJE"] = dataSource[i].SRJWGLJYJE;
                        dr["SRJWFGLJYJE"] = dataSource[i].SRJWFGLJYJE;
                        dr["SRJNGLJYJE"] = dataSource[i].SRJNGLJYJE;
                        dr["SRJNFGLJYJE"] = dataSource[i].SRJNFGLJYJE;
                        dr["CRZJYJE"] = dataSource[i].CRZJYJE;
                        dr["CRJWGLJYJE"] = dataSource[i].CRJWGLJYJE;
                        dr["CRJWFGLJYJE"] = dataSource[i].CRJWFGLJYJE;
                        dr["CRJNGLJYJE"] = dataSource[i].CRJNGLJYJE;
                        dr["CRJNFGLJYJE"] = dataSource[i].CRJNFGLJYJE;
                        List_5_YYQDataTable.Rows.Add(dr);
                    }

                    // Row 13 mirrors row 6 for the second section: QZ plus amounts, no label.
                    if (i == 13)
                    {
                        DataRow dr = List_5_YQZDataTable.NewRow();
                        dr["QZ"] = dataSource[i].QZ;
                        dr["SRZJYJE"] = dataSource[i].SRZJYJE;
                        dr["SRJWGLJYJE"] = dataSource[i].SRJWGLJYJE;
                        dr["SRJWFGLJYJE"] = dataSource[i].SRJWFGLJYJE;
                        dr["SRJNGLJYJE"] = dataSource[i].SRJNGLJYJE;
                        dr["SRJNFGLJYJE"] = dataSource[i].SRJNFGLJYJE;
                        dr["CRZJYJE"] = dataSource[i].CRZJYJE;
                        dr["CRJWGLJYJE"] = dataSource[i].CRJWGLJYJE;
                        dr["CRJWFGLJYJE"] = dataSource[i].CRJWFGLJYJE;
                        dr["CRJNGLJYJE"] = dataSource[i].CRJNGLJYJE;
                        dr["CRJNFGLJYJE"] = dataSource[i].CRJNFGLJYJE;
                        List_5_YQZDataTable.Rows.Add(dr);
                    }
                    // Row 14 mirrors row 7 for the second section: BBXMMC1 plus amounts.
                    if (i == 14)
                    {
                        DataRow dr = List_5_14HDataTable.NewRow();
                        dr["BBXMMC1"] = dataSource[i].BBXMMC1;
                        dr["SRZJYJE"] = dataSource[i].SRZJYJE;
                        dr["SRJWGLJYJE"] = dataSource[i].SRJWGLJYJE;
                        dr["SRJWFGLJYJE"] = dataSource[i].SRJWFGLJYJE;
                        dr["SRJNGLJYJE"] = dataSource[i].SRJNGLJYJE;
                        dr["SRJNFGLJYJE"] = dataSource[i].SRJNFGLJYJE;
                        dr["CRZJYJE"] = dataSource[i].CRZJYJE;
                        dr["CRJWGLJYJE"] = dataSource[i].CRJWGLJYJE;
                        dr["CRJWFGLJYJE"] = dataSource[i].CRJWFGLJYJE;
                        dr["CRJNGLJYJE"] = dataSource[i].CRJNGLJYJE;
                        dr["CRJNFGLJYJE"] = dataSource[i].CRJNFGLJYJE;
                        List_5_14HDataTable.Rows.Add(dr);
                    }

                    // Index 15 is the closing row of the table. Its BBXMMC is taken from the
                    // entity as it arrived.
                    if (i == 15)
                    {
                        // If the list has 15 rows or fewer, this branch never runs and the HJ
                        // table is passed on with no rows.
                        DataRow dr = List_5HJDataTable.NewRow();
                        dr["BBXMMC"] = dataSource[i].BBXMMC;
                        dr["SRZJYJE"] = dataSource[i].SRZJYJE;
                        dr["SRJWGLJYJE"] = dataSource[i].SRJWGLJYJE;
                        dr["SRJWFGLJYJE"] = dataSource[i].SRJWFGLJYJE;
                        dr["SRJNGLJYJE"] = dataSource[i].SRJNGLJYJE;
                        dr["SRJNFGLJYJE"] = dataSource[i].SRJNFGLJYJE;
                        dr["CRZJYJE"] = dataSource[i].CRZJYJE;
                        dr["CRJWGLJYJE"] = dataSource[i].CRJWGLJYJE;
                        dr["CRJWFGLJYJE"] = dataSource[i].CRJWFGLJYJE;
                        dr["CRJNGLJYJE"] = dataSource[i].CRJNGLJYJE;
                        dr["CRJNFGLJYJE"] = dataSource[i].CRJNFGLJYJE;
                        List_5HJDataTable.Rows.Add(dr);
                    }
                }

                // Each table goes into its own new DataSet. A DataTable can belong to only one
                // DataSet at a time, and adding one that already belongs to another throws
                // ArgumentException; that cannot happen here because the tables were just created.
                DataSet List_5_SYQDataTableDS = new DataSet();
                DataSet List_5_SQZDataTableDS = new DataSet();
                DataSet List_5_YYQDataTableDS = new DataSet();
                DataSet List_5_YQZDataTableDS = new DataSet();
                DataSet List_5_14HDataTableDS = new DataSet();
                DataSet List_5HJDataTableDS = new DataSet();
                DataSet List_5_7HDataTableDS = new DataSet();

                List_5_SYQDataTableDS.Tables.Add(List_5_SYQDataTable);
                List_5_SQZDataTableDS.Tables.Add(List_5_SQZDataTable);
                List_5_YYQDataTableDS.Tables.Add(List_5_YYQDataTable);
                List_5_YQZDataTableDS.Tables.Add(List_5_YQZDataTable);
                List_5_14HDataTableDS.Tables.Add(List_5_14HDataTable);
                List_5HJDataTableDS.Tables.Add(List_5HJDataTable);
                List_5_7HDataTableDS.Tables.Add(List_5_7HDataTable);

                // Tables[0] is the same table object that was just added, so CellValue holds the
                // filled table itself. ParameterName is the key the table travels under, and
                // changing the string changes that key.
                cellEntities.Add(new CellEntity()
                {
                    CellDataType = DataType.DataTableType,
                    CellValue = List_5_SYQDataTableDS.Tables[0],
                    ParameterName = "List_5_SYQDataTable"
                });

                cellEntities.Add(new CellEntity()
                {
                    CellDataType = DataType.DataTableType,
                    CellValue = List_5_SQZDataTableDS.Tables[0],
                    ParameterName = "List_5_SQZDataTable"
                });

                cellEntities.Add(new CellEntity()
                {
                    CellDataType = DataType.DataTableType,
                    CellValue = List_5_YYQDataTableDS.Tables[0],
                    ParameterName = "List_5_YYQDataTable"
                });

                cellEntities.Add(new CellEntity()
                {
                    CellDataType = DataType.DataTableType,
                    CellValue = List_5_YQZDataTableDS.Tables[0],
                    ParameterName = "List_5_YQZDataTable"
                });

                cellEntities.Add(new CellEntity()
                {
                    CellDataType = DataType.DataTableType,
                    CellValue = List_5_14HDataTableDS.Tables[0],
                    ParameterName = "List_5_14HDataTable"
                });

                cellEntities.Add(new CellEntity()
                {
                    CellDataType = DataType.DataTableType,
                    CellValue = List_5HJDataTableDS.Tables[0],
                    ParameterName = "List_5HJDataTable"
                });

                // The 7H table is described last, although its data row (index 7) sits between the
                // SQZ and YYQ sections. The list order therefore does not follow row order.
                cellEntities.Add(new CellEntity()
                {
                    CellDataType = DataType.DataTableType,
                    CellValue = List_5_7HDataTableDS.Tables[0],
                    ParameterName = "List_5_7HDataTable"
                });

                // Dictionary.Add throws ArgumentException if this title is already a key, so this
                // method can add to a given dictionary only once. The key and ReportName are the
                // same string, and ReportPath names the .rdlc layout with a namespace-qualified
                // name.
                listReport.Add("无形资产表(表五)", new PrintPreviewEntity { ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.YearConnection.Rp_FuBiao_5.rdlc", CellEntities = cellEntities, ReportName = "无形资产表(表五)" });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 固定资产表打印
        private Dictionary<string, PrintPreviewEntity> NDGLYWWL_006(Dictionary<string, PrintPreviewEntity> listReport)
        {
            // As in the method above, exceptions are passed on, and the dictionary is only changed
            // at the final Add.
            try
            {
                List<CellEntity> cellEntities = new List<CellEntity>();
                // Reads the grid's current list. Only the position of the last element matters for
                // routing here, so the list length can vary.
                List<M_SB_NDGLYWWL006Entity> dataSource = this.rdgM_SB_NDGLYWWL006.DataSource;

                // Two fresh tables: one for every detail row and one for the single closing row.
                List_6DataTableDataTable List_6DataTable = new List_6DataTableDataTable();
                List_6HJDataTableDataTable List_6HJDataTable = new List_6HJDataTableDataTable();

                // Every row except the last becomes a detail row, and the last becomes the HJ row.
                // For example, with 12 rows, indexes 0–10 are details (0–6 with the first label,
                // 7–10 with the second) and index 11 is the closing row. An empty list leaves both
                // tables empty.
                for (int i = 0; i < dataSource.Count; i++)
                {
                    // With a single row, Count - 1 is 0, so that row fails this test and goes to
                    // the HJ table, leaving the detail table empty.
                    if (i < dataSource.Count - 1)
                    {
                        DataRow dr = List_6DataTable.NewRow();

                        // The label switches after index 6 here, one position earlier than the
                        // split at 8 used for table five.
                        if (i < 7)
                        {
                            dr["BBXMMC"] = "使用权";
                        }
                        else
                        {
                            dr["BBXMMC"] = "所有权";
                        }

                        dr["BBXMMC1"] = dataSource[i].BBXMMC1;
                        dr["SRZJYJE"] = dataSource[i].SRZJYJE;
                        dr["SRJWGLJYJE"] = dataSource[i].SRJWGLJYJE;
                        dr["SRJWFGLJYJE"] = dataSource[i].SRJWFGLJYJE;
                        dr["SRJNGLJYJE"] = dataSource[i].SRJNGLJYJE;
                        dr["SRJNFGLJYJE"] = dataSource[i].SRJNFGLJYJE;
                        dr["CRZJYJE"] = dataSource[i].CRZJYJE;
                        dr["CRJWGLJYJE"] = dataSource[i].CRJWGLJYJE;
                        dr["CRJWFGLJYJE"] = dataSource[i].CRJWFGLJYJE;
                        dr["CRJNGLJYJE"] = dataSource[i].CRJNGLJYJE;
                        dr["CRJNFGLJYJE"] = dataSource[i].CRJNFGLJYJE;
                        List_6DataTable.Rows.Add(dr);
                    }
                    else
                    {
                        DataRow dr = List_6HJDataTable.NewRow();
                        // The closing row takes its label from the entity's own BBXMMC rather than
                        // from a computed label.
                        dr["BBXMMC"] = dataSource[i].BBXMMC;
                        dr["SRZJYJE"] = dataSource[i].SRZJYJE;
                        dr["SRJWGLJYJE"] = dataSource[i].SRJWGLJYJE;
                        dr["SRJWFGLJYJE"] = dataSource[i].SRJWFGLJYJE;
                        dr["SRJNGLJYJE"] = dataSource[i].SRJNGLJYJE;
                        dr["SRJNFGLJYJE"] = dataSource[i].SRJNFGLJYJE;
                        dr["CRZJYJE"] = dataSource[i].CRZJYJE;
                        dr["CRJWGLJYJE"] = dataSource[i].CRJWGLJYJE;
                        dr["CRJWFGLJYJE"] = dataSource[i].CRJWFGLJYJE;
                        dr["CRJNGLJYJE"] = dataSource[i].CRJNGLJYJE;
                        dr["CRJNFGLJYJE"] = dataSource[i].CRJNFGLJYJE;
                        List_6HJDataTable.Rows.Add(dr);
                    }
                }

                // Same one-table-per-DataSet wrapping as above; each table is new and belongs to
                // no other set.
                DataSet List_6DataTableDS = new DataSet();
                DataSet List_6HJDataTableDS = new DataSet();

                List_6DataTableDS.Tables.Add(List_6DataTable);
                List_6HJDataTableDS.Tables.Add(List_6HJDataTable);

                // Two table descriptions, detail first and then the closing row, each under its
                // own parameter name.
                cellEntities.Add(new CellEntity()
                {
                    CellDataType = DataType.DataTableType,
                    CellValue = List_6DataTableDS.Tables[0],
                    ParameterName = "List_6DataTable"
                });

                cellEntities.Add(new CellEntity()
                {
                    CellDataType = DataType.DataTableType,
                    CellValue = List_6HJDataTableDS.Tables[0],
                    ParameterName = "List_6HJDataTable"
                });

                // Adds the report under its title; a second call with the same dictionary throws
                // on the duplicate key.
                listReport.Add("固定资产表(表六)", new PrintPreviewEntity { ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.YearConnection.Rp_FuBiao_6.rdlc", CellEntities = cellEntities, ReportName = "固定资产表(表六)" });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 融通资金表打印
        private Dictionary<string, PrintPreviewEntity> NDGLYWWL_007(Dictionary<string, PrintPreviewEntity> listReport)
        {
            // Exceptions are passed on; nothing is added to listReport unless every section
            // builds.
            try
            {
                List<CellEntity> cellEntities = new List<CellEntity>();

                // Four grid lists feed six output tables, because the second and fourth lists are
                // each split into a body table and a tail table.
                List<M_SB_NDGLYWWL007MX1Entity> List_7MX1DataTable = this.rdgM_SB_NDGLYWWL007MX1.DataSource;
                List<M_SB_NDGLYWWL007MX2Entity> List_7MX2DataTable = this.rdgM_SB_NDGLYWWL007MX2.DataSource;
                List<M_SB_NDGLYWWL007MX3Entity> List_7MX3DataTable = this.rdgM_SB_NDGLYWWL007MX3.DataSource;
                List<M_SB_NDGLYWWL007MX4Entity> List_7MX4DataTable = this.rdgM_SB_NDGLYWWL007MX4.DataSource;

                // All six typed tables are created empty on every call.
                List_7MX1DataTableDataTable List_7MX1DataTableDU = new List_7MX1DataTableDataTable();
                List_7MX2DataTableDataTable List_7MX2DataTableDU = new List_7MX2DataTableDataTable();
                List_7MX3DataTableDataTable List_7MX3DataTableDU = new List_7MX3DataTableDataTable();
                List_7MX4DataTableDataTable List_7MX4DataTableDU = new List_7MX4DataTableDataTable();
                List_7MX2_1DataTableDataTable List_7MX2_1DataTableDU = new List_7MX2_1DataTableDataTable();
                List_7MX4_1DataTableDataTable List_7MX4_1DataTableDU = new List_7MX4_1DataTableDataTable();

                // When the first list is empty, one blank row is added so the section still has a
                // row. Its period text uses the same "--至--" form that a row with both dates
                // missing would produce.
                if (List_7MX1DataTable.Count == 0)
                {
                    DataRow dr = List_7MX1DataTableDU.NewRow();

                    dr["JWGLFMC"] = "";
                    dr["GJDQ"] = "";
                    dr["CurrencyValue"] = "";
                    dr["RRJE"] = "";
                    dr["RCJE"] = "";
                    dr["LL"] = "";
                    dr["RZQZSJ"] = "--至--";
                    dr["YJLXZC"] = "";
                    dr["YJLXSR"] = "";
                    dr["DBFMC"] = "";
                    dr["DBF"] = "";
                    dr["DBFL"] = "";

                    List_7MX1DataTableDU.Rows.Add(dr);
                }
                // The placeholder and this loop cannot both add rows, because the loop only runs
                // when the list is not empty.
                for (int i = 0; i < List_7MX1DataTable.Count; i++)
                {
                    // "--" stands in for a missing date, so a missing start and end date give
                    // "--至--".
                    string RZQZSJ_QSHIJIAN = "--";
                    string RZQZSJ_ZSHIJIAN = "--";
                    // Only the empty string skips parsing. A non-empty value that
                    // Convert.ToDateTime cannot read throws FormatException, which leaves this
                    // method and adds nothing to the dictionary. Parsing follows the current
                    // culture.
                    if (List_7MX1DataTable[i].RZQZSJ_Q != "")
                    {
                        // In a .NET custom format, "/" is the culture's date separator, so the
                        // printed separator follows the current culture rather than always being a
                        // slash.
                        RZQZSJ_QSHIJIAN = System.Convert.ToDateTime(List_7MX1DataTable[i].RZQZSJ_Q).ToString("yyyy/MM/dd");
                    }
                    if (List_7MX1DataTable[i].RZQZSJ_Z != "")
                    {
                        RZQZSJ_ZSHIJIAN = System.Convert.ToDateTime(List_7MX1DataTable[i].RZQZSJ_Z).ToString("yyyy/MM/dd");
                    }
                    DataRow dr = List_7MX1DataTableDU.NewRow();

                    dr["JWGLFMC"] = List_7MX1DataTable[i].JWGLFMC;
                    dr["GJDQ"] = List_7MX1DataTable[i].GJDQ;
                    dr["CurrencyValue"] = List_7MX1DataTable[i].CurrencyValue;
                    dr["RRJE"] = List_7MX1DataTable[i].RRJE;
                    dr["RCJE"] = List_7MX1DataTable[i].RCJE;
                    dr["LL"] = List_7MX1DataTable[i].LL;
                    // The period cell joins the two parts with 至. If the start is present and the
                    // end is empty, it shows the formatted start followed by 至--.
                    dr["RZQZSJ"] = RZQZSJ_QSHIJIAN + "至" + RZQZSJ_ZSHIJIAN;
                    dr["YJLXZC"] = List_7MX1DataTable[i].YJLXZC;
                    dr["YJLXSR"] = List_7MX1DataTable[i].YJLXSR;
                    dr["DBFMC"] = List_7MX1DataTable[i].DBFMC;
                    dr["DBF"] = List_7MX1DataTable[i].DBF;
                    dr["DBFL"] = List_7MX1DataTable[i].DBFL;

                    List_7MX1DataTableDU.Rows.Add(dr);
                }
                // Unlike the first list, an empty second list gets no placeholder, so both of its
                // tables stay empty. Otherwise every row but the last goes to the body table and
                // the last goes to MX2_1.
                for (int i = 0; i < List_7MX2DataTable.Count; i++)
                {
                    if (i < List_7MX2DataTable.Count - 1)
                    {
                        DataRow dr = List_7MX2DataTableDU.NewRow();

                        dr["JWGLFMC"] = List_7MX2DataTable[i].JWGLFMC;
                        dr["GJDQ"] = List_7MX2DataTable[i].GJDQ;
                        // The currency cell is always the fixed full-width dash text in this
                        // section, whatever the entity holds.
                        dr["CurrencyValue"] = "－－";
                        dr["RRJE"] = List_7MX2DataTable[i].RRJE;
                        dr["RCJE"] = List_7MX2DataTable[i].RCJE;
                        dr["LL"] = List_7MX2DataTable[i].LL;
                        // The period cell here is the raw RZQZSJ_Q string, with no date parsing
                        // and no end date, so its text prints as entered.
                        dr["RZQZSJ"] = List_7MX2DataTable[i].RZQZSJ_Q;
                        dr["YJLXZC"] = List_7MX2DataTable[i].YJLXZC;
                        dr["YJLXSR"] = List_7MX2DataTable[i].YJLXSR;
                        dr["DBFMC"] = List_7MX2DataTable[i].DBFMC;
                        dr["DBF"] = List_7MX2DataTable[i].DBF;
                        dr["DBFL"] = List_7MX2DataTable[i].DBFL;

                        List_7MX2DataTableDU.Rows.Add(dr);
                    }
                    else
                    {
                        // The last row of the second list goes to the tail table, which has no
                        // JWGLFMC column set; its other columns match the body rows.
                        DataRow dr = List_7MX2_1DataTableDU.NewRow();

                        dr["GJDQ"] = List_7MX2DataTable[i].GJDQ;
                        dr["CurrencyValue"] = "－－";
                        dr["RRJE"] = List_7MX2DataTable[i].RRJE;
                        dr["RCJE"] = List_7MX2DataTable[i].RCJE;
                        dr["LL"] = List_7MX2DataTable[i].LL;
                        dr["RZQZSJ"] = List_7MX2DataTable[i].RZQZSJ_Q;
                        dr["YJLXZC"] = List_7MX2DataTable[i].YJLXZC;
                        dr["YJLXSR"] = List_7MX2DataTable[i].YJLXSR;
                        dr["DBFMC"] = List_7MX2DataTable[i].DBFMC;
                        dr["DBF"] = List_7MX2DataTable[i].DBF;
                        dr["DBFL"] = List_7MX2DataTable[i].DBFL;

                        List_7MX2_1DataTableDU.Rows.Add(dr);
                    }
                }

                // The third list gets the same blank-row treatment as the first when it is empty.
                if (List_7MX3DataTable.Count == 0)
                {
                    DataRow dr = List_7MX3DataTableDU.NewRow();

                    dr["JWGLFMC"] = "";
                    dr["GJDQ"] = "";
                    dr["CurrencyValue"] = "";
                    dr["RRJE"] = "";
                    dr["RCJE"] = "";
                    dr["LL"] = "";
                    dr["RZQZSJ"] = "--至--";
                    dr["YJLXZC"] = "";
                    dr["YJLXSR"] = "";
                    dr["DBFMC"] = "";
                    dr["DBF"] = "";
                    dr["DBFL"] = "";

                    List_7MX3DataTableDU.Rows.Add(dr);
                }
                // Same date handling as the first list: empty dates become "--", and non-empty
                // dates must parse or the call fails.
                for (int i = 0; i < List_7MX3DataTable.Count; i++)
                {
                    string RZQZSJ_QSHIJIAN = "--";
                    string RZQZSJ_ZSHIJIAN = "--";
                    if (List_7MX3DataTable[i].RZQZSJ_Q != "")
                    {
                        RZQZSJ_QSHIJIAN = System.Convert.ToDateTime(List_7MX3DataTable[i].RZQZSJ_Q).ToString("yyyy/MM/dd");
                    }
                    if (List_7MX3DataTable[i].RZQZSJ_Z != "")
                    {
                        RZQZSJ_ZSHIJIAN = System.Convert.ToDateTime(List_7MX3DataTable[i].RZQZSJ_Z).ToString("yyyy/MM/dd");
                    }
                    DataRow dr = List_7MX3DataTableDU.NewRow();

                    dr["JWGLFMC"] = List_7MX3DataTable[i].JWGLFMC;
                    dr["GJDQ"] = List_7MX3DataTable[i].GJDQ;
                    dr["CurrencyValue"] = List_7MX3DataTable[i].CurrencyValue;
                    dr["RRJE"] = List_7MX3DataTable[i].RRJE;
                    dr["RCJE"] = List_7MX3DataTable[i].RCJE;
                    dr["LL"] = List_7MX3DataTable[i].LL;
                    dr["RZQZSJ"] = RZQZSJ_QSHIJIAN + "至" + RZQZSJ_ZSHIJIAN;
                    dr["YJLXZC"] = List_7MX3DataTable[i].YJLXZC;
                    dr["YJLXSR"] = List_7MX3DataTable[i].YJLXSR;
                    dr["DBFMC"] = List_7MX3DataTable[i].DBFMC;
                    dr["DBF"] = List_7MX3DataTable[i].DBF;
                    dr["DBFL"] = List_7MX3DataTable[i].DBFL;

                    List_7MX3DataTableDU.Rows.Add(dr);
                }
                // Every row except the last two goes to the MX4 body table, and the last two go to
                // MX4_1. For example, with 5 rows, indexes 0–2 are body rows and 3–4 are tail
                // rows.
                for (int i = 0; i < List_7MX4DataTable.Count; i++)
                {
                    // With one row, Count - 2 is -1, so index 0 goes to the tail table. With two
                    // rows, both go to the tail table. An empty list leaves both tables empty.
                    if (i < List_7MX4DataTable.Count - 2)
                    {
                        DataRow dr = List_7MX4DataTableDU.NewRow();

                        dr["JWGLFMC"] = List_7MX4DataTable[i].JWGLFMC;
                        dr["GJDQ"] = List_7MX4DataTable[i].GJDQ;
                        dr["CurrencyValue"] = "－－";
                        dr["RRJE"] = List_7MX4DataTable[i].RRJE;
                        dr["RCJE"] = List_7MX4DataTable[i].RCJE;
                        dr["LL"] = List_7MX4DataTable[i].LL;
                        dr["RZQZSJ"] = List_7MX4DataTable[i].RZQZSJ_Q;
                        dr["YJLXZC"] = List_7MX4DataTable[i].YJLXZC;
                        dr["YJLXSR"] = List_7MX4DataTable[i].YJLXSR;
                        dr["DBFMC"] = List_7MX4DataTable[i].DBFMC;
                        dr["DBF"] = List_7MX4DataTable[i].DBF;
                        dr["DBFL"] = List_7MX4DataTable[i].DBFL;

                        List_7MX4DataTableDU.Rows.Add(dr);
                    }
                    else
                    {
                        DataRow dr = List_7MX4_1DataTableDU.NewRow();

                        // Tail rows fill DQRZ in place of JWGLFMC, with the same fixed currency
                        // text and raw start date as the body rows.
                        dr["DQRZ"] = List_7MX4DataTable[i].DQRZ;
                        dr["GJDQ"] = List_7MX4DataTable[i].GJDQ;
                        dr["CurrencyValue"] = "－－";
                        dr["RRJE"] = List_7MX4DataTable[i].RRJE;
                        dr["RCJE"] = List_7MX4DataTable[i].RCJE;
                        dr["LL"] = List_7MX4DataTable[i].LL;
                        dr["RZQZSJ"] = List_7MX4DataTable[i].RZQZSJ_Q;
                        dr["YJLXZC"] = List_7MX4DataTable[i].YJLXZC;
                        dr["YJLXSR"] = List_7MX4DataTable[i].YJLXSR;
                        dr["DBFMC"] = List_7MX4DataTable[i].DBFMC;
                        dr["DBF"] = List_7MX4DataTable[i].DBF;
                        dr["DBFL"] = List_7MX4DataTable[i].DBFL;
                        // Both tail rows get the same trimmed text from the window's text box,
                        // read at the moment of the call. Because it reads a WPF control, this
                        // method has to run on that control's dispatcher thread.
                        dr["QYXTZBL"] = this.tb_qycqgljsdzqxtzyqydqyxtzdbl.Text.Trim().ToString();

                        List_7MX4_1DataTableDU.Rows.Add(dr);
                    }
                }

                // Each of the six tables gets its own new DataSet, as in the other methods.
                DataSet List_7MX1DataTableDS = new DataSet();
                DataSet List_7MX2DataTableDS = new DataSet();
                DataSet List_7MX3DataTableDS = new DataSet();
                DataSet List_7MX4DataTableDS = new DataSet();
                DataSet List_7MX2_1DataTableDS = new DataSet();
                DataSet List_7MX4_1DataTableDS = new DataSet();

                List_7MX1DataTableDS.Tables.Add(List_7MX1DataTableDU);
                List_7MX2DataTableDS.Tables.Add(List_7MX2DataTableDU);
                List_7MX3DataTableDS.Tables.Add(List_7MX3DataTableDU);
                List_7MX4DataTableDS.Tables.Add(List_7MX4DataTableDU);
                List_7MX2_1DataTableDS.Tables.Add(List_7MX2_1DataTableDU);
                List_7MX4_1DataTableDS.Tables.Add(List_7MX4_1DataTableDU);

                // Six descriptions are added: the four body tables first, then the MX2 and MX4
                // tail tables.
                cellEntities.Add(new CellEntity()
                {
                    CellDataType = DataType.DataTableType,
                    CellValue = List_7MX1DataTableDS.Tables[0],
                    ParameterName = "List_7MX1DataTable"
                });

                cellEntities.Add(new CellEntity()
                {
                    CellDataType = DataType.DataTableType,
                    CellValue = List_7MX2DataTableDS.Tables[0],
                    ParameterName = "List_7MX2DataTable"
                });

                cellEntities.Add(new CellEntity()
                {
                    CellDataType = DataType.DataTableType,
                    CellValue = List_7MX3DataTableDS.Tables[0],
                    ParameterName = "List_7MX3DataTable"
                });

                cellEntities.Add(new CellEntity()
                {
                    CellDataType = DataType.DataTableType,
                    CellValue = List_7MX4DataTableDS.Tables[0],
                    ParameterName = "List_7MX4DataTable"
                });

                cellEntities.Add(new CellEntity()
                {
                    CellDataType = DataType.DataTableType,
                    CellValue = List_7MX2_1DataTableDS.Tables[0],
                    ParameterName = "List_7MX2_1DataTable"
                });

                cellEntities.Add(new CellEntity()
                {
                    CellDataType = DataType.DataTableType,
                    CellValue = List_7MX4_1DataTableDS.Tables[0],
                    ParameterName = "List_7MX4_1DataTable"
                });

                // Adds the financing report under its title; a duplicate title in the same
                // dictionary makes Add throw.
                listReport.Add("融通资金表(表七)", new PrintPreviewEntity { ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.YearConnection.Rp_FuBiao_7.rdlc", CellEntities = cellEntities, ReportName = "融通资金表(表七)" });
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
