/*
 * Turns a template record and the DataSet fetched for it into a list of named CellEntity items for
 * printing. The template's ZJ key picks a case. Most cases pass one or more tables of the DataSet
 * through unchanged under a fixed name. A few first reshape the data by dropping rows, splitting
 * rows into new typed tables, or lifting single cells out as string parameters. Keys that match no
 * case fall back to a name chosen from the template's Colunms count, and both the DataSet and the
 * list passed in are changed in place.
 */
using Mibeto.KJPT.Client.Commons.PrintWindow;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Exceptions;
using Microsoft.Reporting.WinForms;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows;

namespace Mibeto.KJPT.Client.Commons
{
    public static partial class ReportPrintJobClass
    {
        /// <summary>
        /// Appends to listData and returns that same list, not a copy. What each case needs from ds
        /// differs. Integer table indexes throw when the DataSet has too few tables, and fixed row
        /// indexes throw when the table is too short. A lookup by name through ds.Tables["..."]
        /// yields null rather than throwing when no table has that name, so a null CellValue can be
        /// added. Calling twice with the same list adds the entries twice, and rows removed from ds
        /// stay removed.
        /// </summary>
        private static List<CellEntity> setReportPrintData(Mibeto.KJPT.Client.Server.MibetoService.SB_BBMBEntity bbmb, DataSet ds, List<CellEntity> listData)
        {
            // Any exception from the cases below, such as an index out of range, is caught and
            // thrown on to the caller, so nothing is handled here; entries added to listData
            // before the failure stay in the list.
            try
            {
                // ZJ is matched against the literals below by exact, case-sensitive string
                // comparison, so a key that differs only in letter case goes to the default
                // branch.
                string zj = bbmb.ZJ;
                switch (zj)
                {
                    // Single-table cases like this one hand the first table of the DataSet over
                    // whole under the given name; the table keeps every row and column it arrived
                    // with.
                    case ("a0bd0c95822647fb8788b1d328ba458e"):  //收货业务质量卡（油料）
                        listData.Add(new CellEntity { ParameterName = "Report_4L", CellValue = ds.Tables[0], CellDataType = DataType.DATATABLE });
                        break;
                    case ("2a0787c9fd974908bb6871edf77f0d26")://入库检验单
                        listData.Add(new CellEntity { ParameterName = "Report_17L_1", CellValue = ds.Tables[0], CellDataType = DataType.DATATABLE });
                        break;
                    // This case and the next give the same first table under two different names,
                    // Report_15L_1 and Report_15L_2, depending only on the key.
                    case ("f22a92dc391e4d2695fe56d0549aa013")://地磅磅单(9吋、9.5吋、11吋)--收油车
                        listData.Add(new CellEntity { ParameterName = "Report_15L_1", CellValue = ds.Tables[0], CellDataType = DataType.DATATABLE });
                        break;
                    case ("ae72d21ec3b449e0ab67167e1812fddc")://地磅磅单(9吋、9.5吋、11吋)--收油车--空车
                        listData.Add(new CellEntity { ParameterName = "Report_15L_2", CellValue = ds.Tables[0], CellDataType = DataType.DATATABLE });
                        break;
                    // The only pass-through case that trims rows from the middle of the table
                    // before handing it on.
                    case ("a125dcd0799345aa8abf43eb831f3cf3")://每日出库复核表（SYSTEM_ID=2003.1）
                        // Removing at the same index four times drops four consecutive rows. After
                        // each RemoveAt the following rows shift up by one, so the calls remove
                        // the rows that were at 37, 38, 39 and 40 originally. The table needs at
                        // least 41 rows, otherwise RemoveAt throws; rows from 41 onward move up to
                        // start at 37.
                        for (int i = 0; i < 4; i++)
                        {
                            ds.Tables[0].Rows.RemoveAt(37);
                        }
                        // The trimmed table is the same object as ds.Tables[0], so the caller's
                        // DataSet also lacks those four rows.
                        listData.Add(new CellEntity { ParameterName = "Report_8L", CellValue = ds.Tables[0], CellDataType = DataType.DATATABLE });
                        break;
                    case ("e9064f75f4494d938267d54742df35b6")://入库检验（油料）单
                        listData.Add(new CellEntity { ParameterName = "Report_20L", CellValue = ds.Tables[0], CellDataType = DataType.DATATABLE });
                        break;
                    // Several keys share a body like this one, and each of them produces the same
                    // single Report_20L entry from the first table.
                    case ("131183922f3a47868bab53b255f0cfcf")://入库检验（油料）单
                        listData.Add(new CellEntity { ParameterName = "Report_20L", CellValue = ds.Tables[0], CellDataType = DataType.DATATABLE });
                        break;
                    case ("f0a9af0847fb44ae8ae3e6e67fc876f9")://入库检验（油料）单
                        listData.Add(new CellEntity { ParameterName = "Report_20L", CellValue = ds.Tables[0], CellDataType = DataType.DATATABLE });
                        break;
                    case ("fcc1179ea1d747ab97321a5b832d9897")://出库检验单
                        listData.Add(new CellEntity { ParameterName = "Report_19L", CellValue = ds.Tables[0], CellDataType = DataType.DATATABLE });
                        break;
                    case ("36f0a0f7c59b4a0cb36366032dfcd143")://二期收、发、使用、报损情况统计表
                        listData.Add(new CellEntity { ParameterName = "Report_3L", CellValue = ds.Tables[0], CellDataType = DataType.DATATABLE });
                        break;
                    // Uses the same name Report_8L as the trimming case above, but passes the
                    // table with all its rows.
                    case ("0946549390ae464ab7fdc905519a9a20")://期末结存统计表（油料）
                        listData.Add(new CellEntity { ParameterName = "Report_8L", CellValue = ds.Tables[0], CellDataType = DataType.DATATABLE });
                        break;
                    case ("4b326f3f47574d5fb338b6a246b98439")://期末结存统计表（油料）
                        listData.Add(new CellEntity { ParameterName = "Report_8L", CellValue = ds.Tables[0], CellDataType = DataType.DATATABLE });
                        break;
                    // Two case labels stacked on one body: either key runs the same three
                    // additions.
                    case ("bb115ee6387646c78b607e9bb134b191")://出库单
                    case ("a4c5208892974ffc8e1433bc73e01acd")://保管账
                        // These tables are found by name rather than position, so their order
                        // inside the DataSet does not matter. The entries land in listData in the
                        // order DataSet1, DataSet2, DataSet0.
                        listData.Add(new CellEntity { ParameterName = "DataSet1", CellValue = ds.Tables["ds_1"], CellDataType = DataType.DATATABLE });
                        listData.Add(new CellEntity { ParameterName = "DataSet2", CellValue = ds.Tables["ds_2"], CellDataType = DataType.DATATABLE });
                        listData.Add(new CellEntity { ParameterName = "DataSet0", CellValue = ds.Tables["ds_0"], CellDataType = DataType.DATATABLE });
                        break;
                    // Both keys take the table named ds_1 and give it as DataSet1; a DataSet
                    // lacking that name yields a null value here.
                    case ("e4e8555cb7fe46acb11d63df62d7f7fa")://入库检验单 
                    case ("5ed218e696f84cf6b5579c80a6df37db")://出库检验单
                        listData.Add(new CellEntity { ParameterName = "DataSet1", CellValue = ds.Tables["ds_1"], CellDataType = DataType.DATATABLE });
                        break;
                    // The report name and the table name differ here (Report_7L comes from the
                    // table named RDLC_7L). A change to the table's name in the DataSet must be
                    // matched in the lookup string, not in ParameterName.
                    case ("c82781344e69479da78e497eed78473e")://地磅磅单（出货使用）
                        listData.Add(new CellEntity { ParameterName = "Report_7L", CellValue = ds.Tables["RDLC_7L"], CellDataType = DataType.DATATABLE });
                        listData.Add(new CellEntity { ParameterName = "DataSet1", CellValue = ds.Tables["DataSet1"], CellDataType = DataType.DATATABLE });
                        break;
                    case ("824735d10774484ba901ac33b50d1e89")://二期收购统计表
                        listData.Add(new CellEntity { ParameterName = "rdlc_18L", CellValue = ds.Tables["rdlc_18L"], CellDataType = DataType.DATATABLE });
                        break;
                    case ("d5962961c6b24d3d89ad2532cade6b01")://地磅磅单(12吋)
                        listData.Add(new CellEntity { ParameterName = "rdlc_12L", CellValue = ds.Tables["rdlc_12L"], CellDataType = DataType.DATATABLE });
                        break;
                    // Splits the first table, by fixed row positions, into four new typed tables
                    // instead of passing it through; ds itself is only read in this case.
                    case ("18b8535133044b48b44fbce4438f0f43")://出成率
                        // dt1L uses the RDLC_1L table type, while the other three share the
                        // RDLC_5L type, whose columns L1 to L5 receive the copied values.
                        ReportDataSet.RDLC_1LDataTable dt1L = new ReportDataSet.RDLC_1LDataTable();
                        ReportDataSet.RDLC_5LDataTable dt2L = new ReportDataSet.RDLC_5LDataTable();
                        ReportDataSet.RDLC_5LDataTable dt3L = new ReportDataSet.RDLC_5LDataTable();
                        ReportDataSet.RDLC_5LDataTable dt4L = new ReportDataSet.RDLC_5LDataTable();
                        // dt1L gets exactly one new row with default column values and nothing
                        // copied into it.
                        dt1L.Rows.Add(dt1L.NewRow());

                        // Rows 0 to 7 of the source, eight rows, go to dt2L; source columns 0 to 4
                        // map to L1 to L5.
                        for (int i = 0; i < 8; i++)
                        {
                            DataRow dr = dt2L.NewRow();
                            dr["L1"] = ds.Tables[0].Rows[i][0];
                            dr["L2"] = ds.Tables[0].Rows[i][1];
                            dr["L3"] = ds.Tables[0].Rows[i][2];
                            dr["L4"] = ds.Tables[0].Rows[i][3];
                            dr["L5"] = ds.Tables[0].Rows[i][4];
                            dt2L.Rows.Add(dr);
                        }

                        // Rows 8 to 13, six rows, go to dt3L with the same column mapping.
                        for (int i = 8; i < 14; i++)
                        {
                            DataRow dr = dt3L.NewRow();
                            dr["L1"] = ds.Tables[0].Rows[i][0];
                            dr["L2"] = ds.Tables[0].Rows[i][1];
                            dr["L3"] = ds.Tables[0].Rows[i][2];
                            dr["L4"] = ds.Tables[0].Rows[i][3];
                            dr["L5"] = ds.Tables[0].Rows[i][4];
                            dt3L.Rows.Add(dr);
                        }

                        // Row 14 alone goes to dt4L, so the source table must have at least 15
                        // rows and 5 columns. Rows after 14 and columns after 4 are ignored. For a
                        // 20-row table the three tables get 8, 6 and 1 rows, and rows 15 to 19 go
                        // unused.
                        DataRow dr2 = dt4L.NewRow();
                        dr2["L1"] = ds.Tables[0].Rows[14][0];
                        dr2["L2"] = ds.Tables[0].Rows[14][1];
                        dr2["L3"] = ds.Tables[0].Rows[14][2];
                        dr2["L4"] = ds.Tables[0].Rows[14][3];
                        dr2["L5"] = ds.Tables[0].Rows[14][4];
                        dt4L.Rows.Add(dr2);


                        // The four built tables are named DataSet0 to DataSet3 in the order they
                        // were built.
                        listData.Add(new CellEntity { ParameterName = "DataSet0", CellValue = dt1L, CellDataType = DataType.DATATABLE });
                        listData.Add(new CellEntity { ParameterName = "DataSet1", CellValue = dt2L, CellDataType = DataType.DATATABLE });
                        listData.Add(new CellEntity { ParameterName = "DataSet2", CellValue = dt3L, CellDataType = DataType.DATATABLE });
                        listData.Add(new CellEntity { ParameterName = "DataSet3", CellValue = dt4L, CellDataType = DataType.DATATABLE });

                        break;
                    // Lifts six cells out of the last five rows as string parameters, then drops
                    // those five rows so that only the remaining rows are passed as Report_14L.
                    case ("bfa2f1901e394798bcc73d305a7211c7")://出库单(进口大豆)
                        // Each parameter reads one cell counted from the end of the table. If the
                        // cell's text is null or empty, which includes a DBNull cell whose
                        // ToString is empty, the value becomes "". Otherwise the raw cell object
                        // is kept. For a 20-row table, ReportParameter33 to 35 read column 10 of
                        // rows 17, 18 and 19.
                        CellEntity ptr58_bfa2f_d1L = new CellEntity() { ParameterName = "ReportParameter33", CellDataType = DataType.STRING, CellValue = string.IsNullOrEmpty(ds.Tables[0].Rows[ds.Tables[0].Rows.Count - 3][10].ToString()) ? "" : ds.Tables[0].Rows[ds.Tables[0].Rows.Count - 3][10] };
                        listData.Add(ptr58_bfa2f_d1L);
                        listData.Add(new CellEntity() { ParameterName = "ReportParameter34", CellDataType = DataType.STRING, CellValue = string.IsNullOrEmpty(ds.Tables[0].Rows[ds.Tables[0].Rows.Count - 2][10].ToString()) ? "" : ds.Tables[0].Rows[ds.Tables[0].Rows.Count - 2][10] });
                        listData.Add(new CellEntity() { ParameterName = "ReportParameter35", CellDataType = DataType.STRING, CellValue = string.IsNullOrEmpty(ds.Tables[0].Rows[ds.Tables[0].Rows.Count - 1][10].ToString()) ? "" : ds.Tables[0].Rows[ds.Tables[0].Rows.Count - 1][10] });
                        // In the same 20-row example, ReportParameter36 and 37 read columns 12 and
                        // 13 of row 15, and ReportParameter38 reads column 13 of row 16. The table
                        // therefore needs at least five rows and 14 columns.
                        listData.Add(new CellEntity() { ParameterName = "ReportParameter36", CellDataType = DataType.STRING, CellValue = string.IsNullOrEmpty(ds.Tables[0].Rows[ds.Tables[0].Rows.Count - 5][12].ToString()) ? "" : ds.Tables[0].Rows[ds.Tables[0].Rows.Count - 5][12] });
                        listData.Add(new CellEntity() { ParameterName = "ReportParameter37", CellDataType = DataType.STRING, CellValue = string.IsNullOrEmpty(ds.Tables[0].Rows[ds.Tables[0].Rows.Count - 5][13].ToString()) ? "" : ds.Tables[0].Rows[ds.Tables[0].Rows.Count - 5][13] });
                        listData.Add(new CellEntity() { ParameterName = "ReportParameter38", CellDataType = DataType.STRING, CellValue = string.IsNullOrEmpty(ds.Tables[0].Rows[ds.Tables[0].Rows.Count - 4][13].ToString()) ? "" : ds.Tables[0].Rows[ds.Tables[0].Rows.Count - 4][13] });

                        // The removals must follow the reads above, because those indexes count
                        // from the end. Each call removes the current last row, so five calls drop
                        // rows 19 down to 15 of a 20-row table and leave rows 0 to 14.
                        ds.Tables[0].Rows.RemoveAt(ds.Tables[0].Rows.Count - 1);
                        ds.Tables[0].Rows.RemoveAt(ds.Tables[0].Rows.Count - 1);
                        ds.Tables[0].Rows.RemoveAt(ds.Tables[0].Rows.Count - 1);
                        ds.Tables[0].Rows.RemoveAt(ds.Tables[0].Rows.Count - 1);
                        ds.Tables[0].Rows.RemoveAt(ds.Tables[0].Rows.Count - 1);
                        // The shortened table is the same object as ds.Tables[0], so the caller's
                        // DataSet loses the five rows too.
                        listData.Add(new CellEntity { ParameterName = "Report_14L", CellValue = ds.Tables[0], CellDataType = DataType.DATATABLE });
                        break;
                    // Cases that pick tables by position need the DataSet to hold enough tables
                    // for the highest index used, two here, or the indexer throws.
                    case ("c975a55bf3c2455293efd171d320e7d7"):
                        listData.Add(new CellEntity { ParameterName = "DataSet1", CellValue = ds.Tables[0], CellDataType = DataType.DATATABLE });
                        listData.Add(new CellEntity { ParameterName = "DataSet2", CellValue = ds.Tables[1], CellDataType = DataType.DATATABLE });
                        break;
                    // Three tables are required here, passed in order as DataSet1 to DataSet3.
                    case ("f055281089d64c9abf7468d132a51117"):
                        listData.Add(new CellEntity { ParameterName = "DataSet1", CellValue = ds.Tables[0], CellDataType = DataType.DATATABLE });
                        listData.Add(new CellEntity { ParameterName = "DataSet2", CellValue = ds.Tables[1], CellDataType = DataType.DATATABLE });
                        listData.Add(new CellEntity { ParameterName = "DataSet3", CellValue = ds.Tables[2], CellDataType = DataType.DATATABLE });
                        break;
                    // One row of the same pattern as the six-parameter case: the last row's column
                    // 12 becomes ReportParameter5.
                    case ("1234ad4f4e3c43bb9af73858fb5cda3c")://入库检验单 (超三等品)
                        // As above, an empty or DBNull cell gives "", and any other value is kept
                        // as the cell object.
                        CellEntity divnumber_1L = new CellEntity() { ParameterName = "ReportParameter5", CellDataType = DataType.STRING, CellValue = string.IsNullOrEmpty(ds.Tables[0].Rows[ds.Tables[0].Rows.Count - 1][12].ToString()) ? "" : ds.Tables[0].Rows[ds.Tables[0].Rows.Count - 1][12] };
                        listData.Add(divnumber_1L);
                        // The last row is removed only after its value has been read. The rest of
                        // the table is passed under the name Report13L exactly as written.
                        ds.Tables[0].Rows.RemoveAt(ds.Tables[0].Rows.Count - 1);
                        listData.Add(new CellEntity { ParameterName = "Report13L", CellValue = ds.Tables[0], CellDataType = DataType.DATATABLE });
                        break;
                    // The first table goes as Report_4L and the second as Report_5L. These names
                    // pair with other table positions in other cases, so the mapping holds per key
                    // only.
                    case ("c90f7f7e9c5347c0a3d483c80fd6184b")://生产入库
                        listData.Add(new CellEntity { ParameterName = "Report_4L", CellValue = ds.Tables[0], CellDataType = DataType.DATATABLE });
                        listData.Add(new CellEntity { ParameterName = "Report_5L", CellValue = ds.Tables[1], CellDataType = DataType.DATATABLE });
                        break;
                    case ("f6a9085672444de98de31935d1afb143")://生产消耗单
                        listData.Add(new CellEntity { ParameterName = "Report_12L", CellValue = ds.Tables[0], CellDataType = DataType.DATATABLE });
                        break;
                    case ("fbda0335c395434fa36d3c4e56e9f083")://生产领用单
                        listData.Add(new CellEntity { ParameterName = "Report_6L", CellValue = ds.Tables[0], CellDataType = DataType.DATATABLE });
                        break;
                    case ("9c2abf78489941fe9433b53d3e39e24f")://生产结余入库单
                        listData.Add(new CellEntity { ParameterName = "Report_3L", CellValue = ds.Tables[0], CellDataType = DataType.DATATABLE });
                        break;
                    // Carries the same Chinese label as the case two above but needs two tables
                    // and adds different names.
                    case ("b250d1466be045e58c6d7e9cb23c5177")://生产领用单
                        listData.Add(new CellEntity { ParameterName = "Report_5L", CellValue = ds.Tables[0], CellDataType = DataType.DATATABLE });
                        listData.Add(new CellEntity { ParameterName = "DataSet1", CellValue = ds.Tables[1], CellDataType = DataType.DATATABLE });
                        break;
                    // Three tables by position: Report_6L, Report_5_1L and Report_5_2L.
                    case ("e425280ff8e8415982c15c5b23554d55")://生产车间包装过磅单
                        listData.Add(new CellEntity { ParameterName = "Report_6L", CellValue = ds.Tables[0], CellDataType = DataType.DATATABLE });
                        listData.Add(new CellEntity { ParameterName = "Report_5_1L", CellValue = ds.Tables[1], CellDataType = DataType.DATATABLE });
                        listData.Add(new CellEntity { ParameterName = "Report_5_2L", CellValue = ds.Tables[2], CellDataType = DataType.DATATABLE });
                        break;
                    case ("a786a4a3bad14ebebb83c68438c7f1a6")://生产结余入库单(副产品)
                        listData.Add(new CellEntity { ParameterName = "Report_6L", CellValue = ds.Tables[0], CellDataType = DataType.DATATABLE });
                        break;
                    case ("Seaf9983e8a64b4cb6baf7aad957446f")://生产车间包装出库单
                        listData.Add(new CellEntity { ParameterName = "Report_6L", CellValue = ds.Tables[0], CellDataType = DataType.DATATABLE });
                        break;
                    // Two tables: the first as Report_3L, the second as Report_3_1L.
                    case ("S87379767e884a3d9765a7e3f490aa4d")://生产报检单
                        listData.Add(new CellEntity { ParameterName = "Report_3L", CellValue = ds.Tables[0], CellDataType = DataType.DATATABLE });
                        listData.Add(new CellEntity { ParameterName = "Report_3_1L", CellValue = ds.Tables[1], CellDataType = DataType.DATATABLE });
                        break;
                    // Five tables are required, read at positions 0 to 4. The names mix Report_4L,
                    // Report4_1L and Report4_2L, and must be kept exactly as written.
                    case ("S5003ba91d4c446b853ceebfcc9ffbd5")://生产结余出库单
                        listData.Add(new CellEntity { ParameterName = "Report_5L", CellValue = ds.Tables[0], CellDataType = DataType.DATATABLE });
                        listData.Add(new CellEntity { ParameterName = "Report_5_1L", CellValue = ds.Tables[1], CellDataType = DataType.DATATABLE });
                        listData.Add(new CellEntity { ParameterName = "Report_4L", CellValue = ds.Tables[2], CellDataType = DataType.DATATABLE });
                        listData.Add(new CellEntity { ParameterName = "Report4_1L", CellValue = ds.Tables[3], CellDataType = DataType.DATATABLE });
                        listData.Add(new CellEntity { ParameterName = "Report4_2L", CellValue = ds.Tables[4], CellDataType = DataType.DATATABLE });
                        break;
                    // Also needs five tables, with a different name order from the case above
                    // under the same Chinese label; only the key decides which mapping runs.
                    case ("Sb8612e940ad4c819075b3d1a92e5c74")://生产结余出库单
                        listData.Add(new CellEntity { ParameterName = "Report_5L", CellValue = ds.Tables[0], CellDataType = DataType.DATATABLE });
                        listData.Add(new CellEntity { ParameterName = "Report_3L", CellValue = ds.Tables[1], CellDataType = DataType.DATATABLE });
                        listData.Add(new CellEntity { ParameterName = "Report_5_1L", CellValue = ds.Tables[2], CellDataType = DataType.DATATABLE });
                        listData.Add(new CellEntity { ParameterName = "Report_5_2L", CellValue = ds.Tables[3], CellDataType = DataType.DATATABLE });
                        listData.Add(new CellEntity { ParameterName = "Report_3_1L", CellValue = ds.Tables[4], CellDataType = DataType.DATATABLE });
                        break;
                    // Three tables by position, the third under Report_4_1L.
                    case ("S9a96271f32e4d41bfb96714bd05c5f8")://生产报检单
                        listData.Add(new CellEntity { ParameterName = "Report_3L", CellValue = ds.Tables[0], CellDataType = DataType.DATATABLE });
                        listData.Add(new CellEntity { ParameterName = "Report_4L", CellValue = ds.Tables[1], CellDataType = DataType.DATATABLE });
                        listData.Add(new CellEntity { ParameterName = "Report_4_1L", CellValue = ds.Tables[2], CellDataType = DataType.DATATABLE });
                        break;
                    // Three tables by position; the second is named Report_9L.
                    case ("S0cadc8b17ec4c0b8acbb78514cb6d77")://生产包装过磅磅单
                        listData.Add(new CellEntity { ParameterName = "Report_6L", CellValue = ds.Tables[0], CellDataType = DataType.DATATABLE });
                        listData.Add(new CellEntity { ParameterName = "Report_9L", CellValue = ds.Tables[1], CellDataType = DataType.DATATABLE });
                        listData.Add(new CellEntity { ParameterName = "Report_4L", CellValue = ds.Tables[2], CellDataType = DataType.DATATABLE });
                        break;
                    // These three cases share one Chinese label, yet each passes the first table
                    // under a different name: Report_10L, DataSet1 or Report_8L.
                    case ("21730c0b2026433d9e95bc4300de74ca")://出成率报表（未脱泡）
                        listData.Add(new CellEntity { ParameterName = "Report_10L", CellValue = ds.Tables[0], CellDataType = DataType.DATATABLE });
                        break;
                    case ("df1fef6cf4e24f4392179b50d6c6c180")://出成率报表（未脱泡）
                        listData.Add(new CellEntity { ParameterName = "DataSet1", CellValue = ds.Tables[0], CellDataType = DataType.DATATABLE });
                        break;
                    case ("b9bba027db854eb18094142054cb5a56")://出成率报表（未脱泡）
                        listData.Add(new CellEntity { ParameterName = "Report_8L", CellValue = ds.Tables[0], CellDataType = DataType.DATATABLE });
                        break;
                    // Mixes both lookup styles. Tables 0 and 1 are taken by index, then two more
                    // by the names Report_5L_1 and Report_5L_2. A missing named table gives a null
                    // value rather than an exception.
                    case ("e8aea41021144f658a705e8f4d9ec428")://地磅磅单(小地磅出库—副产品)
                        listData.Add(new CellEntity { ParameterName = "Report_7L", CellValue = ds.Tables[0], CellDataType = DataType.DATATABLE });
                        listData.Add(new CellEntity { ParameterName = "Report_6L", CellValue = ds.Tables[1], CellDataType = DataType.DATATABLE });
                        listData.Add(new CellEntity { ParameterName = "Report_5L", CellValue = ds.Tables["Report_5L_1"], CellDataType = DataType.DATATABLE });
                        listData.Add(new CellEntity { ParameterName = "DataSet1", CellValue = ds.Tables["Report_5L_2"], CellDataType = DataType.DATATABLE });
                        break;
                    case ("081de6f9578f4a6f85376f06e5c301ce")://油料进出明细
                        listData.Add(new CellEntity { ParameterName = "Report_7L", CellValue = ds.Tables[0], CellDataType = DataType.DATATABLE });
                        break;
                    case ("b300dd5a6ca04020af3b91b89592af30")://收购统计表
                        listData.Add(new CellEntity { ParameterName = "Report_4L", CellValue = ds.Tables[0], CellDataType = DataType.DATATABLE });
                        break;
                    // Both entries come from named tables, Report_7L_1 and Report_7L_2, so this
                    // key needs no particular table order.
                    case ("8e6b2b55473d405bbae6c7ad80027ffd")://收购统计表
                        listData.Add(new CellEntity { ParameterName = "Report_7L", CellValue = ds.Tables["Report_7L_1"], CellDataType = DataType.DATATABLE });
                        listData.Add(new CellEntity { ParameterName = "DataSet1", CellValue = ds.Tables["Report_7L_2"], CellDataType = DataType.DATATABLE });
                        break;
                    // This case and the next share a label but use different names, Report_13L and
                    // Report_10L, for the first table.
                    case ("2de000024f57457181312417979dcc74")://采购计划审批单
                        listData.Add(new CellEntity { ParameterName = "Report_13L", CellValue = ds.Tables[0], CellDataType = DataType.DATATABLE });
                        break;
                    case ("6298a39946134ec79d9a77bf519d20ba")://采购计划审批单
                        listData.Add(new CellEntity { ParameterName = "Report_10L", CellValue = ds.Tables[0], CellDataType = DataType.DATATABLE });
                        break;
                    case ("b8a6fe4a89084a12a5ffcb89abe86604")://二期收购统计表
                        listData.Add(new CellEntity { ParameterName = "Report_3L", CellValue = ds.Tables[0], CellDataType = DataType.DATATABLE });
                        break;
                    // The first table is passed under the lowercase name rdlc_12L, the same name
                    // the 12-inch weighbridge case above uses for its named table.
                    case ("a5584e60af4c4341bf0f62636e23d361")://交售入库单_自主收购
                        listData.Add(new CellEntity { ParameterName = "rdlc_12L", CellValue = ds.Tables[0], CellDataType = DataType.DATATABLE });
                        break;
                    case ("e5ce8a70b60f4ca9932c97a3a3dd3158")://入库检验单 (菜籽)
                        listData.Add(new CellEntity { ParameterName = "Report_13L", CellValue = ds.Tables[0], CellDataType = DataType.DATATABLE });
                        break;
                    // Five named tables, Report_6L_1 to Report_6L_5, become Report_6L and DataSet1
                    // to DataSet4, in that order.
                    case ("e4c46476ce964918aca0208c830f4133")://领料单
                        listData.Add(new CellEntity { ParameterName = "Report_6L", CellValue = ds.Tables["Report_6L_1"], CellDataType = DataType.DATATABLE });
                        listData.Add(new CellEntity { ParameterName = "DataSet1", CellValue = ds.Tables["Report_6L_2"], CellDataType = DataType.DATATABLE });
                        listData.Add(new CellEntity { ParameterName = "DataSet2", CellValue = ds.Tables["Report_6L_3"], CellDataType = DataType.DATATABLE });
                        listData.Add(new CellEntity { ParameterName = "DataSet3", CellValue = ds.Tables["Report_6L_4"], CellDataType = DataType.DATATABLE });
                        listData.Add(new CellEntity { ParameterName = "DataSet4", CellValue = ds.Tables["Report_6L_5"], CellDataType = DataType.DATATABLE });
                        break;
                    // Two named tables, Report_5L_1 and Report_5L_2, become DataSet1 and DataSet2.
                    case ("493da494f0e345eca5a967761bd19df3")://探针检斤小票
                        listData.Add(new CellEntity { ParameterName = "DataSet1", CellValue = ds.Tables["Report_5L_1"], CellDataType = DataType.DATATABLE });
                        listData.Add(new CellEntity { ParameterName = "DataSet2", CellValue = ds.Tables["Report_5L_2"], CellDataType = DataType.DATATABLE });
                        break;
                    case ("7c97193ea2c24988ae416d369f717f3d")://二期入库检验（油料）单
                        listData.Add(new CellEntity { ParameterName = "Report_17L", CellValue = ds.Tables[0], CellDataType = DataType.DATATABLE });
                        break;
                    case ("24d2ea1e0058463694d9bc5d2c92c539")://地磅磅单(9寸 9.5寸 11寸)
                        listData.Add(new CellEntity { ParameterName = "Report_11L", CellValue = ds.Tables[0], CellDataType = DataType.DATATABLE });
                        break;
                    case ("f36aef4006b14c1abc009694c5433216")://入库检验单(9寸 9.5寸 11寸)
                        listData.Add(new CellEntity { ParameterName = "Report_20L", CellValue = ds.Tables[0], CellDataType = DataType.DATATABLE });
                        break;
                    // The lookup uses the name rdlc_5l while the added name is Report_5L; the two
                    // strings are independent.
                    case ("3df292af33e14feda653f5884b2e4b14")://入库检验（油料）单
                        listData.Add(new CellEntity { ParameterName = "Report_5L", CellValue = ds.Tables["rdlc_5l"], CellDataType = DataType.DATATABLE });
                        break;
                    // This case and the next have identical bodies under separate labels; both
                    // give Report_18L from the table named rdlc_18l.
                    case ("1fecf4a8679d47bbb6c836919916c111")://出入库统计表
                        listData.Add(new CellEntity { ParameterName = "Report_18L", CellValue = ds.Tables["rdlc_18l"], CellDataType = DataType.DATATABLE });
                        break;
                    case ("8d0958afe99440ccb4597f3362875277")://出入库统计表
                        listData.Add(new CellEntity { ParameterName = "Report_18L", CellValue = ds.Tables["rdlc_18l"], CellDataType = DataType.DATATABLE });
                        break;
                    // Looks up rdlc_11L by name and passes it as Report_11L.
                    case ("837ea7117dcf402586b4446456890374")://出入库统计表
                        listData.Add(new CellEntity { ParameterName = "Report_11L", CellValue = ds.Tables["rdlc_11L"], CellDataType = DataType.DATATABLE });
                        break;
                    // Every key not listed above reaches this branch.
                    default:
                        // A null Colunms adds nothing, and listData comes back as it was passed
                        // in.
                        if (bbmb.Colunms != null)
                        {
                            // The count picks the name Report_nL for n from 3 to 21, except 10.
                            // For example, Colunms = 7 gives the first table as Report_7L. Counts
                            // below 3 or above 21 match no case, so nothing is added and no error
                            // is raised.
                            switch (bbmb.Colunms)
                            {
                                case 3:
                                    listData.Add(new CellEntity { ParameterName = "Report_3L", CellValue = ds.Tables[0], CellDataType = DataType.DATATABLE });
                                    break;
                                case 4:
                                    listData.Add(new CellEntity { ParameterName = "Report_4L", CellValue = ds.Tables[0], CellDataType = DataType.DATATABLE });
                                    break;
                                case 5:
                                    listData.Add(new CellEntity { ParameterName = "Report_5L", CellValue = ds.Tables[0], CellDataType = DataType.DATATABLE });
                                    break;
                                case 6:
                                    listData.Add(new CellEntity { ParameterName = "Report_6L", CellValue = ds.Tables[0], CellDataType = DataType.DATATABLE });
                                    break;
                                case 7:
                                    listData.Add(new CellEntity { ParameterName = "Report_7L", CellValue = ds.Tables[0], CellDataType = DataType.DATATABLE });
                                    break;
                                case 8:
                                    listData.Add(new CellEntity { ParameterName = "Report_8L", CellValue = ds.Tables[0], CellDataType = DataType.DATATABLE });
                                    break;
                                case 9:
                                    listData.Add(new CellEntity { ParameterName = "Report_9L", CellValue = ds.Tables[0], CellDataType = DataType.DATATABLE });
                                    break;
                                // 10 is the only count whose name does not follow the Report_nL
                                // pattern; it gives DataSet1.
                                case 10:
                                    listData.Add(new CellEntity { ParameterName = "DataSet1", CellValue = ds.Tables[0], CellDataType = DataType.DATATABLE });
                                    break;
                                case 11:
                                    listData.Add(new CellEntity { ParameterName = "Report_11L", CellValue = ds.Tables[0], CellDataType = DataType.DATATABLE });
                                    break;
                                case 12:
                                    listData.Add(new CellEntity { ParameterName = "Report_12L", CellValue = ds.Tables[0], CellDataType = DataType.DATATABLE });
                                    break;
                                case 13:
                                    listData.Add(new CellEntity { ParameterName = "Report_13L", CellValue = ds.Tables[0], CellDataType = DataType.DATATABLE });
                                    break;
                                case 14:
                                    listData.Add(new CellEntity { ParameterName = "Report_14L", CellValue = ds.Tables[0], CellDataType = DataType.DATATABLE });
                                    break;
                                case 15:
                                    listData.Add(new CellEntity { ParameterName = "Report_15L", CellValue = ds.Tables[0], CellDataType = DataType.DATATABLE });
                                    break;
                                case 16:
                                    listData.Add(new CellEntity { ParameterName = "Report_16L", CellValue = ds.Tables[0], CellDataType = DataType.DATATABLE });
                                    break;
                                case 17:
                                    listData.Add(new CellEntity { ParameterName = "Report_17L", CellValue = ds.Tables[0], CellDataType = DataType.DATATABLE });
                                    break;
                                case 18:
                                    listData.Add(new CellEntity { ParameterName = "Report_18L", CellValue = ds.Tables[0], CellDataType = DataType.DATATABLE });
                                    break;
                                case 19:
                                    listData.Add(new CellEntity { ParameterName = "Report_19L", CellValue = ds.Tables[0], CellDataType = DataType.DATATABLE });
                                    break;
                                case 20:
                                    listData.Add(new CellEntity { ParameterName = "Report_20L", CellValue = ds.Tables[0], CellDataType = DataType.DATATABLE });
                                    break;
                                case 21:
                                    listData.Add(new CellEntity { ParameterName = "Report_21L", CellValue = ds.Tables[0], CellDataType = DataType.DATATABLE });
                                    break;
                            }
                        }
                        // Leaves the outer switch whether or not the inner switch added an entry.
                        break;
                }
                // The returned list is the listData argument itself, now holding whatever entries
                // this call added.
                return listData;
            }
            catch (Exception ex)
            {
                // The caught exception is thrown on without wrapping, so callers receive its
                // original type.
                throw ex;
            }
        }
    }
}
