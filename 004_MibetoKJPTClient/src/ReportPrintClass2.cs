/*
 * Builds print-preview entries for several report tables. Each public method reads the rows of a
 * ReportDataGrid and copies them into a typed DataTable or into named string parameters. It then
 * adds one PrintPreviewEntity, keyed by the report title, to the caller's dictionary and returns
 * that same dictionary. Three methods build the fixed-asset depreciation table in different
 * layouts. The first follows grid positions, expands an industry list and merges two grid rows;
 * the second prints one row per grid row; the third fills a flat grid of named parameters. All
 * three use the same title key, so only one of them can be added to a given dictionary, and the
 * two private helpers fill a depreciation row with blanks or with an entity's values for the
 * caller to add.
 */
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Exceptions;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Mibeto.KJPT.Client
{
    public partial class ReportPrintClass
    {
        //分行业预缴报表
        public static Dictionary<string, PrintPreviewEntity> Fill2015SDS_A_FB1
                        (Dictionary<string, PrintPreviewEntity> listReport, ReportDataGrid<QuarterlyReportA2015FB1Entity> rdgQuarterlyReportA2015FB1, string SKSSQZ, string SKSSQQ)
        {

            // The try block only rethrows, so any exception raised here, including a duplicate-key
            // ArgumentException from listReport.Add, reaches the caller with its stack trace
            // intact.
            try
            {
                #region 初始化

                // Collects the parameters handed to the report; here it receives a single data-set
                // entry.
                List<CellEntity> aryCellEntity = new List<CellEntity>();

                GeneralWindow.PrintWindow.dsFinancel.DataTable2014A_1DataTable table1
                    = new GeneralWindow.PrintWindow.dsFinancel.DataTable2014A_1DataTable();

                #endregion

                #region 赋值
                // Grid rows are copied in their DataSource order, so the printed order is the
                // grid's order.
                foreach (QuarterlyReportA2015FB1Entity item in rdgQuarterlyReportA2015FB1.DataSource)
                {
                    DataRow dataRow1 = table1.NewRow();

                    // ROW takes the row's own HC value rather than a running counter.
                    dataRow1["ROW"] = item.HC;

                    // For every ID outside this list, the item's JMXZDM value is appended to the
                    // project text after a "|" separator. For example, XM "A" with JMXZDM "01"
                    // prints as "A|01", while rows with IDs 12, 13, 18, 28, 29, 32, 33 and 34
                    // print XM alone.
                    if (!(item.ID == 12 || item.ID == 13 || item.ID == 28 || item.ID == 29 || item.ID == 18 || item.ID == 32 || item.ID == 33 || item.ID == 34))
                    {
                        dataRow1["Program"] = item.XM + "|" + item.JMXZDM;
                    }
                    else
                    {
                        dataRow1["Program"] = item.XM;
                    }

                    // The current-period and cumulative amounts are copied as they are, with no
                    // parsing or formatting.
                    dataRow1["BQJE"] = item.BQJE;
                    dataRow1["LJJE"] = item.LJJE;

                    table1.Rows.Add(dataRow1);
                }

                #endregion

                // The table is wrapped in a DataSet, and the cell entity then reads it back as
                // Tables[0], which is this same table.
                DataSet ds = new DataSet();

                ds.Tables.Add(table1);

                // ParameterName must match the data-set name the report definition binds to. The
                // entry that follows is added with Dictionary.Add, which throws if this title is
                // already a key.
                aryCellEntity.Add(new CellEntity()
                {
                    CellValue = ds.Tables[0], CellDataType = DataType.DataSet, ParameterName = "DATASDS_MX1"
                });

                // 添加报表
                listReport.Add("不征税收入和税基类减免应纳税所得额明细表", new PrintPreviewEntity()
                {
                    ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.SDS_2015Report.2015_SDS_A_Y_MX1.rdlc",
                    CellEntities = aryCellEntity,
                    ReportName = "不征税收入和税基类减免应纳税所得额明细表"
                });
            }
            catch (Exception)
            {
                // A bare throw keeps the original stack trace, so this catch changes nothing about
                // what the caller sees.
                throw;
            }

            return listReport;
        }
        /// <summary>
        /// Sets only the project name and HC and blanks all seventeen value columns, so an industry
        /// line prints as an empty row. The same row is returned so the caller can add it to the
        /// table.
        /// </summary>
        private static DataRow IninNullRowNameFor2015SDS_A_FB2(DataRow tempMx2, string ProjectName, string HC)
        {
            // Each value column gets this same empty string, not DBNull.
            string nullString = "";
            tempMx2["Project"] = ProjectName;
            tempMx2["HC"] = HC;
            tempMx2["JZ_YZ"] = nullString;
            tempMx2["JZ_BQZJ"] = nullString;
            tempMx2["JZ_LJZJ"] = nullString;
            tempMx2["JQSB_YZ"] = nullString;
            tempMx2["JQSB_BQZJ"] = nullString;
            tempMx2["JQSB_LJZJ"] = nullString;
            tempMx2["HJ_YZ"] = nullString;
            tempMx2["BQZJE_KJZJE"] = nullString;
            tempMx2["BQZJE_ZCZJE"] = nullString;
            tempMx2["BQZJE_SSJSZJE"] = nullString;
            tempMx2["BQZJE_NATZE"] = nullString;
            tempMx2["BQZJE_JSZJYHTJE"] = nullString;
            tempMx2["LJZJE_KJZJE"] = nullString;
            tempMx2["LJZJE_ZCZJE"] = nullString;
            tempMx2["LJZJE_SSJSZJE"] = nullString;
            tempMx2["LJZJE_NSTZE"] = nullString;
            tempMx2["LJEJE_JSZJYHTJE"] = nullString;
            return tempMx2;
        }
        /// <summary>
        /// Copies one entity's depreciation values into the row under the given project name and
        /// HC. The caller then adds the returned row, which is the one passed in.
        /// </summary>
        private static DataRow InitValueRowNameFor2015SDS_A_FB2(DataRow tempMx2, string ProjectName, string HC, QuarterlyReportA2015FB2Entity item)
        {
            tempMx2["Project"] = ProjectName;
            tempMx2["HC"] = HC;
            tempMx2["JZ_YZ"] = item.FWJZWYZ;
            tempMx2["JZ_BQZJ"] = item.FWJZWBQZJE;
            tempMx2["JZ_LJZJ"] = item.FWJZWLJZJE;
            tempMx2["JQSB_YZ"] = item.JQSBHQTGDZCYZ;
            tempMx2["JQSB_BQZJ"] = item.JQSBHQTGDZCBQZJE;
            tempMx2["JQSB_LJZJ"] = item.JQSBHQTGDZCLJZJE;
            tempMx2["HJ_YZ"] = item.HJYZ;
            tempMx2["BQZJE_KJZJE"] = item.HJBQZJEKJZJE;
            tempMx2["BQZJE_ZCZJE"] = item.HJBQZJEZCZJE;
            tempMx2["BQZJE_SSJSZJE"] = item.HJBQZJESSJSZJE;
            // The report column names and the entity property names differ slightly here and in
            // the last line; the mapping is fixed by these assignments, so a rename on either side
            // must be made on the matching line.
            tempMx2["BQZJE_NATZE"] = item.HJBQZJENSTZE;
            tempMx2["BQZJE_JSZJYHTJE"] = item.HJBQZJEJSZJYHTJE;
            tempMx2["LJZJE_KJZJE"] = item.HJLJZJEKJZJE;
            tempMx2["LJZJE_ZCZJE"] = item.HJLJZJEZCZJE;
            tempMx2["LJZJE_SSJSZJE"] = item.HJLJZJESSJSZJE;
            tempMx2["LJZJE_NSTZE"] = item.HJLJZJENSTZE;
            tempMx2["LJEJE_JSZJYHTJE"] = item.HJLJZJEJSZJTJE;
            return tempMx2;
        }
        //分行业固定资产折旧(扣除）报表
        public static Dictionary<string, PrintPreviewEntity> Fill2015SDS_A_FB2
            (Dictionary<string, PrintPreviewEntity> listReport, ReportDataGrid<QuarterlyReportA2015FB2Entity> rdgQuarterlyReportA2015FB2, string SKSSQZ, string SKSSQQ, Dictionary<string, string> SDSALDHYDM)
        {
            // Output rows are chosen by a row's position in the grid, not by its content. Position
            // 0 prints HC from the item, position 1 expands into one row per industry, positions
            // 4, 7, 8, 9, 11 and 14 print under fixed HC values 8 to 13, and every other position
            // is dropped.
            try
            {
                #region 初始化

                List<CellEntity> aryCellEntity = new List<CellEntity>();

                // Starts at -1 so that the first increment makes the first grid row position 0.
                int py = -1;

                // Same typed depreciation table as Fill2015SDS_A_FB2_After, so both feed the same
                // report definition.
                GeneralWindow.PrintWindow.dsFinancel.DataTable2015_SDS_A_Y_GDZCDataTable table1
                    = new GeneralWindow.PrintWindow.dsFinancel.DataTable2015_SDS_A_Y_GDZCDataTable();

                foreach (QuarterlyReportA2015FB2Entity item in rdgQuarterlyReportA2015FB2.DataSource)
                {
                    // The increment comes before the switch, so every grid row, including skipped
                    // ones, advances the position.
                    py++;

                    DataRow dataRow1 = table1.NewRow();

                    // Each handled case ends with continue, which moves on to the next grid row;
                    // the row created above is never added to the table.
                    switch (py)
                    {
                        case 1:
                            // Reads column 3 of grid row 2; this industry name picks which line of
                            // the industry list gets the values of this grid row.
                            string aloneIndustry = rdgQuarterlyReportA2015FB2.GetCellValue("3", "2", false);
                            int rowNumber = 2;
                            // Emits one output row per dictionary entry in the dictionary's
                            // enumeration order, numbered from HC 2. With six entries the rows are
                            // HC 2 to 7, which lines up with the fixed HC 8 used at position 4;
                            // any other count makes the numbers skip or repeat.
                            foreach (var item2 in SDSALDHYDM)
                            {
                                // If several entries carry the matching name, each of them gets
                                // the values. If none matches, every industry line prints blank
                                // and this grid row's values are not printed.
                                if (item2.Value == aloneIndustry)
                                {
                                    table1.Rows.Add(InitValueRowNameFor2015SDS_A_FB2(table1.NewRow(), aloneIndustry, rowNumber.ToString(), item));
                                }
                                else
                                {
                                    // Non-matching industries still print, with their name and row
                                    // number but blank amounts.
                                    table1.Rows.Add(IninNullRowNameFor2015SDS_A_FB2(table1.NewRow(), item2.Value, rowNumber.ToString()));
                                }
                                rowNumber++;
                            }
                            // A null SDSALDHYDM makes the foreach above throw, and an empty one
                            // adds no rows for this position.
                            continue;

                        // Cases are matched by value, so their order in the switch does not
                        // matter.
                        case 0:
                            table1.Rows.Add(InitValueRowNameFor2015SDS_A_FB2(table1.NewRow(), "一、重要行业固定资产", item.HC.ToString(), item));
                            continue;

                        // Position 4 prints under a fixed heading, not the item's XM, and always
                        // as HC 8.
                        case 4:
                            table1.Rows.Add(InitValueRowNameFor2015SDS_A_FB2(table1.NewRow(), "二、其他行业研发设备", "8", item));
                            continue;

                        case 7:
                            // Here the project text comes from the item itself.
                            table1.Rows.Add(InitValueRowNameFor2015SDS_A_FB2(table1.NewRow(), item.XM, "9", item));
                            continue;

                        // Positions 5 and 6 have no case, so they fall to default and are not
                        // printed.
                        case 8:
                            table1.Rows.Add(InitValueRowNameFor2015SDS_A_FB2(table1.NewRow(), "（一）单位价值不超过100万元的研发仪器、设备", "10", item));
                            continue;

                        case 9:
                            // A new entity collects the merged values; fields that are not set
                            // stay at their default values when the row is filled.
                            QuarterlyReportA2015FB2Entity tempMxA = new QuarterlyReportA2015FB2Entity();

                            // Builds one combined row from the grid row at this position and the
                            // next one, adding them column by column over columns 5 to 21. Because
                            // of this, position 10 is never printed on its own and falls to the
                            // default branch. Both cells are parsed before the switch, so columns
                            // 5 to 7 must also hold numbers even though they print as "*". An
                            // empty or non-numeric cell throws FormatException and aborts the
                            // whole report.
                            for (int itemMx = 5; itemMx <= 21; itemMx++)
                            {
                                //研发仪器、设备 本期 计算
                                double BQZJE = double.Parse(rdgQuarterlyReportA2015FB2.GetCellValue(itemMx.ToString(), py.ToString(), false));
                                //小型微利点表 的计算
                                double BQZJE1 = double.Parse(rdgQuarterlyReportA2015FB2.GetCellValue(itemMx.ToString(), (py + 1).ToString(), false));

                                // The "N" format uses the current culture and two decimals, so
                                // under en-US 1234.5 plus 100 prints as "1,334.50". The
                                // double.Parse calls above also read the cells with the current
                                // culture.
                                string Data = (BQZJE + BQZJE1).ToString("N");

                                switch (itemMx)
                                {
                                    // Continue here skips the rest of the for-loop body and moves
                                    // to the next column.
                                    case 5:
                                        tempMxA.FWJZWYZ = "*";
                                        continue;

                                    case 6:
                                        tempMxA.FWJZWBQZJE = "*";
                                        continue;

                                    case 7:
                                        tempMxA.FWJZWLJZJE = "*";
                                        continue;

                                    case 8:
                                        tempMxA.JQSBHQTGDZCYZ = Data;
                                        continue;

                                    case 9:
                                        tempMxA.JQSBHQTGDZCBQZJE = Data;
                                        continue;

                                    case 10:
                                        tempMxA.JQSBHQTGDZCLJZJE = Data;
                                        continue;

                                    case 11:
                                        tempMxA.HJYZ = Data;
                                        continue;

                                    case 12:
                                        tempMxA.HJBQZJEKJZJE = Data;
                                        continue;

                                    case 13:
                                        tempMxA.HJBQZJEZCZJE = Data;
                                        continue;

                                    case 14:
                                        tempMxA.HJBQZJESSJSZJE = Data;
                                        continue;

                                    case 15:
                                        tempMxA.HJBQZJENSTZE = Data;
                                        continue;

                                    case 16:
                                        tempMxA.HJBQZJEJSZJYHTJE = Data;
                                        continue;

                                    case 17:
                                        tempMxA.HJLJZJEKJZJE = Data;
                                        continue;

                                    case 18:
                                        tempMxA.HJLJZJEZCZJE = Data;
                                        continue;

                                    case 19:
                                        tempMxA.HJLJZJESSJSZJE = Data;
                                        continue;

                                    case 20:
                                        tempMxA.HJLJZJENSTZE = Data;
                                        continue;

                                    case 21:
                                        tempMxA.HJLJZJEJSZJTJE = Data;
                                        continue;

                                    default:
                                        continue;
                                }
                            }

                            // The merged row is always HC 11, whatever the HC values of the two
                            // source rows.
                            table1.Rows.Add(InitValueRowNameFor2015SDS_A_FB2(table1.NewRow(), "其中：六大行业小型微利企业研发和生产经营共用的仪器、设备", "11", tempMxA));
                            continue;

                        // Position 11 prints under a fixed heading as HC 12; positions 12 and 13
                        // are dropped.
                        case 11:
                            table1.Rows.Add(InitValueRowNameFor2015SDS_A_FB2(table1.NewRow(), "（二）单位价值不超过5000元的固定资产", "12", item));
                            continue;

                        // The last handled position. Grid rows after position 14 fall to default
                        // and are not printed.
                        case 14:
                            table1.Rows.Add(InitValueRowNameFor2015SDS_A_FB2(table1.NewRow(), item.XM, "13", item));
                            continue;

                        // Break leaves only the switch, so the foreach goes on to the next grid
                        // row.
                        default:
                            break;
                    }
                }

                DataSet ds = new DataSet();

                ds.Tables.Add(table1);

                // Uses the same parameter name and report path as Fill2015SDS_A_FB2_After. Because
                // the title key is shared, adding this after either of the other depreciation
                // methods on one dictionary throws ArgumentException.
                aryCellEntity.Add(new CellEntity()
                {
                    CellValue = ds.Tables[0],
                    CellDataType = DataType.DataSet,
                    ParameterName = "Data2015_GDZC"
                });

                // 添加报表
                listReport.Add("固定资产加速折旧(扣除)明细表", new PrintPreviewEntity()
                {
                    ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.SDS_2015Report.2015_SDS_A_MX2.rdlc",
                    CellEntities = aryCellEntity,
                    ReportName = "固定资产加速折旧(扣除)明细表"
                });

                #endregion

            }
            catch (Exception)
            {
                throw;
            }

            // The returned dictionary is the same instance that was passed in, now holding one
            // more entry.
            return listReport;
        }
        //减免所得税额明细表
        public static Dictionary<string, PrintPreviewEntity> Fill2015SDS_A_FB3
            (Dictionary<string, PrintPreviewEntity> listReport, ReportDataGrid<QuarterlyReportA2015FB3Entity> rdgQuarterlyReportA2015FB3, string p1, string p2)
        {
            try
            {
                #region 初始化

                List<CellEntity> aryCellEntity = new List<CellEntity>();

                GeneralWindow.PrintWindow.dsFinancel.DataTable2014A_1DataTable table1
                    = new GeneralWindow.PrintWindow.dsFinancel.DataTable2014A_1DataTable();

                #endregion

                #region 赋值
                // Same layout as Fill2015SDS_A_FB1, but the project text is always XM alone, with
                // no suffix.
                foreach (QuarterlyReportA2015FB3Entity item in rdgQuarterlyReportA2015FB3.DataSource)
                {
                    DataRow dataRow1 = table1.NewRow();
                    dataRow1["ROW"] = item.HC;
                    dataRow1["Program"] = item.XM;
                    dataRow1["BQJE"] = item.BQJE;
                    dataRow1["LJJE"] = item.LJJE;
                    table1.Rows.Add(dataRow1);
                }

                #endregion

                // The table is wrapped in a DataSet and bound as Tables[0] under the DATASDS_MX3
                // name.
                DataSet ds = new DataSet();

                ds.Tables.Add(table1);

                aryCellEntity.Add(new CellEntity()
                {
                    CellValue = ds.Tables[0],
                    CellDataType = DataType.DataSet,
                    ParameterName = "DATASDS_MX3",
                });

                // 添加报表
                listReport.Add("减免所得税额明细表", new PrintPreviewEntity()
                {
                    ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.SDS_2015Report.2015_SDS_A_Y_MX3.rdlc",
                    CellEntities = aryCellEntity,
                    ReportName = "减免所得税额明细表"
                });

            }
            catch (Exception)
            {
                throw;
            }

            return listReport;
        }

        public static Dictionary<string, PrintPreviewEntity> Fill2015SDS_A_FB2_After
            (Dictionary<string, PrintPreviewEntity> listReport, ReportDataGrid<QuarterlyReportA2015FB2Entity> rdgQuarterlyReportA2015FB2, string SKSSQZ, string SKSSQQ)
        {
            try
            {
                #region 初始化

                List<CellEntity> aryCellEntity = new List<CellEntity>();

                GeneralWindow.PrintWindow.dsFinancel.DataTable2015_SDS_A_Y_GDZCDataTable table1
                    = new GeneralWindow.PrintWindow.dsFinancel.DataTable2015_SDS_A_Y_GDZCDataTable();

                // Numbering restarts at 1 on each call and ignores each item's HC. For example,
                // five grid rows print as HC 1 to 5 in DataSource order.
                int hc = 1;
                // 从HC行号为1 开始 至所有行结束为止
                foreach (QuarterlyReportA2015FB2Entity item in rdgQuarterlyReportA2015FB2.DataSource)
                {
                    DataRow dataRow1 = table1.NewRow();

                    // Every grid row is printed, unlike the position-filtered Fill2015SDS_A_FB2.
                    dataRow1["HC"] = hc;
                    dataRow1["Project"] = item.XM;
                    // Adds a second project column from XM1, which the filtered layout never sets.
                    dataRow1["Project1"] = item.XM1;

                    dataRow1["JZ_YZ"] = item.FWJZWYZ;
                    dataRow1["JZ_BQZJ"] = item.FWJZWBQZJE;
                    dataRow1["JZ_LJZJ"] = item.FWJZWLJZJE;

                    dataRow1["JQSB_YZ"] = item.JQSBHQTGDZCYZ;
                    dataRow1["JQSB_BQZJ"] = item.JQSBHQTGDZCBQZJE;
                    dataRow1["JQSB_LJZJ"] = item.JQSBHQTGDZCLJZJE;

                    dataRow1["HJ_YZ"] = item.HJYZ;
                    dataRow1["BQZJE_KJZJE"] = item.HJBQZJEKJZJE;
                    dataRow1["BQZJE_ZCZJE"] = item.HJBQZJEZCZJE;
                    dataRow1["BQZJE_SSJSZJE"] = item.HJBQZJESSJSZJE;
                    dataRow1["BQZJE_NATZE"] = item.HJBQZJENSTZE;
                    dataRow1["BQZJE_JSZJYHTJE"] = item.HJBQZJEJSZJYHTJE;
                    dataRow1["LJZJE_KJZJE"] = item.HJLJZJEKJZJE;
                    dataRow1["LJZJE_ZCZJE"] = item.HJLJZJEZCZJE;
                    dataRow1["LJZJE_SSJSZJE"] = item.HJLJZJESSJSZJE;
                    dataRow1["LJZJE_NSTZE"] = item.HJLJZJENSTZE;
                    dataRow1["LJEJE_JSZJYHTJE"] = item.HJLJZJEJSZJTJE;

                    // The counter advances only after the row is added, so HC matches the row's
                    // 1-based position in the table.
                    table1.Rows.Add(dataRow1);
                    hc += 1;

                }

                #endregion

                // Binds to the same report definition and parameter name as Fill2015SDS_A_FB2, and
                // so adds under the same title key.
                DataSet ds = new DataSet();

                ds.Tables.Add(table1);

                aryCellEntity.Add(new CellEntity()
                {
                    CellValue = ds.Tables[0],
                    CellDataType = DataType.DataSet,
                    ParameterName = "Data2015_GDZC",
                });

                // 添加报表
                listReport.Add("固定资产加速折旧(扣除)明细表", new PrintPreviewEntity()
                {
                    ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.SDS_2015Report.2015_SDS_A_MX2.rdlc",
                    CellEntities = aryCellEntity,
                    ReportName = "固定资产加速折旧(扣除)明细表"
                });
            }
            catch (Exception)
            {
                throw;
            }

            return listReport;
        }
        public static Dictionary<string, PrintPreviewEntity> Fill2015SDS_A_FB2_JS
            (Dictionary<string, PrintPreviewEntity> listReport, ReportDataGrid<QuarterlyReportA2015FB2Entity> rdgQuarterlyReportA2015FB2, string SKSSQZ, string SKSSQQ)
        {
            try
            {
                #region 初始化

                List<CellEntity> aryCellEntity = new List<CellEntity>();

                CellEntity CellEntityXM1 = new CellEntity();
                CellEntityXM1.ParameterName = "XM1";
                CellEntityXM1.CellDataType = DataType.String;
                // Indexes DataSource directly, so the grid must hold at least nine rows for this
                // and the XM2 lookup below.
                CellEntityXM1.CellValue = rdgQuarterlyReportA2015FB2.DataSource[1].XM;
                aryCellEntity.Add(CellEntityXM1);

                CellEntity CellEntityXM2 = new CellEntity();
                CellEntityXM2.ParameterName = "XM2";
                CellEntityXM2.CellDataType = DataType.String;
                // XM2 takes the project text of the ninth grid row, at index 8.
                CellEntityXM2.CellValue = rdgQuarterlyReportA2015FB2.DataSource[8].XM;
                aryCellEntity.Add(CellEntityXM2);

                #region 填充整个表格的数据
                // Creates 14 × 17 = 238 string parameters named rp_row_column, both counted from
                // 1. The report definition must declare every one of these names.
                for (int itemH = 1; itemH <= 14; itemH++)
                {
                    for (int itemL = 1; itemL <= 17; itemL++)
                    {
                        CellEntity CellEntityValue = new CellEntity();
                        CellEntityValue.ParameterName = "rp_" + itemH + "_" + itemL;
                        CellEntityValue.CellDataType = DataType.String;
                        // Parameter column L reads grid column L + 2 and parameter row H reads
                        // grid row H − 1. For example, rp_1_1 reads column 3 of row 0 and rp_14_17
                        // reads column 19 of row 13. The third argument is true here, unlike the
                        // false used in Fill2015SDS_A_FB2.
                        CellEntityValue.CellValue = rdgQuarterlyReportA2015FB2.GetCellValue((itemL + 2).ToString(), (itemH - 1).ToString(), true).ToString();
                        aryCellEntity.Add(CellEntityValue);
                    }
                }
                #endregion

                #region 二维码数据集
                // Nothing is written to this stream, so ToArray below yields a zero-length byte
                // array.
                System.IO.MemoryStream ms = new System.IO.MemoryStream();
                GeneralWindow.PrintWindow.dsEWM.EWMDataTable tt = new GeneralWindow.PrintWindow.dsEWM.EWMDataTable();
                DataRow dt = tt.NewRow();
                // The single row of the table therefore carries an empty byte array in DataEWM.
                dt["DataEWM"] = ms.ToArray();
                tt.Rows.Add(dt);
                // The DataTable itself is passed, not a DataSet, although the entry is marked
                // DataType.DataSet. It goes to a different report definition than the other
                // depreciation methods but under the same title key, so only one of them can be
                // added to a given dictionary.
                aryCellEntity.Add(new CellEntity()
                {
                    CellValue = tt,
                    CellDataType = DataType.DataSet,
                    ParameterName = "DataEWM"
                });
                #endregion

                // 添加报表
                listReport.Add("固定资产加速折旧(扣除)明细表", new PrintPreviewEntity()
                {
                    ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.SDS_2015Report.2016_SDSA_MX2.rdlc",
                    CellEntities = aryCellEntity,
                    ReportName = "固定资产加速折旧(扣除)明细表"
                });
                #endregion

            }
            catch (Exception)
            {
                throw;
            }

            // Returns the caller's dictionary with the new entry added.
            return listReport;
        }
    }
}
