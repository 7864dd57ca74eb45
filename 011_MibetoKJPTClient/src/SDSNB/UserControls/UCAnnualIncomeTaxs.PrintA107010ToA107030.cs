/*
 * Turns the rows of the A107010–A107030 annual income tax grids into print-preview entries. Each
 * Fill method reads one grid's DataSource and copies it into a typed DataTable from
 * dsAnnualIncomeTax. It wraps that table in a CellEntity under a named parameter and passes the
 * report's .rdlc path to AddRdlcToMemoryStream. It then adds a PrintPreviewEntity to the caller's
 * dictionary under the report code and returns that same dictionary. Some methods drop rows in
 * DELETE state and append a "合计" row whose totals come from the grid footer. The 2016 variant
 * splits one grid across three tables by row position.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.Client.SDSNB.PrintWindow;
using System.Windows.Controls.Primitives;

namespace Mibeto.KJPT.Client.SDSNB.UserControls
{
    /// <summary>
    /// UCAnnualIncomeTaxs.xaml 的交互逻辑
    /// </summary>
    public partial class UCAnnualIncomeTaxs : UserControl
    {
        #region 界面加载
        #region 报表编码107010：免税收入
        /// <summary>
        /// 报表编码A107010：免税收入
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillSDSNBA107010(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            try
            {
                List<CellEntity> cellEntities = new List<CellEntity>();

                // The whole DataSource is printed, with no filtering on BES, and each row keeps
                // its own HC, so the printed line numbers are those held on the entities.
                List<M_SB_SDSNBA107010Entity> listModelPerson = rdgM_SB_SDSNBA107010.DataSource;

                dsAnnualIncomeTax.A107010DataTableDataTable tableStkwprmx = new dsAnnualIncomeTax.A107010DataTableDataTable();
                #region 数据赋值
                // One table row per entity and no appended total row; on an empty grid the table
                // is passed to the report with zero rows.
                for (int i = 0; i < listModelPerson.Count; i++)
                {
                    DataRow rowStkwprmx = tableStkwprmx.NewRow();
                    rowStkwprmx["HC"] = listModelPerson[i].HC;
                    // Only XM is run through ShrinkSpacesLevel2 before printing; HC and JE are
                    // copied unchanged.
                    rowStkwprmx["XM"] = this.ShrinkSpacesLevel2(listModelPerson[i].XM);
                    rowStkwprmx["JE"] = listModelPerson[i].JE;
                    tableStkwprmx.Rows.Add(rowStkwprmx);
                }

                // The CellEntity below takes Tables[0] of this new DataSet, which is the
                // tableStkwprmx just filled.
                var dataStkkwprmx = new DataSet();
                dataStkkwprmx.Tables.Add(tableStkwprmx);

                // ParameterName is the name under which this table is handed to the report, so it
                // has to stay in step with the data source name inside Rp_A107010.rdlc.
                cellEntities.Add(new CellEntity()
                {
                    CellDataType = DataType.DataTable,
                    CellValue = dataStkkwprmx.Tables[0],
                    ParameterName = "A107010DataTable"
                });
                #endregion
                // The report file is found relative to the application base directory, so the
                // SDSNBRdlc folder must be deployed beside the executable.
                string rpPath = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\SDSNBRdlc\AnnualIncomeTax\Rp_A107010.rdlc";

                // AddRdlcToMemoryStream is given the same path that is stored in ReportPath, and
                // it runs before the entry is registered.
                AddRdlcToMemoryStream(rpPath);
                // Dictionary.Add throws ArgumentException if "A107010" is already present, so each
                // Fill method can add its report only once per dictionary.
                listReport.Add("A107010",
                    new PrintPreviewEntity()
                    {
                        ReportPath = rpPath,
                        CellEntities = cellEntities,
                        ReportName = "A107010"
                    });
                // The caller's dictionary is changed in place; the return value is that same
                // instance, so calls can be chained.
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region 报表编码107011：股息红利等权益性投资收益

        private Dictionary<string, PrintPreviewEntity> FillSDSNBA107011(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            try
            {
                List<CellEntity> cellEntities = new List<CellEntity>();

                // Rows marked DELETE are left out before numbering, so deleted entries neither
                // print nor take up a line number.
                List<M_SB_SDSNBA107011Entity> listModelPerson = rdgM_SB_SDSNBA107011.DataSource.Where(q => q.BES != BaseEntity.BaseEntityState.DELETE).ToList();

                dsAnnualIncomeTax.A107011DataTableDataTable tableStkwprmx = new dsAnnualIncomeTax.A107011DataTableDataTable();
                #region 数据赋值
                // The loop runs Count + 1 times, and the extra last pass builds the total row.
                // With 3 entities, i = 0..2 fill data rows HC 1–3 and i = 3 adds the total with HC
                // 4. With none, only the total row is produced, with HC 1.
                for (int i = 0; i < listModelPerson.Count + 1; i++)
                {
                    DataRow rowStkwprmx = tableStkwprmx.NewRow();
                    if (i < listModelPerson.Count)
                    {
                        // HC is renumbered from the position in the filtered list rather than
                        // taken from the entity, so numbering stays gap-free after deletions.
                        rowStkwprmx["HC"] = i + 1;
                        rowStkwprmx["BTZDQY"] = listModelPerson[i].BTZDQY;
                        // The TZXZ column is filled from TZXZValue, not from a property named
                        // TZXZ.
                        rowStkwprmx["TZXZ"] = listModelPerson[i].TZXZValue;
                        rowStkwprmx["TZCB"] = listModelPerson[i].TZCB;
                        rowStkwprmx["TZBL"] = listModelPerson[i].TZBL;
                        // The date is converted only when the text is non-null and non-empty. Text
                        // that Convert.ToDateTime cannot parse raises FormatException, which is
                        // rethrown by the catch below.
                        if (listModelPerson[i].BTZQYZCLRFPFZGJDSJ != null && listModelPerson[i].BTZQYZCLRFPFZGJDSJ != "")
                        {
                            // The stored text is reduced to a year/month/day date string, which
                            // drops any time part.
                            rowStkwprmx["BTZQYZCLRFPFZGJDSJ"] = Convert.ToDateTime(listModelPerson[i].BTZQYZCLRFPFZGJDSJ).ToString("yyyy/MM/dd");
                        }
                        else
                        {
                            // A missing date prints as a blank cell rather than a placeholder.
                            rowStkwprmx["BTZQYZCLRFPFZGJDSJ"] = "";
                        }
                        rowStkwprmx["YJDGSBGSDGXHLDQYXTZSYJE"] = listModelPerson[i].YJDGSBGSDGXHLDQYXTZSYJE;
                        rowStkwprmx["FDDBQZDQYQSSYZC"] = listModelPerson[i].FDDBQZDQYQSSYZC;
                        rowStkwprmx["BQSQYLJWFPLRHLJYYYXYBF"] = listModelPerson[i].BQSQYLJWFPLRHLJYYYXYBF;
                        rowStkwprmx["YQRDGXSDBTZQYQSJE"] = listModelPerson[i].YQRDGXSDBTZQYQSJE;
                        rowStkwprmx["CBTZDQYCHHJSZC"] = listModelPerson[i].CBTZDQYCHHJSZC;
                        rowStkwprmx["JSTZBL"] = listModelPerson[i].JSTZBL;
                        rowStkwprmx["SHCSTZCB"] = listModelPerson[i].SHCSTZCB;
                        rowStkwprmx["QDZCZCGSHCSTZCBBF"] = listModelPerson[i].QDZCZCGSHCSTZCBBF;
                        rowStkwprmx["CHFJSTZXYBTZQYLJWFPLRHLJYYGJ"] = listModelPerson[i].CHFJSTZXYBTZQYLJWFPLRHLJYYGJ;
                        rowStkwprmx["YQRDGXSDCHFJSTZJE"] = listModelPerson[i].YQRDGXSDCHFJSTZJE;
                        rowStkwprmx["HJ"] = listModelPerson[i].HJ;
                    }
                    else
                    {
                        // The total row continues the numbering one past the last data row.
                        rowStkwprmx["HC"] = i + 1;
                        rowStkwprmx["BTZDQY"] = "合计";
                        // "*" marks columns that have no total in the printed form. Only columns
                        // 6, 9, 15 and 16 carry sums.
                        rowStkwprmx["TZXZ"] = "*";
                        rowStkwprmx["TZCB"] = "*";
                        rowStkwprmx["TZBL"] = "*";
                        rowStkwprmx["BTZQYZCLRFPFZGJDSJ"] = "*";
                        // Totals are read from the grid footer by column key and converted to
                        // string, not summed from listModelPerson. They therefore reflect whatever
                        // the grid's footer currently shows.
                        rowStkwprmx["YJDGSBGSDGXHLDQYXTZSYJE"] = this.rdgM_SB_SDSNBA107011.GetFooterCellValue("6", "0", true).ToString();
                        rowStkwprmx["FDDBQZDQYQSSYZC"] = "*";
                        rowStkwprmx["BQSQYLJWFPLRHLJYYYXYBF"] = "*";
                        rowStkwprmx["YQRDGXSDBTZQYQSJE"] = this.rdgM_SB_SDSNBA107011.GetFooterCellValue("9", "0", true).ToString();
                        rowStkwprmx["CBTZDQYCHHJSZC"] = "*";
                        rowStkwprmx["JSTZBL"] = "*";
                        rowStkwprmx["SHCSTZCB"] = "*";
                        rowStkwprmx["QDZCZCGSHCSTZCBBF"] = "*";
                        rowStkwprmx["CHFJSTZXYBTZQYLJWFPLRHLJYYGJ"] = "*";
                        rowStkwprmx["YQRDGXSDCHFJSTZJE"] = this.rdgM_SB_SDSNBA107011.GetFooterCellValue("15", "0", true).ToString();
                        rowStkwprmx["HJ"] = this.rdgM_SB_SDSNBA107011.GetFooterCellValue("16", "0", true).ToString();
                    }
                    tableStkwprmx.Rows.Add(rowStkwprmx);
                }

                var dataStkkwprmx = new DataSet();
                dataStkkwprmx.Tables.Add(tableStkwprmx);

                cellEntities.Add(new CellEntity()
                {
                    CellDataType = DataType.DataTable,
                    CellValue = dataStkkwprmx.Tables[0],
                    ParameterName = "A107011DataTable"
                });
                #endregion
                string rpPath = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\SDSNBRdlc\AnnualIncomeTax\Rp_A107011.rdlc";

                AddRdlcToMemoryStream(rpPath);
                listReport.Add("A107011",
                    new PrintPreviewEntity()
                    {
                        ReportPath = rpPath,
                        CellEntities = cellEntities,
                        ReportName = "A107011"
                    });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region 报表编码107012：资源综合利用减计收入

        private Dictionary<string, PrintPreviewEntity> FillSDSNBA107012(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            try
            {
                List<CellEntity> cellEntities = new List<CellEntity>();

                // As in A107011, DELETE-state rows are filtered out first, and the list is then
                // numbered by position.
                List<M_SB_SDSNBA107012Entity> listModelPerson = rdgM_SB_SDSNBA107012.DataSource.Where(q => q.BES != BaseEntity.BaseEntityState.DELETE).ToList();

                dsAnnualIncomeTax.A107012DataTableDataTable tableStkwprmx = new dsAnnualIncomeTax.A107012DataTableDataTable();
                #region 数据赋值
                for (int i = 0; i < listModelPerson.Count + 1; i++)
                {
                    DataRow rowStkwprmx = tableStkwprmx.NewRow();
                    if (i < listModelPerson.Count)
                    {
                        rowStkwprmx["HC"] = i + 1;
                        rowStkwprmx["SCDCPMC"] = listModelPerson[i].SCDCPMC;

                        // The date is converted only when present; empty or null becomes a blank
                        // cell, and unparseable text throws inside the try.
                        if (listModelPerson[i].ZYZHLYSQDSJ != null && listModelPerson[i].ZYZHLYSQDSJ != "")
                        {
                            rowStkwprmx["ZYZHLYSQDSJ"] = Convert.ToDateTime(listModelPerson[i].ZYZHLYSQDSJ).ToString("yyyy/MM/dd");
                        }
                        else
                        {
                            rowStkwprmx["ZYZHLYSQDSJ"] = "";
                        }
                        rowStkwprmx["ZYZHLYSYXQ"] = listModelPerson[i].ZYZHLYSYXQ;
                        rowStkwprmx["ZYZHLYSBH"] = listModelPerson[i].ZYZHLYSBH;
                        // The category column is filled from the SYZYZHLYQYSDSYFMLLBValue
                        // property.
                        rowStkwprmx["SYZYZHLYQYSDSYFMLLB"] = listModelPerson[i].SYZYZHLYQYSDSYFMLLBValue;
                        rowStkwprmx["ZHLYDZY"] = listModelPerson[i].ZHLYDZY;
                        rowStkwprmx["ZHLYDZYZSCCPCLDBL"] = listModelPerson[i].ZHLYDZYZSCCPCLDBL;
                        rowStkwprmx["ZYZHLYQYSDSYFMLGDDBZ"] = listModelPerson[i].ZYZHLYQYSDSYFMLGDDBZ;
                        rowStkwprmx["FHTJDZHLYZYSCCPDSRZE"] = listModelPerson[i].FHTJDZHLYZYSCCPDSRZE;
                        rowStkwprmx["ZHLYZYJJSR"] = listModelPerson[i].ZHLYZYJJSR;
                    }
                    else
                    {
                        // In the total row every column except ZHLYZYJJSR is "*", so the total
                        // carries a single figure.
                        rowStkwprmx["HC"] = i + 1;
                        rowStkwprmx["SCDCPMC"] = "合计";
                        rowStkwprmx["ZYZHLYSQDSJ"] = "*";
                        rowStkwprmx["ZYZHLYSYXQ"] = "*";
                        rowStkwprmx["ZYZHLYSBH"] = "*";
                        rowStkwprmx["SYZYZHLYQYSDSYFMLLB"] = "*";
                        rowStkwprmx["ZHLYDZY"] = "*";
                        rowStkwprmx["ZHLYDZYZSCCPCLDBL"] = "*";
                        rowStkwprmx["ZYZHLYQYSDSYFMLGDDBZ"] = "*";
                        rowStkwprmx["FHTJDZHLYZYSCCPDSRZE"] = "*";
                        // The single total comes from footer column key "10" of the grid, read as
                        // a string.
                        rowStkwprmx["ZHLYZYJJSR"] = this.rdgM_SB_SDSNBA107012.GetFooterCellValue("10", "0", true).ToString();
                    }
                    tableStkwprmx.Rows.Add(rowStkwprmx);
                }

                var dataStkkwprmx = new DataSet();
                dataStkkwprmx.Tables.Add(tableStkwprmx);

                cellEntities.Add(new CellEntity()
                {
                    CellDataType = DataType.DataTable,
                    CellValue = dataStkkwprmx.Tables[0],
                    ParameterName = "A107012DataTable"
                });
                #endregion
                string rpPath = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\SDSNBRdlc\AnnualIncomeTax\Rp_A107012.rdlc";

                AddRdlcToMemoryStream(rpPath);
                listReport.Add("A107012",
                    new PrintPreviewEntity()
                    {
                        ReportPath = rpPath,
                        CellEntities = cellEntities,
                        ReportName = "A107012"
                    });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region 报表编码107013：减免所得税

        /// <summary>
        /// 报表编码A107013：减免所得税
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillSDSNBA107013(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            try
            {
                List<CellEntity> cellEntities = new List<CellEntity>();

                // Same scheme as A107010: every grid row is copied as-is with its own HC, and no
                // total row is added.
                List<M_SB_SDSNBA107013Entity> listModelPerson = rdgM_SB_SDSNBA107013.DataSource;

                dsAnnualIncomeTax.A107013DataTableDataTable tableStkwprmx = new dsAnnualIncomeTax.A107013DataTableDataTable();
                #region 数据赋值
                for (int i = 0; i < listModelPerson.Count; i++)
                {
                    DataRow rowStkwprmx = tableStkwprmx.NewRow();
                    rowStkwprmx["HC"] = listModelPerson[i].HC;
                    // XM goes through ShrinkSpacesLevel2 before it is printed, matching the
                    // A107010 handling.
                    rowStkwprmx["XM"] = this.ShrinkSpacesLevel2(listModelPerson[i].XM);
                    rowStkwprmx["JE"] = listModelPerson[i].JE;
                    tableStkwprmx.Rows.Add(rowStkwprmx);
                }

                var dataStkkwprmx = new DataSet();
                dataStkkwprmx.Tables.Add(tableStkwprmx);

                cellEntities.Add(new CellEntity()
                {
                    CellDataType = DataType.DataTable,
                    CellValue = dataStkkwprmx.Tables[0],
                    ParameterName = "A107013DataTable"
                });
                #endregion
                // Registered under "A107013" with Rp_A107013.rdlc; the key must not already be in
                // listReport.
                string rpPath = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\SDSNBRdlc\AnnualIncomeTax\Rp_A107013.rdlc";

                AddRdlcToMemoryStream(rpPath);
                listReport.Add("A107013",
                    new PrintPreviewEntity()
                    {
                        ReportPath = rpPath,
                        CellEntities = cellEntities,
                        ReportName = "A107013"
                    });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region 报表编码107014：研发费用加计扣除

        /// <summary>
        /// 报表编码A107014：研发费用加计扣除
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillSDSNBA107014(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            try
            {
                List<CellEntity> cellEntities = new List<CellEntity>();

                // DELETE-state rows are removed before printing, so the printed lines and their
                // numbers cover only rows still present.
                List<M_SB_SDSNBA107014Entity> listModelPerson = rdgM_SB_SDSNBA107014.DataSource.Where(q => q.BES != BaseEntity.BaseEntityState.DELETE).ToList();

                dsAnnualIncomeTax.A107014DataTableDataTable tableStkwprmx = new dsAnnualIncomeTax.A107014DataTableDataTable();
                #region 数据赋值
                // Count + 1 passes: one row per remaining entity, then the "合计" row. With 2
                // entities the total row gets HC 3.
                for (int i = 0; i < listModelPerson.Count + 1; i++)
                {
                    DataRow rowStkwprmx = tableStkwprmx.NewRow();
                    if (i < listModelPerson.Count)
                    {
                        // Data rows are numbered 1..n by position in the filtered list.
                        rowStkwprmx["HC"] = i + 1;
                        rowStkwprmx["YFXM"] = listModelPerson[i].YFXM;
                        rowStkwprmx["YFHDZJXHDCLRLHDLFY"] = listModelPerson[i].YFHDZJXHDCLRLHDLFY;
                        rowStkwprmx["ZJCSDBQYZZRYFY"] = listModelPerson[i].ZJCSDBQYZZRYFY;
                        rowStkwprmx["ZMYYYFHDDZJFZLFYXWFF"] = listModelPerson[i].ZMYYYFHDDZJFZLFYXWFF;
                        rowStkwprmx["ZMYYYFHDDYGWXZCTXF"] = listModelPerson[i].ZMYYYFHDDYGWXZCTXF;
                        rowStkwprmx["ZJCPDYGFYYPYJJYBCSGZF"] = listModelPerson[i].ZJCPDYGFYYPYJJYBCSGZF;
                        rowStkwprmx["YFCGLZPSYSJDFY"] = listModelPerson[i].YFCGLZPSYSJDFY;
                        rowStkwprmx["KTKFJSDXCSYFXYYZDLCSYF"] = listModelPerson[i].KTKFJSDXCSYFXYYZDLCSYF;
                        rowStkwprmx["SJDZHFYFY"] = listModelPerson[i].SJDZHFYFY;
                        rowStkwprmx["NDYFFYHJ"] = listModelPerson[i].NDYFFYHJ;
                        rowStkwprmx["ZWBZSSRCLDCZXZJYYYFDBF"] = listModelPerson[i].ZWBZSSRCLDCZXZJYYYFDBF;
                        rowStkwprmx["KJJKCDYFFYHJ"] = listModelPerson[i].KJJKCDYFFYHJ;
                        rowStkwprmx["JRBNSYDJE"] = listModelPerson[i].JRBNSYDJE;
                        rowStkwprmx["JRBNYFYJJKCE"] = listModelPerson[i].JRBNYFYJJKCE;
                        rowStkwprmx["BNXCWXZCDJE"] = listModelPerson[i].BNXCWXZCDJE;
                        rowStkwprmx["BNXCWXZCDJJTXE"] = listModelPerson[i].BNXCWXZCDJJTXE;
                        rowStkwprmx["YQNDXCWXZCDJJTXE"] = listModelPerson[i].YQNDXCWXZCDJJTXE;
                        rowStkwprmx["WXZCJJTXE"] = listModelPerson[i].WXZCJJTXE;
                        // BNYFFYJJKCSEHJ is the last column copied; its total comes from footer
                        // key "19".
                        rowStkwprmx["BNYFFYJJKCSEHJ"] = listModelPerson[i].BNYFFYJJKCSEHJ;
                    }
                    else
                    {
                        // In this total row every amount column has a figure, unlike A107011 and
                        // A107012, which use "*" placeholders.
                        rowStkwprmx["HC"] = i + 1;
                        rowStkwprmx["YFXM"] = "合计";
                        // Footer keys "2" through "19" follow the column order after YFXM. Adding
                        // or reordering grid columns means shifting these keys, or the totals land
                        // in the wrong report columns.
                        rowStkwprmx["YFHDZJXHDCLRLHDLFY"] = this.rdgM_SB_SDSNBA107014.GetFooterCellValue("2", "0", true).ToString();
                        rowStkwprmx["ZJCSDBQYZZRYFY"] = this.rdgM_SB_SDSNBA107014.GetFooterCellValue("3", "0", true).ToString();
                        rowStkwprmx["ZMYYYFHDDZJFZLFYXWFF"] = this.rdgM_SB_SDSNBA107014.GetFooterCellValue("4", "0", true).ToString();
                        rowStkwprmx["ZMYYYFHDDYGWXZCTXF"] = this.rdgM_SB_SDSNBA107014.GetFooterCellValue("5", "0", true).ToString();
                        rowStkwprmx["ZJCPDYGFYYPYJJYBCSGZF"] = this.rdgM_SB_SDSNBA107014.GetFooterCellValue("6", "0", true).ToString();
                        rowStkwprmx["YFCGLZPSYSJDFY"] = this.rdgM_SB_SDSNBA107014.GetFooterCellValue("7", "0", true).ToString();
                        rowStkwprmx["KTKFJSDXCSYFXYYZDLCSYF"] = this.rdgM_SB_SDSNBA107014.GetFooterCellValue("8", "0", true).ToString();
                        rowStkwprmx["SJDZHFYFY"] = this.rdgM_SB_SDSNBA107014.GetFooterCellValue("9", "0", true).ToString();
                        rowStkwprmx["NDYFFYHJ"] = this.rdgM_SB_SDSNBA107014.GetFooterCellValue("10", "0", true).ToString();
                        rowStkwprmx["ZWBZSSRCLDCZXZJYYYFDBF"] = this.rdgM_SB_SDSNBA107014.GetFooterCellValue("11", "0", true).ToString();
                        rowStkwprmx["KJJKCDYFFYHJ"] = this.rdgM_SB_SDSNBA107014.GetFooterCellValue("12", "0", true).ToString();
                        rowStkwprmx["JRBNSYDJE"] = this.rdgM_SB_SDSNBA107014.GetFooterCellValue("13", "0", true).ToString();
                        rowStkwprmx["JRBNYFYJJKCE"] = this.rdgM_SB_SDSNBA107014.GetFooterCellValue("14", "0", true).ToString();
                        rowStkwprmx["BNXCWXZCDJE"] = this.rdgM_SB_SDSNBA107014.GetFooterCellValue("15", "0", true).ToString();
                        rowStkwprmx["BNXCWXZCDJJTXE"] = this.rdgM_SB_SDSNBA107014.GetFooterCellValue("16", "0", true).ToString();
                        rowStkwprmx["YQNDXCWXZCDJJTXE"] = this.rdgM_SB_SDSNBA107014.GetFooterCellValue("17", "0", true).ToString();
                        rowStkwprmx["WXZCJJTXE"] = this.rdgM_SB_SDSNBA107014.GetFooterCellValue("18", "0", true).ToString();
                        rowStkwprmx["BNYFFYJJKCSEHJ"] = this.rdgM_SB_SDSNBA107014.GetFooterCellValue("19", "0", true).ToString();
                    }
                    tableStkwprmx.Rows.Add(rowStkwprmx);
                }

                var dataStkkwprmx = new DataSet();
                dataStkkwprmx.Tables.Add(tableStkwprmx);

                cellEntities.Add(new CellEntity()
                {
                    CellDataType = DataType.DataTable,
                    CellValue = dataStkkwprmx.Tables[0],
                    ParameterName = "A107014DataTable"
                });
                #endregion
                string rpPath = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\SDSNBRdlc\AnnualIncomeTax\Rp_A107014.rdlc";

                AddRdlcToMemoryStream(rpPath);
                listReport.Add("A107014",
                    new PrintPreviewEntity()
                    {
                        ReportPath = rpPath,
                        CellEntities = cellEntities,
                        ReportName = "A107014"
                    });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region 报表编码107020：所得减免

        private Dictionary<string, PrintPreviewEntity> FillSDSNBA107020(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            try
            {
                List<CellEntity> cellEntities = new List<CellEntity>();

                // The whole DataSource is printed with no BES filter, and each row's own HC is
                // kept.
                List<M_SB_SDSNBA107020Entity> listModelPerson = rdgM_SB_SDSNBA107020.DataSource;

                dsAnnualIncomeTax.A107020DataTableDataTable tableStkwprmx = new dsAnnualIncomeTax.A107020DataTableDataTable();
                #region 数据赋值
                for (int i = 0; i < listModelPerson.Count; i++)
                {
                    DataRow rowStkwprmx = tableStkwprmx.NewRow();
                    rowStkwprmx["HC"] = listModelPerson[i].HC;
                    // XM is cleaned with ShrinkSpacesLevel2. The seven amount columns that follow
                    // are copied straight from the entity.
                    rowStkwprmx["XM"] = this.ShrinkSpacesLevel2(listModelPerson[i].XM);
                    rowStkwprmx["XMSR"] = listModelPerson[i].XMSR;
                    rowStkwprmx["XMCB"] = listModelPerson[i].XMCB;
                    rowStkwprmx["XGSF"] = listModelPerson[i].XGSF;
                    rowStkwprmx["YFTQJFY"] = listModelPerson[i].YFTQJFY;
                    rowStkwprmx["NSTZE"] = listModelPerson[i].NSTZE;
                    rowStkwprmx["XMSDE"] = listModelPerson[i].XMSDE;
                    rowStkwprmx["XMJME"] = listModelPerson[i].XMJME;
                    tableStkwprmx.Rows.Add(rowStkwprmx);
                }

                var dataStkkwprmx = new DataSet();
                dataStkkwprmx.Tables.Add(tableStkwprmx);

                cellEntities.Add(new CellEntity()
                {
                    CellDataType = DataType.DataTable,
                    CellValue = dataStkkwprmx.Tables[0],
                    ParameterName = "A107020DataTable"
                });
                #endregion
                // Registered as "A107020". Like the other single-table reports, it passes one
                // table under the "A107020DataTable" parameter.
                string rpPath = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\SDSNBRdlc\AnnualIncomeTax\Rp_A107020.rdlc";

                AddRdlcToMemoryStream(rpPath);
                listReport.Add("A107020",
                    new PrintPreviewEntity()
                    {
                        ReportPath = rpPath,
                        CellEntities = cellEntities,
                        ReportName = "A107020"
                    });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region 报表编码107030：其他所得
        /// <summary>
        /// 报表编码A107030：其他所得
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillSDSNBA107030(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            try
            {
                List<CellEntity> cellEntities = new List<CellEntity>();

                // Reads the same rdgM_SB_2016SDSNBA107030 grid as FillSDSNBA107030_2016 but prints
                // every row into one table with Rp_A107030.rdlc.
                List<M_SB_2016SDSNBA107030Entity> listModelPerson = rdgM_SB_2016SDSNBA107030.DataSource;

                dsAnnualIncomeTax.A107030DataTableDataTable tableStkwprmx = new dsAnnualIncomeTax.A107030DataTableDataTable();
                #region 数据赋值
                for (int i = 0; i < listModelPerson.Count; i++)
                {
                    DataRow rowStkwprmx = tableStkwprmx.NewRow();
                    rowStkwprmx["HC"] = listModelPerson[i].HC;
                    // XM here goes through this.Replace rather than ShrinkSpacesLevel2.
                    rowStkwprmx["XM"] = this.Replace(listModelPerson[i].XM);
                    rowStkwprmx["JE"] = listModelPerson[i].JE;
                    tableStkwprmx.Rows.Add(rowStkwprmx);
                }

                var dataStkkwprmx = new DataSet();
                dataStkkwprmx.Tables.Add(tableStkwprmx);

                cellEntities.Add(new CellEntity()
                {
                    CellDataType = DataType.DataTable,
                    CellValue = dataStkkwprmx.Tables[0],
                    ParameterName = "A107030DataTable"
                });
                #endregion
                string rpPath = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\SDSNBRdlc\AnnualIncomeTax\Rp_A107030.rdlc";

                AddRdlcToMemoryStream(rpPath);
                // Both this method and FillSDSNBA107030_2016 add under "A107030", so only one of
                // the two may be called on a given dictionary.
                listReport.Add("A107030",
                    new PrintPreviewEntity()
                    {
                        ReportPath = rpPath,
                        CellEntities = cellEntities,
                        ReportName = "A107030"
                    });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 报表编码A107030：其他所得 2016年版
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillSDSNBA107030_2016(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            try
            {
                List<CellEntity> cellEntities = new List<CellEntity>();

                // All rows of the grid are read, and the loop below places each one into a section
                // purely by its index.
                List<M_SB_2016SDSNBA107030Entity> listModelPerson = rdgM_SB_2016SDSNBA107030.DataSource;

                dsAnnualIncomeTax.A107030DataTableDataTable tableStkwprmx = new dsAnnualIncomeTax.A107030DataTableDataTable();//债券利息所得
                dsAnnualIncomeTax.A107030DataTableDataTable tableStkwprmx2 = new dsAnnualIncomeTax.A107030DataTableDataTable();//股息、红利等权益性投资所得
                dsAnnualIncomeTax.A107030DataTableDataTable tableStkwprmx3 = new dsAnnualIncomeTax.A107030DataTableDataTable(); //特殊行业准备金所得
                #region 数据赋值
                // Indices 1–8 go to the first table (8 rows), 10–15 to the second (6 rows) and
                // 17–18 to the third (2 rows). Indices 0, 9, 16 and anything from 19 on are not
                // printed. For example, i = 9 fails every condition and is skipped.
                for (int i = 0; i < listModelPerson.Count; i++)
                {
                    // The ranges are exclusive at both ends, so a shorter grid simply yields
                    // shorter tables. With 12 rows, the first table gets 8 rows, the second gets
                    // indices 10–11 and the third stays empty.
                    if (i > 0 && i < 9)
                    {
                        DataRow rowStkwprmx = tableStkwprmx.NewRow();
                        rowStkwprmx["HC"] = listModelPerson[i].HC;
                        // The same Replace cleaning of XM is used as in FillSDSNBA107030, in all
                        // three sections.
                        rowStkwprmx["XM"] = this.Replace(listModelPerson[i].XM);
                        rowStkwprmx["JE"] = listModelPerson[i].JE;
                        tableStkwprmx.Rows.Add(rowStkwprmx);
                    }
                    else if (i > 9 && i < 16)
                    {
                        DataRow rowStkwprmx2 = tableStkwprmx2.NewRow();
                        rowStkwprmx2["HC"] = listModelPerson[i].HC;
                        rowStkwprmx2["XM"] = this.Replace(listModelPerson[i].XM);
                        rowStkwprmx2["JE"] = listModelPerson[i].JE;
                        tableStkwprmx2.Rows.Add(rowStkwprmx2);
                    }
                    else if (i > 16 && i < 19)
                    {
                        DataRow rowStkwprmx3 = tableStkwprmx3.NewRow();
                        rowStkwprmx3["HC"] = listModelPerson[i].HC;
                        rowStkwprmx3["XM"] = this.Replace(listModelPerson[i].XM);
                        rowStkwprmx3["JE"] = listModelPerson[i].JE;
                        tableStkwprmx3.Rows.Add(rowStkwprmx3);
                    }
                }
                //债券利息所得
                var dataStkkwprmx = new DataSet();
                // Each section table goes into its own DataSet; only the table itself reaches the
                // CellEntity.
                dataStkkwprmx.Tables.Add(tableStkwprmx);

                cellEntities.Add(new CellEntity()
                {
                    CellDataType = DataType.DataTable,
                    CellValue = dataStkkwprmx.Tables[0],
                    ParameterName = "A107030DataTable_1"
                });
                //股息、红利等权益性投资所得
                var dataStkkwprmx2 = new DataSet();
                dataStkkwprmx2.Tables.Add(tableStkwprmx2);

                cellEntities.Add(new CellEntity()
                {
                    CellDataType = DataType.DataTable,
                    CellValue = dataStkkwprmx2.Tables[0],
                    ParameterName = "A107030DataTable_2"
                });
                //特殊行业准备金
                var dataStkkwprmx3 = new DataSet();
                dataStkkwprmx3.Tables.Add(tableStkwprmx3);

                cellEntities.Add(new CellEntity()
                {
                    CellDataType = DataType.DataTable,
                    CellValue = dataStkkwprmx3.Tables[0],
                    ParameterName = "A107030DataTable_3"
                });
                #endregion
                // The 2016 layout uses its own .rdlc file, while the dictionary key and ReportName
                // stay "A107030" as in the single-table version.
                string rpPath = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\SDSNBRdlc\AnnualIncomeTax\Rp_A107030_2016.rdlc";

                AddRdlcToMemoryStream(rpPath);
                // This Add throws if FillSDSNBA107030 has already put "A107030" into the same
                // dictionary.
                listReport.Add("A107030",
                    new PrintPreviewEntity()
                    {
                        ReportPath = rpPath,
                        CellEntities = cellEntities,
                        ReportName = "A107030"
                    });
                // The returned dictionary now holds one entry with three CellEntity items, one per
                // section table.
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
