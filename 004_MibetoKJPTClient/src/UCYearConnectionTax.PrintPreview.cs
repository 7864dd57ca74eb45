/*
 * Builds print-preview data for two report forms: table seven (融通资金表) and table nine (对外支付款项情况表).
 * Each method copies rows from grid controls' DataSource lists into typed DataTables and wraps
 * each table in a CellEntity named after the report dataset. It then adds a PrintPreviewEntity to
 * the caller's dictionary under the report title. Both methods take and return the same
 * dictionary, so they can be chained. SSQQ and SSQZ are accepted but never read here. Because
 * Dictionary.Add throws on a duplicate key, each method can run only once per dictionary.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.GeneralWindow.PrintWindow.YearConnection;
using System.Windows;
using Mibeto.KJPT.Client.CustomControl;

namespace Mibeto.KJPT.Client
{
    public partial class UCYearConnectionTax
    {
        #region NDGLYWWL_07
        /// <summary>
        /// 融通资金表(表七)
        /// </summary>
        Dictionary<string, PrintPreviewEntity> NDGLYWWL_007(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            try
            {
                // 声明预览数据源
                List<CellEntity> listCellEntity = new List<CellEntity>();

                // 固定表格控件数据源
                var listEntityMX2 = rdgM_SB_NDGLYWWL007MX2.DataSource;
                // The MX2 and MX4 grids are read without filtering, because their row positions
                // matter: the trailing rows are split off below as summary rows, so dropping a row
                // would shift which row counts as the summary.
                var listEntityMX4 = rdgM_SB_NDGLYWWL007MX4.DataSource;

                // Rows whose BES is Deleted are dropped so they are neither printed nor counted
                // when deciding whether the sheet is empty.
                var listEntityMX1 = rdgM_SB_NDGLYWWL007MX1.DataSource.Where(q => q.BES != BaseEntity.BaseEntityState.Deleted).ToList();
                var listEntityMX3 = rdgM_SB_NDGLYWWL007MX3.DataSource.Where(q => q.BES != BaseEntity.BaseEntityState.Deleted).ToList();

                #region 数据集声明

                // 境内非金融机构借款 主表数据集声明
                var dsList_7MX1 = new List_7MX1DataTableDataTable();

                // 境内非金融机构借款 从表数据集声明
                var dsList_7MX2 = new List_7MX2DataTableDataTable();
                // The 7MX2_1 table holds only the final row of the MX2 grid, which is printed as
                // the summary line.
                var dsList_7MX2_1 = new List_7MX2_1DataTableDataTable();

                // 境内金融机构借款 主表数据集声明
                var dsList_7MX3 = new List_7MX3DataTableDataTable();

                // 境内金融机构借款 从表数据集声明
                var dsList_7MX4 = new List_7MX4DataTableDataTable();
                // The 7MX4_1 table holds the final two rows of the MX4 grid, so it gets two
                // summary lines rather than one.
                var dsList_7MX4_1 = new List_7MX4_1DataTableDataTable();

                #endregion

                #region 主表数据源绑定 境内非金融机构借款

                // 如果该界面没有数据，创建一个空主表行
                if (listEntityMX1.Count == 0)
                {
                    // When no rows survive the Deleted filter, a blank row still goes in, so the
                    // report keeps one visible line. Its period cell shows the full-width "－－至－－"
                    // marker.
                    DataRow drList_7MX1 = dsList_7MX1.NewRow();

                    // 境内非金融机构借款
                    drList_7MX1["JWGLFMC"] = "";
                    drList_7MX1["GJDQ"] = "";
                    drList_7MX1["CurrencyValue"] = "";
                    drList_7MX1["RRJE"] = "";
                    drList_7MX1["RCJE"] = "";
                    drList_7MX1["LL"] = "";
                    // This uses full-width dashes, while a real row with a missing date falls back
                    // to ASCII "--" below, so the two cases print differently.
                    drList_7MX1["RZQZSJ"] = "－－至－－";
                    drList_7MX1["YJLXZC"] = "";
                    drList_7MX1["YJLXSR"] = "";
                    drList_7MX1["DBFMC"] = "";
                    drList_7MX1["DBF"] = "";
                    drList_7MX1["DBFL"] = "";
                    dsList_7MX1.Rows.Add(drList_7MX1);
                }
                for (int i = 0; i < listEntityMX1.Count; i++)
                {
                    // Both period ends default to "--" and are replaced only when a date string is
                    // present.
                    string _Q = "--";
                    string _Z = "--";
                    if (listEntityMX1[i].RZQZSJ_Q != "" && listEntityMX1[i].RZQZSJ_Q != null)
                    {
                        // Convert.ToDateTime parses with the current culture, and text it cannot
                        // parse throws a FormatException that leaves this method. In the format
                        // string, "/" is the culture's date separator, so "2023-1-5" prints as
                        // 2023/01/05 under a culture that uses "/".
                        _Q = Convert.ToDateTime(listEntityMX1[i].RZQZSJ_Q).ToString("yyyy/MM/dd");
                    }

                    if (listEntityMX1[i].RZQZSJ_Z != "" && listEntityMX1[i].RZQZSJ_Z != null)
                    {
                        _Z = Convert.ToDateTime(listEntityMX1[i].RZQZSJ_Z).ToString("yyyy/MM/dd");
                    }

                    // 境内非金融机构借款
                    DataRow drList_7MX1 = dsList_7MX1.NewRow();
                    drList_7MX1["JWGLFMC"] = listEntityMX1[i].JWGLFMC;
                    drList_7MX1["GJDQ"] = listEntityMX1[i].GJDQ;
                    drList_7MX1["CurrencyValue"] = listEntityMX1[i].CurrencyValue;
                    drList_7MX1["RRJE"] = listEntityMX1[i].RRJE;
                    drList_7MX1["RCJE"] = listEntityMX1[i].RCJE;
                    drList_7MX1["LL"] = listEntityMX1[i].LL;
                    // The period cell joins both ends with 至. For example, a start of 2023-01-05
                    // and an empty end give "2023/01/05至--".
                    drList_7MX1["RZQZSJ"] = _Q + "至" + _Z;
                    drList_7MX1["YJLXZC"] = listEntityMX1[i].YJLXZC;
                    drList_7MX1["YJLXSR"] = listEntityMX1[i].YJLXSR;
                    drList_7MX1["DBFMC"] = listEntityMX1[i].DBFMC;
                    drList_7MX1["DBF"] = listEntityMX1[i].DBF;
                    drList_7MX1["DBFL"] = listEntityMX1[i].DBFL;
                    dsList_7MX1.Rows.Add(drList_7MX1);
                }

                #endregion

                #region 从表数据源绑定 境内非金融机构借款

                // Every MX2 row except the last becomes a detail row, and the last becomes the
                // summary row. With one row, that row is the summary and the detail table stays
                // empty. With none, both tables stay empty.
                for (int i = 0; i < listEntityMX2.Count; i++)
                {
                    if (i < listEntityMX2.Count - 1)
                    {
                        // 境内非金融机构借款 从表绑定从表数据源
                        DataRow drList_7MX2 = dsList_7MX2.NewRow();
                        drList_7MX2["JWGLFMC"] = listEntityMX2[i].JWGLFMC;
                        drList_7MX2["GJDQ"] = listEntityMX2[i].GJDQ;
                        // The currency column in both fixed tables is always printed as "－－",
                        // whatever the entity holds.
                        drList_7MX2["CurrencyValue"] = "－－";
                        drList_7MX2["RRJE"] = listEntityMX2[i].RRJE;
                        drList_7MX2["RCJE"] = listEntityMX2[i].RCJE;
                        drList_7MX2["LL"] = listEntityMX2[i].LL;
                        // Unlike the main table, the fixed tables put the raw RZQZSJ_Q text into
                        // the period cell. No parsing or 至 joining is done, and RZQZSJ_Z is not
                        // used.
                        drList_7MX2["RZQZSJ"] = listEntityMX2[i].RZQZSJ_Q;
                        drList_7MX2["YJLXZC"] = listEntityMX2[i].YJLXZC;
                        drList_7MX2["YJLXSR"] = listEntityMX2[i].YJLXSR;
                        drList_7MX2["DBFMC"] = listEntityMX2[i].DBFMC;
                        drList_7MX2["DBF"] = listEntityMX2[i].DBF;
                        drList_7MX2["DBFL"] = listEntityMX2[i].DBFL;
                        dsList_7MX2.Rows.Add(drList_7MX2);
                    }
                    else
                    {
                        // 境内非金融机构借款 汇总信息
                        DataRow drList_7MX2 = dsList_7MX2_1.NewRow();
                        // The summary row leaves JWGLFMC unset; every other column matches the
                        // detail rows.
                        drList_7MX2["GJDQ"] = listEntityMX2[i].GJDQ;
                        drList_7MX2["CurrencyValue"] = "－－";
                        drList_7MX2["RRJE"] = listEntityMX2[i].RRJE;
                        drList_7MX2["RCJE"] = listEntityMX2[i].RCJE;
                        drList_7MX2["LL"] = listEntityMX2[i].LL;
                        drList_7MX2["RZQZSJ"] = listEntityMX2[i].RZQZSJ_Q;
                        drList_7MX2["YJLXZC"] = listEntityMX2[i].YJLXZC;
                        drList_7MX2["YJLXSR"] = listEntityMX2[i].YJLXSR;
                        drList_7MX2["DBFMC"] = listEntityMX2[i].DBFMC;
                        drList_7MX2["DBF"] = listEntityMX2[i].DBF;
                        drList_7MX2["DBFL"] = listEntityMX2[i].DBFL;
                        dsList_7MX2_1.Rows.Add(drList_7MX2);
                    }
                }

                #endregion


                #region 主表数据源绑定 境内金融机构借款

                // 如果该界面没有数据，创建一个空主表行
                if (listEntityMX3.Count == 0)
                {
                    // 境内金融机构借款
                    DataRow drList_7MX3 = dsList_7MX3.NewRow();
                    // This empty-sheet row follows the same rule as the one built for the
                    // non-financial table, including the full-width period marker.
                    drList_7MX3["JWGLFMC"] = "";
                    drList_7MX3["GJDQ"] = "";
                    drList_7MX3["CurrencyValue"] = "";
                    drList_7MX3["RRJE"] = "";
                    drList_7MX3["RCJE"] = "";
                    drList_7MX3["LL"] = "";
                    drList_7MX3["RZQZSJ"] = "－－至－－";
                    drList_7MX3["YJLXZC"] = "";
                    drList_7MX3["YJLXSR"] = "";
                    drList_7MX3["DBFMC"] = "";
                    drList_7MX3["DBF"] = "";
                    drList_7MX3["DBFL"] = "";
                    dsList_7MX3.Rows.Add(drList_7MX3);
                }
                for (int i = 0; i < listEntityMX3.Count; i++)
                {
                    string _Q = "--";
                    string _Z = "--";
                    // A null or empty value leaves "--" in place; any other text goes straight to
                    // Convert.ToDateTime.
                    if (listEntityMX3[i].RZQZSJ_Q != "" && listEntityMX3[i].RZQZSJ_Q != null)
                    {
                        _Q = Convert.ToDateTime(listEntityMX3[i].RZQZSJ_Q).ToString("yyyy/MM/dd");
                    }

                    if (listEntityMX3[i].RZQZSJ_Z != "" && listEntityMX3[i].RZQZSJ_Z != null)
                    {
                        _Z = Convert.ToDateTime(listEntityMX3[i].RZQZSJ_Z).ToString("yyyy/MM/dd");
                    }

                    // 境内金融机构借款
                    DataRow drList_7MX3 = dsList_7MX3.NewRow();
                    // Column order and sources mirror the MX1 rows, so the report's two main
                    // tables share one layout.
                    drList_7MX3["JWGLFMC"] = listEntityMX3[i].JWGLFMC;
                    drList_7MX3["GJDQ"] = listEntityMX3[i].GJDQ;
                    drList_7MX3["CurrencyValue"] = listEntityMX3[i].CurrencyValue;
                    drList_7MX3["RRJE"] = listEntityMX3[i].RRJE;
                    drList_7MX3["RCJE"] = listEntityMX3[i].RCJE;
                    drList_7MX3["LL"] = listEntityMX3[i].LL;
                    drList_7MX3["RZQZSJ"] = _Q + "至" + _Z;
                    drList_7MX3["YJLXZC"] = listEntityMX3[i].YJLXZC;
                    drList_7MX3["YJLXSR"] = listEntityMX3[i].YJLXSR;
                    drList_7MX3["DBFMC"] = listEntityMX3[i].DBFMC;
                    drList_7MX3["DBF"] = listEntityMX3[i].DBF;
                    drList_7MX3["DBFL"] = listEntityMX3[i].DBFL;
                    dsList_7MX3.Rows.Add(drList_7MX3);
                }

                #endregion

                #region 从表数据源绑定 境内金融机构借款

                for (int i = 0; i < listEntityMX4.Count; i++)
                {
                    // Here the split keeps two trailing rows for the summary. With 5 rows, indexes
                    // 0 to 2 are details and indexes 3 and 4 go to 7MX4_1. With 2 rows or fewer,
                    // every row is a summary row.
                    if (i < listEntityMX4.Count - 2)
                    {
                        // 境内金融机构借款 从表绑定从表数据源
                        DataRow drList_7MX4 = dsList_7MX4.NewRow();
                        drList_7MX4["JWGLFMC"] = listEntityMX4[i].JWGLFMC;
                        drList_7MX4["GJDQ"] = listEntityMX4[i].GJDQ;
                        drList_7MX4["CurrencyValue"] = "－－";
                        drList_7MX4["RRJE"] = listEntityMX4[i].RRJE;
                        drList_7MX4["RCJE"] = listEntityMX4[i].RCJE;
                        drList_7MX4["LL"] = listEntityMX4[i].LL;
                        drList_7MX4["RZQZSJ"] = listEntityMX4[i].RZQZSJ_Q;
                        drList_7MX4["YJLXZC"] = listEntityMX4[i].YJLXZC;
                        drList_7MX4["YJLXSR"] = listEntityMX4[i].YJLXSR;
                        drList_7MX4["DBFMC"] = listEntityMX4[i].DBFMC;
                        drList_7MX4["DBF"] = listEntityMX4[i].DBF;
                        drList_7MX4["DBFL"] = listEntityMX4[i].DBFL;
                        dsList_7MX4.Rows.Add(drList_7MX4);
                    }
                    else
                    {
                        // 境内金融机构借款 汇总信息
                        DataRow drList_7MX4 = dsList_7MX4_1.NewRow();
                        // DQRZ is filled only on summary rows; the detail rows of this table never
                        // set it.
                        drList_7MX4["DQRZ"] = listEntityMX4[i].DQRZ;
                        drList_7MX4["GJDQ"] = listEntityMX4[i].GJDQ;
                        drList_7MX4["CurrencyValue"] = "－－";
                        drList_7MX4["RRJE"] = listEntityMX4[i].RRJE;
                        drList_7MX4["RCJE"] = listEntityMX4[i].RCJE;
                        drList_7MX4["LL"] = listEntityMX4[i].LL;
                        drList_7MX4["RZQZSJ"] = listEntityMX4[i].RZQZSJ_Q;
                        drList_7MX4["YJLXZC"] = listEntityMX4[i].YJLXZC;
                        drList_7MX4["YJLXSR"] = listEntityMX4[i].YJLXSR;
                        drList_7MX4["DBFMC"] = listEntityMX4[i].DBFMC;
                        drList_7MX4["DBF"] = listEntityMX4[i].DBF;
                        drList_7MX4["DBFL"] = listEntityMX4[i].DBFL;
                        // QYXTZBL is not taken from the grid. It is the trimmed text of a text box
                        // on this control, and both summary rows receive the same value.
                        drList_7MX4["QYXTZBL"] = tb_qycqgljsdzqxtzyqydqyxtzdbl.Text.Trim().ToString();
                        dsList_7MX4_1.Rows.Add(drList_7MX4);
                    }
                }

                #endregion


                // 数据更新
                DataSet dsPrint_7MX1 = new DataSet();
                // Each table goes into its own DataSet before being handed over. Tables[0] below
                // gives back the very table just added.
                DataSet dsPrint_7MX2 = new DataSet();
                DataSet dsPrint_7MX3 = new DataSet();
                DataSet dsPrint_7MX4 = new DataSet();
                DataSet dsPrint_7MX2_1 = new DataSet();
                DataSet dsPrint_7MX4_1 = new DataSet();
                dsPrint_7MX1.Tables.Add(dsList_7MX1);
                dsPrint_7MX2.Tables.Add(dsList_7MX2);
                dsPrint_7MX3.Tables.Add(dsList_7MX3);
                dsPrint_7MX4.Tables.Add(dsList_7MX4);
                dsPrint_7MX2_1.Tables.Add(dsList_7MX2_1);
                dsPrint_7MX4_1.Tables.Add(dsList_7MX4_1);

                // ParameterName must match the dataset name the report definition binds to, or
                // that table's data will not reach the report.
                listCellEntity.Add(new CellEntity
                {
                    CellDataType = DataType.TableDataSet,
                    CellValue = dsPrint_7MX1.Tables[0],
                    ParameterName = "List_7MX1DataTable"
                });
                listCellEntity.Add(new CellEntity
                {
                    CellDataType = DataType.TableDataSet,
                    CellValue = dsPrint_7MX2.Tables[0],
                    ParameterName = "List_7MX2DataTable"
                });
                listCellEntity.Add(new CellEntity
                {
                    CellDataType = DataType.TableDataSet,
                    CellValue = dsPrint_7MX3.Tables[0],
                    ParameterName = "List_7MX3DataTable"
                });
                listCellEntity.Add(new CellEntity
                {
                    CellDataType = DataType.TableDataSet,
                    CellValue = dsPrint_7MX4.Tables[0],
                    ParameterName = "List_7MX4DataTable"
                });
                // The summary tables are passed under their own names, so the report binds them
                // apart from the detail tables even though they share most columns.
                listCellEntity.Add(new CellEntity
                {
                    CellDataType = DataType.TableDataSet,
                    CellValue = dsPrint_7MX2_1.Tables[0],
                    ParameterName = "List_7MX2_1DataTable"
                });
                listCellEntity.Add(new CellEntity
                {
                    CellDataType = DataType.TableDataSet,
                    CellValue = dsPrint_7MX4_1.Tables[0],
                    ParameterName = "List_7MX4_1DataTable"
                });

                // The title is used as both the dictionary key and ReportName. ReportPath names
                // the embedded report definition, given as a resource path.
                listReport.Add("融通资金表(表七)", new PrintPreviewEntity()
                {
                    ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.YearConnection.Rp_FuBiao_7.rdlc",
                    CellEntities = listCellEntity,
                    ReportName = "融通资金表(表七)",
                });

            }
            catch (Exception ex)
            {
                throw ex;
            }
            // The same dictionary instance that came in is returned, now with one more entry.
            return listReport;
        }
        #endregion
            #region NDGLYWWL_09
        /// <summary>
        /// 对外支付款项情况表(表九)
        /// </summary>
        Dictionary<string, PrintPreviewEntity> NDGLYWWL_009(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            try
            {
                List<CellEntity> listCellEntity = new List<CellEntity>();

                // The detail and totals grids are used whole. Only the QZ grid drops Deleted rows,
                // so only QZ can be empty and needs a placeholder.
                var listEntity = rdgM_SB_NDGLYWWL009.DataSource;
                var listEntityHJ = rdgM_SB_NDGLYWWL009HJ.DataSource;
                var listEntityQZ = rdgM_SB_NDGLYWWL009QZ.DataSource.Where(q => q.BES != BaseEntity.BaseEntityState.Deleted).ToList();

                #region 数据集声明
                var dsList = new List_9DataTableDataTable();
                var dsListQZ = new List_9QZDataTableDataTable();
                var dsListHJ = new List_9HJDataTableDataTable();
                #endregion
                // Each detail row copies the three amount columns and turns the flag into a
                // printed check box.
                for (int i = 0; i < listEntity.Count; i++)
                {
                    DataRow dr = dsList.NewRow();
                    dr["XM"] = listEntity[i].XM;
                    dr["BNDXJWZFKXJE"] = listEntity[i].BNDXJWZFKXJE;
                    dr["XJWGLQYZFKXJE"] = listEntity[i].XJWGLQYZFKXJE;
                    dr["YKJQYSDSJE"] = listEntity[i].YKJQYSDSJE;
                    // The row whose XM is exactly "17.其他" gets no check box at all. Any other row
                    // shows a checked or unchecked box.
                    if (listEntity[i].XM == "17.其他")
                    {
                        dr["SFXSSSXDYH"] = "";
                    }
                    else if (listEntity[i].SFXSSSXDYH.ToString() == "True")
                    {
                        // ☑ marks a set flag and □ an unset one; the same two symbols are used in
                        // the QZ table below.
                        dr["SFXSSSXDYH"] = "☑";
                    }
                    else
                    {
                        dr["SFXSSSXDYH"] = "□";
                    }
                    dsList.Rows.Add(dr);
                }

                for (int i = 0; i < listEntityHJ.Count; i++)
                {
                    DataRow dr = dsListHJ.NewRow();
                    dr["XM"] = listEntityHJ[i].XM;
                    dr["BNDXJWZFKXJE"] = listEntityHJ[i].BNDXJWZFKXJE;
                    dr["XJWGLQYZFKXJE"] = listEntityHJ[i].XJWGLQYZFKXJE;
                    dr["YKJQYSDSJE"] = listEntityHJ[i].YKJQYSDSJE;
                    // Totals rows always leave the check-box column blank.
                    dr["SFXSSSXDYH"] = "";
                    dsListHJ.Rows.Add(dr);
                }
                // An empty QZ grid still yields one row with blank amounts and an unchecked box,
                // so the report section is not empty.
                if (listEntityQZ.Count == 0)
                {
                    DataRow drQZ = dsListQZ.NewRow();
                    drQZ["XM"] = "";
                    drQZ["BNDXJWZFKXJE"] = "";
                    drQZ["XJWGLQYZFKXJE"] = "";
                    drQZ["YKJQYSDSJE"] = "";
                    drQZ["SFXSSSXDYH"] = "□";
                    dsListQZ.Rows.Add(drQZ);
                }
                for (int i = 0; i < listEntityQZ.Count; i++)
                {
                    DataRow dr = dsListQZ.NewRow();
                    dr["XM"] = listEntityQZ[i].XM;
                    dr["BNDXJWZFKXJE"] = listEntityQZ[i].BNDXJWZFKXJE;
                    dr["XJWGLQYZFKXJE"] = listEntityQZ[i].XJWGLQYZFKXJE;
                    dr["YKJQYSDSJE"] = listEntityQZ[i].YKJQYSDSJE;
                    // QZ rows get no "17.其他" exception; every QZ row shows a box.
                    if (listEntityQZ[i].SFXSSSXDYH.ToString() == "True")
                    {
                        dr["SFXSSSXDYH"] = "☑";
                    }
                    else
                    {
                        dr["SFXSSSXDYH"] = "□";
                    }
                    dsListQZ.Rows.Add(dr);
                }

                // 数据更新
                DataSet dsPrint = new DataSet();
                DataSet dsPrintQZ = new DataSet();
                DataSet dsPrintHJ = new DataSet();
                dsPrint.Tables.Add(dsList);
                dsPrintQZ.Tables.Add(dsListQZ);
                dsPrintHJ.Tables.Add(dsListHJ);

                // The detail, QZ and totals tables are passed under three names, so the report can
                // lay out each part of table nine apart.
                listCellEntity.Add(new CellEntity
                {
                    CellDataType = DataType.TableDataSet,
                    CellValue = dsPrint.Tables[0],
                    ParameterName = "List_9DataTable"
                });
                listCellEntity.Add(new CellEntity
                {
                    CellDataType = DataType.TableDataSet,
                    CellValue = dsPrintQZ.Tables[0],
                    ParameterName = "List_9QZDataTable"
                });
                listCellEntity.Add(new CellEntity
                {
                    CellDataType = DataType.TableDataSet,
                    CellValue = dsPrintHJ.Tables[0],
                    ParameterName = "List_9HJDataTable"
                });

                // As with table seven, Add throws if this title is already in the dictionary.
                listReport.Add("对外支付款项情况表(表九)", new PrintPreviewEntity()
                {
                    ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.YearConnection.Rp_FuBiao_9.rdlc",
                    CellEntities = listCellEntity,
                    ReportName = "对外支付款项情况表(表九)",
                });

            }
            catch (Exception ex)
            {
                throw ex;
            }
            // The same dictionary is returned, now also holding table nine.
            return listReport;
        }
        #endregion
    }
}
