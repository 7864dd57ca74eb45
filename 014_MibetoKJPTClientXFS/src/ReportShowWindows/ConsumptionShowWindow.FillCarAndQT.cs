/*
 * Builds print-preview entries for several pages of ConsumptionShowWindow, with one method per
 * page. Each method reads header labels and a grid's DataSource from the window and turns them
 * into a list of CellEntity values: string parameters plus one DATATABLE built from a typed
 * dsConsumption table. It then adds a PrintPreviewEntity under the page's name to the dictionary
 * it was given and returns that same dictionary. Each method first calls AddRdlcToMemoryStream
 * with the page's .rdlc path under the application base directory; FillQT_FB1 afterwards also
 * stores QT_AutoColumnWidth's result in dReportStream under that path. Each catch rethrows, so any
 * failure reaches the caller.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.XFS.PrintWindow;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows;
using Mibeto.KJPT.Client.Server;
using System.Windows.Controls;

namespace Mibeto.KJPT.Client.XFS.ReportShowWindows
{
    /// <summary>
    /// ConsumptionShowWindow.xaml 的交互逻辑
    /// </summary>
    public partial class ConsumptionShowWindow : BaseWindow
    {

        #region 酒类

        /// <summary>
        /// 酒类附表3
        /// </summary>
        /// <param name="listReport"></param>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> FillJL_FB32015(Dictionary<string, PrintPreviewEntity> listReport)
        {
            // The list is filled in a fixed order: the four header cells first, then a single
            // DATATABLE cell named DrinkDataTableB3 that holds the rows of mdgLiquorFB3.
            try
            {
                // lstConsumption becomes the CellEntities of the preview entry. Each CellEntity
                // pairs a ParameterName with a value and a DataType tag: STRING for header values,
                // DATATABLE for the grid table.
                List<CellEntity> lstConsumption = new List<CellEntity>();
                CellEntity cellEntityNxq = new CellEntity();
                cellEntityNxq.ParameterName = "NSRSBH";
                cellEntityNxq.CellDataType = DataType.STRING;
                // Content.ToString() throws NullReferenceException when the label has no content,
                // and the catch below passes it on. The SKSSQ and TBRQ cells store Content itself,
                // so they do not throw on null.
                cellEntityNxq.CellValue = lbLiquor_ZB_NSRSBH.Content.ToString();

                CellEntity cellEntityNsrmc = new CellEntity();
                cellEntityNsrmc.ParameterName = "NSRMC";
                cellEntityNsrmc.CellDataType = DataType.STRING;
                cellEntityNsrmc.CellValue = lbLiquor_ZB_NSRMC.Content.ToString();


                CellEntity range_skssq = new CellEntity();
                range_skssq.ParameterName = "SKSSQ";
                range_skssq.CellDataType = DataType.STRING;
                // The raw Content object is stored, not a string, even though CellDataType says
                // STRING. A null Content gives a null cell value rather than an exception.
                range_skssq.CellValue = lbLiquor_ZB_SKSSQ.Content;

                CellEntity range_tbrq = new CellEntity();
                range_tbrq.ParameterName = "TBRQ";
                range_tbrq.CellDataType = DataType.STRING;
                range_tbrq.CellValue = lbLiquor_ZB_TBRQ.Content;


                lstConsumption.Add(cellEntityNxq);
                lstConsumption.Add(cellEntityNsrmc);
                lstConsumption.Add(range_skssq);
                lstConsumption.Add(range_tbrq);

                // Every grid item becomes one row. An empty DataSource gives an empty table, but
                // the DATATABLE cell is still added, so the report receives a table with no rows.
                var items = mdgLiquorFB3.DataSource;
                dsConsumption.DrinkDataTableB3DataTable tableDrinkB3 = new dsConsumption.DrinkDataTableB3DataTable();
                foreach (var item in items)
                {
                    // NewRow only creates a row with the typed table's schema; the row is not in
                    // the table until Rows.Add below. Writing a column name the typed table lacks
                    // throws ArgumentException, which the catch rethrows.
                    DataRow r = tableDrinkB3.NewRow();

                    r["Program"] = item.Project;
                    r["LSBJ"] = item.LSBJ;
                    r["SLBJ"] = item.SLBJ;
                    // The item properties PJ220 and PJ250 go into columns PJ1 and PJ2, so column
                    // names and property names differ here; a rename on either side must keep the
                    // pairing.
                    r["PJ1"] = item.PJ220;
                    r["PJ2"] = item.PJ250;
                    r["HJ"] = item.HJ;
                    r["QTJ"] = item.QTJ;
                    tableDrinkB3.Rows.Add(r);
                }
                // The table itself is the cell value, so the report parameter named
                // DrinkDataTableB3 receives the rows just built.
                CellEntity tableEntityB3 = new CellEntity()
                {
                    CellValue = tableDrinkB3,
                    CellDataType = DataType.DATATABLE,
                    ParameterName = "DrinkDataTableB3"
                };
                lstConsumption.Add(tableEntityB3);



                // The path is built by plain concatenation, so it relies on BaseDirectory ending
                // with a directory separator. The same string is used as ReportPath below, so both
                // refer to the same file.
                string rdlcB3 = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\XFS_JL\PR_JL_B3.rdlc";
                AddRdlcToMemoryStream(rdlcB3);

                // Dictionary.Add throws ArgumentException if this name is already a key, for
                // example when this method runs twice on the same dictionary. The name is used
                // both as the key and as ReportName.
                listReport.Add("酒类附表3:生产经营情况表", new PrintPreviewEntity()
                {
                    ReportPath = rdlcB3,
                    CellEntities = lstConsumption,
                    ReportName = "酒类附表3:生产经营情况表"
                });
                // Returns the dictionary it received, now holding one more entry.
                return listReport;
            }
            catch (Exception ex)
            {
                // Anything raised above, such as missing label content or an unknown column, ends
                // the call here and goes to the caller; nothing is swallowed.
                throw ex;
            }
        }
        #endregion 酒类

        #region 小汽车

        /// <summary>
        /// 小汽车主表
        /// </summary>
        /// <param name="listReport"></param>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> FillCAR_ZB(Dictionary<string, PrintPreviewEntity> listReport)
        {
            // Uses the same header pattern as FillJL_FB32015, but the four parameter names carry
            // an rp prefix (rpNSRSBH, rpNSRMC, rpSKSSQ, rpTBRQ), unlike the liquor and FillQT_*
            // pages. Code that renames parameters must treat the car pages separately.
            try
            {
                List<CellEntity> lstConsumption = new List<CellEntity>();
                CellEntity cellEntityNxq = new CellEntity();
                cellEntityNxq.ParameterName = "rpNSRSBH";
                cellEntityNxq.CellDataType = DataType.STRING;
                cellEntityNxq.CellValue = lbXQC_ZB_NSRSBH.Content.ToString();

                CellEntity cellEntityNsrmc = new CellEntity();
                cellEntityNsrmc.ParameterName = "rpNSRMC";
                cellEntityNsrmc.CellDataType = DataType.STRING;
                cellEntityNsrmc.CellValue = lbXQC_ZB_NSRMC.Content.ToString();


                CellEntity range_skssq = new CellEntity();
                range_skssq.ParameterName = "rpSKSSQ";
                range_skssq.CellDataType = DataType.STRING;
                range_skssq.CellValue = lbXQC_ZB_SKSSQ.Content;

                CellEntity range_tbrq = new CellEntity();
                range_tbrq.ParameterName = "rpTBRQ";
                range_tbrq.CellDataType = DataType.STRING;
                range_tbrq.CellValue = lbXQC_ZB_TBRQ.Content;


                lstConsumption.Add(cellEntityNxq);
                lstConsumption.Add(cellEntityNsrmc);
                lstConsumption.Add(range_skssq);
                lstConsumption.Add(range_tbrq);


                // items is counted and indexed by position. Items 0 to 8 feed the CarXFSNSSBB
                // table, and any item from index 9 on feeds the X_ parameters instead.
                var items = mdgSedanCarZB.DataSource;
                dsConsumption.CarXFSNSSBBDataTableDataTable tableConsumptionSedanCarZB = new dsConsumption.CarXFSNSSBBDataTableDataTable();

                #region 小汽车消费税纳税申报表


                // Example: with 12 items, items 0 to 8 become nine table rows, and items 9, 10 and
                // 11 each take the else branch.
                for (int i = 0; i < items.Count; i++)
                {
                    if (i < 9)
                    {
                        DataRow r = tableConsumptionSedanCarZB.NewRow();
                        r["Program"] = items[i].Project;
                        r["DESL"] = items[i].DESL;
                        // The item property is BLSLS, but the column it fills is BLSL.
                        r["BLSL"] = items[i].BLSLS;
                        r["XSSL"] = items[i].XSSL;
                        r["XSE"] = items[i].XSE;
                        r["YNSE"] = items[i].YNSE;
                        tableConsumptionSedanCarZB.Rows.Add(r);
                    }
                    else
                    {
                        // Each pass of the else branch adds seven cells, X_1 to X_7. The values do
                        // not come from items[i] but from the grid itself, at row key "2" and
                        // column 8 + j. So X_1 reads column "9" and X_7 reads column "15". The
                        // branch runs once for each item at index 9 or higher.
                        for (int j = 1; j <= 7; j++)
                        {
                            CellEntity Cell = new CellEntity();
                            Cell.ParameterName = "X_" + j;
                            Cell.CellDataType = DataType.STRING;
                            Cell.CellValue = mdgSedanCarZB.GetCellValue("2", (8 + j).ToString(), true).ToString();
                            // A value equal to the empty string is replaced by a single space, so
                            // the report receives a non-empty parameter value.
                            if (Cell.CellValue == null || Cell.CellValue == "")
                            {
                                Cell.CellValue = " ";
                            }
                            lstConsumption.Add(Cell);
                        }
                    }
                }
                // The table is newly created, so adding it to a new DataSet does not throw.
                // Tables[0] is that same table object, so the DATATABLE cell holds exactly the
                // rows filled above.
                DataSet dataSetVAT = new DataSet();
                dataSetVAT.Tables.Add(tableConsumptionSedanCarZB);
                CellEntity tableEntityCar = new CellEntity()
                {
                    CellValue = dataSetVAT.Tables[0],
                    CellDataType = DataType.DATATABLE,
                    ParameterName = "CarXFSNSSBB"
                };
                // The table cell goes in after any X_ cells, so it comes last in the list.
                lstConsumption.Add(tableEntityCar);

                #endregion 小汽车消费税纳税申报表


                string rdlVATNotSmall = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\XFS_XQC\RP_XQC_XFSNSSBB.rdlc";
                AddRdlcToMemoryStream(rdlVATNotSmall);

                // The key and ReportName are the same string, so a lookup by page name in the
                // returned dictionary finds this entry.
                listReport.Add("消费税纳税申报表小汽车主表", new PrintPreviewEntity()
                {
                    ReportPath = rdlVATNotSmall,
                    CellEntities = lstConsumption,
                    ReportName = "消费税纳税申报表小汽车主表"
                });
                return listReport;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 小汽车附表1
        /// </summary>
        /// <param name="listReport"></param>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> FillCAR_FB1(Dictionary<string, PrintPreviewEntity> listReport)
        {
            // Uses the same four rp-prefixed header cells as FillCAR_ZB, read from the lbXQC_FB1
            // labels, followed by one DATATABLE cell named CarDataTable1.
            try
            {
                List<CellEntity> lstConsumption = new List<CellEntity>();
                CellEntity cellEntityNxq = new CellEntity();
                cellEntityNxq.ParameterName = "rpNSRSBH";
                cellEntityNxq.CellDataType = DataType.STRING;
                cellEntityNxq.CellValue = lbXQC_FB1_NSRSBH.Content.ToString();

                CellEntity cellEntityNsrmc = new CellEntity();
                cellEntityNsrmc.ParameterName = "rpNSRMC";
                cellEntityNsrmc.CellDataType = DataType.STRING;
                cellEntityNsrmc.CellValue = lbXQC_FB1_NSRMC.Content.ToString();


                CellEntity range_skssq = new CellEntity();
                range_skssq.ParameterName = "rpSKSSQ";
                range_skssq.CellDataType = DataType.STRING;
                range_skssq.CellValue = lbXQC_FB1_SKSSQ.Content;

                CellEntity range_tbrq = new CellEntity();
                range_tbrq.ParameterName = "rpTBRQ";
                range_tbrq.CellDataType = DataType.STRING;
                range_tbrq.CellValue = lbXQC_FB1_TBRQ.Content;


                lstConsumption.Add(cellEntityNxq);
                lstConsumption.Add(cellEntityNsrmc);
                lstConsumption.Add(range_skssq);
                lstConsumption.Add(range_tbrq);


                var items = mdgSedanCarFB1.DataSource;
                dsConsumption.CarDataTable1DataTable tableCarDataTable1 = new dsConsumption.CarDataTable1DataTable();

                #region 小汽车附表1 消费税本期已缴税款计算表

                // Every grid item is visited in order. Only one project text is filtered out, so
                // row count equals item count minus the matches.
                foreach (var item in items)
                {
                    // An item whose Project equals "适用税率" exactly is left out of the table; every
                    // other item becomes a row. The comparison is ordinal, so text with extra
                    // spaces or other characters does not match and is printed.
                    if (item.Project == "适用税率")
                    {
                        continue;
                    }
                    DataRow r = tableCarDataTable1.NewRow();

                    r["Program"] = item.Project;
                    // Car1 through Car7 take the seven CYC properties in order, from CYC10 to
                    // CYC40, followed by ZQXSYKC and HJ. This mapping fixes which value appears
                    // under which report column.
                    r["Car1"] = item.CYC10;
                    r["Car2"] = item.CYC10_15;
                    r["Car3"] = item.CYC15_20;
                    r["Car4"] = item.CYC20_25;
                    r["Car5"] = item.CYC25_30;
                    r["Car6"] = item.CYC30_40;
                    r["Car7"] = item.CYC40;
                    r["ZQXSYKC"] = item.ZQXSYKC;
                    r["HJ"] = item.HJ;
                    tableCarDataTable1.Rows.Add(r);
                }
                // The DATATABLE cell is named CarDataTable1; the table is passed as is, with no
                // DataSet wrapper.
                CellEntity tableEntityCar = new CellEntity()
                {
                    CellValue = tableCarDataTable1,
                    CellDataType = DataType.DATATABLE,
                    ParameterName = "CarDataTable1"
                };
                lstConsumption.Add(tableEntityCar);



                #endregion 小汽车附表1 消费税本期已缴税款计算表


                // The path is built the same way as in the other methods and is reused as
                // ReportPath below.
                string rdlCarFB1 = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\XFS_XQC\RP_XQC_BQDKDJSKJSB.rdlc";
                AddRdlcToMemoryStream(rdlCarFB1);

                listReport.Add("小汽车附表1:本期代收代缴税款计算表", new PrintPreviewEntity()
                {
                    ReportPath = rdlCarFB1,
                    CellEntities = lstConsumption,
                    ReportName = "小汽车附表1:本期代收代缴税款计算表"
                });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        ///  小汽车附表2
        /// </summary>
        /// <param name="listReport"></param>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> FillCAR_FB2(Dictionary<string, PrintPreviewEntity> listReport)
        {
            // Works like FillCAR_FB1, with two differences: every grid item becomes a row, with no
            // project skipped, and no HJ column is written.
            try
            {
                List<CellEntity> lstConsumption = new List<CellEntity>();
                CellEntity cellEntityNxq = new CellEntity();
                cellEntityNxq.ParameterName = "rpNSRSBH";
                cellEntityNxq.CellDataType = DataType.STRING;
                cellEntityNxq.CellValue = lbXQC_FB2_NSRSBH.Content.ToString();

                CellEntity cellEntityNsrmc = new CellEntity();
                cellEntityNsrmc.ParameterName = "rpNSRMC";
                cellEntityNsrmc.CellDataType = DataType.STRING;
                cellEntityNsrmc.CellValue = lbXQC_FB2_NSRMC.Content.ToString();


                CellEntity range_skssq = new CellEntity();
                range_skssq.ParameterName = "rpSKSSQ";
                range_skssq.CellDataType = DataType.STRING;
                range_skssq.CellValue = lbXQC_FB2_SKSSQ.Content;

                CellEntity range_tbrq = new CellEntity();
                range_tbrq.ParameterName = "rpTBRQ";
                range_tbrq.CellDataType = DataType.STRING;
                range_tbrq.CellValue = lbXQC_FB2_TBRQ.Content;


                lstConsumption.Add(cellEntityNxq);
                lstConsumption.Add(cellEntityNsrmc);
                lstConsumption.Add(range_skssq);
                lstConsumption.Add(range_tbrq);


                var items = mdgSedanCarFB2.DataSource;

                dsConsumption.CarDataTable2DataTable tableCarDataTable2 = new dsConsumption.CarDataTable2DataTable();

                #region 小汽车附表2

                // No item is filtered here, so an item with Project "适用税率" in this grid would
                // appear as a row.
                foreach (var item in items)
                {
                    DataRow r = tableCarDataTable2.NewRow();
                    r["Program"] = item.Project;
                    r["Car1"] = item.CYC10;
                    r["Car2"] = item.CYC10_15;
                    r["Car3"] = item.CYC15_20;
                    r["Car4"] = item.CYC20_25;
                    r["Car5"] = item.CYC25_30;
                    r["Car6"] = item.CYC30_40;
                    r["Car7"] = item.CYC40;
                    r["ZQXSYKC"] = item.ZQXSYKC;
                    // Each row is added straight after its fields are set, so table order follows
                    // grid order.
                    tableCarDataTable2.Rows.Add(r);
                }
                CellEntity tableEntityCar = new CellEntity()
                {
                    CellValue = tableCarDataTable2,
                    CellDataType = DataType.DATATABLE,
                    ParameterName = "CarDataTable2"
                };
                lstConsumption.Add(tableEntityCar);

                #endregion 小汽车附表2


                // The path points into the same folder as the other car pages; only the file name
                // differs.
                string rdlCarFB2 = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\XFS_XQC\PR_XQC_SCJYQKB.rdlc";
                AddRdlcToMemoryStream(rdlCarFB2);

                listReport.Add("小汽车附表2:生产经营情况表", new PrintPreviewEntity()
                {
                    ReportPath = rdlCarFB2,
                    CellEntities = lstConsumption,
                    ReportName = "小汽车附表2:生产经营情况表"
                });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion 小汽车

        #region 其他

        /// <summary>
        /// Builds the main page for the FillQT_* group. Grid rows are chosen by fixed position and
        /// by membership in dZSPMXX. mdgQTZB.DataSource must therefore hold at least 30 items,
        /// because indexes up to 29 are read; an index past the end throws, and the catch rethrows.
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillQT_ZB(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                #region 其他消费税纳税申报表
                List<CellEntity> lstConsumption = new List<CellEntity>();
                CellEntity cellEntityNxq = new CellEntity();
                cellEntityNxq.ParameterName = "NSRSBH";
                cellEntityNxq.CellDataType = DataType.STRING;
                // The header parameter names here have no rp prefix and match those of
                // FillJL_FB32015 and FillQT_FB1.
                cellEntityNxq.CellValue = lbQT_ZB_NSRSBH.Content.ToString();

                CellEntity cellEntityNsrmc = new CellEntity();
                cellEntityNsrmc.ParameterName = "NSRMC";
                cellEntityNsrmc.CellDataType = DataType.STRING;
                cellEntityNsrmc.CellValue = lbQT_ZB_NSRMC.Content.ToString();


                CellEntity range_skssq = new CellEntity();
                range_skssq.ParameterName = "SKSSQ";
                range_skssq.CellDataType = DataType.STRING;
                range_skssq.CellValue = lbQT_ZB_SKSSQ.Content;

                CellEntity range_tbrq = new CellEntity();
                range_tbrq.ParameterName = "TBRQ";
                range_tbrq.CellDataType = DataType.STRING;
                range_tbrq.CellValue = lbQT_ZB_TBRQ.Content;


                lstConsumption.Add(cellEntityNxq);
                lstConsumption.Add(cellEntityNsrmc);
                lstConsumption.Add(range_skssq);
                lstConsumption.Add(range_tbrq);

                var listSPSM = dicReportData["listZSPMXX"];

                dsConsumption.OthersConsunptionDataTableZBDataTable tableOthersConsunptionDataTableZB = new dsConsumption.OthersConsunptionDataTableZBDataTable();
                #region 其他法人应税消费品纳税申报表

                // Items 0 to 22 are candidate table rows. An item is kept when its ZSPMDM code is
                // a key of dZSPMXX or its Project is "合计", so the total row always stays. Example:
                // if dZSPMXX holds codes matching items 3 and 7 only, the table gets items 3 and 7
                // plus any item named "合计", in grid order.
                for (int i = 0; i < 23; i++)
                {
                    if (dZSPMXX.ContainsKey(mdgQTZB.DataSource[i].ZSPMDM) || mdgQTZB.DataSource[i].Project == "合计")
                    {
                        DataRow r = tableOthersConsunptionDataTableZB.NewRow();
                        r["Program"] = mdgQTZB.DataSource[i].Project;
                        // The DESL column takes the item's DZSL property. In FillCAR_ZB the DESL
                        // column takes DESL, so the two pages map this column differently.
                        r["DESL"] = mdgQTZB.DataSource[i].DZSL;
                        r["BLSL"] = mdgQTZB.DataSource[i].BLSLS;
                        r["XSSL"] = mdgQTZB.DataSource[i].XSSL;
                        r["XSE"] = mdgQTZB.DataSource[i].XSE;
                        r["YNSE"] = mdgQTZB.DataSource[i].YNSE;
                        tableOthersConsunptionDataTableZB.Rows.Add(r);
                    }
                }
                #region 税率

                // Items 23 to 29 never become table rows; each becomes a string parameter instead.
                // The name is X_ plus i - 22, so item 23 gives X_1 and item 29 gives X_7, seven
                // parameters in all.
                for (int i = 23; i < 30; i++)
                {
                    CellEntity Cell = new CellEntity();
                    Cell.ParameterName = "X_" + (i - 22);
                    Cell.CellDataType = DataType.STRING;
                    Cell.CellValue = mdgQTZB.DataSource[i].DZSL;
                    // Only a null DZSL is replaced by a single space; an empty string passes
                    // through unchanged. FillCAR_ZB, by contrast, also replaces empty strings.
                    if (Cell.CellValue == null)
                    {
                        Cell.CellValue = " ";
                    }
                    lstConsumption.Add(Cell);
                }

                #endregion 税率

                // The table cell goes after the seven X_ cells, so it is the last entry in
                // lstConsumption.
                CellEntity tableEntityZB = new CellEntity()
                {
                    CellValue = tableOthersConsunptionDataTableZB,
                    CellDataType = DataType.DATATABLE,
                    ParameterName = "othersConsunptionDataTable"
                };
                lstConsumption.Add(tableEntityZB);


                #endregion

                #endregion 其他消费税纳税申报表


                string rdlcZB = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\XFS_QT\RP_QT_XFSNSSBB.rdlc";
                AddRdlcToMemoryStream(rdlcZB);

                // The key and ReportName are the same text, so adding this page twice to one
                // dictionary throws ArgumentException.
                listReport.Add("消费税纳税申报表", new PrintPreviewEntity()
                {
                    ReportPath = rdlcZB,
                    CellEntities = lstConsumption,
                    ReportName = "消费税纳税申报表"
                });
                return listReport;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 其他附表1
        /// </summary>
        /// <param name="listReport"></param>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> FillQT_FB1(Dictionary<string, PrintPreviewEntity> listReport)
        {
            // Builds one table row per grid item. Which amount columns receive values depends on
            // which codes dZSPMXX holds, and the page's report path then gets a QT_AutoColumnWidth
            // result in dReportStream.
            try
            {

                #region 准予扣除附表
                List<CellEntity> lstConsumption = new List<CellEntity>();
                CellEntity cellEntityNxq = new CellEntity();
                cellEntityNxq.ParameterName = "NSRSBH";
                cellEntityNxq.CellDataType = DataType.STRING;
                cellEntityNxq.CellValue = lbQT_FB1_NSRSBH.Content.ToString();

                CellEntity cellEntityNsrmc = new CellEntity();
                cellEntityNsrmc.ParameterName = "NSRMC";
                cellEntityNsrmc.CellDataType = DataType.STRING;
                cellEntityNsrmc.CellValue = lbQT_FB1_NSRMC.Content.ToString();


                CellEntity range_skssq = new CellEntity();
                range_skssq.ParameterName = "SKSSQ";
                range_skssq.CellDataType = DataType.STRING;
                range_skssq.CellValue = lbQT_FB1_SKSSQ.Content;

                CellEntity range_tbrq = new CellEntity();
                range_tbrq.ParameterName = "TBRQ";
                range_tbrq.CellDataType = DataType.STRING;
                range_tbrq.CellValue = lbQT_FB1_TBRQ.Content;


                lstConsumption.Add(cellEntityNxq);
                lstConsumption.Add(cellEntityNsrmc);
                lstConsumption.Add(range_skssq);
                lstConsumption.Add(range_tbrq);


                dsConsumption.OthersConsunptionDataTableB1DataTable tableOthersConsunptionDataTableB1 = new dsConsumption.OthersConsunptionDataTableB1DataTable();

                #region 其他法人应税消费品附表1
                // Loops over the full DataSource count, unlike the fixed index ranges in
                // FillQT_ZB, so any number of items is accepted.
                for (int i = 0; i < mdgQTFB1.DataSource.Count; i++)
                {
                    DataRow r = tableOthersConsunptionDataTableB1.NewRow();

                    // Only rows 0 to 8 get an XM text. Rows 0 to 3 and rows 4 to 8 each hold
                    // pieces of one longer caption that reads on down the column. Rows from index
                    // 9 on match no case and keep XM at the column's default.
                    switch (i)
                    {
                        case 0:
                            r["XM"] = "当期准予扣除";
                            break;
                        case 1:
                            r["XM"] = "的委托加工应";
                            break;
                        case 2:
                            r["XM"] = "税消费品已纳";
                            break;
                        case 3:
                            r["XM"] = "税款计算";
                            break;
                        case 4:
                            r["XM"] = "当期准予";
                            break;
                        case 5:
                            r["XM"] = "扣除的外";
                            break;
                        case 6:
                            r["XM"] = "购应税消";
                            break;
                        case 7:
                            r["XM"] = "费品已纳";
                            break;
                        case 8:
                            r["XM"] = "税款计算";
                            break;

                    }
                    // Program comes from Project2, not Project as in the other methods.
                    r["Program"] = mdgQTFB1.DataSource[i].Project2;
                    // Each amount column is written only when dZSPMXX contains the code tested
                    // before it; for example, HZP is written only when "101020300" is a key.
                    // Unwritten columns keep the column default, which the report receives as it
                    // is.
                    if (dZSPMXX.ContainsKey("101020300"))
                    {
                        // string.IsNullOrEmpty treats both null and "" as missing and writes
                        // "0.00" instead. Whitespace-only text is kept as it is.
                        r["HZP"] = string.IsNullOrEmpty(mdgQTFB1.DataSource[i].HZP) ? "0.00" : mdgQTFB1.DataSource[i].HZP;
                    }
                    if (dZSPMXX.ContainsKey("0502"))
                    {
                        // The codes tested come in two lengths, four characters such as "0502" and
                        // nine characters such as "101020300". Each is matched exactly against the
                        // dZSPMXX keys.
                        r["JYSS"] = string.IsNullOrEmpty(mdgQTFB1.DataSource[i].JYSS) ? "0.00" : mdgQTFB1.DataSource[i].JYSS;
                    }
                    if (dZSPMXX.ContainsKey("101020499"))
                    {
                        r["GZSS10"] = string.IsNullOrEmpty(mdgQTFB1.DataSource[i].GZSS10) ? "0.00" : mdgQTFB1.DataSource[i].GZSS10;
                    }
                    if (dZSPMXX.ContainsKey("101020500"))
                    {
                        r["BPYH"] = string.IsNullOrEmpty(mdgQTFB1.DataSource[i].BPYH) ? "0.00" : mdgQTFB1.DataSource[i].BPYH;
                    }
                    if (dZSPMXX.ContainsKey("101020799"))
                    {
                        r["QCLT"] = string.IsNullOrEmpty(mdgQTFB1.DataSource[i].QCLT) ? "0.00" : mdgQTFB1.DataSource[i].QCLT;
                    }
                    if (dZSPMXX.ContainsKey("101020801"))
                    {
                        r["MTC250YX"] = string.IsNullOrEmpty(mdgQTFB1.DataSource[i].MTC250YX) ? "0.00" : mdgQTFB1.DataSource[i].MTC250YX;
                    }
                    if (dZSPMXX.ContainsKey("101020802"))
                    {
                        r["MTC250YS"] = string.IsNullOrEmpty(mdgQTFB1.DataSource[i].MTC250YS) ? "0.00" : mdgQTFB1.DataSource[i].MTC250YS;
                    }
                    if (dZSPMXX.ContainsKey("101021100"))
                    {
                        // Column GEFQJQJ is filled from property GRFQJQJ. Table and grid names
                        // also differ for MZXYCXKZ/MZYCXKZ, GZJS5/GZSS5 and GTFFFP/GDHFHFP, so a
                        // rename on either side must keep each pair.
                        r["GEFQJQJ"] = string.IsNullOrEmpty(mdgQTFB1.DataSource[i].GRFQJQJ) ? "0.00" : mdgQTFB1.DataSource[i].GRFQJQJ;
                    }
                    if (dZSPMXX.ContainsKey("101021200"))
                    {
                        r["GDSB"] = string.IsNullOrEmpty(mdgQTFB1.DataSource[i].GDSB) ? "0.00" : mdgQTFB1.DataSource[i].GDSB;
                    }
                    if (dZSPMXX.ContainsKey("101021300"))
                    {
                        r["YT"] = string.IsNullOrEmpty(mdgQTFB1.DataSource[i].YT) ? "0.00" : mdgQTFB1.DataSource[i].YT;
                    }
                    if (dZSPMXX.ContainsKey("101021400"))
                    {
                        r["MZXYCXKZ"] = string.IsNullOrEmpty(mdgQTFB1.DataSource[i].MZYCXKZ) ? "0.00" : mdgQTFB1.DataSource[i].MZYCXKZ;
                    }
                    if (dZSPMXX.ContainsKey("101021500"))
                    {
                        r["SMDB"] = string.IsNullOrEmpty(mdgQTFB1.DataSource[i].SMDB) ? "0.00" : mdgQTFB1.DataSource[i].SMDB;
                    }
                    if (dZSPMXX.ContainsKey("101020702"))
                    {
                        r["XJT"] = string.IsNullOrEmpty(mdgQTFB1.DataSource[i].XJT) ? "0.00" : mdgQTFB1.DataSource[i].XJT;
                    }
                    if (dZSPMXX.ContainsKey("101020703"))
                    {
                        r["NT"] = string.IsNullOrEmpty(mdgQTFB1.DataSource[i].NT) ? "0.00" : mdgQTFB1.DataSource[i].NT;
                    }
                    if (dZSPMXX.ContainsKey("0505"))
                    {
                        r["XQSSJZBYS"] = string.IsNullOrEmpty(mdgQTFB1.DataSource[i].XQSSJZBYS) ? "0.00" : mdgQTFB1.DataSource[i].XQSSJZBYS;
                    }
                    if (dZSPMXX.ContainsKey("101020401"))
                    {
                        r["JYHBJSS"] = string.IsNullOrEmpty(mdgQTFB1.DataSource[i].JYHBJSS) ? "0.00" : mdgQTFB1.DataSource[i].JYHBJSS;
                    }
                    if (dZSPMXX.ContainsKey("0503"))
                    {
                        r["GZJS5"] = string.IsNullOrEmpty(mdgQTFB1.DataSource[i].GZSS5) ? "0.00" : mdgQTFB1.DataSource[i].GZSS5;
                    }
                    if (dZSPMXX.ContainsKey("0302"))
                    {
                        r["GTFFFP"] = string.IsNullOrEmpty(mdgQTFB1.DataSource[i].GDHFHFP) ? "0.00" : mdgQTFB1.DataSource[i].GDHFHFP;
                    }
                    if (dZSPMXX.ContainsKey("101020701"))
                    {
                        r["ZWXLT"] = string.IsNullOrEmpty(mdgQTFB1.DataSource[i].ZWXLT) ? "0.00" : mdgQTFB1.DataSource[i].ZWXLT;
                    }
                    if (dZSPMXX.ContainsKey("101021900"))
                    {
                        r["CHFXQC"] = string.IsNullOrEmpty(mdgQTFB1.DataSource[i].CHFXQC) ? "0.00" : mdgQTFB1.DataSource[i].CHFXQC;
                    }
                    if (dZSPMXX.ContainsKey("101021901"))
                    {
                        r["CHFSYC"] = string.IsNullOrEmpty(mdgQTFB1.DataSource[i].CHFSYC) ? "0.00" : mdgQTFB1.DataSource[i].CHFSYC;
                    }
                    if (dZSPMXX.ContainsKey("101021902"))
                    {
                        r["CHFZQXSYKC"] = string.IsNullOrEmpty(mdgQTFB1.DataSource[i].CHFZQXSYKC) ? "0.00" : mdgQTFB1.DataSource[i].CHFZQXSYKC;
                    }
                    // HJ is written for every row whatever dZSPMXX holds, with the same "0.00"
                    // default for null or empty values.
                    r["HJ"] = string.IsNullOrEmpty(mdgQTFB1.DataSource[i].HJ) ? "0.00" : mdgQTFB1.DataSource[i].HJ;

                    // Rows are added in grid order, so row i of the table lines up with the XM
                    // text chosen for index i.
                    tableOthersConsunptionDataTableB1.Rows.Add(r);
                }

                CellEntity tableEntityB1 = new CellEntity()
                {
                    CellValue = tableOthersConsunptionDataTableB1,
                    CellDataType = DataType.DATATABLE,
                    ParameterName = "OthersConsunptionDataTableB1"
                };
                lstConsumption.Add(tableEntityB1);




                #endregion 其他法人应税消费品附表1

                #endregion 准予扣除附表


                // This path is also the dReportStream key below, so both uses must see the same
                // string.
                string rdlbQTFB1 = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\XFS_QT\RP_QT_BQZYKCSEJSB.rdlc";
                AddRdlcToMemoryStream(rdlbQTFB1);

                listReport.Add("其他应税消费品附表1:本期准予扣除税额计算表", new PrintPreviewEntity()
                {
                    ReportPath = rdlbQTFB1,
                    CellEntities = lstConsumption,
                    ReportName = "其他应税消费品附表1:本期准予扣除税额计算表"
                });
                // After the entry is added, dReportStream maps the report path to what
                // QT_AutoColumnWidth returns for it. The if/else sets that value whether or not
                // one was already stored, so the latest call's result replaces any earlier one.
                if (!dReportStream.ContainsKey(rdlbQTFB1))
                {
                    dReportStream.Add(rdlbQTFB1, QT_AutoColumnWidth(rdlbQTFB1));
                }
                else
                {
                    dReportStream[rdlbQTFB1] = QT_AutoColumnWidth(rdlbQTFB1);
                }
                // Returns the dictionary it was given, with this page's entry added.
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        #endregion 其他

    }
}
