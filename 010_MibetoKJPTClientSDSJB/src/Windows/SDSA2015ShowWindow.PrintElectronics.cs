/*
 * Builds print-preview entries for two income tax forms from the window's text boxes and grids.
 * Each method copies on-screen values into typed DataTables and wraps every table or string value
 * in a CellEntity with a parameter name. It then passes the RDLC file path to
 * AddRdlcToMemoryStream and adds a PrintPreviewEntity to the caller's dictionary, keyed by the
 * report's Chinese title. The same dictionary is returned, so calls can be chained to collect
 * several reports. Because entries go in through Dictionary.Add, each report can be added only
 * once per dictionary; a second add throws ArgumentException.
 */
using Mibeto.KJPT.Client.Commons;
using static Mibeto.KJPT.Client.SDSJB.PrintWindow.dsSDSJB;
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using daIncomeTax = Mibeto.KJPT.Client.GeneralWindow.PrintWindow.daIncomeTax;

namespace Mibeto.KJPT.Client.SDSJB.Windows
{
    public partial class SDSA2015ShowWindow : BaseWindow
    {
        /// <summary>
        /// 居民企业参股外国企业信息报告表
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> ReportJMQYBGB(Dictionary<string, PrintPreviewEntity> listReport)
        {
            var cellEntities = new List<CellEntity>();
            // Rows flagged Deleted are dropped, so grid rows marked for removal but not yet saved
            // do not print; the four filtered lists feed the four detail tables below.
            var datasource1 = rdgJMQYCGWGQYXXBGB_MX1.DataSource.Where(q => q.BES != ClientEntity.BaseEntity.BaseEntityState.Deleted).ToList();//表体1
            var datasource2 = rdgJMQYCGWGQYXXBGB_MX2.DataSource.Where(q => q.BES != ClientEntity.BaseEntity.BaseEntityState.Deleted).ToList();//表体2
            var datasource3 = rdgJMQYCGWGQYXXBGB_MX3.DataSource.Where(q => q.BES != ClientEntity.BaseEntity.BaseEntityState.Deleted).ToList();//表体3
            var datasource4 = rdgJMQYCGWGQYXXBGB_MX4.DataSource.Where(q => q.BES != ClientEntity.BaseEntity.BaseEntityState.Deleted).ToList();//表体4

            // reportdataM1 is the single-row header table (BT); reportdataM2 to reportdataM5 hold
            // detail sections MX1 to MX4, so each variable's number is one higher than its
            // section's.
            var reportdataM1 = new daIncomeTax.DT_JMQYCGWGQYXXBGB_BTDataTable();
            var reportdataM2 = new daIncomeTax.DT_JMQYCGWGQYXXBGB_MX1DataTable();
            var reportdataM3 = new daIncomeTax.DT_JMQYCGWGQYXXBGB_MX2DataTable();
            var reportdataM4 = new daIncomeTax.DT_JMQYCGWGQYXXBGB_MX3DataTable();
            var reportdataM5 = new daIncomeTax.DT_JMQYCGWGQYXXBGB_MX4DataTable();
            //表头数据
            var dr1 = reportdataM1.NewRow();

            // The header row takes the label's Content through ToString and trims each text box,
            // so surrounding spaces typed by the user never reach the report.
            dr1["SSRQ"] = lbSSRQ.Content.ToString();
            dr1["QYMC"] = txtQYMC.Text.Trim();
            dr1["NSRSBH"] = txtQYSH.Text.Trim();
            dr1["WGQYMC"] = txtWGQYMC.Text.Trim();
            dr1["SZGNSRSBH"] = txtWGQYSH.Text.Trim();
            dr1["CLD"] = txtCLD.Text.Trim();
            dr1["ZYYWLX"] = txtZYYWLX.Text.Trim();
            dr1["BGRCGBL"] = txtBGRCGBL.Text.Trim();
            dr1["WGQYMC_WW"] = txtWGQYMC_WW.Text.Trim();
            dr1["CLD_WW"] = txtCLD_WW.Text.Trim();
            reportdataM1.Rows.Add(dr1);
            //表体1数据
            foreach (var item in datasource1)
            {
                var dr = reportdataM2.NewRow();
                // Each field is written only when non-empty; skipped columns keep the new row's
                // default instead of holding an empty string.
                if (!string.IsNullOrEmpty(item.CGGDMC)) { dr["CGGDMC"] = item.CGGDMC; }
                if (!string.IsNullOrEmpty(item.CGGDMC_WW)) { dr["CGGDMC_WW"] = item.CGGDMC_WW; }
                if (!string.IsNullOrEmpty(item.JZDHCLD)) { dr["JZDHCLD"] = item.JZDHCLD; }
                if (!string.IsNullOrEmpty(item.JZDHCLD_WW)) { dr["JZDHCLD_WW"] = item.JZDHCLD_WW; }
                // The key decides whether the field is set, but the printed value is the display
                // text, CGLXValue.
                if (!string.IsNullOrEmpty(item.CGLXKey)) { dr["CGLX"] = item.CGLXValue; }
                if (!string.IsNullOrEmpty(item.CGBL)) { dr["CGBL"] = item.CGBL; }
                // Date strings are parsed with Convert.ToDateTime and reformatted, e.g.
                // "2015-03-01" becomes "2015年03月01日"; text that cannot be parsed throws
                // FormatException and stops the whole report.
                if (!string.IsNullOrEmpty(item.QSRQ)) { dr["QSRQ"] = Convert.ToDateTime(item.QSRQ).ToString("yyyy年MM月dd日"); }
                reportdataM2.Rows.Add(dr);
            }
            //表体2数据
            foreach (var item in datasource2)
            {
                var dr = reportdataM3.NewRow();
                if (!string.IsNullOrEmpty(item.ZGJMGRXM)) { dr["ZGJMGRXM"] = item.ZGJMGRXM; }
                if (!string.IsNullOrEmpty(item.ZGJNCZD)) { dr["ZGJNCZD"] = item.ZGJNCZD; }
                if (!string.IsNullOrEmpty(item.ZJZLValue)) { dr["ZJZL"] = item.ZJZLValue; }
                if (!string.IsNullOrEmpty(item.SFSBH)) { dr["SFSBH"] = item.SFSBH; }
                if (!string.IsNullOrEmpty(item.ZW)) { dr["ZW"] = item.ZW; }
                // The tenure range is written only when both start and end dates are present,
                // joined with "至", e.g. "2014年01月01日至2015年12月31日"; if either is missing, RZQZRQ is
                // left unset.
                if (!string.IsNullOrEmpty(item.RZRQ_Q) && !string.IsNullOrEmpty(item.RZRQ_Z)) { dr["RZQZRQ"] = Convert.ToDateTime(item.RZRQ_Q).ToString("yyyy年MM月dd日") + "至" + Convert.ToDateTime(item.RZRQ_Z).ToString("yyyy年MM月dd日"); }
                reportdataM3.Rows.Add(dr);
            }
            //表体3数据
            foreach (var item in datasource3)
            {
                var dr = reportdataM4.NewRow();
                // As in section 1, the presence of the key gates the field and the display value
                // is printed.
                if (!string.IsNullOrEmpty(item.BSGGFLXKey)) { dr["BSGGFLX"] = item.BSGGFLXValue; }
                if (!string.IsNullOrEmpty(item.JYRQ)) { dr["JYRQ"] = Convert.ToDateTime(item.JYRQ).ToString("yyyy年MM月dd日"); }
                if (!string.IsNullOrEmpty(item.SGFS)) { dr["SGFS"] = item.SGFS; }
                if (!string.IsNullOrEmpty(item.SGQCGFE)) { dr["SGQCGFE"] = item.SGQCGFE; }
                if (!string.IsNullOrEmpty(item.SGHCGFE)) { dr["SGHCGFE"] = item.SGHCGFE; }
                reportdataM4.Rows.Add(dr);
            }
            //表体4数据
            foreach (var item in datasource4)
            {
                var dr = reportdataM5.NewRow();
                if (!string.IsNullOrEmpty(item.BCZGFLXKey)) { dr["BCZGFLX"] = item.BCZGFLXValue; }
                // CZRQ uses the same parse-and-reformat step as JYRQ above, with the same
                // FormatException on unparseable text.
                if (!string.IsNullOrEmpty(item.CZRQ)) { dr["CZRQ"] = Convert.ToDateTime(item.CZRQ).ToString("yyyy年MM月dd日"); }
                if (!string.IsNullOrEmpty(item.CZFS)) { dr["CZFS"] = item.CZFS; }
                if (!string.IsNullOrEmpty(item.CZQCGFE)) { dr["CZQCGFE"] = item.CZQCGFE; }
                if (!string.IsNullOrEmpty(item.CZHCGFE)) { dr["CZHCGFE"] = item.CZHCGFE; }
                reportdataM5.Rows.Add(dr);
            }

            // Each table is added to its own DataSet, and Tables[0] below returns that same table
            // instance, so each CellEntity carries the table filled above.
            var ds1 = new DataSet();
            ds1.Tables.Add(reportdataM1);
            var ds2 = new DataSet();
            ds2.Tables.Add(reportdataM2);
            var ds3 = new DataSet();
            ds3.Tables.Add(reportdataM3);
            var ds4 = new DataSet();
            ds4.Tables.Add(reportdataM4);
            var ds5 = new DataSet();
            ds5.Tables.Add(reportdataM5);
            // Each ParameterName repeats its typed table's name, keeping the header and the four
            // detail sections distinct in the entity list.
            cellEntities.Add(new CellEntity() { CellDataType = DataType.TableType, CellValue = ds1.Tables[0], ParameterName = "DT_JMQYCGWGQYXXBGB_BT" });
            cellEntities.Add(new CellEntity() { CellDataType = DataType.TableType, CellValue = ds2.Tables[0], ParameterName = "DT_JMQYCGWGQYXXBGB_MX1" });
            cellEntities.Add(new CellEntity() { CellDataType = DataType.TableType, CellValue = ds3.Tables[0], ParameterName = "DT_JMQYCGWGQYXXBGB_MX2" });
            cellEntities.Add(new CellEntity() { CellDataType = DataType.TableType, CellValue = ds4.Tables[0], ParameterName = "DT_JMQYCGWGQYXXBGB_MX3" });
            cellEntities.Add(new CellEntity() { CellDataType = DataType.TableType, CellValue = ds5.Tables[0], ParameterName = "DT_JMQYCGWGQYXXBGB_MX4" });
            // The RDLC path is built from the application base directory, so the report file must
            // be deployed under PrintWindow\SDSReports next to the executable.
            string reportPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\SDSReports\\Rp_JMQYCGWGQYXXBGB.rdlc";
            AddRdlcToMemoryStream(reportPath);
            // The title serves as both the dictionary key and ReportName; if the key is already
            // present, Add throws.
            listReport.Add("居民企业参股外国企业信息报告表", new PrintPreviewEntity() { ReportPath = reportPath, CellEntities = cellEntities, ReportName = "居民企业参股外国企业信息报告表" });
            // Returns the same dictionary instance the caller passed in, now with one more entry.
            return listReport;
        }

