/*
 * Builds three print-preview entries, titled 无形资产表(表五), 固定资产表(表六) and 融通资金表(表七), by copying rows
 * from the window's grids into typed DataTables. Each builder reads its grid's DataSource list and
 * routes each row by its position into a detail table or a tail table. It wraps every table in a
 * CellEntity tagged with a ParameterName and calls AddRdlcToMemoryStream with the template path.
 * It then adds a PrintPreviewEntity to the caller's dictionary under a fixed title. The dictionary
 * is changed in place and also returned; Dictionary.Add rejects a repeated key, so each builder
 * can run only once per dictionary.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.GeneralWindow.PrintWindow.YearConnection;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.MultiLanguage;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Markup;

namespace Mibeto.KJPT.Client.SDSNB.ReportShowWindows
{
    /// <summary>
    /// YearConnectionShowWindows.xaml 的交互逻辑
    /// </summary>
    public partial class YearConnectionShowWindows : BaseWindow
    {
        /// <summary>
        /// 年度关联无形资产表ND-GLY-WWL-005
        /// </summary>
        /// <param name="listReport"></param>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> BuildIntangibleAssetsReport(Dictionary<string, PrintPreviewEntity> listReport)
        {
            // Rows are placed by absolute index in the grid list, not by any field value, so the
            // list must keep the fixed order this method expects. Indices 0–5 are detail rows, 6
            // copies QZ, 7 is a single row, 8–12 are detail rows, 13 copies QZ, 14 is a single row
            // and 15 goes to the HJ table. Rows past index 15 are dropped. With fewer rows the
            // later tables stay empty, but they are still passed on.
            try
            {
                #region 数据
                // Collects one CellEntity per report table; the order of the Add calls below is
                // the order in which the entities reach the PrintPreviewEntity.
                List<CellEntity> listrce = new List<CellEntity>();
                // Taken straight from the grid, so the report shows whatever the grid holds at
                // call time; a null DataSource would make list.Count throw, and the catch below
                // passes that on.
                List<M_SB_NDGLYWWL005Entity> list = Table5Grid.DataSource;
                // Seven typed tables, one per band of indices. The variable numbers do not follow
                // index order, so match them by class name: dt4 (List_5_7H) takes index 7 and dt5
                // (List_5_14H) takes index 14.
                List_5_SYQDataTableDataTable dt = new List_5_SYQDataTableDataTable();
                List_5_SQZDataTableDataTable dt6 = new List_5_SQZDataTableDataTable();
                List_5_YYQDataTableDataTable dt2 = new List_5_YYQDataTableDataTable();
                List_5_YQZDataTableDataTable dt7 = new List_5_YQZDataTableDataTable();
                List_5_14HDataTableDataTable dt5 = new List_5_14HDataTableDataTable();
                List_5HJDataTableDataTable dt3 = new List_5HJDataTableDataTable();
                List_5_7HDataTableDataTable dt4 = new List_5_7HDataTableDataTable();

                int i = 0;
                for (i = 0; i < list.Count; i++)
                {
                    // The label is kept in a local for the report rows; the grid's own entities
                    // are left as they are. Indices 0–7 get "使用权" and later indices "所有权".
                    string bbxmmc;
                    // Trace: i = 3 gets 使用权 and lands in dt, and i = 9 gets 所有权 and lands in dt2.
                    // Indices 6 and 7 also get 使用权, but their branches do not set BBXMMC, so the
                    // label is not used for them.
                    if (i < 8)
                    {
                        bbxmmc = "使用权";
                    }
                    else
                    {
                        bbxmmc = "所有权";
                    }
                    // The index tests are separate ifs, not else-ifs; their ranges never overlap,
                    // so each index fills at most one table.
                    if (i < 6)
                    {
                        // NewRow only creates a row with dt's schema; the row is not in dt until
                        // Rows.Add. Column names are strings checked at run time, so a name the
                        // typed table lacks throws ArgumentException.
                        DataRow row = dt.NewRow();
                        row["BBXMMC"] = bbxmmc;
                        row["BBXMMC1"] = list[i].BBXMMC1;
                        // The ten SR/CR amount columns have the same names in all seven tables, so
                        // a change to one mapping usually belongs in every branch.
                        row["SRZJYJE"] = list[i].SRZJYJE;
                        row["SRJWGLJYJE"] = list[i].SRJWGLJYJE;
                        row["SRJWFGLJYJE"] = list[i].SRJWFGLJYJE;
                        row["SRJNGLJYJE"] = list[i].SRJNGLJYJE;
                        row["SRJNFGLJYJE"] = list[i].SRJNFGLJYJE;
                        row["CRZJYJE"] = list[i].CRZJYJE;
                        row["CRJWGLJYJE"] = list[i].CRJWGLJYJE;
                        row["CRJWFGLJYJE"] = list[i].CRJWFGLJYJE;
                        row["CRJNGLJYJE"] = list[i].CRJNGLJYJE;
                        row["CRJNFGLJYJE"] = list[i].CRJNFGLJYJE;
                        dt.Rows.Add(row);
                    }
                    // Index 6 copies QZ in place of the two name columns.
                    if (i == 6)
                    {
                        DataRow row = dt6.NewRow();
                        row["QZ"] = list[i].QZ;
                        row["SRZJYJE"] = list[i].SRZJYJE;
                        row["SRJWGLJYJE"] = list[i].SRJWGLJYJE;
                        row["SRJWFGLJYJE"] = list[i].SRJWFGLJYJE;
                        row["SRJNGLJYJE"] = list[i].SRJNGLJYJE;
                        row["SRJNFGLJYJE"] = list[i].SRJNFGLJYJE;
                        row["CRZJYJE"] = list[i].CRZJYJE;
                        row["CRJWGLJYJE"] = list[i].CRJWGLJYJE;
                        row["CRJWFGLJYJE"] = list[i].CRJWFGLJYJE;
                        row["CRJNGLJYJE"] = list[i].CRJNGLJYJE;
                        row["CRJNFGLJYJE"] = list[i].CRJNFGLJYJE;
                        dt6.Rows.Add(row);
                    }
                    // Index 7 keeps BBXMMC1 but not the BBXMMC label.
                    if (i == 7)
                    {
                        DataRow row = dt4.NewRow();
                        row["BBXMMC1"] = list[i].BBXMMC1;
                        row["SRZJYJE"] = list[i].SRZJYJE;
                        row["SRJWGLJYJE"] = list[i].SRJWGLJYJE;
                        row["SRJWFGLJYJE"] = list[i].SRJWFGLJYJE;
                        row["SRJNGLJYJE"] = list[i].SRJNGLJYJE;
                        row["SRJNFGLJYJE"] = list[i].SRJNFGLJYJE;
                        row["CRZJYJE"] = list[i].CRZJYJE;
                        row["CRJWGLJYJE"] = list[i].CRJWGLJYJE;
                        row["CRJWFGLJYJE"] = list[i].CRJWFGLJYJE;
                        row["CRJNGLJYJE"] = list[i].CRJNGLJYJE;
                        row["CRJNFGLJYJE"] = list[i].CRJNFGLJYJE;
                        dt4.Rows.Add(row);
                    }

                    // Indices 8 to 12, five rows, are the 所有权 counterpart of the 0–5 band and take
                    // the same columns.
                    if ((i > 7) && (i < 13))
                    {
                        DataRow row = dt2.NewRow();
                        row["BBXMMC"] = bbxmmc;
                        row["BBXMMC1"] = list[i].BBXMMC1;
                        row["SRZJYJE"] = list[i].SRZJYJE;
                        row["SRJWGLJYJE"] = list[i].SRJWGLJYJE;
                        row["SRJWFGLJYJE"] = list[i].SRJWFGLJYJE;
                        row["SRJNGLJYJE"] = list[i].SRJNGLJYJE;
                        row["SRJNFGLJYJE"] = list[i].SRJNFGLJYJE;
                        row["CRZJYJE"] = list[i].CRZJYJE;
                        row["CRJWGLJYJE"] = list[i].CRJWGLJYJE;
                        row["CRJWFGLJYJE"] = list[i].CRJWFGLJYJE;
                        row["CRJNGLJYJE"] = list[i].CRJNGLJYJE;
                        row["CRJNFGLJYJE"] = list[i].CRJNFGLJYJE;
                        dt2.Rows.Add(row);
                    }
                    // Index 13 repeats the shape of index 6 for the second band.
                    if (i == 13)
                    {
                        DataRow row = dt7.NewRow();
                        row["QZ"] = list[i].QZ;
                        row["SRZJYJE"] = list[i].SRZJYJE;
                        row["SRJWGLJYJE"] = list[i].SRJWGLJYJE;
                        row["SRJWFGLJYJE"] = list[i].SRJWFGLJYJE;
                        row["SRJNGLJYJE"] = list[i].SRJNGLJYJE;
                        row["SRJNFGLJYJE"] = list[i].SRJNFGLJYJE;
                        row["CRZJYJE"] = list[i].CRZJYJE;
                        row["CRJWGLJYJE"] = list[i].CRJWGLJYJE;
                        row["CRJWFGLJYJE"] = list[i].CRJWFGLJYJE;
                        row["CRJNGLJYJE"] = list[i].CRJNGLJYJE;
                        row["CRJNFGLJYJE"] = list[i].CRJNFGLJYJE;
                        dt7.Rows.Add(row);
                    }
                    // Index 14 repeats the shape of index 7.
                    if (i == 14)
                    {
                        DataRow row = dt5.NewRow();
                        row["BBXMMC1"] = list[i].BBXMMC1;
                        row["SRZJYJE"] = list[i].SRZJYJE;
                        row["SRJWGLJYJE"] = list[i].SRJWGLJYJE;
                        row["SRJWFGLJYJE"] = list[i].SRJWFGLJYJE;
                        row["SRJNGLJYJE"] = list[i].SRJNGLJYJE;
                        row["SRJNFGLJYJE"] = list[i].SRJNFGLJYJE;
                        row["CRZJYJE"] = list[i].CRZJYJE;
                        row["CRJWGLJYJE"] = list[i].CRJWGLJYJE;
                        row["CRJWFGLJYJE"] = list[i].CRJWFGLJYJE;
                        row["CRJNGLJYJE"] = list[i].CRJNGLJYJE;
                        row["CRJNFGLJYJE"] = list[i].CRJNFGLJYJE;
                        dt5.Rows.Add(row);
                    }
                    // The BBXMMC copied here is the entity's own, as it arrived.
                    if (i==15)
                    {
                        // Index 15 is the last index the loop maps, and it is the only one that
                        // fills dt3.
                        DataRow row = dt3.NewRow();
                        row["BBXMMC"] = list[i].BBXMMC;
                        row["SRZJYJE"] = list[i].SRZJYJE;
                        row["SRJWGLJYJE"] = list[i].SRJWGLJYJE;
                        row["SRJWFGLJYJE"] = list[i].SRJWFGLJYJE;
                        row["SRJNGLJYJE"] = list[i].SRJNGLJYJE;
                        row["SRJNFGLJYJE"] = list[i].SRJNFGLJYJE;
                        row["CRZJYJE"] = list[i].CRZJYJE;
                        row["CRJWGLJYJE"] = list[i].CRJWGLJYJE;
                        row["CRJWFGLJYJE"] = list[i].CRJWFGLJYJE;
                        row["CRJNGLJYJE"] = list[i].CRJNGLJYJE;
                        row["CRJNFGLJYJE"] = list[i].CRJNFGLJYJE;
                        dt3.Rows.Add(row);
                    }
                }

                // Each DataTable goes into its own DataSet, and Tables[0] then hands back that
                // same table object. A DataTable can belong to only one DataSet at a time, so
                // adding a table to a second set would throw ArgumentException.
                DataSet ds16 = new DataSet();
                DataSet ds17 = new DataSet();
                DataSet ds18 = new DataSet();
                DataSet ds19 = new DataSet();
                DataSet ds20 = new DataSet();
                DataSet ds21 = new DataSet();
                DataSet ds22 = new DataSet();
                ds16.Tables.Add(dt);
                ds17.Tables.Add(dt6);
                ds18.Tables.Add(dt2);
                ds19.Tables.Add(dt7);
                ds20.Tables.Add(dt5);
                ds21.Tables.Add(dt3);
                ds22.Tables.Add(dt4);
                // Tables and ParameterName strings are paired by hand, so each name must match the
                // typed class of its table; for example dt4, a List_5_7HDataTableDataTable, goes
                // with List_5_7HDataTable.
                listrce.Add(new CellEntity() { CellDataType = Mibeto.KJPT.ClientEntity.DataType.DataTable, CellValue = ds16.Tables[0], ParameterName = "List_5_SYQDataTable" });
                listrce.Add(new CellEntity() { CellDataType = Mibeto.KJPT.ClientEntity.DataType.DataTable, CellValue = ds17.Tables[0], ParameterName = "List_5_SQZDataTable" });
                listrce.Add(new CellEntity() { CellDataType = Mibeto.KJPT.ClientEntity.DataType.DataTable, CellValue = ds18.Tables[0], ParameterName = "List_5_YYQDataTable" });
                listrce.Add(new CellEntity() { CellDataType = Mibeto.KJPT.ClientEntity.DataType.DataTable, CellValue = ds19.Tables[0], ParameterName = "List_5_YQZDataTable" });
                listrce.Add(new CellEntity() { CellDataType = Mibeto.KJPT.ClientEntity.DataType.DataTable, CellValue = ds20.Tables[0], ParameterName = "List_5_14HDataTable" });
                listrce.Add(new CellEntity() { CellDataType = Mibeto.KJPT.ClientEntity.DataType.DataTable, CellValue = ds21.Tables[0], ParameterName = "List_5HJDataTable" });
                listrce.Add(new CellEntity() { CellDataType = Mibeto.KJPT.ClientEntity.DataType.DataTable, CellValue = ds22.Tables[0], ParameterName = "List_5_7HDataTable" });

                #endregion
                //加载报表模板
                string reportPath3 = CommonInfowithChina.CONS_UC_PRINT_YEARCONNECTIONTAX_LIST_5_PATH;
                // Called with the template path before the entry is added; if it throws, the catch
                // passes the exception on and listReport gets no entry for this table.
                AddRdlcToMemoryStream(reportPath3);
                // Dictionary.Add throws ArgumentException if this title is already a key.
                // ReportPath reads the constant directly, which is the same value as reportPath3.
                listReport.Add("无形资产表(表五)", new PrintPreviewEntity() { ReportPath = CommonInfowithChina.CONS_UC_PRINT_YEARCONNECTIONTAX_LIST_5_PATH, CellEntities = listrce,ReportName="无形资产表(表五)" });




                // This is the same dictionary instance the caller passed in, now with one more
                // entry.
                return listReport;
            }
            catch (Exception ex)
            {
                // Every failure in this method leaves here, including a bad column name, a bad
                // template call or a rejected key.
                throw ex;
            }


        }
        /// <summary>
        /// 年度关联固定资产表ND-GLY-WWL-006
        /// </summary>
        /// <param name="listReport"></param>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> BuildFixedAssetsReport(Dictionary<string, PrintPreviewEntity> listReport)
        {
            // Rows are split relative to the end of the list: every row but the last goes to dt,
            // and the last goes to dt1. Trace with 12 rows: indices 0–10 go to dt, with 0–6
            // labelled 使用权 and 7–10 labelled 所有权, and index 11 goes to dt1. A single row goes only
            // to dt1, and an empty list leaves both tables empty.
            try
            {
                #region 数据
                List<CellEntity> listrce = new List<CellEntity>();
                // Read from the grid at call time, as in the intangible-assets builder.
                List<M_SB_NDGLYWWL006Entity> list = Table6Grid.DataSource;
                List_6DataTableDataTable dt = new List_6DataTableDataTable();
                List_6HJDataTableDataTable dt1 = new List_6HJDataTableDataTable();
                for (int i = 0; i < list.Count; i++)
                {

                    if (i < list.Count - 1)
                    {
                        DataRow row = dt.NewRow();
                        // The label cut here is at index 7, not at 8 as in the intangible-assets
                        // builder; the two cuts are separate constants.
                        if (i < 7)
                        {
                            row["BBXMMC"] = "使用权";
                        }
                        else
                        {
                            row["BBXMMC"] = "所有权";
                        }
                        row["BBXMMC1"] = list[i].BBXMMC1;
                        row["SRZJYJE"] = list[i].SRZJYJE;
                        row["SRJWGLJYJE"] = list[i].SRJWGLJYJE;
                        row["SRJWFGLJYJE"] = list[i].SRJWFGLJYJE;
                        row["SRJNGLJYJE"] = list[i].SRJNGLJYJE;
                        row["SRJNFGLJYJE"] = list[i].SRJNFGLJYJE;
                        row["CRZJYJE"] = list[i].CRZJYJE;
                        row["CRJWGLJYJE"] = list[i].CRJWGLJYJE;
                        row["CRJWFGLJYJE"] = list[i].CRJWFGLJYJE;
                        row["CRJNGLJYJE"] = list[i].CRJNGLJYJE;
                        row["CRJNFGLJYJE"] = list[i].CRJNFGLJYJE;
                        dt.Rows.Add(row);
                    }

                    else
                    {
                        DataRow row = dt1.NewRow();
                        // The last row takes the entity's own BBXMMC and sets no BBXMMC1.
                        row["BBXMMC"] = list[i].BBXMMC;
                        row["SRZJYJE"] = list[i].SRZJYJE;
                        row["SRJWGLJYJE"] = list[i].SRJWGLJYJE;
                        row["SRJWFGLJYJE"] = list[i].SRJWFGLJYJE;
                        row["SRJNGLJYJE"] = list[i].SRJNGLJYJE;
                        row["SRJNFGLJYJE"] = list[i].SRJNFGLJYJE;
                        row["CRZJYJE"] = list[i].CRZJYJE;
                        row["CRJWGLJYJE"] = list[i].CRJWGLJYJE;
                        row["CRJWFGLJYJE"] = list[i].CRJWFGLJYJE;
                        row["CRJNGLJYJE"] = list[i].CRJNGLJYJE;
                        row["CRJNFGLJYJE"] = list[i].CRJNFGLJYJE;
                        dt1.Rows.Add(row);
                    }
                }
                // One DataSet per table for the same reason as above; Tables[0] is dt or dt1
                // itself.
                DataSet ds16 = new DataSet();
                DataSet ds17 = new DataSet();

                ds16.Tables.Add(dt);
                ds17.Tables.Add(dt1);
                listrce.Add(new CellEntity() { CellDataType = Mibeto.KJPT.ClientEntity.DataType.DataTable, CellValue = ds16.Tables[0], ParameterName = "List_6DataTable" });
                listrce.Add(new CellEntity() { CellDataType = Mibeto.KJPT.ClientEntity.DataType.DataTable, CellValue = ds17.Tables[0], ParameterName = "List_6HJDataTable" });
                #endregion
                //加载报表模板
                string reportPath3 = CommonInfowithChina.CONS_UC_PRINT_YEARCONNECTIONTAX_LIST_6_PATH;
                // The template call comes before Add, so a failure leaves the dictionary without
                // this entry.
                AddRdlcToMemoryStream(reportPath3);
                // Repeating this title in the same dictionary throws, as in the other builders.
                listReport.Add("固定资产表(表六)", new PrintPreviewEntity() { ReportPath = CommonInfowithChina.CONS_UC_PRINT_YEARCONNECTIONTAX_LIST_6_PATH, CellEntities = listrce, ReportName = "固定资产表(表六)" });




                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }


        }
        /// <summary>
        /// 年度关联融通资金表ND-GLY-WWL-007
        /// </summary>
        /// <param name="listReport"></param>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> BuildFinancingFundsReport(Dictionary<string, PrintPreviewEntity> listReport)
        {
            // Fills six tables from four grids. Lists one and three are copied row for row and get
            // one blank placeholder row when empty. Lists two and four are split at their tail
            // into a detail table and a _1 table, with no placeholder. Dates in lists one and
            // three are reformatted, while lists two and four copy RZQZSJ_Q as it is.
            try
            {

                #region 数据
                List<CellEntity> listrce = new List<CellEntity>();
                List<M_SB_NDGLYWWL007MX1Entity> lstmx1 = Table7Mx1Grid.DataSource;
                List<M_SB_NDGLYWWL007MX2Entity> lstmx2 = Table7Mx2Grid.DataSource;
                List<M_SB_NDGLYWWL007MX3Entity> lstmx3 = Table7Mx3Grid.DataSource;
                List<M_SB_NDGLYWWL007MX4Entity> lstmx4 = Table7Mx4Grid.DataSource;
                List_7MX1DataTableDataTable dtMX1 = new List_7MX1DataTableDataTable();
                List_7MX2DataTableDataTable dtMX2 = new List_7MX2DataTableDataTable();
                List_7MX3DataTableDataTable dtMX3 = new List_7MX3DataTableDataTable();
                List_7MX4DataTableDataTable dtMX4 = new List_7MX4DataTableDataTable();
                List_7MX2_1DataTableDataTable dtMX22 = new List_7MX2_1DataTableDataTable();
                List_7MX4_1DataTableDataTable dtMX42 = new List_7MX4_1DataTableDataTable();
                // When list one is empty, a single row of empty strings with the range text --至--
                // is added; the loop below then adds nothing, so the table ends up with exactly
                // that one row.
                if (lstmx1.Count == 0)
                {
                    DataRow row = dtMX1.NewRow();
                    row["JWGLFMC"] = "";
                    row["GJDQ"] = "";
                    row["CurrencyValue"] = "";
                    row["RRJE"] = "";
                    row["RCJE"] = "";
                    row["LL"] = "";
                    row["RZQZSJ"] = "--至--";
                    row["YJLXZC"] = "";
                    row["YJLXSR"] = "";
                    row["DBFMC"] = "";
                    row["DBF"] = "";
                    row["DBFL"] = "";
                    dtMX1.Rows.Add(row); ;
                }
                for (int i = 0; i < lstmx1.Count; i++)
                {
                    // Each end of the range falls back to -- when its field is empty. Trace: a
                    // start value with an empty end gives the start as yyyy/MM/dd followed by 至--.
                    // Both empty gives --至--, the same text as the placeholder row.
                    string RZQZSJ_Q = "--";
                    string RZQZSJ_Z = "--";
                    if (lstmx1[i].RZQZSJ_Q != "")
                    {
                        // Convert.ToDateTime parses with the current culture and throws
                        // FormatException on text it cannot read; the catch passes that on, so one
                        // bad date stops the whole report. The / in the format is the culture's
                        // date separator, not a fixed slash.
                        RZQZSJ_Q = Convert.ToDateTime(lstmx1[i].RZQZSJ_Q).ToString("yyyy/MM/dd");
                    }
                    if (lstmx1[i].RZQZSJ_Z != "")
                    {
                        RZQZSJ_Z = Convert.ToDateTime(lstmx1[i].RZQZSJ_Z).ToString("yyyy/MM/dd");
                    }

                    DataRow row = dtMX1.NewRow();
                    row["JWGLFMC"] = lstmx1[i].JWGLFMC;
                    row["GJDQ"] = lstmx1[i].GJDQ;
                    row["CurrencyValue"] = lstmx1[i].CurrencyValue;
                    row["RRJE"] = lstmx1[i].RRJE;
                    row["RCJE"] = lstmx1[i].RCJE;
                    row["LL"] = lstmx1[i].LL;
                    // The range is stored as one string, so the report receives it already
                    // formatted.
                    row["RZQZSJ"] =RZQZSJ_Q+"至"+ RZQZSJ_Z;
                    row["YJLXZC"] = lstmx1[i].YJLXZC;
                    row["YJLXSR"] = lstmx1[i].YJLXSR;
                    row["DBFMC"] = lstmx1[i].DBFMC;
                    row["DBF"] = lstmx1[i].DBF;
                    row["DBFL"] = lstmx1[i].DBFL;
                    dtMX1.Rows.Add(row);
                }
                // Every row but the last goes to dtMX2, and the last goes to dtMX22. With 4 rows,
                // indices 0–2 go to dtMX2 and 3 to dtMX22. With one row only dtMX22 is filled, and
                // an empty list leaves both tables empty.
                for (int i = 0; i < lstmx2.Count; i++)
                {
                    if (i < lstmx2.Count - 1)
                    {
                        DataRow row = dtMX2.NewRow();
                        row["JWGLFMC"] = lstmx2[i].JWGLFMC;
                        row["GJDQ"] = lstmx2[i].GJDQ;
                        // CurrencyValue is not read from these entities; every row of lists two
                        // and four gets the full-width dash text.
                        row["CurrencyValue"] = "－－";
                        row["RRJE"] = lstmx2[i].RRJE;
                        row["RCJE"] = lstmx2[i].RCJE;
                        row["LL"] = lstmx2[i].LL;
                        // Only the start field RZQZSJ_Q is copied, unformatted and without 至;
                        // RZQZSJ_Z is not read for these rows.
                        row["RZQZSJ"] = lstmx2[i].RZQZSJ_Q;
                        row["YJLXZC"] = lstmx2[i].YJLXZC;
                        row["YJLXSR"] = lstmx2[i].YJLXSR;
                        row["DBFMC"] = lstmx2[i].DBFMC;
                        row["DBF"] = lstmx2[i].DBF;
                        row["DBFL"] = lstmx2[i].DBFL;
                        dtMX2.Rows.Add(row);
                    }
                    else
                    {
                        // The tail row sets no JWGLFMC.
                        DataRow row = dtMX22.NewRow();
                        row["GJDQ"] = lstmx2[i].GJDQ;
                        row["CurrencyValue"] = "－－";
                        row["RRJE"] = lstmx2[i].RRJE;
                        row["RCJE"] = lstmx2[i].RCJE;
                        row["LL"] = lstmx2[i].LL;
                        row["RZQZSJ"] = lstmx2[i].RZQZSJ_Q;
                        row["YJLXZC"] = lstmx2[i].YJLXZC;
                        row["YJLXSR"] = lstmx2[i].YJLXSR;
                        row["DBFMC"] = lstmx2[i].DBFMC;
                        row["DBF"] = lstmx2[i].DBF;
                        row["DBFL"] = lstmx2[i].DBFL;
                        dtMX22.Rows.Add(row);

                    }
                }
                // Same placeholder rule as list one, so dtMX3 is never empty.
                if (lstmx3.Count == 0)
                {
                    DataRow row = dtMX3.NewRow();
                    row["JWGLFMC"] = "";
                    row["GJDQ"] = "";
                    row["CurrencyValue"] = "";
                    row["RRJE"] = "";
                    row["RCJE"] = "";
                    row["LL"] = "";
                    row["RZQZSJ"] = "--至--";
                    row["YJLXZC"] = "";
                    row["YJLXSR"] = "";
                    row["DBFMC"] = "";
                    row["DBF"] = "";
                    row["DBFL"] = "";
                    dtMX3.Rows.Add(row); ;
                }
                // This loop matches the list-one loop step for step, so keep the two in line.
                for (int i = 0; i < lstmx3.Count; i++)
                {
                    string RZQZSJ_Q = "--";
                    string RZQZSJ_Z = "--";
                    if (lstmx3[i].RZQZSJ_Q != "")
                    {
                        RZQZSJ_Q = Convert.ToDateTime(lstmx3[i].RZQZSJ_Q).ToString("yyyy/MM/dd");
                    }
                    if (lstmx3[i].RZQZSJ_Z != "")
                    {
                        RZQZSJ_Z = Convert.ToDateTime(lstmx3[i].RZQZSJ_Z).ToString("yyyy/MM/dd");
                    }

                    DataRow row = dtMX3.NewRow();
                    row["JWGLFMC"] = lstmx3[i].JWGLFMC;
                    row["GJDQ"] = lstmx3[i].GJDQ;
                    row["CurrencyValue"] = lstmx3[i].CurrencyValue;
                    row["RRJE"] = lstmx3[i].RRJE;
                    row["RCJE"] = lstmx3[i].RCJE;
                    row["LL"] = lstmx3[i].LL;
                    row["RZQZSJ"] = RZQZSJ_Q + "至" + RZQZSJ_Z;
                    row["YJLXZC"] = lstmx3[i].YJLXZC;
                    row["YJLXSR"] = lstmx3[i].YJLXSR;
                    row["DBFMC"] = lstmx3[i].DBFMC;
                    row["DBF"] = lstmx3[i].DBF;
                    row["DBFL"] = lstmx3[i].DBFL;
                    dtMX3.Rows.Add(row);
                }
                for (int i = 0; i < lstmx4.Count; i++)
                {
                    // Here the last two rows go to the _1 table, not just the last one. With 5
                    // rows, indices 0–2 go to dtMX4 and 3–4 to dtMX42. With one row, Count - 2 is
                    // -1, so index 0 goes to dtMX42; an empty list leaves both tables empty.
                    if (i < lstmx4.Count - 2)
                    {
                        DataRow row = dtMX4.NewRow();
                        row["JWGLFMC"] = lstmx4[i].JWGLFMC;
                        row["GJDQ"] = lstmx4[i].GJDQ;
                        row["CurrencyValue"] = "－－";
                        row["RRJE"] = lstmx4[i].RRJE;
                        row["RCJE"] = lstmx4[i].RCJE;
                        row["LL"] = lstmx4[i].LL;
                        row["RZQZSJ"] = lstmx4[i].RZQZSJ_Q;
                        row["YJLXZC"] = lstmx4[i].YJLXZC;
                        row["YJLXSR"] = lstmx4[i].YJLXSR;
                        row["DBFMC"] = lstmx4[i].DBFMC;
                        row["DBF"] = lstmx4[i].DBF;
                        row["DBFL"] = lstmx4[i].DBFL;
                        dtMX4.Rows.Add(row);
                    }
                    else
                    {
                        DataRow row = dtMX42.NewRow();
                        // Only these tail rows carry DQRZ.
                        row["DQRZ"] = lstmx4[i].DQRZ;
                        row["GJDQ"] = lstmx4[i].GJDQ;
                        row["CurrencyValue"] = "－－";
                        row["RRJE"] = lstmx4[i].RRJE;
                        row["RCJE"] = lstmx4[i].RCJE;
                        row["LL"] = lstmx4[i].LL;
                        row["RZQZSJ"] = lstmx4[i].RZQZSJ_Q;
                        row["YJLXZC"] = lstmx4[i].YJLXZC;
                        row["YJLXSR"] = lstmx4[i].YJLXSR;
                        row["DBFMC"] = lstmx4[i].DBFMC;
                        row["DBF"] = lstmx4[i].DBF;
                        row["DBFL"] = lstmx4[i].DBFL;
                        // QYXTZBL comes from the window's EquityRatioTextBlock at call time,
                        // trimmed, and not from the entity, so both tail rows get the same text.
                        row["QYXTZBL"] = EquityRatioTextBlock.Text.Trim().ToString();
                        dtMX42.Rows.Add(row);
                    }
                }

                // One DataSet per table, as in the other builders; each Tables[0] is the detail or
                // _1 table just filled.
                DataSet ds10 = new DataSet();
                DataSet ds11 = new DataSet();
                DataSet ds12 = new DataSet();
                DataSet ds13 = new DataSet();
                DataSet ds14 = new DataSet();
                DataSet ds15 = new DataSet();
                ds10.Tables.Add(dtMX1);
                ds11.Tables.Add(dtMX2);
                ds12.Tables.Add(dtMX3);
                ds13.Tables.Add(dtMX4);
                ds14.Tables.Add(dtMX22);
                ds15.Tables.Add(dtMX42);
                // The adds run MX1, MX2, MX3, MX4 and then the two _1 tables; they are not placed
                // next to their detail tables.
                listrce.Add(new CellEntity() { CellDataType = Mibeto.KJPT.ClientEntity.DataType.DataTable, CellValue = ds10.Tables[0], ParameterName = "List_7MX1DataTable" });
                listrce.Add(new CellEntity() { CellDataType = Mibeto.KJPT.ClientEntity.DataType.DataTable, CellValue = ds11.Tables[0], ParameterName = "List_7MX2DataTable" });
                listrce.Add(new CellEntity() { CellDataType = Mibeto.KJPT.ClientEntity.DataType.DataTable, CellValue = ds12.Tables[0], ParameterName = "List_7MX3DataTable" });
                listrce.Add(new CellEntity() { CellDataType = Mibeto.KJPT.ClientEntity.DataType.DataTable, CellValue = ds13.Tables[0], ParameterName = "List_7MX4DataTable" });
                listrce.Add(new CellEntity() { CellDataType = Mibeto.KJPT.ClientEntity.DataType.DataTable, CellValue = ds14.Tables[0], ParameterName = "List_7MX2_1DataTable" });
                listrce.Add(new CellEntity() { CellDataType = Mibeto.KJPT.ClientEntity.DataType.DataTable, CellValue = ds15.Tables[0], ParameterName = "List_7MX4_1DataTable" });
                #endregion
                //加载报表模板
                string reportPath3 = CommonInfowithChina.CONS_UC_PRINT_YEARCONNECTIONTAX_LIST_7_PATH;
                // The template call comes before Add, so a failure leaves the dictionary without
                // this entry.
                AddRdlcToMemoryStream(reportPath3);
                // Repeating this title in the same dictionary throws, as in the other builders.
                listReport.Add("融通资金表(表七)", new PrintPreviewEntity() { ReportPath = CommonInfowithChina.CONS_UC_PRINT_YEARCONNECTIONTAX_LIST_7_PATH, CellEntities = listrce, ReportName = "融通资金表(表七)" });




                // Returns the caller's dictionary with the financing entry added.
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }


        }
    }
}
