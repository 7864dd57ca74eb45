/*
 * Builds the print-preview entries for the liquor consumption-tax returns from the data grids and
 * labels on this window, one method per report. Each method starts a fresh CellEntity list with
 * the same four text parameters copied from the main-form header labels (NSRSBH, NSRMC, SKSSQ,
 * TBRQ). It then copies the rows of one or two grids into typed DataTables and appends each table
 * as a DataTable parameter. Finally it adds a PrintPreviewEntity, pairing an embedded .rdlc report
 * path with that list, under a title key. Every method returns the dictionary it was given, so
 * calls can be chained. Because Dictionary.Add rejects a repeated key, two methods that share a
 * title can't fill the same dictionary.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Threading;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientDAL;
using System.ServiceModel;
using Mibeto.KJPT.Client.Common;
using Mibeto.KJPT.Client.GeneralWindow.PrintWindow.dsConsumption;
using System.Data;


namespace Mibeto.KJPT.Client.GeneralWindow.ReportShowWindows
{
    /// <summary>
    /// 酒类
    /// </summary>
    public partial class ConsumptionShowWindow : BaseWindow
    {
        #region 酒类附表1:本期准予抵减税额计算表

        /// <summary>
        /// Builds the deduction report, which has two detail tables. The first table is a straight
        /// copy of grid mdgLiquorFB1MX1. The second holds the invoice lines of mdgLiquorFB1MX2
        /// followed by a total row. The total row's SL comes from the grid footer and its other
        /// columns are filled with dashes.
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillJL_FB1(Dictionary<string, PrintPreviewEntity> listReport)
        {
            // Any exception, including a date that fails to parse, propagates to the caller, and
            // no entry is added to the dictionary.
            try
            {
                // A new list per call, so parameters from one report never leak into another
                // report's entry.
                List<CellEntity> listCellEntitys = new List<CellEntity>();

                // NSRSBH and NSRMC go through Content.ToString(), so a label whose Content is null
                // throws here. SKSSQ and TBRQ pass Content through as an object.
                CellEntity cellEntity = new CellEntity();
                cellEntity.ParameterName = "NSRSBH";
                cellEntity.CellDataType = DataType.Text;
                cellEntity.CellValue = lbLiquor_ZB_NSRSBH.Content.ToString();

                CellEntity cellEntity1 = new CellEntity();
                cellEntity1.ParameterName = "NSRMC";
                cellEntity1.CellDataType = DataType.Text;
                cellEntity1.CellValue = lbLiquor_ZB_NSRMC.Content.ToString();

                CellEntity cellEntity2 = new CellEntity();
                cellEntity2.ParameterName = "SKSSQ";
                cellEntity2.CellDataType = DataType.Text;
                cellEntity2.CellValue = lbLiquor_ZB_SKSSQ.Content;

                CellEntity cellEntity3 = new CellEntity();
                cellEntity3.ParameterName = "TBRQ";
                cellEntity3.CellDataType = DataType.Text;
                cellEntity3.CellValue = lbLiquor_ZB_TBRQ.Content;

                // These four header parameters are added first, ahead of the table parameters. The
                // same four are repeated in every method below.
                listCellEntitys.Add(cellEntity);
                listCellEntitys.Add(cellEntity1);
                listCellEntitys.Add(cellEntity2);
                listCellEntitys.Add(cellEntity3);
                #region 啤酒附表1表
                // The DataSource lists are read as they are now, so the report shows what the
                // grids hold at the moment this runs.
                List<LiquorFB1MX1Entity> vlaue1 = mdgLiquorFB1MX1.DataSource;
                List<LiquorFB1MX2Entity> value2 = mdgLiquorFB1MX2.DataSource;
                _DrinkDataTableB1_1DataTable dtb1f1mx1 = new _DrinkDataTableB1_1DataTable();
                _DrinkDataTableB1_2DataTable dtb1f1mx2 = new _DrinkDataTableB1_2DataTable();

                // Counts the detail rows written so far. It equals p + 1 inside the loop, so it
                // reaches value2.Count only on the last row, which is where the total row is
                // appended.
                Int32 ji1_2 = 0;
                // Each grid row becomes one table row with two columns: Project goes to Program
                // and NR goes to SLOrSK.
                foreach (LiquorFB1MX1Entity city in vlaue1)
                {
                    DataRow drf1_1 = dtb1f1mx1.NewRow();
                    drf1_1["Program"] = city.Project;
                    drf1_1["SLOrSK"] = city.NR;
                    dtb1f1mx1.Rows.Add(drf1_1);
                }
                // With no invoice lines the table still gets one row, the total row. That row
                // carries the full PJ label and the footer sum, so the printed table is never
                // empty.
                if (value2.Count == 0)
                {
                    DataRow drf1_2 = dtb1f1mx2.NewRow();
                    drf1_2["PJ"] = "啤酒（增值税专用发票）";
                    drf1_2["HM"] = "合  计";
                    drf1_2["KPRQ"] = "——";
                    // Footer cell "3","0" of the invoice grid supplies the summed SL. The same
                    // call is used for the total row in the non-empty case.
                    drf1_2["SL"] = mdgLiquorFB1MX2.GetFooterCellValue("3", "0", false);
                    drf1_2["DJ"] = "——";
                    drf1_2["DESL"] = "——";

                    dtb1f1mx2.Rows.Add(drf1_2);
                }
                // When the list is empty this loop does not run, and the only row is the one added
                // above.
                for (int p = 0; p < value2.Count; p++)
                {
                    ji1_2 += 1;
                    DataRow drf1_2 = dtb1f1mx2.NewRow();
                    // The PJ label is placed according to the total row count, not the current
                    // row, so it lands near the vertical middle of the block. Rows that receive no
                    // label leave PJ unset.
                    switch (value2.Count)
                    {
                        // A single invoice line carries the whole label on its own row.
                        case 1:
                            drf1_2["PJ"] = "啤酒（增值税专用发票）";
                            break;
                        // Two lines split the label: the first part goes on row 0 and the
                        // bracketed part on row 1.
                        case 2:
                            if (p == 0)
                            {
                                drf1_2["PJ"] = "啤酒";
                            }
                            if (p == 1)
                            {
                                drf1_2["PJ"] = "（增值税专用发票）";
                            }
                            break;
                        // For three or more lines, the label goes on rows Count/2 and Count/2+1,
                        // using integer division. For example, 5 lines put it on rows 2 and 3, and
                        // 3 lines put it on rows 1 and 2.
                        default:
                            if (p == value2.Count / 2)
                            {
                                drf1_2["PJ"] = "啤酒";
                            }
                            if (p == (value2.Count / 2 + 1))
                            {
                                drf1_2["PJ"] = "（增值税专用发票）";
                            }
                            break;
                    }
                    drf1_2["HM"] = value2[p].HM;
                    // A blank date is written as an empty string, so the column is never left
                    // unset for a detail row.
                    if (!string.IsNullOrEmpty(value2[p].KPRQ))
                    {
                        // A non-empty KPRQ is parsed with Convert.ToDateTime and reformatted with
                        // the yyyy年MM月dd日 pattern. Text that does not parse throws a
                        // FormatException, which aborts the whole method.
                        drf1_2["KPRQ"] = Convert.ToDateTime(value2[p].KPRQ).ToString("yyyy年MM月dd日");
                    }
                    else
                    {
                        drf1_2["KPRQ"] = "";
                    }
                    drf1_2["SL"] = value2[p].SL;
                    drf1_2["DJ"] = value2[p].DJ;
                    drf1_2["DESL"] = value2[p].DESL;
                    dtb1f1mx2.Rows.Add(drf1_2);
                    // True only after the last detail row, so the total row is added once, at the
                    // end.
                    if (ji1_2 == value2.Count)
                    {
                        // The total row leaves PJ unset, unlike the total row written when the
                        // list is empty.
                        DataRow drf1_2_hj = dtb1f1mx2.NewRow();
                        drf1_2_hj["HM"] = "合  计";
                        drf1_2_hj["KPRQ"] = "——";
                        drf1_2_hj["SL"] = mdgLiquorFB1MX2.GetFooterCellValue("3", "0", false);
                        drf1_2_hj["DJ"] = "——";
                        drf1_2_hj["DESL"] = "——";
                        dtb1f1mx2.Rows.Add(drf1_2_hj);
                    }
                }
                // Each table is placed in its own DataSet and read back through Tables[0]. The
                // object passed on is the same table that was filled above.
                var reportDataSet1 = new DataSet();
                reportDataSet1.Tables.Add(dtb1f1mx1);
                var reportDataSet2 = new DataSet();
                reportDataSet2.Tables.Add(dtb1f1mx2);
                // The ParameterName values must match the dataset names the .rdlc expects. The
                // first four parameters are text and these two are tables.
                listCellEntitys.Add(new CellEntity { CellValue = reportDataSet1.Tables[0], CellDataType = DataType.DataTable, ParameterName = "DrinkDataTableB1_1" });
                listCellEntitys.Add(new CellEntity { CellValue = reportDataSet2.Tables[0], CellDataType = DataType.DataTable, ParameterName = "DrinkDataTableB1_2" });
                #endregion
                // Key and ReportName are the same title. A second Add with this key on the same
                // dictionary throws ArgumentException.
                listReport.Add(
                    "酒类附表1:本期准予抵减税额计算表",
                              new PrintPreviewEntity
                              {
                                  ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.ConsumptionReports.PR_JL_B1.rdlc",
                                  CellEntities = listCellEntitys,
                                  ReportName = "酒类附表1:本期准予抵减税额计算表"
                              });
                return listReport;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        #endregion
        #region 酒类附表2:本期代收代缴税款计算表

        /// <summary>
        /// Builds the collection-tax report (PR_JL_B2.rdlc) from grid mdgLiquorFB2, one table row
        /// per grid row. It shares its dictionary key with FillJL_FB22015.
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillJL_FB2(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                List<CellEntity> listCellEntitys = new List<CellEntity>();

                CellEntity cellEntity = new CellEntity();
                cellEntity.ParameterName = "NSRSBH";
                cellEntity.CellDataType = DataType.Text;
                cellEntity.CellValue = lbLiquor_ZB_NSRSBH.Content.ToString();

                CellEntity cellEntity1 = new CellEntity();
                cellEntity1.ParameterName = "NSRMC";
                cellEntity1.CellDataType = DataType.Text;
                cellEntity1.CellValue = lbLiquor_ZB_NSRMC.Content.ToString();

                CellEntity cellEntity2 = new CellEntity();
                cellEntity2.ParameterName = "SKSSQ";
                cellEntity2.CellDataType = DataType.Text;
                cellEntity2.CellValue = lbLiquor_ZB_SKSSQ.Content;

                CellEntity cellEntity3 = new CellEntity();
                cellEntity3.ParameterName = "TBRQ";
                cellEntity3.CellDataType = DataType.Text;
                cellEntity3.CellValue = lbLiquor_ZB_TBRQ.Content;

                listCellEntitys.Add(cellEntity);
                listCellEntitys.Add(cellEntity1);
                listCellEntitys.Add(cellEntity2);
                listCellEntitys.Add(cellEntity3);
                #region 啤酒附表2表
                // Rows are copied in grid order. No total or label rows are added here.
                List<LiquorFB2Entity> vlaue1 = mdgLiquorFB2.DataSource;

                DrinkDataTableB2DataTable dtb2f2 = new DrinkDataTableB2DataTable();
                foreach (LiquorFB2Entity city in vlaue1)
                {
                    DataRow drf2 = dtb2f2.NewRow();
                    // Column names differ from property names in several places: Project1 goes to
                    // Program, PJ220 and PJ250 go to PJ1 and PJ2, HJ goes to FJ, and HEJI goes to
                    // HJ. Keep each pairing as written when editing either side.
                    drf2["Program"] = city.Project1;
                    drf2["LSBJ"] = city.LSBJ;
                    drf2["SLBJ"] = city.SLBJ;
                    drf2["PJ1"] = city.PJ220;
                    drf2["PJ2"] = city.PJ250;
                    drf2["FJ"] = city.HJ;
                    drf2["QTJ"] = city.QTJ;
                    drf2["JJ"] = city.JJ;
                    drf2["HJ"] = city.HEJI;
                    dtb2f2.Rows.Add(drf2);
                }

                // The DataTable is passed directly, without first being wrapped in a DataSet as in
                // FillJL_FB1.
                listCellEntitys.Add(new CellEntity { CellValue = dtb2f2, CellDataType = DataType.DataTable, ParameterName = "DrinkDataTableB2" });
                #endregion
                listReport.Add(
                    "酒类附表2:本期代收代缴税款计算表",
                              new PrintPreviewEntity
                              {
                                  ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.ConsumptionReports.PR_JL_B2.rdlc",
                                  CellEntities = listCellEntitys,
                                  ReportName = "酒类附表2:本期代收代缴税款计算表"
                              });
                return listReport;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        #endregion
        #region 酒类附表3:生产经营情况表

        /// <summary>
        /// Builds the production report (PR_JL_B3.rdlc) from grid mdgLiquorFB3. When that grid is
        /// null, nothing is added and the dictionary is returned unchanged.
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillJL_FB3(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                // This guard wraps the whole body, so a null grid also skips building the header
                // parameters.
                if (mdgLiquorFB3 != null)
                {
                    List<CellEntity> listCellEntitys = new List<CellEntity>();

                    CellEntity cellEntity = new CellEntity();
                    cellEntity.ParameterName = "NSRSBH";
                    cellEntity.CellDataType = DataType.Text;
                    cellEntity.CellValue = lbLiquor_ZB_NSRSBH.Content.ToString();

                    CellEntity cellEntity1 = new CellEntity();
                    cellEntity1.ParameterName = "NSRMC";
                    cellEntity1.CellDataType = DataType.Text;
                    cellEntity1.CellValue = lbLiquor_ZB_NSRMC.Content.ToString();

                    CellEntity cellEntity2 = new CellEntity();
                    cellEntity2.ParameterName = "SKSSQ";
                    cellEntity2.CellDataType = DataType.Text;
                    cellEntity2.CellValue = lbLiquor_ZB_SKSSQ.Content;

                    CellEntity cellEntity3 = new CellEntity();
                    cellEntity3.ParameterName = "TBRQ";
                    cellEntity3.CellDataType = DataType.Text;
                    cellEntity3.CellValue = lbLiquor_ZB_TBRQ.Content;

                    listCellEntitys.Add(cellEntity);
                    listCellEntitys.Add(cellEntity1);
                    listCellEntitys.Add(cellEntity2);
                    listCellEntitys.Add(cellEntity3);
                    #region 啤酒附表3表
                    List<LiquorFB3Entity> vlaue1 = mdgLiquorFB3.DataSource;

                    DrinkDataTableB3DataTable dtb3f3 = new DrinkDataTableB3DataTable();
                    // HJ maps straight to HJ here. In FillJL_FB2, by contrast, HJ feeds FJ and
                    // HEJI feeds HJ.
                    foreach (LiquorFB3Entity city in vlaue1)
                    {
                        DataRow drf3 = dtb3f3.NewRow();
                        drf3["Program"] = city.Project;
                        drf3["LSBJ"] = city.LSBJ;
                        drf3["SLBJ"] = city.SLBJ;
                        drf3["PJ1"] = city.PJ220;
                        drf3["PJ2"] = city.PJ250;
                        drf3["HJ"] = city.HJ;
                        drf3["QTJ"] = city.QTJ;
                        drf3["JJ"] = city.JJ;

                        dtb3f3.Rows.Add(drf3);
                    }

                    // The parameter name DrinkDataTableB3 is also used by FillJL_FB32015, which
                    // targets the same .rdlc file.
                    listCellEntitys.Add(new CellEntity { CellValue = dtb3f3, CellDataType = DataType.DataTable, ParameterName = "DrinkDataTableB3" });
                    #endregion
                    // The key matches the one in FillJL_FB32015, so only one of the two can add to
                    // a given dictionary.
                    listReport.Add(
                        "酒类附表3:生产经营情况表",
                                  new PrintPreviewEntity
                                  {
                                      ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.ConsumptionReports.PR_JL_B3.rdlc",
                                      CellEntities = listCellEntitys,
                                      ReportName = "酒类附表3:生产经营情况表"
                                  });
                }
                return listReport;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        #endregion

        #region 白酒消费税最低计税价格核定表

        /// <summary>
        /// Builds the list of spirits with an approved minimum taxable price (PR_JL_FB4.rdlc) from
        /// grid mdgLiquorFB4. Each grid row gets a 1-based sequence number.
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillJL_FB4(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                List<CellEntity> listCellEntitys = new List<CellEntity>();

                CellEntity cellEntity = new CellEntity();
                cellEntity.ParameterName = "NSRSBH";
                cellEntity.CellDataType = DataType.Text;
                cellEntity.CellValue = lbLiquor_ZB_NSRSBH.Content.ToString();

                CellEntity cellEntity1 = new CellEntity();
                cellEntity1.ParameterName = "NSRMC";
                cellEntity1.CellDataType = DataType.Text;
                cellEntity1.CellValue = lbLiquor_ZB_NSRMC.Content.ToString();

                CellEntity cellEntity2 = new CellEntity();
                cellEntity2.ParameterName = "SKSSQ";
                cellEntity2.CellDataType = DataType.Text;
                cellEntity2.CellValue = lbLiquor_ZB_SKSSQ.Content;

                CellEntity cellEntity3 = new CellEntity();
                cellEntity3.ParameterName = "TBRQ";
                cellEntity3.CellDataType = DataType.Text;
                cellEntity3.CellValue = lbLiquor_ZB_TBRQ.Content;

                listCellEntitys.Add(cellEntity);
                listCellEntitys.Add(cellEntity1);
                listCellEntitys.Add(cellEntity2);
                listCellEntitys.Add(cellEntity3);

                // The list is indexed rather than enumerated, so the position can be used as the
                // row number.
                List<LiquorFB4Entity> listFB2 = mdgLiquorFB4.DataSource;

                DrinkDataTableB4DataTable dtb4f2 = new DrinkDataTableB4DataTable();
                for (int i = 0; i < listFB2.Count; i++)
                {
                    DataRow drf2 = dtb4f2.NewRow();
                    // Row numbers start at 1: the first grid item gets Row = 1, the third gets Row
                    // = 3.
                    drf2["Row"] = i + 1;
                    drf2["PM"] = listFB2[i].PM;
                    drf2["GG"] = listFB2[i].GG;
                    drf2["CCJG"] = listFB2[i].CCJG;
                    // The column name HDXFJSZDJSJG and the property name HDXFSZDJSJG are spelled
                    // differently. Each must stay as written to match its own definition.
                    drf2["HDXFJSZDJSJG"] = listFB2[i].HDXFSZDJSJG;
                    drf2["BZ"] = listFB2[i].BZ;
                    dtb4f2.Rows.Add(drf2);
                }

                // The parameter name here is DrinkDataTable4, without the B used by the other
                // methods' tables.
                listCellEntitys.Add(new CellEntity { CellValue = dtb4f2, CellDataType = DataType.DataTable, ParameterName = "DrinkDataTable4" });
                // The key is the list title rather than the region heading, so it cannot clash
                // with the other methods' keys.
                listReport.Add(
                    "已核定最低计税价格白酒清单",
                              new PrintPreviewEntity
                              {
                                  ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.ConsumptionReports.PR_JL_FB4.rdlc",
                                  CellEntities = listCellEntitys,
                                  ReportName = "已核定最低计税价格白酒清单"
                              });

                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region 消费类（2015年8月）（2015-07-31）
        #region 酒类主表:消费类(2015年8月)

        /// <summary>
        /// Builds the main liquor return (PR_JL_ZB.rdlc). The first nine grid rows go into a table,
        /// and later rows are sent as separate text parameters.
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillJL_ZB2015(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                List<CellEntity> listCellEntitys = new List<CellEntity>();

                CellEntity cellEntity = new CellEntity();
                cellEntity.ParameterName = "NSRSBH";
                cellEntity.CellDataType = DataType.Text;
                cellEntity.CellValue = lbLiquor_ZB_NSRSBH.Content.ToString();

                CellEntity cellEntity1 = new CellEntity();
                cellEntity1.ParameterName = "NSRMC";
                cellEntity1.CellDataType = DataType.Text;
                cellEntity1.CellValue = lbLiquor_ZB_NSRMC.Content.ToString();

                CellEntity cellEntity2 = new CellEntity();
                cellEntity2.ParameterName = "SKSSQ";
                cellEntity2.CellDataType = DataType.Text;
                cellEntity2.CellValue = lbLiquor_ZB_SKSSQ.Content;

                CellEntity cellEntity3 = new CellEntity();
                cellEntity3.ParameterName = "TBRQ";
                cellEntity3.CellDataType = DataType.Text;
                cellEntity3.CellValue = lbLiquor_ZB_TBRQ.Content;

                listCellEntitys.Add(cellEntity);
                listCellEntitys.Add(cellEntity1);
                listCellEntitys.Add(cellEntity2);
                listCellEntitys.Add(cellEntity3);
                #region 酒类主表
                // Grid mdgLiquorZB supplies the rows. Only its row count past index 8 affects the
                // text parameters below.
                List<LiquorZBEntity> vlaue1 = mdgLiquorZB.DataSource;

                DrinkDataTableZBDataTable dtzb = new DrinkDataTableZBDataTable();
                for (int i = 0; i < vlaue1.Count; i++)
                {
                    // Indexes 0 through 8, which is nine rows, become table rows. Any row from
                    // index 9 on takes the else branch instead.
                    if (i <= 8)
                    {
                        //制表格
                        DataRow dr = dtzb.NewRow();
                        dr["Program"] = vlaue1[i].Project;
                        dr["DESL"] = vlaue1[i].DZSL;
                        dr["BLSL"] = vlaue1[i].BLSLS;
                        dr["XSSL"] = vlaue1[i].XSSL;
                        dr["XSE"] = vlaue1[i].XSE;
                        dr["YNSE"] = vlaue1[i].YNSE;

                        dtzb.Rows.Add(dr);

                    }
                    else
                    {
                        // Adds seven text parameters, X_1 through X_7. This loop does not use i,
                        // so every grid row past index 8 adds another identical set. With 11 grid
                        // rows there are two rows past index 8, so two full sets are appended.
                        for (int j = 1; j <= 7; j++)
                        {
                            CellEntity ce = new CellEntity();
                            ce.ParameterName = "X_" + j.ToString();
                            ce.CellDataType = DataType.Text;

                            // Reads column "2" for row keys "9" through "15" (8 + j) from the
                            // grid, not from vlaue1. Calling ToString() throws if GetCellValue
                            // returns null.
                            ce.CellValue = mdgLiquorZB.GetCellValue("2", (8 + j).ToString(), true).ToString();

                            // A value matching null or the empty literal is replaced with a single
                            // space before being added.
                            if (ce.CellValue == null || ce.CellValue == "")
                            {
                                ce.CellValue = " ";
                            }
                            listCellEntitys.Add(ce);
                        }

                    }

                }


                // As in FillJL_FB1, the table is wrapped in a DataSet, and the same object is read
                // back through Tables[0].
                var reportDataSet = new DataSet();
                reportDataSet.Tables.Add(dtzb);

                listCellEntitys.Add(new CellEntity { CellValue = reportDataSet.Tables[0], CellDataType = DataType.DataTable, ParameterName = "DrinkDataTableZB" });
                #endregion
                // The key here is the main-return title. No other method in this class uses it.
                listReport.Add(
                    "消费税纳税申报表酒类主表",
                              new PrintPreviewEntity
                              {
                                  ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.ConsumptionReports.PR_JL_ZB.rdlc",
                                  CellEntities = listCellEntitys,
                                  ReportName = "消费税纳税申报表酒类主表"
                              });
                return listReport;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        #endregion

        #region 酒类附表2:消费类(2015年8月)本期代收代缴税款计算表

        /// <summary>
        /// Builds the collection-tax report from grid mdgLiquorFB2 like FillJL_FB2, but it does not
        /// copy JJ and it uses PR_JL_B22015.rdlc. Its key is the same as FillJL_FB2's.
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillJL_FB22015(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                List<CellEntity> listCellEntitys = new List<CellEntity>();

                CellEntity cellEntity = new CellEntity();
                cellEntity.ParameterName = "NSRSBH";
                cellEntity.CellDataType = DataType.Text;
                cellEntity.CellValue = lbLiquor_ZB_NSRSBH.Content.ToString();

                CellEntity cellEntity1 = new CellEntity();
                cellEntity1.ParameterName = "NSRMC";
                cellEntity1.CellDataType = DataType.Text;
                cellEntity1.CellValue = lbLiquor_ZB_NSRMC.Content.ToString();

                CellEntity cellEntity2 = new CellEntity();
                cellEntity2.ParameterName = "SKSSQ";
                cellEntity2.CellDataType = DataType.Text;
                cellEntity2.CellValue = lbLiquor_ZB_SKSSQ.Content;

                CellEntity cellEntity3 = new CellEntity();
                cellEntity3.ParameterName = "TBRQ";
                cellEntity3.CellDataType = DataType.Text;
                cellEntity3.CellValue = lbLiquor_ZB_TBRQ.Content;

                listCellEntitys.Add(cellEntity);
                listCellEntitys.Add(cellEntity1);
                listCellEntitys.Add(cellEntity2);
                listCellEntitys.Add(cellEntity3);
                #region 啤酒附表2表
                List<LiquorFB2Entity> vlaue1 = mdgLiquorFB2.DataSource;

                DrinkDataTableB2DataTable dtb2f2 = new DrinkDataTableB2DataTable();
                // The columns and mappings are the same as in FillJL_FB2 (HJ to FJ, HEJI to HJ),
                // except that JJ is left unset.
                foreach (LiquorFB2Entity city in vlaue1)
                {
                    DataRow drf2 = dtb2f2.NewRow();
                    drf2["Program"] = city.Project1;
                    drf2["LSBJ"] = city.LSBJ;
                    drf2["SLBJ"] = city.SLBJ;
                    drf2["PJ1"] = city.PJ220;
                    drf2["PJ2"] = city.PJ250;
                    drf2["FJ"] = city.HJ;
                    drf2["QTJ"] = city.QTJ;
                    drf2["HJ"] = city.HEJI;
                    dtb2f2.Rows.Add(drf2);
                }

                // Uses the same parameter name as FillJL_FB2, DrinkDataTableB2, but it is bound to
                // a different .rdlc file.
                listCellEntitys.Add(new CellEntity { CellValue = dtb2f2, CellDataType = DataType.DataTable, ParameterName = "DrinkDataTableB2" });
                #endregion
                // Adding this key to a dictionary that already holds FillJL_FB2's entry throws
                // ArgumentException.
                listReport.Add(
                    "酒类附表2:本期代收代缴税款计算表",
                              new PrintPreviewEntity
                              {
                                  ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.ConsumptionReports.PR_JL_B22015.rdlc",
                                  CellEntities = listCellEntitys,
                                  ReportName = "酒类附表2:本期代收代缴税款计算表"
                              });
                return listReport;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        #endregion 

        #region 酒类附表3:消费类(2015年8月)生产经营情况表

        /// <summary>
        /// Builds the production report from grid mdgLiquorFB3 like FillJL_FB3, with the same .rdlc
        /// and key. It does not copy JJ and it has no null check on the grid.
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillJL_FB32015(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                List<CellEntity> listCellEntitys = new List<CellEntity>();

                CellEntity cellEntity = new CellEntity();
                cellEntity.ParameterName = "NSRSBH";
                cellEntity.CellDataType = DataType.Text;
                cellEntity.CellValue = lbLiquor_ZB_NSRSBH.Content.ToString();

                CellEntity cellEntity1 = new CellEntity();
                cellEntity1.ParameterName = "NSRMC";
                cellEntity1.CellDataType = DataType.Text;
                cellEntity1.CellValue = lbLiquor_ZB_NSRMC.Content.ToString();

                CellEntity cellEntity2 = new CellEntity();
                cellEntity2.ParameterName = "SKSSQ";
                cellEntity2.CellDataType = DataType.Text;
                cellEntity2.CellValue = lbLiquor_ZB_SKSSQ.Content;

                CellEntity cellEntity3 = new CellEntity();
                cellEntity3.ParameterName = "TBRQ";
                cellEntity3.CellDataType = DataType.Text;
                cellEntity3.CellValue = lbLiquor_ZB_TBRQ.Content;

                listCellEntitys.Add(cellEntity);
                listCellEntitys.Add(cellEntity1);
                listCellEntitys.Add(cellEntity2);
                listCellEntitys.Add(cellEntity3);
                #region 啤酒附表3表
                // There is no null guard on mdgLiquorFB3 here, so a null grid throws at this line
                // and the exception reaches the caller.
                List<LiquorFB3Entity> vlaue1 = mdgLiquorFB3.DataSource;

                DrinkDataTableB3DataTable dtb2f2 = new DrinkDataTableB3DataTable();
                // Copies Program, LSBJ, SLBJ, PJ1, PJ2, HJ and QTJ. JJ is left unset in every row.
                foreach (LiquorFB3Entity city in vlaue1)
                {
                    DataRow drf2 = dtb2f2.NewRow();
                    drf2["Program"] = city.Project;
                    drf2["LSBJ"] = city.LSBJ;
                    drf2["SLBJ"] = city.SLBJ;
                    drf2["PJ1"] = city.PJ220;
                    drf2["PJ2"] = city.PJ250;
                    drf2["HJ"] = city.HJ;
                    drf2["QTJ"] = city.QTJ;
                    dtb2f2.Rows.Add(drf2);
                }

                listCellEntitys.Add(new CellEntity { CellValue = dtb2f2, CellDataType = DataType.DataTable, ParameterName = "DrinkDataTableB3" });
                #endregion
                // This key is the same one FillJL_FB3 uses, so only one of the two can add to a
                // given dictionary.
                listReport.Add(
                    "酒类附表3:生产经营情况表",
                              new PrintPreviewEntity
                              {
                                  ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.ConsumptionReports.PR_JL_B3.rdlc",
                                  CellEntities = listCellEntitys,
                                  ReportName = "酒类附表3:生产经营情况表"
                              });
                return listReport;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        #endregion 
        #endregion      


    }
}