        /// <summary>
        /// 所得税分支机构(14)
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> Fill2014SDS_MX(Dictionary<string, PrintPreviewEntity> listReport, string SKSSQ)
        {
            // Any exception is caught and thrown again to the caller; no partial entry is added to
            // the dictionary, because the Add comes last.
            try
            {
                var cellEntities = new List<CellEntity>();

                var paraSKSSKQ = new CellEntity();
                paraSKSSKQ.CellDataType = DataType.SrtingType;
                paraSKSSKQ.ParameterName = "rpSKSSQJ";
                // A null period becomes a single space, so the rpSKSSQJ parameter always receives
                // a string.
                if (SKSSQ != null)
                {
                    paraSKSSKQ.CellValue = SKSSQ;
                }
                else
                {
                    paraSKSSKQ.CellValue = " ";
                }
                cellEntities.Add(paraSKSSKQ);

                var paraZJGMC = new CellEntity();
                paraZJGMC.CellDataType = DataType.SrtingType;
                paraZJGMC.ParameterName = "rpZJGMC";

                // The check reads App.SelectedQYXX.QYMC, but the value written is the window's
                // zjgmc field; when no company is selected or its name is empty, a single space is
                // used.
                if (App.SelectedQYXX != null && !string.IsNullOrEmpty(App.SelectedQYXX.QYMC))
                {
                    paraZJGMC.CellValue = zjgmc;

                }
                else
                {
                    paraZJGMC.CellValue = " ";
                }
                cellEntities.Add(paraZJGMC);

                // Unlike the other report, these rows are copied as they are, with no filter on
                // the Deleted state.
                var mx1DataSource = this.mdgIncomeTaxAllocationTable2014MX1Entity.DataSource;

                #region 填充报表数据
                var dt = new DataTable2014_MX1DataTable();
                // With no rows the table stays empty but is still added as SDS2014_MX1, so the
                // report always receives the parameter.
                if (mx1DataSource.Count > 0)
                {
                    foreach (var item in mx1DataSource)
                    {
                        var dr = dt.NewRow();
                        dr["ZJGNSRSBH"] = item.ZJGNSRSBH;
                        dr["ZJGFTSDSE"] = item.ZJGFTSDSE;
                        dr["ZJGCZJZFPSDSE"] = item.ZJGCZJZFPSDSE;
                        dr["YNSDSE"] = item.YNSDSE;
                        dr["FZJGFTSDSE"] = item.FZJGFTSDSE;
                        dt.Rows.Add(dr);

                    }
                }
                cellEntities.Add(new CellEntity()
                {
                    CellValue = dt,
                    CellDataType = DataType.TableType,
                    ParameterName = "SDS2014_MX1"
                });
                #endregion


                // Section 2 lists branch rows and ends with a totals row appended after the loop.
                var mx2DataSource = this.mdgIncomeTaxAllocationTable2014MX2Entity.DataSource;

                #region 填充报表数据2
                var dt2 = new DataTable2014_MX2DataTable();

                if (mx2DataSource.Count >= 0)
                {
                    // With no branch rows, the label "分支机构情况" is passed as two string parameters,
                    // ZFJG and QK, instead of being written into table rows.
                    if (mx2DataSource.Count == 0)
                    {
                        var pa = new CellEntity();
                        pa.CellDataType = DataType.SrtingType;
                        pa.ParameterName = "ZFJG";
                        pa.CellValue = "分支机构";
                        cellEntities.Add(pa);
                        var pb = new CellEntity();
                        pb.CellDataType = DataType.SrtingType;
                        pb.ParameterName = "QK";
                        pb.CellValue = "情况";
                        cellEntities.Add(pb);
                    }

                    for (int i = 0; i < mx2DataSource.Count; i++)
                    {
                        var dr = dt2.NewRow();
                        // The label is spread down the FZJGQk column across the branch rows,
                        // picked by the total row count; e.g. with 2 rows, row 0 gets "分支机" and
                        // row 1 gets "构情况".
                        switch (mx2DataSource.Count)
                        {
                            case 1: dr["FZJGQk"] = "分支机构情况"; break;
                            case 2:
                                if (i == 0)
                                {
                                    dr["FZJGQk"] = "分支机";
                                }
                                if (i == 1)
                                {
                                    dr["fzjgqk"] = "构情况";
                                }
                                break;
                            // With three rows the pieces go "情况", "分支", "机构" for rows 0, 1, 2;
                            // with four or five rows, rows 1 to 3 get "分支", "机构", "情况" and the
                            // other rows get none.
                            case 3:
                                if (i == 0)
                                {
                                    dr["FZJGQk"] = "情况";
                                }
                                if (i == 1)
                                {
                                    dr["FZJGQk"] = "分支";
                                }
                                if (i == 2)
                                {
                                    dr["FZJGQk"] = "机构";
                                }
                                break;
                            case 4:
                                if (i == 1)
                                {
                                    dr["FZJGQk"] = "分支";
                                }
                                if (i == 2)
                                {
                                    dr["FZJGQk"] = "机构";
                                }
                                if (i == 3)
                                {
                                    dr["FZJGQk"] = "情况";
                                }
                                break;
                            case 5:
                                if (i == 1)
                                {
                                    dr["FZJGQk"] = "分支";
                                }
                                if (i == 2)
                                {
                                    dr["FZJGQk"] = "机构";
                                }
                                if (i == 3)
                                {
                                    dr["FZJGQk"] = "情况";
                                }
                                break;
                            // For six or more rows, one character per row is centred on Count/2;
                            // e.g. Count 10 gives 5, so rows 2 to 7 get 分支机构情况, while Count 6
                            // gives 3, so rows 0 to 5 get it.
                            default:
                                if (i == (mx2DataSource.Count / 2) - 3)
                                {
                                    dr["FZJGQk"] = "分";
                                }
                                if (i == (mx2DataSource.Count / 2) - 2)
                                {
                                    dr["FZJGQk"] = "支";
                                }
                                if (i == (mx2DataSource.Count / 2) - 1)
                                {
                                    dr["FZJGQk"] = "机";
                                }
                                if (i == (mx2DataSource.Count / 2))
                                {
                                    dr["FZJGQk"] = "构";
                                }
                                if (i == (mx2DataSource.Count / 2) + 1)
                                {
                                    dr["FZJGQk"] = "情";
                                }
                                if (i == (mx2DataSource.Count / 2) + 2)
                                {
                                    dr["FZJGQk"] = "况";
                                }
                                break;
                        }
                        // XH is the 1-based sequence number shown in the printed table.
                        dr["XH"] = (i + 1).ToString();
                        dr["FPBL"] = mx2DataSource[i].FPBL;
                        dr["FPSDSE"] = mx2DataSource[i].FPSDSE;
                        dr["FZJG_MC"] = mx2DataSource[i].FZJGMC;
                        dr["FZJG_NSRSBH"] = mx2DataSource[i].FZJGNSRSBH;
                        dr["YYSR"] = mx2DataSource[i].YYSR;
                        dr["ZCZE"] = mx2DataSource[i].ZCZE;
                        // The source property ZGXQ is written into the table column named ZGXC.
                        dr["ZGXC"] = mx2DataSource[i].ZGXQ;
                        dr["XSDFJMFD"] = mx2DataSource[i].XSDFJMFD;
                        dr["XSDFJMJE"] = mx2DataSource[i].XSDFJMJE;
                        dt2.Rows.Add(dr);
                    }

                    // The totals row is appended even when there are no branch rows; then every
                    // sum is 0, giving "0.000000" and "0.00".
                    var dr1 = dt2.NewRow();
                    dr1["XH"] = "合计";
                    dr1["FZJG_NSRSBH"] = "-";
                    dr1["FZJG_MC"] = "-";
                    dr1["XSDFJMFD"] = "-";
                    dr1["XSDFJMJE"] = "-";
                    // Empty strings count as 0 and the rest are parsed as doubles, so non-numeric
                    // text throws; ratios keep six decimals, e.g. "0.5" plus "0.25" gives
                    // "0.750000", while amounts use N2 with group separators, e.g. 1234.5 gives
                    // "1,234.50".
                    dr1["FPBL"] = mx2DataSource.Sum(p => Convert.ToDouble(p.FPBL == "" ? "0" : p.FPBL)).ToString("0.000000");
                    dr1["FPSDSE"] = mx2DataSource.Sum(p => Convert.ToDouble(p.FPSDSE == "" ? "0" : p.FPSDSE)).ToString("N2");
                    dr1["YYSR"] = mx2DataSource.Sum(p => Convert.ToDouble(p.YYSR == "" ? "0" : p.YYSR)).ToString("N2");
                    dr1["ZCZE"] = mx2DataSource.Sum(p => Convert.ToDouble(p.ZCZE == "" ? "0" : p.ZCZE)).ToString("N2");
                    dr1["ZGXC"] = mx2DataSource.Sum(p => Convert.ToDouble(p.ZGXQ == "" ? "0" : p.ZGXQ)).ToString("N2");
                    dt2.Rows.Add(dr1);
                }



                cellEntities.Add(new CellEntity()
                {
                    CellValue = dt2,
                    CellDataType = DataType.TableType,
                    ParameterName = "SDS2014_MX2"
                });
                #endregion

                // Uses the same base-directory layout as the other report, with a different RDLC
                // file.
                string reportPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\SDSReports\\2014SDS_ZFJG_MX.rdlc";
                AddRdlcToMemoryStream(reportPath);
                // The title is the key here as well, so adding this report twice to one dictionary
                // throws ArgumentException.
                listReport.Add("中华人民共和国企业所得税汇总纳税分支机构所得税分配表(2014年版)", new PrintPreviewEntity()
                {
                    ReportPath = reportPath,
                    CellEntities = cellEntities,
                    ReportName = "中华人民共和国企业所得税汇总纳税分支机构所得税分配表(2014年版)"
                });

                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }
}
