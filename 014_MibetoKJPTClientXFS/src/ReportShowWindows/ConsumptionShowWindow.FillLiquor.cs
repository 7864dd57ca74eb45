/*
 * Builds print-preview entries for the liquor consumption-tax declaration reports, using the
 * window's data grids and header labels. Each Fill method takes a shared dictionary keyed by
 * report title. It builds a list of CellEntity report parameters: four header strings, then one or
 * more DataTables, plus extra X_ strings in the main-table methods. It then builds an .rdlc path
 * under the application base directory, passes that path to AddRdlcToMemoryStream, adds a
 * PrintPreviewEntity and returns the same dictionary so calls can be chained. Every header value
 * comes from the lbLiquor_ZB_ labels, so those labels must hold content before any Fill method
 * runs.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.Client.XFS.PrintWindow;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientEntity.Common;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

namespace Mibeto.KJPT.Client.XFS.ReportShowWindows
{
    /// <summary>
    /// ConsumptionShowWindow.xaml 的交互逻辑
    /// </summary>
    public partial class ConsumptionShowWindow : BaseWindow
    {
        #region 酒类预览

        /// <summary>
        /// 酒类主表报表数据加载
        /// </summary>
        /// <param name="listReport"></param>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> FillJL_ZB(Dictionary<string, PrintPreviewEntity> listReport)
        {
            // Any exception inside the body is caught and thrown again to the caller. A failure
            // here adds no entry for this report, but entries added by earlier Fill calls stay in
            // the dictionary.
            try
            {
                // The parameter list is built in a fixed order: the four header strings, then an
                // X_ string for grid entries past the tenth, then the main table as the last
                // element.
                List<CellEntity> cellsList = new List<CellEntity>();
                CellEntity cell = new CellEntity();
                // NSRSBH and NSRMC are converted with ToString, so a label whose Content is null
                // raises NullReferenceException here. SKSSQ and TBRQ below pass the Content object
                // unconverted.
                cell.ParameterName = "NSRSBH";
                cell.CellDataType = DataType.TypeString;
                cell.CellValue = lbLiquor_ZB_NSRSBH.Content.ToString();
                CellEntity cell1 = new CellEntity();
                cell1.ParameterName = "NSRMC";
                cell1.CellDataType = DataType.TypeString;
                cell1.CellValue = lbLiquor_ZB_NSRMC.Content.ToString();
                CellEntity cell2 = new CellEntity();
                cell2.ParameterName = "SKSSQ";
                cell2.CellDataType = DataType.TypeString;
                cell2.CellValue = lbLiquor_ZB_SKSSQ.Content;
                CellEntity cell3 = new CellEntity();
                cell3.ParameterName = "TBRQ";
                cell3.CellDataType = DataType.TypeString;
                cell3.CellValue = lbLiquor_ZB_TBRQ.Content;
                cellsList.Add(cell);
                cellsList.Add(cell1);
                cellsList.Add(cell2);
                cellsList.Add(cell3);
                // The grid's DataSource list is only read here. Its order decides which entries
                // become table rows and which become X_ parameters.
                List<LiquorZBEntity> listZB = mdgLiquorZB.DataSource;
                dsConsumption.DrinkDataTableZBDataTable dtZB = new dsConsumption.DrinkDataTableZBDataTable();
                // Indexes 0 to 9, the first ten entries, become table rows, and every later index
                // runs the inner loop instead. For example, with 12 entries the table gets 10 rows
                // and the inner loop runs twice.
                for (int i = 0; i < listZB.Count; i++)
                {
                    if (i <= 9)
                    {
                        DataRow dr = dtZB.NewRow();
                        dr["Program"] = listZB[i].Project;
                        dr["DESL"] = listZB[i].DZSL;
                        dr["BLSL"] = listZB[i].BLSLS;
                        dr["XSSL"] = listZB[i].XSSL;
                        dr["XSE"] = listZB[i].XSE;
                        dr["YNSE"] = listZB[i].YNSE;
                        dtZB.Rows.Add(dr);
                    }
                    else
                    {

                        // For each entry past the tenth, seven parameters named X_1 to X_7 are
                        // read from the grid. With exactly 11 entries they are added once; with 12
                        // the same seven names are appended a second time.
                        for (int j = 1; j <= 7; j++)
                        {
                            CellEntity cell4 = new CellEntity();
                            cell4.ParameterName = "X_" + j.ToString();
                            cell4.CellDataType = DataType.TypeString;
                            // The first argument is always "2" and the second is 9 + j, so j = 1
                            // reads "10" and j = 7 reads "16". The result is converted with
                            // ToString, so a null return would throw before the blank check below
                            // runs.
                            cell4.CellValue = mdgLiquorZB.GetCellValue("2", (9 + j).ToString(),true).ToString();
                            if (cell4.CellValue == null || cell4.CellValue == "")
                            {
                                cell4.CellValue = " ";//打印RDLC时发现表格列中没有数据时，无法设置行高，故当DataSet中为空时给予一个空字符
                            }
                            cellsList.Add(cell4);
                        }
                    }

                }
                // Adding dtZB to a DataSet makes ds.Tables[0] the same table object, so the
                // parameter below carries dtZB itself.
                DataSet ds = new DataSet();
                ds.Tables.Add(dtZB);
                cellsList.Add(new CellEntity() { CellValue = ds.Tables[0], CellDataType = DataType.DataTable, ParameterName = "DrinkDataTableZB" });
               // Each path segment ends with a backslash, giving BaseDirectory followed by
               // PrintWindow\XFS_JL\PR_JL_ZB.rdlc.
               var reportPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\" + "XFS_JL\\" + "PR_JL_ZB" + ".rdlc";
               // The path goes to AddRdlcToMemoryStream before the entry is created, and the
               // entry's ReportPath holds the same string.
               AddRdlcToMemoryStream(reportPath);
                // The key equals ReportName. Dictionary.Add throws ArgumentException on a key that
                // is already present, and FillJL_ZB2015 uses this same key, so only one of the two
                // can fill a given dictionary.
                listReport.Add("消费税纳税申报表酒类主表", new PrintPreviewEntity()
                {
                    ReportPath = reportPath,
                    CellEntities = cellsList,
                    ReportName = "消费税纳税申报表酒类主表"
                });
                // The caller's dictionary instance is returned, now holding one more entry.
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 加载本期准予抵减税额计算表
        /// </summary>
        /// <param name="listReport"></param>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> FillJL_FB1(Dictionary<string, PrintPreviewEntity> listReport)
        {
            // Convert.ToDateTime below throws FormatException for a KPRQ string it cannot parse.
            // Like any other failure, it reaches the catch block and is thrown again.
            try
            {
                List<CellEntity> cellsList = new List<CellEntity>();
                CellEntity cell = new CellEntity();
                cell.ParameterName = "NSRSBH";
                cell.CellDataType = DataType.TypeString;
                cell.CellValue = lbLiquor_ZB_NSRSBH.Content.ToString();
                CellEntity cell1 = new CellEntity();
                cell1.ParameterName = "NSRMC";
                cell1.CellDataType = DataType.TypeString;
                cell1.CellValue = lbLiquor_ZB_NSRMC.Content.ToString();
                CellEntity cell2 = new CellEntity();
                cell2.ParameterName = "SKSSQ";
                cell2.CellDataType = DataType.TypeString;
                cell2.CellValue = lbLiquor_ZB_SKSSQ.Content;
                CellEntity cell3 = new CellEntity();
                cell3.ParameterName = "TBRQ";
                cell3.CellDataType = DataType.TypeString;
                cell3.CellValue = lbLiquor_ZB_TBRQ.Content;
                cellsList.Add(cell);
                cellsList.Add(cell1);
                cellsList.Add(cell2);
                cellsList.Add(cell3);
                // Two grids feed two separate tables. The MX1 entries are copied one row each,
                // while the MX2 entries get a spread label column and a trailing total row.
                List<LiquorFB1MX1Entity> listFB1MX1 = mdgLiquorFB1MX1.DataSource;
                List<LiquorFB1MX2Entity> listFB1MX2 = mdgLiquorFB1MX2.DataSource;
                dsConsumption._DrinkDataTableB1_1DataTable dtFB1MX1 = new dsConsumption._DrinkDataTableB1_1DataTable();
                dsConsumption._DrinkDataTableB1_2DataTable dtFB1MX2 = new dsConsumption._DrinkDataTableB1_2DataTable();
                // Every MX1 entry becomes exactly one row with Program and SLOrSK, with no
                // filtering or row limit.
                foreach (LiquorFB1MX1Entity fb1mx1Item in listFB1MX1)
                {
                    DataRow dr = dtFB1MX1.NewRow();
                    dr["Program"] = fb1mx1Item.Project;
                    dr["SLOrSK"] = fb1mx1Item.NR;
                    dtFB1MX1.Rows.Add(dr);
                }
                // An empty MX2 list still produces one row, which combines the PJ label with the
                // total-row values. This keeps the printed table from being empty and means the
                // total always appears.
                if (listFB1MX2.Count == 0)
                {
                    DataRow dr = dtFB1MX2.NewRow();
                    dr["PJ"] = "啤酒（增值税专用发票）";
                    dr["HM"] = "合  计";
                    dr["KPRQ"] = "——";
                    // The SL total comes from the grid footer with the arguments "3", "0" and
                    // false. The same call is made in both the empty and the non-empty path.
                    dr["SL"] = mdgLiquorFB1MX2.GetFooterCellValue("3", "0", false);
                    dr["DJ"] = "——";
                    dr["DESL"] = "——";
                    dtFB1MX2.Rows.Add(dr);
                }
                // countFlag is incremented before use, so it always equals i + 1. The check
                // further down is therefore true only on the last iteration.
                int countFlag = 0;
                for (int i = 0; i < listFB1MX2.Count; i++)
                {
                    countFlag += 1;
                    DataRow dr = dtFB1MX2.NewRow();
                    // The PJ label placement depends on how many entries there are. One entry gets
                    // the full label, two entries get the label split across rows 0 and 1, and
                    // three or more get it split across two middle rows.
                    switch (listFB1MX2.Count)
                    {
                        case 1:
                            dr["PJ"] = "啤酒（增值税专用发票）";
                            break;
                        case 2:
                            if (i == 0)
                            {
                                dr["PJ"] = "啤酒";
                            }
                            if (i == 1)
                            {
                                dr["PJ"] = "（增值税专用发票）";
                            }
                            break;
                        default:
                            // The middle rows are Count / 2 and Count / 2 + 1 using integer
                            // division. For example, 3 entries give rows 1 and 2, 4 give rows 2
                            // and 3, and 5 give rows 2 and 3. Other rows leave PJ unset.
                            if (i == (listFB1MX2.Count / 2))
                            {
                                dr["PJ"] = "啤酒";
                            }
                            if (i == (listFB1MX2.Count / 2 + 1))
                            {
                                dr["PJ"] = "（增值税专用发票）";
                            }
                            break;
                    }
                    dr["HM"] = listFB1MX2[i].HM;
                    // A non-empty KPRQ is parsed and reformatted with the date pattern shown. A
                    // null or empty KPRQ is written as an empty string rather than left unset.
                    if (!string.IsNullOrEmpty(listFB1MX2[i].KPRQ))
                    {
                        dr["KPRQ"] = Convert.ToDateTime(listFB1MX2[i].KPRQ).ToString("yyyy年MM月dd日");
                    }
                    else
                        dr["KPRQ"] = "";
                    // The DESL column takes the entity's DESLValue property, not a property named
                    // DESL.
                    dr["SL"] = listFB1MX2[i].SL;
                    dr["DJ"] = listFB1MX2[i].DJ;
                    dr["DESL"] = listFB1MX2[i].DESLValue;
                    dtFB1MX2.Rows.Add(dr);
                    // The total row is appended right after the last item row. Unlike the total
                    // row for an empty list, it sets no PJ value.
                    if (countFlag == listFB1MX2.Count)
                    {
                        DataRow dr1 = dtFB1MX2.NewRow();
                        dr1["HM"] = "合  计";
                        dr1["KPRQ"] = "——";
                        dr1["SL"] = mdgLiquorFB1MX2.GetFooterCellValue("3", "0", false);
                        dr1["DJ"] = "——";
                        dr1["DESL"] = "——";
                        dtFB1MX2.Rows.Add(dr1);
                    }
                }
                // Each table gets its own DataSet, and Tables[0] of each is the table just filled.
                // The two tables become two parameters, in MX1 then MX2 order.
                DataSet ds = new DataSet();
                ds.Tables.Add(dtFB1MX1);
                DataSet ds1 = new DataSet();
                ds1.Tables.Add(dtFB1MX2);
                cellsList.Add(new CellEntity() { CellValue = ds.Tables[0], CellDataType = DataType.DataTable, ParameterName = "DrinkDataTableB1_1" });
                cellsList.Add(new CellEntity() { CellValue = ds1.Tables[0], CellDataType = DataType.DataTable, ParameterName = "DrinkDataTableB1_2" });
                // This entry uses the PR_JL_B1 template in the same XFS_JL folder as the other
                // liquor reports.
                var reportPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\" + "XFS_JL\\" + "PR_JL_B1" + ".rdlc";
                AddRdlcToMemoryStream(reportPath);
                listReport.Add("酒类附表1:本期准予抵减税额计算表", new PrintPreviewEntity()
                {
                    ReportPath = reportPath,
                    CellEntities = cellsList,
                    ReportName = "酒类附表1:本期准予抵减税额计算表"
                });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 本期代收代缴税款计算列表
        /// </summary>
        /// <param name="listReport"></param>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> FillJL_FB2(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                List<CellEntity> cellsList = new List<CellEntity>();
                CellEntity cell = new CellEntity();
                cell.ParameterName = "NSRSBH";
                cell.CellDataType = DataType.TypeString;
                cell.CellValue = lbLiquor_ZB_NSRSBH.Content.ToString();
                CellEntity cell1 = new CellEntity();
                cell1.ParameterName = "NSRMC";
                cell1.CellDataType = DataType.TypeString;
                cell1.CellValue = lbLiquor_ZB_NSRMC.Content.ToString();
                CellEntity cell2 = new CellEntity();
                cell2.ParameterName = "SKSSQ";
                cell2.CellDataType = DataType.TypeString;
                cell2.CellValue = lbLiquor_ZB_SKSSQ.Content;
                CellEntity cell3 = new CellEntity();
                cell3.ParameterName = "TBRQ";
                cell3.CellDataType = DataType.TypeString;
                cell3.CellValue = lbLiquor_ZB_TBRQ.Content;
                cellsList.Add(cell);
                cellsList.Add(cell1);
                cellsList.Add(cell2);
                cellsList.Add(cell3);
                // Every FB2 entry becomes one row in list order. No row limit, label placement or
                // total row is applied here.
                List<LiquorFB2Entity> listFB2 = mdgLiquorFB2.DataSource;
                dsConsumption.DrinkDataTableB2DataTable dtFB2 = new dsConsumption.DrinkDataTableB2DataTable();
                foreach (LiquorFB2Entity fb2Item in listFB2)
                {
                    DataRow dr = dtFB2.NewRow();
                    // The columns are mapped by their names as they stand: Program takes Project1,
                    // PJ1 and PJ2 take PJ220 and PJ250, FJ takes HJ, and HJ takes HEJI. Swapping
                    // any of these would move values into the wrong printed column.
                    dr["Program"] = fb2Item.Project1;
                    dr["LSBJ"] = fb2Item.LSBJ;
                    dr["SLBJ"] = fb2Item.SLBJ;
                    dr["PJ1"] = fb2Item.PJ220;
                    dr["PJ2"] = fb2Item.PJ250;
                    dr["FJ"] = fb2Item.HJ;
                    dr["QTJ"] = fb2Item.QTJ;
                    dr["JJ"] = fb2Item.JJ;
                    dr["HJ"] = fb2Item.HEJI;
                    dtFB2.Rows.Add(dr);
                }
                // The table is passed directly as the parameter value, without being wrapped in a
                // DataSet first.
                cellsList.Add(new CellEntity() { CellValue = dtFB2, CellDataType = DataType.DataTable, ParameterName = "DrinkDataTableB2" });
                var reportPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\" + "XFS_JL\\" + "PR_JL_B2" + ".rdlc";
                AddRdlcToMemoryStream(reportPath);
                // This key is also used by FillJL_FB22015, so only one of those two methods can
                // add its entry to one dictionary.
                listReport.Add("酒类附表2:本期代收代缴税款计算表", new PrintPreviewEntity()
                {
                    ReportPath = reportPath,
                    CellEntities = cellsList,
                    ReportName = "酒类附表2:本期代收代缴税款计算表"
                });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 生产经营情况表
        /// </summary>
        /// <param name="listReport"></param>
        private Dictionary<string, PrintPreviewEntity> FillJL_FB3(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                // When the FB3 grid field is null, nothing is built and the dictionary comes back
                // unchanged. This is the only method here that checks its grid for null.
                if (mdgLiquorFB3 != null)
                {
                    List<CellEntity> cellsList = new List<CellEntity>();
                    CellEntity cell = new CellEntity();
                    cell.ParameterName = "NSRSBH";
                    cell.CellDataType = DataType.TypeString;
                    cell.CellValue = lbLiquor_ZB_NSRSBH.Content.ToString();
                    CellEntity cell1 = new CellEntity();
                    cell1.ParameterName = "NSRMC";
                    cell1.CellDataType = DataType.TypeString;
                    cell1.CellValue = lbLiquor_ZB_NSRMC.Content.ToString();
                    CellEntity cell2 = new CellEntity();
                    cell2.ParameterName = "SKSSQ";
                    cell2.CellDataType = DataType.TypeString;
                    cell2.CellValue = lbLiquor_ZB_SKSSQ.Content;
                    CellEntity cell3 = new CellEntity();
                    cell3.ParameterName = "TBRQ";
                    cell3.CellDataType = DataType.TypeString;
                    cell3.CellValue = lbLiquor_ZB_TBRQ.Content;
                    cellsList.Add(cell);
                    cellsList.Add(cell1);
                    cellsList.Add(cell2);
                    cellsList.Add(cell3);
                    List<LiquorFB3Entity> listFB3 = mdgLiquorFB3.DataSource;
                    dsConsumption.DrinkDataTableB3DataTable dtFB3 = new dsConsumption.DrinkDataTableB3DataTable();
                    foreach (LiquorFB3Entity fb3Item in listFB3)
                    {
                        DataRow dr = dtFB3.NewRow();
                        dr["Program"] = fb3Item.Project;
                        // The FB3 table has no FJ column. Its HJ column takes the entity's HJ
                        // property, unlike FB2, which maps HEJI to HJ.
                        dr["LSBJ"] = fb3Item.LSBJ;
                        dr["SLBJ"] = fb3Item.SLBJ;
                        dr["PJ1"] = fb3Item.PJ220;
                        dr["PJ2"] = fb3Item.PJ250;
                        dr["HJ"] = fb3Item.HJ;
                        dr["QTJ"] = fb3Item.QTJ;
                        dr["JJ"] = fb3Item.JJ;
                        dtFB3.Rows.Add(dr);
                    }
                    cellsList.Add(new CellEntity() { CellValue = dtFB3, CellDataType = DataType.DataTable, ParameterName = "DrinkDataTableB3" });
                    var reportPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\" + "XFS_JL\\" + "PR_JL_B3" + ".rdlc";
                    AddRdlcToMemoryStream(reportPath);
                    listReport.Add("酒类附表3:生产经营情况表", new PrintPreviewEntity()
                    {
                        ReportPath = reportPath,
                        CellEntities = cellsList,
                        ReportName = "酒类附表3:生产经营情况表"
                    });
                }
                // The return sits outside the null check, so both paths hand back the same
                // dictionary instance.
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 已核定最低计税价格白酒清单
        /// </summary>
        /// <param name="listReport"></param>
        private Dictionary<string, PrintPreviewEntity> FillJL_FB4(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                List<CellEntity> cellsList = new List<CellEntity>();
                CellEntity cell = new CellEntity();
                cell.ParameterName = "NSRSBH";
                cell.CellDataType = DataType.TypeString;
                cell.CellValue = lbLiquor_ZB_NSRSBH.Content.ToString();
                CellEntity cell1 = new CellEntity();
                cell1.ParameterName = "NSRMC";
                cell1.CellDataType = DataType.TypeString;
                cell1.CellValue = lbLiquor_ZB_NSRMC.Content.ToString();
                CellEntity cell2 = new CellEntity();
                cell2.ParameterName = "SKSSQ";
                cell2.CellDataType = DataType.TypeString;
                cell2.CellValue = lbLiquor_ZB_SKSSQ.Content;
                CellEntity cell3 = new CellEntity();
                cell3.ParameterName = "TBRQ";
                cell3.CellDataType = DataType.TypeString;
                cell3.CellValue = lbLiquor_ZB_TBRQ.Content;
                cellsList.Add(cell);
                cellsList.Add(cell1);
                cellsList.Add(cell2);
                cellsList.Add(cell3);
                // Unlike FillJL_FB3, this method does not null-check mdgLiquorFB4 before reading
                // its DataSource.
                List<LiquorFB4Entity> listFB4 = mdgLiquorFB4.DataSource;
                dsConsumption.DrinkDataTableB4DataTable dtFB4 = new dsConsumption.DrinkDataTableB4DataTable();
                for (int i = 0; i < listFB4.Count; i++)
                {
                    DataRow dr = dtFB4.NewRow();
                    // Row is a 1-based sequence number taken from the list position, so the third
                    // entry gets 3. Reordering the list renumbers the printed rows.
                    dr["Row"] = i + 1;
                    dr["PM"] = listFB4[i].PM;
                    dr["GG"] = listFB4[i].GG;
                    dr["CCJG"] = listFB4[i].CCJG;
                    // The column name HDXFJSZDJSJG differs from the source property name
                    // HDXFSZDJSJG. Both are used exactly as written.
                    dr["HDXFJSZDJSJG"] = listFB4[i].HDXFSZDJSJG;
                    dr["BZ"] = listFB4[i].BZ;
                    dtFB4.Rows.Add(dr);
                }
                // This parameter is named DrinkDataTable4, without the B used by the other
                // attached-table parameter names.
                cellsList.Add(new CellEntity() { CellValue = dtFB4, CellDataType = DataType.DataTable, ParameterName = "DrinkDataTable4" });
                // The template file here is named PR_JL_FB4, while the other attached tables use
                // PR_JL_B plus a number.
                var reportPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\" + "XFS_JL\\" + "PR_JL_FB4" + ".rdlc";
                AddRdlcToMemoryStream(reportPath);
                listReport.Add("已核定最低计税价格白酒清单", new PrintPreviewEntity()
                {
                    ReportPath = reportPath,
                    CellEntities = cellsList,
                    ReportName = "已核定最低计税价格白酒清单"
                });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 消费税申报主表2015
        /// </summary>
        /// <param name="listReport"></param>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> FillJL_ZB2015(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                List<CellEntity> cellsList = new List<CellEntity>();
                CellEntity cell = new CellEntity();
                cell.ParameterName = "NSRSBH";
                cell.CellDataType = DataType.TypeString;
                cell.CellValue = lbLiquor_ZB_NSRSBH.Content.ToString();
                CellEntity cell1 = new CellEntity();
                cell1.ParameterName = "NSRMC";
                cell1.CellDataType = DataType.TypeString;
                cell1.CellValue = lbLiquor_ZB_NSRMC.Content.ToString();
                CellEntity cell2 = new CellEntity();
                cell2.ParameterName = "SKSSQ";
                cell2.CellDataType = DataType.TypeString;
                cell2.CellValue = lbLiquor_ZB_SKSSQ.Content;
                CellEntity cell3 = new CellEntity();
                cell3.ParameterName = "TBRQ";
                cell3.CellDataType = DataType.TypeString;
                cell3.CellValue = lbLiquor_ZB_TBRQ.Content;
                cellsList.Add(cell);
                cellsList.Add(cell1);
                cellsList.Add(cell2);
                cellsList.Add(cell3);
                // This method reads the same grid and fills the same typed table as FillJL_ZB, but
                // it splits the rows one index earlier.
                List<LiquorZBEntity> listZB = mdgLiquorZB.DataSource;
                dsConsumption.DrinkDataTableZBDataTable dtZB = new dsConsumption.DrinkDataTableZBDataTable();
                for (int i = 0; i < listZB.Count; i++)
                {
                    // Indexes 0 to 8, the first nine entries, become table rows. For example, 10
                    // entries give 9 rows and one pass of the inner loop.
                    if (i <= 8)
                    {
                        DataRow dr = dtZB.NewRow();
                        dr["Program"] = listZB[i].Project;
                        dr["DESL"] = listZB[i].DZSL;
                        dr["BLSL"] = listZB[i].BLSLS;
                        dr["XSSL"] = listZB[i].XSSL;
                        dr["XSE"] = listZB[i].XSE;
                        dr["YNSE"] = listZB[i].YNSE;
                        dtZB.Rows.Add(dr);
                    }
                    else
                    {
                        for (int j = 1; j <= 7; j++)
                        {
                            CellEntity cell4 = new CellEntity();
                            cell4.ParameterName = "X_" + j.ToString();
                            cell4.CellDataType = DataType.TypeString;
                            // The second argument is 8 + j, so it covers "9" to "15", one lower
                            // than in FillJL_ZB. The first argument stays "2".
                            cell4.CellValue = mdgLiquorZB.GetCellValue("2", (8 + j).ToString(),true).ToString();
                            if (cell4.CellValue == null || cell4.CellValue == "")
                            {
                                cell4.CellValue = " ";//打印RDLC时发现表格列中没有数据时，无法设置行高，故当DataSet中为空时给予一个空字符
                            }
                            cellsList.Add(cell4);
                        }
                    }

                }
                DataSet ds = new DataSet();
                ds.Tables.Add(dtZB);
                cellsList.Add(new CellEntity() { CellValue = ds.Tables[0], CellDataType = DataType.DataTable, ParameterName = "DrinkDataTableZB" });
                // This method shares the PR_JL_ZB template with FillJL_ZB, so one template renders
                // both the nine-row and the ten-row table.
                var reportPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\" + "XFS_JL\\" + "PR_JL_ZB" + ".rdlc";
                AddRdlcToMemoryStream(reportPath);
                // This key is the same one FillJL_ZB uses, so at most one of the two main-table
                // methods can add an entry to a given dictionary.
                listReport.Add("消费税纳税申报表酒类主表", new PrintPreviewEntity()
                {
                    ReportPath = reportPath,
                    CellEntities = cellsList,
                    ReportName = "消费税纳税申报表酒类主表"
                });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 加载本期代收代缴税款计算列表2015表
        /// </summary>
        /// <param name="listReport"></param>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> FillJL_FB22015(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                List<CellEntity> cellsList = new List<CellEntity>();
                CellEntity cell = new CellEntity();
                cell.ParameterName = "NSRSBH";
                cell.CellDataType = DataType.TypeString;
                cell.CellValue = lbLiquor_ZB_NSRSBH.Content.ToString();
                CellEntity cell1 = new CellEntity();
                cell1.ParameterName = "NSRMC";
                cell1.CellDataType = DataType.TypeString;
                cell1.CellValue = lbLiquor_ZB_NSRMC.Content.ToString();
                CellEntity cell2 = new CellEntity();
                cell2.ParameterName = "SKSSQ";
                cell2.CellDataType = DataType.TypeString;
                cell2.CellValue = lbLiquor_ZB_SKSSQ.Content;
                CellEntity cell3 = new CellEntity();
                cell3.ParameterName = "TBRQ";
                cell3.CellDataType = DataType.TypeString;
                cell3.CellValue = lbLiquor_ZB_TBRQ.Content;
                cellsList.Add(cell);
                cellsList.Add(cell1);
                cellsList.Add(cell2);
                cellsList.Add(cell3);
                // The grid and column mapping match FillJL_FB2, except that JJ is never written
                // and keeps the column's default value.
                List<LiquorFB2Entity> listFB2 = mdgLiquorFB2.DataSource;
                dsConsumption.DrinkDataTableB2DataTable dtFB2 = new dsConsumption.DrinkDataTableB2DataTable();
                foreach (LiquorFB2Entity fb2Item in listFB2)
                {
                    DataRow dr = dtFB2.NewRow();
                    dr["Program"] = fb2Item.Project1;
                    dr["LSBJ"] = fb2Item.LSBJ;
                    dr["SLBJ"] = fb2Item.SLBJ;
                    dr["PJ1"] = fb2Item.PJ220;
                    dr["PJ2"] = fb2Item.PJ250;
                    dr["FJ"] = fb2Item.HJ;
                    dr["QTJ"] = fb2Item.QTJ;
                    dr["HJ"] = fb2Item.HEJI;
                    dtFB2.Rows.Add(dr);
                }
                cellsList.Add(new CellEntity() { CellValue = dtFB2, CellDataType = DataType.DataTable, ParameterName = "DrinkDataTableB2" });
                // This method uses the PR_JL_B22015 template instead of PR_JL_B2, while the
                // parameter name DrinkDataTableB2 stays the same.
                var reportPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\" + "XFS_JL\\" + "PR_JL_B22015" + ".rdlc";
                AddRdlcToMemoryStream(reportPath);
                // This key is the same one FillJL_FB2 uses, so only one of the two can add its
                // entry to a given dictionary.
                listReport.Add("酒类附表2:本期代收代缴税款计算表", new PrintPreviewEntity()
                {
                    ReportPath = reportPath,
                    CellEntities = cellsList,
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
    }
}
